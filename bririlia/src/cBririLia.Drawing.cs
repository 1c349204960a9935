/*
 * Draws report text, lines, rectangles and images either onto a C1PdfDocument or onto the Graphics
 * of a PrintPageEventArgs, chosen per call by a PDF flag or by using the DrawPDF* methods. It also
 * wraps text into lines measured on that same surface. A caller can size a line array with a
 * Get...MultiLineCount call and then fill it with the matching Get...MultiLineArray call, because
 * both apply identical break rules. Print handles preview, direct printing or the print dialog;
 * PrintToFile runs a document's page handler without printer output; PrintPDF saves and can open
 * the resulting PDF. Job settings and error reporting go through PrintJobState, whose SdrEngine
 * the argument-taking constructors create and the catch blocks use through TrapError.
 */
using sdr.dll;
using C1.C1Pdf;
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using bririlia.dll.Properties;
using System.Diagnostics;
using System.Reflection;
namespace bririlia.dll
{
    public partial class cBririLia
    {
        /// <summary>
        /// PrintToFile sets this when the printer cannot be accessed, and resets it at the start of
        /// each of its calls. The next Print call on this instance reads it and then points the
        /// document at the system default printer.
        /// </summary>
        bool PrintError;
        /// <summary>
        /// The font, brush and pen fields are created once per instance and never disposed here.
        /// GetFontMagnificationFix returns some of these same objects, so a caller that disposes a
        /// returned font breaks it for every later use on this instance. Names give face, point
        /// size and style; for example, FONTMS_975_BOLD is Microsoft Sans Serif 9.75 pt bold.
        /// </summary>
        public System.Drawing.Font FONTMS_6 = new System.Drawing.Font("Microsoft Sans Serif", 6);
        public System.Drawing.Font FONTMS_7 = new System.Drawing.Font("Microsoft Sans Serif", 7);
        public System.Drawing.Font FONTMS_7_BOLD = new System.Drawing.Font("Microsoft Sans Serif", 7, FontStyle.Bold);
        public System.Drawing.Font FONTMS_9_BOLD = new System.Drawing.Font("Microsoft Sans Serif", 9, FontStyle.Bold);
        public System.Drawing.Font FONTMS_8 = new System.Drawing.Font("Microsoft Sans Serif", 8);
        public System.Drawing.Font FONTMS_8_BOLD = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Bold);
        public System.Drawing.Font FONTMS_975_BOLD = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
        public System.Drawing.Font FONTMS_10 = new System.Drawing.Font("Microsoft Sans Serif", 10);
        public System.Drawing.Font FONTMS_10_BOLD = new System.Drawing.Font("Microsoft Sans Serif", 10, FontStyle.Bold);
        public System.Drawing.Font FONTMS_10_BOLD_ITAL = new System.Drawing.Font("Microsoft Sans Serif", 10, FontStyle.Bold | FontStyle.Italic);
        public System.Drawing.Font FONTMS_11 = new System.Drawing.Font("Microsoft Sans Serif", 11);
        public System.Drawing.Font FONTMS_11_BOLD = new System.Drawing.Font("Microsoft Sans Serif", 11, FontStyle.Bold);
        public System.Drawing.Font FONTMS_11_BOLD_ITAL = new System.Drawing.Font("Microsoft Sans Serif", 11, FontStyle.Bold | FontStyle.Italic);
        public System.Drawing.Font FONTMS_11_BOLD_STRIKE = new System.Drawing.Font("Microsoft Sans Serif", 11, FontStyle.Bold | FontStyle.Strikeout);
        public System.Drawing.Font FONTMS_12 = new System.Drawing.Font("Microsoft Sans Serif", 12);
        public System.Drawing.Font FONTMS_12_BOLD = new System.Drawing.Font("Microsoft Sans Serif", 12, FontStyle.Bold);
        public System.Drawing.Font FONTMS_12_BOLD_STRIKE = new System.Drawing.Font("Microsoft Sans Serif", 12, FontStyle.Bold | FontStyle.Strikeout);
        public System.Drawing.Font FONTMS_14_BOLD = new System.Drawing.Font("Microsoft Sans Serif", 14, FontStyle.Bold);
        public System.Drawing.Font FONTMS_16_BOLD = new System.Drawing.Font("Microsoft Sans Serif", 16, FontStyle.Bold);
        public System.Drawing.Font FONTCS_975_BOLD = new System.Drawing.Font("Comic Sans MS", 9.75F, FontStyle.Bold);
        /// <summary>
        /// The FONT_ fields use Arial, and the FONTMS_ fields use Microsoft Sans Serif. Sizes are
        /// in points, the Font constructor's default unit when none is passed.
        /// </summary>
        public System.Drawing.Font FONT_6 = new System.Drawing.Font("Arial", 6);
        public System.Drawing.Font FONT_6_BOLD = new System.Drawing.Font("Arial", 6, FontStyle.Bold);
        public System.Drawing.Font FONT_7 = new System.Drawing.Font("Arial", 7);
        public System.Drawing.Font FONT_7_BOLD = new System.Drawing.Font("Arial", 7, FontStyle.Bold);
        public System.Drawing.Font FONT_8 = new System.Drawing.Font("Arial", 8);
        public System.Drawing.Font FONT_8_BOLD = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
        public System.Drawing.Font FONT_9 = new System.Drawing.Font("Arial", 9);
        public System.Drawing.Font FONT_9_BOLD = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
        public System.Drawing.Font FONT_10 = new System.Drawing.Font("Arial", 10);
        public System.Drawing.Font FONT_10_BOLD = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
        public System.Drawing.Font FONT_10_ITAL = new System.Drawing.Font("Arial", 10, FontStyle.Italic);
        public System.Drawing.Font FONT_10_UNDER = new System.Drawing.Font("Arial", 10, FontStyle.Underline);
        public System.Drawing.Font FONT_10_STRIKE = new System.Drawing.Font("Arial", 10, FontStyle.Strikeout);
        public System.Drawing.Font FONT_10_BOLD_UNDER = new System.Drawing.Font("Arial", 10, FontStyle.Bold | FontStyle.Underline);
        public System.Drawing.Font FONT_12 = new System.Drawing.Font("Arial", 12);
        public System.Drawing.Font FONT_12_BOLD = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
        public System.Drawing.Font FONT_12_UNDER = new System.Drawing.Font("Arial", 12, FontStyle.Underline);
        public System.Drawing.Font FONT_12_BOLD_UNDER = new System.Drawing.Font("Arial", 12, FontStyle.Bold | FontStyle.Underline);
        public System.Drawing.Font FONT_14 = new System.Drawing.Font("Arial", 14);
        public System.Drawing.Font FONT_14_BOLD = new System.Drawing.Font("Arial", 14, FontStyle.Bold);
        public System.Drawing.Font FONT_16_BOLD = new System.Drawing.Font("Arial", 16, FontStyle.Bold);
        public System.Drawing.Font FONT_18 = new System.Drawing.Font("Arial", 18);
        public System.Drawing.Font FONT_18_BOLD = new System.Drawing.Font("Arial", 18, FontStyle.Bold);
        /// <summary>
        /// BB and BGray are solid black and gray brushes for text and fills. DrawPen and DrawPen2
        /// are black pens of width 1 and 2, measured in the units of whichever surface they draw
        /// on.
        /// </summary>
        public Brush BB = new SolidBrush(Color.Black);
        public Brush BGray = new SolidBrush(Color.Gray);
        public System.Drawing.Pen DrawPen = new System.Drawing.Pen(Color.Black, 1);
        public System.Drawing.Pen DrawPen2 = new System.Drawing.Pen(Color.Black, 2);
        
        /// <summary>
        /// Leaves PrintJobState untouched, so PrintJobState.SdrEngine must already hold an engine
        /// before any catch block here calls TrapError on it.
        /// </summary>
        public cBririLia()
        {
        }
        /// <summary>
        /// The debug flag is stored first because the engine is then built from
        /// PrintJobState.debug, not from the parameter.
        /// </summary>
        public cBririLia(bool Debug)
        {
            PrintJobState.debug = Debug;
            PrintJobState.SdrEngine = new cSDR(PrintJobState.debug);
        }
        /// <summary>
        /// Also stores the application object. PrintPDF's save-dialog path reads
        /// PrintJobState.app.Owner, and of the constructors shown, only this one sets app.
        /// </summary>
        public cBririLia(cSDR.Application App, bool Debug)
        {
            PrintJobState.app = App;
            PrintJobState.debug = Debug;
            PrintJobState.SdrEngine = new cSDR(PrintJobState.app, PrintJobState.debug);
        }
        /// <summary>
        /// The DrawPDF* methods draw straight onto the PDF with coordinates used as given, unlike
        /// DrawStringL's PDF branch, which scales x by 0.7. The pdf reference is only read, never
        /// reassigned.
        /// </summary>
        public void DrawPDFImage(Image img, RectangleF rf, ref C1PdfDocument pdf)
        {
            pdf.DrawImage(img, rf);
        }
        /// <summary>
        /// Integer coordinates widen to float exactly for magnitudes up to 16,777,216, which covers
        /// any page coordinate.
        /// </summary>
        public void DrawPDFLine(System.Drawing.Pen pen, int x1, int y1, int x2, int y2, ref C1PdfDocument pdf)
        {
            pdf.DrawLine(pen, (float)x1, (float)y1, (float)x2, (float)y2);
        }
        public void DrawPDFRectangle(System.Drawing.Pen pen, int x, int y, int width, int height, ref C1PdfDocument pdf)
        {
            pdf.DrawRectangle(pen, (float)x, (float)y, (float)width, (float)height);
        }
        public void FillPDFRectangle(System.Drawing.Brush brush, int x, int y, int width, int height, ref C1PdfDocument pdf)
        {
            pdf.FillRectangle(brush, (float)x, (float)y, (float)width, (float)height);
        }
        /// <summary>
        /// Centers s between lm and rm using the PDF's own measurement; a null s draws nothing.
        /// Example: lm 100, rm 500 and a measured width of 150.7 give CenterJustify 100 + (400 -
        /// 150) / 2 = 225, so the text starts at x 225.
        /// </summary>
        public void DrawPDFStringC(string s, System.Drawing.Font f, int lm, int rm, int y, Brush b, ref C1PdfDocument pdf)
        {
            if (s != null)
            {
                Point p = new Point();
                SizeF z = new SizeF();
                z = pdf.MeasureString(s, f);
                int x = CenterJustify(lm, rm, z);
                p = new Point(x, y);
                pdf.DrawString(s, f, b, (PointF)p);
            }
        }
        /// <summary>
        /// Left-aligns s at (x, y) with no scaling; a null s draws nothing.
        /// </summary>
        public void DrawPDFStringL(string s, System.Drawing.Font f, int x, int y, Brush b, ref C1PdfDocument pdf)
        {
            if (s != null)
            {
                Point p = new Point();
                p = new Point(x, y);
                pdf.DrawString(s, f, b, (PointF)p);
            }
        }
        /// <summary>
        /// Draws into the rectangle rf rather than at a point, with no scaling; a null s draws
        /// nothing.
        /// </summary>
        public void DrawPDFStringL(string s, System.Drawing.Font f, RectangleF rf, Brush b, ref C1PdfDocument pdf)
        {
            if (s != null)
            {
                pdf.DrawString(s, f, b, rf);
            }
        }
        /// <summary>
        /// Places the text so its measured width ends at x. RightJustify subtracts the truncated
        /// width, so x 500 and a width of 120.6 give a start of 380.
        /// </summary>
        public void DrawPDFStringR(string s, System.Drawing.Font f, int x, int y, Brush b, ref C1PdfDocument pdf)
        {
            if (s != null)
            {
                Point p = new Point();
                SizeF z = new SizeF();
                System.Drawing.StringFormat F = new System.Drawing.StringFormat();
                F.Alignment = System.Drawing.StringAlignment.Far;
                z = pdf.MeasureString(s, f);
                p = new Point(RightJustify(x, z), y);
                pdf.DrawString(s, f, b, (PointF)p);
            }
        }
        /// <summary>
        /// File changes only when the user confirms the dialog. On cancel, File keeps the caller's
        /// value and the method returns false.
        /// </summary>
        public bool GetPDFFileNameFromDialog(Form Owner, ref string File)
        {
            bool returnValue = false;
            System.Windows.Forms.SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = Resources.sPDFFilename;
            dlg.Filter = "pdf files (*.pdf)|*.pdf";
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so browsing to a folder does not shift later relative paths.
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                File = dlg.FileName;
                returnValue = true;
            }
            dlg = null;
            return returnValue;
        }
        /// <summary>
        /// Splits str into lines that fit between StartX and EndX, measured by the PDF, treating
        /// \r\n as a forced break. If the remaining text fits whole, it is split only at its first
        /// \r\n. Otherwise, prefixes one character longer on each pass are measured until one
        /// reaches the width. The line then ends at that position if a space is there, else at the
        /// nearest earlier space, else hard at that position. Each remainder after a wrap is
        /// trimmed.
        /// </summary>
        public string[] GetPDFMultiLineArray(C1PdfDocument pdf, float y, string str, Font fnt, float StartX, float EndX, int arrCount, bool Web, ref string err)
        {
            SizeF stringSize = new SizeF();
            string stringToPrint;
            // Slots that are never filled stay null. If there are more lines than arrCount, the
            // IndexOutOfRangeException is caught below and the array returns with the lines so
            // far. A null str fails on its Length the same way and returns all nulls.
            string[] pline = new string[arrCount];
            int pcount = 0;
            stringToPrint = str;
            try
            {
                while (stringToPrint.Length > 0)
                {
                    stringSize = pdf.MeasureString(stringToPrint, fnt);
                    // Whole-text fit test. The last piece is stored without advancing pcount
                    // because the loop ends right after it.
                    if ((float)(EndX - StartX) >= stringSize.Width)
                    {
                        var fnd = stringToPrint.IndexOf("\r\n");
                        if (fnd != -1)
                        {
                            pline[pcount] = stringToPrint.Substring(0, fnd);
                            pcount++;
                            // Skips the two break characters. The rest is not trimmed, so spaces
                            // at the start of the next line are kept.
                            stringToPrint = stringToPrint.Substring(fnd + 2, stringToPrint.Length - fnd - 2);
                        }
                        else
                        {
                            pline[pcount] = stringToPrint;
                            stringToPrint = "";
                        }
                    }
                    else
                    {
                        // idx is the length of the prefix under test. It runs from 0 to the full
                        // length, and each pass calls MeasureString again.
                        var idx = 0;
                        while (idx <= stringToPrint.Length)
                        {
                            // A \r\n found before the width is reached ends the line there, so a
                            // forced break takes priority over wrapping.
                            if (stringToPrint.Length >= idx + 2)
                            {
                                if (stringToPrint.Substring(idx, 2) == "\r\n")
                                {
                                    pline[pcount] = stringToPrint.Substring(0, idx);
                                    pcount++;
                                    stringToPrint = stringToPrint.Substring(idx + 2, stringToPrint.Length - idx - 2);
                                    break;
                                }
                            }

                            // Once the prefix width reaches the available width, one of the break
                            // cases below applies. The prefix that first touches the limit is the
                            // candidate line.
                            stringSize = pdf.MeasureString(stringToPrint.Substring(0, idx), fnt);
                            if (stringSize.Width >= (float)(EndX - StartX))
                            {

                                // When one or no character would remain after the prefix, the
                                // whole remaining text becomes the final line instead of leaving a
                                // one-character tail. Example: for "abcd", if "abc" reaches the
                                // width, the single line is "abcd".
                                if (stringToPrint.Length == idx + 1)
                                {
                                    pline[pcount] = stringToPrint;
                                    pcount++;
                                    stringToPrint = "";
                                }
                                else if (stringToPrint.Length == idx)
                                {
                                    pline[pcount] = stringToPrint;
                                    pcount++;
                                    stringToPrint = "";
                                }
                                else
                                {
                                    // The character at idx is a space, so the line is the
                                    // idx-character prefix, and Trim removes that space and any
                                    // others before the next word.
                                    if (stringToPrint.Substring(idx, 1) == " ")
                                    {
                                        pline[pcount] = stringToPrint.Substring(0, idx);
                                        pcount++;
                                        stringToPrint = stringToPrint.Substring(idx, stringToPrint.Length - idx).Trim();
                                        break;
                                    }
                                    else
                                    {
                                        // Walks back from idx to the nearest space so a word is
                                        // not split. Example: in "alpha beta gamma", if "alpha
                                        // beta g" (idx 12) first reaches the width, k stops at the
                                        // space at index 10, giving the line "alpha beta" and the
                                        // remainder "gamma".
                                        var k = idx;
                                        while (k >= 0)
                                        {
                                            if (stringToPrint.Substring(k, 1) == " ")
                                            {
                                                pline[pcount] = stringToPrint.Substring(0, k);
                                                pcount++;
                                                stringToPrint = stringToPrint.Substring(k, stringToPrint.Length - k).Trim();
                                                break;
                                            }
                                            else
                                            {
                                                // No space was found before idx, so a single word is
                                                // wider than the space. It is cut hard at idx, and
                                                // the rest continues on the next line.
                                                if (k == 0)
                                                {
                                                    pline[pcount] = stringToPrint.Substring(0, idx);
                                                    pcount++;
                                                    stringToPrint = stringToPrint.Substring(idx, stringToPrint.Length - idx).Trim();
                                                    break;
                                                }
                                            }
                                            k--;
                                        }
                                        // Leaves the prefix scan after any wrap, so the outer loop
                                        // measures the new remainder from scratch.
                                        break;
                                    }
                                }
                            }
                            idx++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports through the engine with this object's ToString and the method name. err
                // receives whatever TrapError writes, and the array built so far is still
                // returned.
                PrintJobState.SdrEngine.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return pline;
        }
        /// <summary>
        /// Counts lines with the same break rules as GetPDFMultiLineArray. Calling it with the same
        /// text, font, document and bounds therefore gives the arrCount that the array call needs.
        /// </summary>
        public int GetPDFMultiLineCount(C1PdfDocument pdf, int y, string str, System.Drawing.Font fnt, int StartX, int EndX, bool Web, ref string err)
        {
            SizeF stringSize = new SizeF();
            int lineCount = 0;
            string stringToPrint;
            stringToPrint = str;
            try
            {
                // Unlike the array version, this checks for null, so a null str counts as zero
                // lines without going through TrapError.
                if (str != null)
                {
                    while (stringToPrint.Length > 0)
                    {
                        stringSize = pdf.MeasureString(stringToPrint, fnt);
                        if ((float)(EndX - StartX) >= stringSize.Width)
                        {
                            // Whole text fits: each \r\n adds a line, and the final piece adds one
                            // more.
                            var fnd = stringToPrint.IndexOf("\r\n");
                            if (fnd != -1)
                            {
                                lineCount++;
                                stringToPrint = stringToPrint.Substring(fnd + 2, stringToPrint.Length - fnd - 2);
                            }
                            else
                            {
                                lineCount++;
                                stringToPrint = "";
                            }
                        }
                        else
                        {
                            var idx = 0;
                            while (idx <= stringToPrint.Length)
                            {
                                if (stringToPrint.Length >= idx + 2)
                                {
                                    if (stringToPrint.Substring(idx, 2) == "\r\n")
                                    {
                                        lineCount++;
                                        stringToPrint = stringToPrint.Substring(idx + 2, stringToPrint.Length - idx - 2);
                                        break;
                                    }
                                }

                                // Widths come from the PDF's MeasureString, so the count matches
                                // PDF output and may differ from a count taken on printer
                                // Graphics.
                                stringSize = pdf.MeasureString(stringToPrint.Substring(0, idx), fnt);
                                if (stringSize.Width >= (float)(EndX - StartX))
                                {

                                    // One or no character left after the prefix: the rest counts
                                    // as a single final line, as in the array version.
                                    if (stringToPrint.Length == idx + 1)
                                    {
                                        lineCount++;
                                        stringToPrint = "";
                                    }
                                    else if (stringToPrint.Length == idx)
                                    {
                                        lineCount++;
                                        stringToPrint = "";
                                    }
                                    else
                                    {
                                        // A space at idx counts the prefix as a line and trims the
                                        // remainder.
                                        if (stringToPrint.Substring(idx, 1) == " ")
                                        {
                                            lineCount++;
                                            stringToPrint = stringToPrint.Substring(idx, stringToPrint.Length - idx).Trim();
                                            break;
                                        }
                                        else
                                        {
                                            // Backward search for a space, mirroring the array
                                            // version so both agree on where lines end.
                                            var k = idx;
                                            while (k >= 0)
                                            {
                                                if (stringToPrint.Substring(k, 1) == " ")
                                                {
                                                    lineCount++;
                                                    stringToPrint = stringToPrint.Substring(k, stringToPrint.Length - k).Trim();
                                                    break;
                                                }
                                                else
                                                {
                                                    if (k == 0)
                                                    {
                                                        // A word with no earlier space is counted as broken
                                                        // hard at idx, and counting continues on the rest.
                                                        lineCount++;
                                                        stringToPrint = stringToPrint.Substring(idx, stringToPrint.Length - idx).Trim();
                                                        break;
                                                    }
                                                }
                                                k--;
                                            }
                                            break;
                                        }
                                    }
                                }
                                idx++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception, the count reached so far is returned after reporting.
                PrintJobState.SdrEngine.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return (lineCount);
        }
        /// <summary>
        /// The float overload keeps fractions: lm 100, rm 500 and width 150.7 give 100 + 249.3 / 2
        /// = 224.65. Text wider than the margins gives a start left of LeftMargin.
        /// </summary>
        public float CenterJustify(float LeftMargin, float RightMargin, SizeF StringSize)
        {
            return (LeftMargin + ((RightMargin - LeftMargin - StringSize.Width) / 2));
        }
        /// <summary>
        /// The int overload truncates the width and then uses integer division: width 150.7 becomes
        /// 150, and (400 - 150) / 2 = 125, so the start is 225. An odd remainder loses half a unit.
        /// </summary>
        public int CenterJustify(int LeftMargin, int RightMargin, SizeF StringSize)
        {
            return (LeftMargin + ((RightMargin - LeftMargin - (int)StringSize.Width) / 2));
        }
        /// <summary>
        /// With PDF true it draws on pdf and never touches e; with PDF false it draws on e.Graphics
        /// and never touches pdf. The unused argument can therefore be null or default. Coordinates
        /// are not scaled for the PDF here.
        /// </summary>
        public void DrawLine(System.Drawing.Pen pen, int x1, int y1, int x2, int y2, bool PDF, ref PrintPageEventArgs e, ref C1PdfDocument pdf)
        {
            if (PDF)
            {
                pdf.DrawLine(pen, (float)x1, (float)y1, (float)x2, (float)y2);
            }
            else
            {
                e.Graphics.DrawLine(pen, x1, y1, x2, y2);
            }
        }
        /// <summary>
        /// Same surface rule as DrawLine; rf is passed through unchanged on both paths.
        /// </summary>
        public void DrawImage(Image img, RectangleF rf, bool PDF, ref PrintPageEventArgs e, ref C1PdfDocument pdf)
        {
            if (PDF)
            {
                pdf.DrawImage(img, rf);
            }
            else
            {
                e.Graphics.DrawImage(img, rf);
            }
        }
        /// <summary>
        /// Same surface rule as DrawLine, with unscaled coordinates on both paths.
        /// </summary>
        public void DrawRectangle(System.Drawing.Pen pen, int x, int y, int width, int height, bool PDF, ref PrintPageEventArgs e, ref C1PdfDocument pdf)
        {
            if (PDF)
            {
                pdf.DrawRectangle(pen, (float)x, (float)y, (float)width, (float)height);
            }
            else
            {
                e.Graphics.DrawRectangle(pen, x, y, width, height);
            }
        }
        /// <summary>
        /// Centers on whichever surface draws, measuring with that same surface, because PDF and
        /// GDI+ widths for the same string can differ. Neither margin is scaled by 0.7.
        /// </summary>
        public void DrawStringC(string s, System.Drawing.Font f, int lm, int rm, int y, Brush b, bool PDF, ref PrintPageEventArgs e, ref C1PdfDocument pdf)
        {
            if (s != null)
            {
                Point p = new Point();
                SizeF z = new SizeF();
                if (PDF)
                {
                    z = pdf.MeasureString(s, f);
                    int x = CenterJustify(lm, rm, z);
                    p = new Point(x, y);
                    pdf.DrawString(s, f, b, (PointF)p);
                }
                else
                {
                    z = e.Graphics.MeasureString(s, f);
                    int x = CenterJustify(lm, rm, z);
                    p = new Point(x, y);
                    e.Graphics.DrawString(s, f, b, (PointF)p);
                }
            }
        }
        /// <summary>
        /// On the PDF branch only x is multiplied by 0.7 and truncated, and y stays as given; x 200
        /// becomes 140. This matches pdf(i, true) with its default ratio of 7.
        /// </summary>
        public void DrawStringL(string s, System.Drawing.Font f, int x, int y, Brush b, bool PDF, ref PrintPageEventArgs e, ref C1PdfDocument pdf)
        {
            if (s != null)
            {
                Point p = new Point();
                if (PDF)
                {
                    p = new Point((int)(x * .7), y);
                    pdf.DrawString(s, f, b, (PointF)p);
                }
                else
                {
                    p = new Point(x, y);
                    e.Graphics.DrawString(s, f, b, (PointF)p);
                }
            }
        }
        /// <summary>
        /// rf is a struct passed by value, so scaling it here leaves the caller's rectangle
        /// unchanged. Example: X 200 and Width 300 become 140 and 210, while Y and Height are not
        /// scaled. The GDI+ branch draws into rf as given.
        /// </summary>
        public void DrawStringL(string s, System.Drawing.Font f, RectangleF rf, Brush b, bool PDF, ref PrintPageEventArgs e, ref C1PdfDocument pdf)
        {
            if (s != null)
            {
                if (PDF)
                {
                    rf.X = (int)(rf.X * .7);
                    rf.Width = (int)(rf.Width * .7);
                    pdf.DrawString(s, f, b, rf);
                }
                else
                {
                    e.Graphics.DrawString(s, f, b, rf);
                }
            }
        }
        /// <summary>
        /// On the PDF branch the start is x minus the truncated PDF width. On the GDI+ branch the
        /// string is drawn at (x, y) with Far alignment in F, so GDI+ ends the text at x. No 0.7
        /// scaling applies to either branch.
        /// </summary>
        public void DrawStringR(string s, System.Drawing.Font f, int x, int y, Brush b, bool PDF, ref PrintPageEventArgs e, ref C1PdfDocument pdf)
        {
            if (s != null)
            {
                Point p = new Point();
                SizeF z = new SizeF();
                System.Drawing.StringFormat F = new System.Drawing.StringFormat();
                F.Alignment = System.Drawing.StringAlignment.Far;
                if (PDF)
                {
                    z = pdf.MeasureString(s, f);
                    // x is a copy of the argument, so overwriting it with the start position does
                    // not affect the caller.
                    x = RightJustify(x, z);
                    p = new Point(x, y);
                    pdf.DrawString(s, f, b, (PointF)p);
                }
                else
                {
                    z = e.Graphics.MeasureString(s, f);
                    p = new Point(RightJustify(x, z), y);
                    p = new Point(x, y);
                    e.Graphics.DrawString(s, f, b, (PointF)p, F);
                }
            }
        }
        /// <summary>
        /// Same surface rule as DrawLine; the brush fills the rectangle on either surface without
        /// scaling.
        /// </summary>
        public void FillRectangle(Brush brush, int x, int y, int width, int height, bool PDF, ref PrintPageEventArgs e, ref C1PdfDocument pdf)
        {
            if (PDF)
            {
                pdf.FillRectangle(brush, (float)x, (float)y, (float)width, (float)height);
            }
            else
            {
                e.Graphics.FillRectangle(brush, (int)x, (int)y, (int)width, (int)height);
            }
        }
        /// <summary>
        /// Swaps some fonts for smaller Microsoft Sans Serif fonts when the horizontal resolution
        /// is 120 or 144 DPI. An 8 pt font of any face or style becomes FONTMS_7 at 120 and
        /// FONTMS_6 at 144, losing bold. Bold 10 and bold 11 fonts become FONTMS_9_BOLD at 120 and
        /// FONTMS_7_BOLD at 144. All other cases return the font unchanged.
        /// </summary>
        public System.Drawing.Font GetFontMagnificationFix(System.Drawing.Font font, float DpiX)
        {
            System.Drawing.Font returnFont = font;
            // Exact float equality, so sizes such as 8.25 or 9.75 never match and pass through
            // unchanged.
            if (font.Size == 8)
            {
                // Compares DpiX as text. A whole-number float prints without decimals, so 120f
                // matches "120", while 120.5f matches neither case and keeps the font.
                switch (DpiX.ToString())
                {
                    case "120":
                        returnFont = FONTMS_7;
                        break;
                    case "144":
                        returnFont = FONTMS_6;
                        break;
                }
            }
            if (font.Size == 10)
            {
                if (font.Bold == true)
                {
                    switch (DpiX.ToString())
                    {
                        case "120":
                            returnFont = FONTMS_9_BOLD;
                            break;
                        case "144":
                            returnFont = FONTMS_7_BOLD;
                            break;
                    }
                }
            }
            if (font.Size == 11)
            {
                if (font.Bold == true)
                {
                    switch (DpiX.ToString())
                    {
                        case "120":
                            returnFont = FONTMS_9_BOLD;
                            break;
                        case "144":
                            returnFont = FONTMS_7_BOLD;
                            break;
                    }
                }
            }
            return returnFont;
        }
        /// <summary>
        /// Same break rules as GetPDFMultiLineArray, but widths come from e.Graphics, so results
        /// depend on that Graphics' page units and resolution.
        /// </summary>
        public string[] GetMultiLineArray(PrintPageEventArgs e, float y, string str, System.Drawing.Font fnt, float StartX, float EndX, int arrCount, bool Web, ref string err)
        {
            SizeF stringSize = new SizeF();
            string stringToPrint;
            string[] pline = new string[arrCount];
            int pcount = 0;
            stringToPrint = str;
            try
            {
                while (stringToPrint.Length > 0)
                {
                    stringSize = e.Graphics.MeasureString(stringToPrint, fnt);
                    if ((float)(EndX - StartX) >= stringSize.Width)
                    {
                        var fnd = stringToPrint.IndexOf("\r\n");
                        if (fnd != -1)
                        {
                            pline[pcount] = stringToPrint.Substring(0, fnd);
                            pcount++;
                            stringToPrint = stringToPrint.Substring(fnd + 2, stringToPrint.Length - fnd - 2);
                        }
                        else
                        {
                            pline[pcount] = stringToPrint;
                            stringToPrint = "";
                        }
                    }
                    else
                    {
                        var idx = 0;
                        while (idx <= stringToPrint.Length)
                        {
                            if (stringToPrint.Length >= idx + 2)
                            {
                                if (stringToPrint.Substring(idx, 2) == "\r\n")
                                {
                                    pline[pcount] = stringToPrint.Substring(0, idx);
                                    pcount++;
                                    stringToPrint = stringToPrint.Substring(idx + 2, stringToPrint.Length - idx - 2);
                                    break;
                                }
                            }

                            stringSize = e.Graphics.MeasureString(stringToPrint.Substring(0, idx), fnt);
                            if (stringSize.Width >= (float)(EndX - StartX))
                            {

                                if (stringToPrint.Length == idx + 1)
                                {
                                    pline[pcount] = stringToPrint;
                                    pcount++;
                                    stringToPrint = "";
                                }
                                else if (stringToPrint.Length == idx)
                                {
                                    pline[pcount] = stringToPrint;
                                    pcount++;
                                    stringToPrint = "";
                                }
                                else
                                {
                                    if (stringToPrint.Substring(idx, 1) == " ")
                                    {
                                        pline[pcount] = stringToPrint.Substring(0, idx);
                                        pcount++;
                                        stringToPrint = stringToPrint.Substring(idx, stringToPrint.Length - idx).Trim();
                                        break;
                                    }
                                    else
                                    {
                                        var k = idx;
                                        while (k >= 0)
                                        {
                                            if (stringToPrint.Substring(k, 1) == " ")
                                            {
                                                pline[pcount] = stringToPrint.Substring(0, k);
                                                pcount++;
                                                stringToPrint = stringToPrint.Substring(k, stringToPrint.Length - k).Trim();
                                                break;
                                            }
                                            else
                                            {
                                                if (k == 0)
                                                {
                                                    pline[pcount] = stringToPrint.Substring(0, idx);
                                                    pcount++;
                                                    stringToPrint = stringToPrint.Substring(idx, stringToPrint.Length - idx).Trim();
                                                    break;
                                                }
                                            }
                                            k--;
                                        }
                                        break;
                                    }
                                }
                            }
                            idx++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PrintJobState.SdrEngine.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return pline;
        }
        /// <summary>
        /// Same as the overload above after widening the right edge by pdfOffset. Example: StartX
        /// 100, EndX 400 and pdfOffset 50 wrap at 350 units instead of 300. A negative offset
        /// narrows the width, and zero leaves EndX alone.
        /// </summary>
        public string[] GetMultiLineArray(PrintPageEventArgs e, float y, string str, System.Drawing.Font fnt, float StartX, float EndX, int arrCount, int pdfOffset, bool Web, ref string err)
        {
            SizeF stringSize = new SizeF();
            string stringToPrint;
            string[] pline = new string[arrCount];
            int pcount = 0;
            if (pdfOffset != 0)
            {
                EndX = EndX + pdfOffset;
            }
            stringToPrint = str;
            try
            {
                while (stringToPrint.Length > 0)
                {
                    stringSize = e.Graphics.MeasureString(stringToPrint, fnt);
                    if ((float)(EndX - StartX) >= stringSize.Width)
                    {
                        var fnd = stringToPrint.IndexOf("\r\n");
                        if (fnd != -1)
                        {
                            pline[pcount] = stringToPrint.Substring(0, fnd);
                            pcount++;
                            stringToPrint = stringToPrint.Substring(fnd + 2, stringToPrint.Length - fnd - 2);
                        }
                        else
                        {
                            pline[pcount] = stringToPrint;
                            stringToPrint = "";
                        }
                    }
                    else
                    {
                        var idx = 0;
                        while (idx <= stringToPrint.Length)
                        {
                            if (stringToPrint.Length >= idx + 2)
                            {
                                if (stringToPrint.Substring(idx, 2) == "\r\n")
                                {
                                    pline[pcount] = stringToPrint.Substring(0, idx);
                                    pcount++;
                                    stringToPrint = stringToPrint.Substring(idx + 2, stringToPrint.Length - idx - 2);
                                    break;
                                }
                            }

                            stringSize = e.Graphics.MeasureString(stringToPrint.Substring(0, idx), fnt);
                            if (stringSize.Width >= (float)(EndX - StartX))
                            {

                                if (stringToPrint.Length == idx + 1)
                                {
                                    pline[pcount] = stringToPrint;
                                    pcount++;
                                    stringToPrint = "";
                                }
                                else if (stringToPrint.Length == idx)
                                {
                                    pline[pcount] = stringToPrint;
                                    pcount++;
                                    stringToPrint = "";
                                }
                                else
                                {
                                    if (stringToPrint.Substring(idx, 1) == " ")
                                    {
                                        pline[pcount] = stringToPrint.Substring(0, idx);
                                        pcount++;
                                        stringToPrint = stringToPrint.Substring(idx, stringToPrint.Length - idx).Trim();
                                        break;
                                    }
                                    else
                                    {
                                        var k = idx;
                                        while (k >= 0)
                                        {
                                            if (stringToPrint.Substring(k, 1) == " ")
                                            {
                                                pline[pcount] = stringToPrint.Substring(0, k);
                                                pcount++;
                                                stringToPrint = stringToPrint.Substring(k, stringToPrint.Length - k).Trim();
                                                break;
                                            }
                                            else
                                            {
                                                if (k == 0)
                                                {
                                                    pline[pcount] = stringToPrint.Substring(0, idx);
                                                    pcount++;
                                                    stringToPrint = stringToPrint.Substring(idx, stringToPrint.Length - idx).Trim();
                                                    break;
                                                }
                                            }
                                            k--;
                                        }
                                        break;
                                    }
                                }
                            }
                            idx++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PrintJobState.SdrEngine.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);

            }
            return pline;
        }
        /// <summary>
        /// Counterpart of the first GetMultiLineArray, using the same rules and e.Graphics widths.
        /// It has no null check, so a null str goes to TrapError and the method returns 0.
        /// </summary>
        public int GetMultiLineCount(PrintPageEventArgs e, float y, string str, System.Drawing.Font fnt, float StartX, float EndX, bool Web, ref string err)
        {
            SizeF stringSize = new SizeF();
            int lineCount = 0;
            string stringToPrint;
            stringToPrint = str;
            try
            {
                while (stringToPrint.Length > 0)
                {
                    stringSize = e.Graphics.MeasureString(stringToPrint, fnt);
                    if ((float)(EndX - StartX) >= stringSize.Width)
                    {
                        var fnd = stringToPrint.IndexOf("\r\n");
                        if (fnd != -1)
                        {
                            lineCount++;
                            stringToPrint = stringToPrint.Substring(fnd + 2, stringToPrint.Length - fnd - 2);
                        }
                        else
                        {
                            lineCount++;
                            stringToPrint = "";
                        }
                    }
                    else
                    {
                        var idx = 0;
                        while (idx <= stringToPrint.Length)
                        {
                            if (stringToPrint.Length >= idx + 2)
                            {
                                if (stringToPrint.Substring(idx, 2) == "\r\n")
                                {
                                    lineCount++;
                                    stringToPrint = stringToPrint.Substring(idx + 2, stringToPrint.Length - idx - 2);
                                    break;
                                }
                            }

                            stringSize = e.Graphics.MeasureString(stringToPrint.Substring(0, idx), fnt);
                            if (stringSize.Width >= (float)(EndX - StartX))
                            {

                                if (stringToPrint.Length == idx + 1)
                                {
                                    lineCount++;
                                    stringToPrint = "";
                                }
                                else if (stringToPrint.Length == idx)
                                {
                                    lineCount++;
                                    stringToPrint = "";
                                }
                                else
                                {
                                    if (stringToPrint.Substring(idx, 1) == " ")
                                    {
                                        lineCount++;
                                        stringToPrint = stringToPrint.Substring(idx, stringToPrint.Length - idx).Trim();
                                        break;
                                    }
                                    else
                                    {
                                        var k = idx;
                                        while (k >= 0)
                                        {
                                            if (stringToPrint.Substring(k, 1) == " ")
                                            {
                                                lineCount++;
                                                stringToPrint = stringToPrint.Substring(k, stringToPrint.Length - k).Trim();
                                                break;
                                            }
                                            else
                                            {
                                                if (k == 0)
                                                {
                                                    lineCount++;
                                                    stringToPrint = stringToPrint.Substring(idx, stringToPrint.Length - idx).Trim();
                                                    break;
                                                }
                                            }
                                            k--;
                                        }
                                        break;
                                    }
                                }
                            }
                            idx++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PrintJobState.SdrEngine.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return (lineCount);
        }
        /// <summary>
        /// Counterpart of the pdfOffset array overload. It widens EndX the same way, so both
        /// overloads agree on the number of lines.
        /// </summary>
        public int GetMultiLineCount(PrintPageEventArgs e, float y, string str, System.Drawing.Font fnt, float StartX, float EndX, int pdfOffset, bool Web, ref string err)
        {
            SizeF stringSize = new SizeF();
            int lineCount = 0;
            string stringToPrint;
            if (pdfOffset != 0)
            {
                EndX = EndX + pdfOffset;
            }
            stringToPrint = str;
            try
            {
                while (stringToPrint.Length > 0)
                {
                    stringSize = e.Graphics.MeasureString(stringToPrint, fnt);
                    if ((float)(EndX - StartX) >= stringSize.Width)
                    {
                        var fnd = stringToPrint.IndexOf("\r\n");
                        if (fnd != -1)
                        {
                            lineCount++;
                            stringToPrint = stringToPrint.Substring(fnd + 2, stringToPrint.Length - fnd - 2);
                        }
                        else
                        {
                            lineCount++;
                            stringToPrint = "";
                        }
                    }
                    else
                    {
                        var idx = 0;
                        while (idx <= stringToPrint.Length)
                        {
                            if (stringToPrint.Length >= idx + 2)
                            {
                                if (stringToPrint.Substring(idx, 2) == "\r\n")
                                {
                                    lineCount++;
                                    stringToPrint = stringToPrint.Substring(idx + 2, stringToPrint.Length - idx - 2);
                                    break;
                                }
                            }

                            stringSize = e.Graphics.MeasureString(stringToPrint.Substring(0, idx), fnt);
                            if (stringSize.Width >= (float)(EndX - StartX))
                            {

                                if (stringToPrint.Length == idx + 1)
                                {
                                    lineCount++;
                                    stringToPrint = "";
                                }
                                else if (stringToPrint.Length == idx)
                                {
                                    lineCount++;
                                    stringToPrint = "";
                                }
                                else
                                {
                                    if (stringToPrint.Substring(idx, 1) == " ")
                                    {
                                        lineCount++;
                                        stringToPrint = stringToPrint.Substring(idx, stringToPrint.Length - idx).Trim();
                                        break;
                                    }
                                    else
                                    {
                                        var k = idx;
                                        while (k >= 0)
                                        {
                                            if (stringToPrint.Substring(k, 1) == " ")
                                            {
                                                lineCount++;
                                                stringToPrint = stringToPrint.Substring(k, stringToPrint.Length - k).Trim();
                                                break;
                                            }
                                            else
                                            {
                                                if (k == 0)
                                                {
                                                    lineCount++;
                                                    stringToPrint = stringToPrint.Substring(idx, stringToPrint.Length - idx).Trim();
                                                    break;
                                                }
                                            }
                                            k--;
                                        }
                                        break;
                                    }
                                }
                            }
                            idx++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PrintJobState.SdrEngine.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return (lineCount);
        }
        /// <summary>
        /// Runs the document once through a preview controller to count PrintPage events, so
        /// nothing reaches the printer. The previous controller is restored afterwards, and each
        /// call adds another counting handler to printDocument.
        /// </summary>
        public int GetPageCount(PrintDocument printDocument)
        {
            // The lambda below captures pageCount and increments it once for each PrintPage event
            // that Print raises.
            int pageCount = 0;
            PrintController previousController = printDocument.PrintController;
            printDocument.PrintController = new PreviewPrintController(); //make PrintController to not pop-up printing progress dialog            
            // The counting handler is added after the document's existing handlers. The count is
            // the number of pages raised until a handler stops setting HasMorePages.
            printDocument.PrintPage += (sender, e) =>
            {
                pageCount++;
            };
            // The document's own PrintPage handlers run fully during this pass. Any state they
            // change, such as a page counter, is therefore changed here as well, before any real
            // print.
            printDocument.Print();
            // This runs only when Print returns normally. An exception from Print propagates with
            // the preview controller still set on the document.
            printDocument.PrintController = previousController;
            return pageCount;
        }
        /// <summary>
        /// Without a ratio, the PDF scale is 7, the 0.7 that DrawStringL applies to x.
        /// </summary>
        public int pdf(int i, bool pdf)
        {
            return this.pdf(i, pdf, 7);
        }
        /// <summary>
        /// Scales i by ratio / 10 when pdf is true, truncating toward zero, and returns i unchanged
        /// otherwise. Example: i 200 and ratio 7 give 140, while 15 with ratio 7 gives 10.5, which
        /// truncates to 10.
        /// </summary>
        public int pdf(int i, bool pdf, int ratio)
        {
            if (pdf)
            {
                float n;
                // Converting an int to decimal is exact, so only the float division and the final
                // int cast affect the result.
                n = (float)Convert.ToDecimal(ratio) / 10;
                return (int)(i * n);
            }
            else
            {
                return i;
            }
        }
        /// <summary>
        /// A float ratio allows finer steps: ratio 7.5 gives a scale of 0.75, so i 200 becomes 150.
        /// Convert.ToDecimal(float) keeps about seven significant digits before the division.
        /// </summary>
        public int pdf(int i, bool pdf, float ratio)
        {
            if (pdf)
            {
                float n;
                n = (float)Convert.ToDecimal(ratio) / 10;
                return (int)(i * n);
            }
            else
            {
                return i;
            }
        }
        /// <summary>
        /// Prints pDoc through a preview, directly to a named printer, or through the print dialog.
        /// The ref flags tell the caller what happened. True is returned only when a print was
        /// issued on a non-exception path; preview outcomes that request a PDF or an email return
        /// false with Pdf, and possibly Email, set.
        /// </summary>
        public bool Print(Form Owner, PrintDocument pDoc, ref bool Preview, string printer, int MaxPage, int Copies, bool HidePrintController, ref bool Pdf, ref bool Email, bool HidePDF, bool HideEmail, float Zoom, bool Web, ref string err)
        {
            // Both fields record the requested printer. The preview branch later reads
            // PrintJobState.Printer, so the default-printer switch below does not change the
            // printer that branch uses.
            PrintJobState.DefPrinter = printer;
            PrintJobState.Printer = printer;
            try
            {
                // After PrintToFile could not access its printer, pDoc is pointed at the printer
                // named by a fresh PrintDocument's settings, which is the system default. The
                // local printer variable is updated too, so the non-preview branch uses the
                // default as well.
                if (this.PrintError)
                {
                    PrintDocument stdpDoc = new PrintDocument();
                    pDoc.PrinterSettings.PrinterName = stdpDoc.PrinterSettings.PrinterName;
                    printer = pDoc.PrinterSettings.PrinterName;
                    stdpDoc.Dispose();
                    stdpDoc = null;
                }
                if (Preview)
                {
                    // The code reads ShowPreview's return as follows: -2 sets Pdf and Email, -1
                    // sets Pdf, and a positive value prints that many copies. Zero or any other
                    // value falls through to return false without printing.
                    Copies = ShowPreview(pDoc, Copies, MaxPage, HidePDF, HideEmail, Zoom);
                    if (Copies == -2)
                    {
                        Pdf = true;
                        Email = true;
                    }
                    else if (Copies == -1)
                    {
                        Pdf = true;
                    }
                    else if (Copies > 0)
                    {
                        // Clearing Preview through the ref tells the caller that the job was
                        // printed from the preview.
                        Preview = false;
                        // PrinterSettings.Copies is a short, so the count is cast before it is
                        // assigned.
                        pDoc.PrinterSettings.Copies = (short)Copies;
                        // Mono's preview leaves its preview controller on the document.
                        pDoc.PrintController = new StandardPrintController();
                        // With a stored printer name the job prints directly. Without one,
                        // iCurrentPage is reset to 0 and the user chooses a printer in the dialog.
                        if (PrintJobState.Printer != null && PrintJobState.Printer != "")
                        {
                            pDoc.PrinterSettings.PrinterName = PrintJobState.Printer;
                            pDoc.Print();
                            return true;
                        }
                        else
                        {
                            PrintJobState.iCurrentPage = 0;
                            return PrintWithDialog(Owner, pDoc);
                        }
                    }
                }
                else
                {
                    // Outside preview, an empty printer string means the user is asked through the
                    // dialog.
                    if (printer != "")
                    {
                        pDoc.PrinterSettings.PrinterName = printer;
                        pDoc.PrinterSettings.Copies = (short)Copies;
                        // StandardPrintController prints without the progress dialog that Windows
                        // Forms shows by default. When HidePrintController is false, pDoc keeps
                        // whatever controller it already has.
                        if (HidePrintController)
                        {
                            pDoc.PrintController = new StandardPrintController();
                        }
                        pDoc.Print();
                        return true;
                    }
                    else
                    {
                        PrintJobState.iCurrentPage = 0;
                        return PrintWithDialog(Owner, pDoc);
                    }
                }
            }
            catch (InvalidPrinterException ex)
            {
                // An access failure is detected by message text and retried once on the default
                // printer, yet the method still returns false. An exception from the retry is
                // thrown inside this catch block, so it propagates to the caller.
                if (ex.Message.IndexOf("access printer") != -1)
                {
                    PrintDocument stdpDoc = new PrintDocument();
                    pDoc.PrinterSettings.PrinterName = stdpDoc.PrinterSettings.PrinterName;
                    pDoc.Print();
                    stdpDoc.Dispose();
                    stdpDoc = null;
                }
            }
            catch (Exception ex)
            {
                // Any other failure is reported through TrapError into err, and false is returned.
                PrintJobState.SdrEngine.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }
        public void PrintPDF(PrintDocument pDoc, string printer, ref bool PDF, bool Email, ref string PDFFile, bool PreviewPDF, string PDFViewer, C1.C1Pdf.C1PdfDocument pdf, bool Web, ref string err)
        {
            // On the preview path, Sleep(1000) runs before the PDF is saved to PDFFile. On the
            // other path, the user picks the file first.
            if (PreviewPDF == true)
            {
                Sleep(1000);
                pdf.Save(PDFFile);
                // The viewer opens only for desktop, non-email runs. ShowPDF waits for the viewer
                // to exit, so this call blocks until then.
                if (Web == false && Email == false)
                {
                    ShowPDF(PDFFile, PDFViewer, Web, ref err);
                }
            }
            else
            {
                // Needs PrintJobState.app to be set. If the dialog is cancelled, nothing is saved
                // and PDFFile keeps its value.
                if (GetPDFFileNameFromDialog(PrintJobState.app.Owner, ref PDFFile))
                {
                    pdf.Save(PDFFile);
                }
            }
            // Runs on every path, so the PDF document is emptied and the caller's PDF flag cleared
            // before the next job.
            pdf.Clear();
            PDF = false;
        }
        /// <summary>
        /// Runs pDoc's pages (its page handler draws the PDF) with no printer output, then disposes
        /// pDoc and deletes File. The caller's PrintDocument cannot be used afterwards. It always returns
        /// true, so failures are reported only through err, TrapError or the PrintError flag.
        /// </summary>
        public bool PrintToFile(PrintDocument pDoc, string File, bool Web, ref string err)
        {
            // Cleared first, so Print only sees an access failure from this latest run.
            PrintError = false;
            // Any existing file at File is deleted first; a failure of this deletion is not caught
            // and propagates.
            if (System.IO.File.Exists(File) == true)
            {
                System.IO.File.Delete(File);
            }
            // One copy, with printer output directed to File.
            pDoc.PrinterSettings.Copies = (short)1;
            pDoc.PrinterSettings.PrintFileName = File;
            pDoc.PrinterSettings.PrintToFile = true;
            // Mono sends even a print-to-file job to the printer queue; the preview controller
            // runs the page handler (which draws the PDF) and sends nothing.
            pDoc.PrintController = new PreviewPrintController();
            try
            {
                pDoc.Print();
            }
            catch (InvalidPrinterException ex)
            {
                if (ex.Message.IndexOf("access printer") != -1)
                {
                    // Set so that the next Print call switches to the default printer.
                    PrintError = true;
                    PrintDocument stdpDoc = new PrintDocument();
                    pDoc.PrinterSettings.PrinterName = stdpDoc.PrinterSettings.PrinterName;
                    // This retry runs inside the catch block. An exception from it propagates to
                    // the caller and skips the disposal and file cleanup below.
                    pDoc.Print();
                    stdpDoc.Dispose();
                    stdpDoc = null;
                }
            }
            catch (Exception ex)
            {
                // In web mode, err becomes "PrintToFile: " followed by the exception message, and
                // TrapError is not called.
                if (Web)
                {
                    err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                }
                else
                {
                    PrintJobState.SdrEngine.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                }
            }
            // Disposes the caller's object. Setting pDoc to null only clears the local parameter.
            pDoc.Dispose();
            pDoc = null;
            // The output file is deleted again after the run. Any failure is swallowed, so a
            // locked file is silently left in place.
            if (System.IO.File.Exists(File) == true)
            {
                try
                {
                    System.IO.File.Delete(File);
                }
                catch (Exception)
                {
                }
            }
            return true;
        }
        /// <summary>
        /// Shows the print dialog on pDoc's settings and prints if the user accepts. Returns
        /// whether it printed. An exception is reported into the shared
        /// PrintJobState.err.
        /// </summary>
        private bool PrintWithDialog(Form Owner, PrintDocument pDoc)
        {
            bool Printed = false;
            PrintDialog PrintDlg = new PrintDialog();

            // Replaced two lines later by pDoc's own settings object, so the dialog works directly
            // on the document's PrinterSettings.
            PrintDlg.PrinterSettings = new PrinterSettings();
            // Enables the page-range and selection options in the dialog. Whether they limit
            // output depends on the page handler.
            PrintDlg.AllowSomePages = true;
            PrintDlg.AllowSelection = true;
            PrintDlg.UseEXDialog = true;
            PrintDlg.PrinterSettings = pDoc.PrinterSettings;
            try
            {
                if (PrintDlg.ShowDialog(Owner) == DialogResult.OK)
                {
                    // Carries the document's landscape orientation into the settings that are then
                    // assigned back to pDoc, so landscape survives the dialog.
                    if (pDoc.DefaultPageSettings.Landscape)
                    {
                        PrintDlg.PrinterSettings.DefaultPageSettings.Landscape = true;
                    }
                    pDoc.PrinterSettings = PrintDlg.PrinterSettings;
                    pDoc.Print();
                    Printed = true;
                }
                // Runs after both OK and cancel; an exception thrown before this line skips it.
                PrintDlg.Dispose();
                PrintDlg = null;
            }
            catch (Exception ex)
            {
                // Uses non-web mode and writes into the shared PrintJobState.err, because this
                // method has no err parameter of its own.
                PrintJobState.SdrEngine.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref PrintJobState.err);
            }
            return Printed;
        }
        /// <summary>
        /// Returns a new Font one point smaller with the same family and style; the caller owns it.
        /// A font of 1 pt or less gives a size of zero or below, and the Font constructor throws
        /// ArgumentException.
        /// </summary>
        private System.Drawing.Font ReduceFontSize(System.Drawing.Font f)
        {
            return new System.Drawing.Font(f.FontFamily, f.Size - 1, f.Style);
        }
        /// <summary>
        /// SepSpace is 0, so no gap is left before x. Example: x 500 and width 120.6 give 379.4.
        /// </summary>
        public float RightJustify(float x, SizeF StringSize)
        {
            float SepSpace = 0;
            return x - StringSize.Width - SepSpace;
        }
        /// <summary>
        /// The int overload truncates the width first: 500 - 120 = 380.
        /// </summary>
        public int RightJustify(int x, SizeF StringSize)
        {
            int SepSpace = 0;
            return x - (int)StringSize.Width - SepSpace;
        }

        /// <summary>
        /// Starts the viewer on the file and blocks until the viewer exits. Failures are shown as a
        /// message box when the viewer path is missing, and otherwise reported through TrapError.
        /// </summary>
        public void ShowPDF(string file, string PDFViewer, bool Web, ref string err)
        {
            try
            {
                System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                // The file path is wrapped in quotes so a path containing spaces reaches the
                // viewer as one argument.
                System.Diagnostics.ProcessStartInfo psi = new ProcessStartInfo(PDFViewer, "\"" + file + "\"");
                psi.CreateNoWindow = true;
                // With UseShellExecute false, PDFViewer must name an executable itself, not a
                // document or a file association. CreateNoWindow suppresses a console window.
                psi.UseShellExecute = false;
                myProcess.StartInfo = psi;
                myProcess.Start();

                // Blocks the calling thread, typically the UI thread, until the user closes the
                // viewer.
                myProcess.WaitForExit();
                myProcess.Close();
            }
            catch (Exception ex)
            {
                // An empty or nonexistent viewer path is reported with a message box. Any other
                // start failure goes to TrapError.
                if (string.IsNullOrEmpty(PDFViewer) || !File.Exists(PDFViewer))
                {
                    MessageBox.Show(Resources.pdfViewerNotFound, Resources.pdfViewerNotFoundCap, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    PrintJobState.SdrEngine.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                }
            }
        }
    }
}
