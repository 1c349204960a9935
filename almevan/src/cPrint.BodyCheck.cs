/*
 * Draws parts of an inspection report into a C1 PDF document: a body-damage diagram with marks and
 * a notes box, a ruled comments block, and a three-box graded question row. It also holds helpers
 * for page breaks, text wrapping and picture sizing. The inspection, the template and the page
 * counters are read from the ASP.NET session rather than passed in, so the session must hold
 * "print_inspect", "print_template" and the page keys before these methods run. Each drawing
 * method takes the vertical cursor y by reference and moves it down as it draws, so callers chain
 * sections by passing the same y along. Wrapped text always goes through GetPDFMultiLineCount
 * first, and GetPDFMultiLineArray is called only when that count is non-zero.
 */
using C1.C1Pdf;
using static almevan.dll.pub;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using static almevan.dll.cInspect;

namespace almevan.dll
{
    public partial class cPrint
    {
        /// <summary>
        /// Draws the body-damage block: a centred heading, the car image with a red X over each
        /// flagged area, a notes box to the right of the image, and a signature line with an
        /// acknowledgement caption. On return y sits on the signature line, nine lines below the
        /// top of the notes box.
        /// </summary>
        private void PrintBodyCheckRW(int lm, int rm, ref int y, int LineHeight, ref C1PdfDocument pdf)
        {
            // The cast gives null if the session key is missing, and the first access to body
            // would then throw.
            Inspection objInspection = (Inspection)HttpContext.Current.Session["print_inspect"];
            int savey = 0;
            string StringToPrint = null;
            RectangleF rectF;
            rectF = new RectangleF();
            SolidBrush sb_damage = new SolidBrush(Color.FromArgb(255, 128, 128));
            StringToPrint = almevan.dll.Properties.Resources.pInspBodyDamage;
            // The heading is centred across the whole block, lm to lm+270, which spans both the
            // image and the notes column.
            print.DrawPDFStringC(StringToPrint, print.FONT_12_BOLD, lm, lm + 270, y, print.BB, ref pdf);
            // Leaves one and a half lines under the heading before the diagram starts.
            y = y + (int)(LineHeight * 1.5);
            // The image box runs from lm+5 to lm+141 and from y to y+92, so every mark offset
            // below lies inside it and the notes column at lm+150 clears it.
            rectF = new RectangleF(lm + 5, y, 136, 92);
            print.DrawPDFImage(global::almevan.dll.Properties.Resources.car, rectF, ref pdf);
            var pen = new Pen(Color.Red, 1);
            // Each flag draws two crossing diagonals in a box about 6 units square. The offsets
            // are measured from lm, not from the image's own left edge at lm+5. Flags whose names
            // start with L use larger y offsets (lower on the image) than their R counterparts.
            // Several flags can be set together, and each one adds its own X.
            if (objInspection.body.LFWheel)
            {
                // For LFWheel the lines run (lm+27,y+76)-(lm+33,y+82) and
                // (lm+33,y+76)-(lm+27,y+82), which gives an X centred on (lm+30,y+79).
                print.DrawPDFLine(pen, lm + 27, y + 76, lm + 33, y + 82, ref pdf);
                print.DrawPDFLine(pen, lm + 33, y + 76, lm + 27, y + 82, ref pdf);
            }

            if (objInspection.body.RFWheel)
            {
                print.DrawPDFLine(pen, lm + 27, y + 10, lm + 33, y + 16, ref pdf);
                print.DrawPDFLine(pen, lm + 33, y + 10, lm + 27, y + 16, ref pdf);
            }

            if (objInspection.body.RRWheel)
            {
                print.DrawPDFLine(pen, lm + 119, y + 10, lm + 125, y + 16, ref pdf);
                print.DrawPDFLine(pen, lm + 125, y + 10, lm + 119, y + 16, ref pdf);
            }

            if (objInspection.body.LRWheel)
            {
                print.DrawPDFLine(pen, lm + 119, y + 76, lm + 125, y + 82, ref pdf);
                print.DrawPDFLine(pen, lm + 125, y + 76, lm + 119, y + 82, ref pdf);
            }

            if (objInspection.body.RRun)
            {
                print.DrawPDFLine(pen, lm + 70, y + 1, lm + 75, y + 6, ref pdf);
                print.DrawPDFLine(pen, lm + 75, y + 1, lm + 70, y + 6, ref pdf);
            }

            if (objInspection.body.LRun)
            {
                print.DrawPDFLine(pen, lm + 70, y + 86, lm + 75, y + 91, ref pdf);
                print.DrawPDFLine(pen, lm + 75, y + 86, lm + 70, y + 91, ref pdf);
            }

            if (objInspection.body.LFQtr)
            {
                print.DrawPDFLine(pen, lm + 38, y + 64, lm + 44, y + 70, ref pdf);
                print.DrawPDFLine(pen, lm + 44, y + 64, lm + 38, y + 70, ref pdf);
            }

            if (objInspection.body.RFQtr)
            {
                print.DrawPDFLine(pen, lm + 38, y + 22, lm + 44, y + 28, ref pdf);
                print.DrawPDFLine(pen, lm + 44, y + 22, lm + 38, y + 28, ref pdf);
            }

            if (objInspection.body.RRQtr)
            {
                print.DrawPDFLine(pen, lm + 113, y + 23, lm + 119, y + 29, ref pdf);
                print.DrawPDFLine(pen, lm + 119, y + 23, lm + 113, y + 29, ref pdf);
            }

            if (objInspection.body.LRQtr)
            {
                print.DrawPDFLine(pen, lm + 113, y + 63, lm + 119, y + 69, ref pdf);
                print.DrawPDFLine(pen, lm + 119, y + 63, lm + 113, y + 69, ref pdf);
            }

            if (objInspection.body.LFDoor)
            {
                print.DrawPDFLine(pen, lm + 62, y + 76, lm + 68, y + 82, ref pdf);
                print.DrawPDFLine(pen, lm + 68, y + 76, lm + 62, y + 82, ref pdf);
            }

            if (objInspection.body.RFDoor)
            {
                print.DrawPDFLine(pen, lm + 62, y + 10, lm + 68, y + 16, ref pdf);
                print.DrawPDFLine(pen, lm + 68, y + 10, lm + 62, y + 16, ref pdf);
            }

            if (objInspection.body.RRDoor)
            {
                print.DrawPDFLine(pen, lm + 92, y + 10, lm + 98, y + 16, ref pdf);
                print.DrawPDFLine(pen, lm + 98, y + 10, lm + 92, y + 16, ref pdf);
            }

            if (objInspection.body.LRDoor)
            {
                print.DrawPDFLine(pen, lm + 92, y + 76, lm + 98, y + 82, ref pdf);
                print.DrawPDFLine(pen, lm + 98, y + 76, lm + 92, y + 82, ref pdf);
            }

            if (objInspection.body.LFWindow)
            {
                print.DrawPDFLine(pen, lm + 67, y + 66, lm + 73, y + 72, ref pdf);
                print.DrawPDFLine(pen, lm + 73, y + 66, lm + 67, y + 72, ref pdf);
            }

            if (objInspection.body.RFWindow)
            {
                print.DrawPDFLine(pen, lm + 67, y + 20, lm + 73, y + 26, ref pdf);
                print.DrawPDFLine(pen, lm + 73, y + 20, lm + 67, y + 26, ref pdf);
            }

            if (objInspection.body.RRWindow)
            {
                print.DrawPDFLine(pen, lm + 89, y + 20, lm + 95, y + 26, ref pdf);
                print.DrawPDFLine(pen, lm + 95, y + 20, lm + 89, y + 26, ref pdf);
            }

            if (objInspection.body.LRWindow)
            {
                print.DrawPDFLine(pen, lm + 89, y + 66, lm + 95, y + 72, ref pdf);
                print.DrawPDFLine(pen, lm + 95, y + 66, lm + 89, y + 72, ref pdf);
            }

            if (objInspection.body.LFHWindow)
            {
                print.DrawPDFLine(pen, lm + 53, y + 67, lm + 58, y + 72, ref pdf);
                print.DrawPDFLine(pen, lm + 58, y + 67, lm + 53, y + 72, ref pdf);
            }

            if (objInspection.body.RFHWindow)
            {
                print.DrawPDFLine(pen, lm + 53, y + 20, lm + 58, y + 25, ref pdf);
                print.DrawPDFLine(pen, lm + 58, y + 20, lm + 53, y + 25, ref pdf);
            }

            if (objInspection.body.RRHWindow)
            {
                print.DrawPDFLine(pen, lm + 98, y + 20, lm + 103, y + 25, ref pdf);
                print.DrawPDFLine(pen, lm + 103, y + 20, lm + 98, y + 25, ref pdf);
            }

            if (objInspection.body.LRHWindow)
            {
                print.DrawPDFLine(pen, lm + 98, y + 67, lm + 103, y + 72, ref pdf);
                print.DrawPDFLine(pen, lm + 103, y + 67, lm + 98, y + 72, ref pdf);
            }

            if (objInspection.body.FBumper)
            {
                print.DrawPDFLine(pen, lm + 4, y + 43, lm + 10, y + 49, ref pdf);
                print.DrawPDFLine(pen, lm + 10, y + 43, lm + 4, y + 49, ref pdf);
            }

            if (objInspection.body.RBumper)
            {
                print.DrawPDFLine(pen, lm + 136, y + 43, lm + 142, y + 49, ref pdf);
                print.DrawPDFLine(pen, lm + 142, y + 43, lm + 136, y + 49, ref pdf);
            }

            if (objInspection.body.Hood)
            {
                print.DrawPDFLine(pen, lm + 26, y + 43, lm + 32, y + 49, ref pdf);
                print.DrawPDFLine(pen, lm + 32, y + 43, lm + 26, y + 49, ref pdf);
            }

            if (objInspection.body.Trunk)
            {
                print.DrawPDFLine(pen, lm + 119, y + 43, lm + 125, y + 49, ref pdf);
                print.DrawPDFLine(pen, lm + 125, y + 43, lm + 119, y + 49, ref pdf);
            }

            if (objInspection.body.FWindow)
            {
                print.DrawPDFLine(pen, lm + 48, y + 43, lm + 54, y + 49, ref pdf);
                print.DrawPDFLine(pen, lm + 54, y + 43, lm + 48, y + 49, ref pdf);
            }

            if (objInspection.body.Dash)
            {
                print.DrawPDFLine(pen, lm + 57, y + 43, lm + 62, y + 49, ref pdf);
                print.DrawPDFLine(pen, lm + 62, y + 43, lm + 57, y + 49, ref pdf);
            }

            if (objInspection.body.RWindow)
            {
                print.DrawPDFLine(pen, lm + 102, y + 43, lm + 108, y + 49, ref pdf);
                print.DrawPDFLine(pen, lm + 108, y + 43, lm + 102, y + 49, ref pdf);
            }

            if (objInspection.body.LFSeat)
            {
                print.DrawPDFLine(pen, lm + 70, y + 50, lm + 76, y + 56, ref pdf);
                print.DrawPDFLine(pen, lm + 76, y + 50, lm + 70, y + 56, ref pdf);
            }

            if (objInspection.body.RFSeat)
            {
                print.DrawPDFLine(pen, lm + 70, y + 36, lm + 76, y + 42, ref pdf);
                print.DrawPDFLine(pen, lm + 76, y + 36, lm + 70, y + 42, ref pdf);
            }

            if (objInspection.body.RRSeat)
            {
                print.DrawPDFLine(pen, lm + 89, y + 36, lm + 95, y + 42, ref pdf);
                print.DrawPDFLine(pen, lm + 95, y + 36, lm + 89, y + 42, ref pdf);
            }

            if (objInspection.body.LRSeat)
            {
                print.DrawPDFLine(pen, lm + 89, y + 50, lm + 95, y + 56, ref pdf);
                print.DrawPDFLine(pen, lm + 95, y + 50, lm + 89, y + 56, ref pdf);
            }

            if (objInspection.body.LFFloor)
            {
                // The floor marks are 4 or 5 units wide instead of 6, so they fit beside the seat
                // marks at x 70 and 89.
                print.DrawPDFLine(pen, lm + 64, y + 50, lm + 68, y + 56, ref pdf);
                print.DrawPDFLine(pen, lm + 68, y + 50, lm + 64, y + 56, ref pdf);
            }

            if (objInspection.body.RFFloor)
            {
                print.DrawPDFLine(pen, lm + 64, y + 36, lm + 68, y + 42, ref pdf);
                print.DrawPDFLine(pen, lm + 68, y + 36, lm + 64, y + 42, ref pdf);
            }

            if (objInspection.body.RRFloor)
            {
                print.DrawPDFLine(pen, lm + 82, y + 36, lm + 87, y + 42, ref pdf);
                print.DrawPDFLine(pen, lm + 87, y + 36, lm + 82, y + 42, ref pdf);
            }

            if (objInspection.body.LRFloor)
            {
                print.DrawPDFLine(pen, lm + 82, y + 50, lm + 87, y + 56, ref pdf);
                print.DrawPDFLine(pen, lm + 87, y + 50, lm + 82, y + 56, ref pdf);
            }

            //NOTES
            savey = y;
            // The notes column starts at the same y as the image, so it prints beside the diagram
            // rather than below it; y was not moved past the image.
            StringToPrint = almevan.dll.Properties.Resources.pInspNotesC;
            print.DrawPDFStringL(StringToPrint, print.FONT_10_BOLD, lm + 150, y, print.BB, ref pdf);
            y = y + LineHeight;
            string[] MyGroup = null;
            int intLines;
            // The wrap width is lm+150 to lm+270, the same column that the ruled lines below use.
            intLines = print.GetPDFMultiLineCount(pdf, y, objInspection.body.Notes, print.FONT_10, lm + 150, lm + 270, true, ref this.err);
            // An empty or unwrappable note gives zero lines, and MyGroup stays null so the text
            // loop is skipped.
            if (intLines == 0)
            {
                MyGroup = null;
            }
            else
            {
                MyGroup = print.GetPDFMultiLineArray(pdf, y, objInspection.body.Notes, print.FONT_10, lm + 150, lm + 270, intLines, true, ref this.err);
            }

            // savey now marks the first writing line under the "Notes" label, and both the rules
            // and the text start from it.
            savey = y;
            // Six ruled lines are drawn, at savey+LineHeight through savey+6*LineHeight, each
            // under a writing line.
            for (int i = 0; i <= 5; i++)
            {
                print.DrawPDFLine(print.DrawPen, lm + 150, y + LineHeight, lm + 270, y + LineHeight, ref pdf);
                y = y + LineHeight;
                if (i == 8)
                {
                    break;
                }
            }

            // y is rewound so the text lands on the rules just drawn instead of below them.
            y = savey;
            if (MyGroup != null)
            {
                // At most nine wrapped lines are printed, indices 0 to 8. Text past the sixth line
                // runs below the last rule.
                for (int i = 0, loopTo = MyGroup.Length - 1; i <= loopTo; i++)
                {
                    StringToPrint = MyGroup[i];
                    print.DrawPDFStringL(StringToPrint, print.FONT_10, lm + 150, y, print.BB, ref pdf);
                    y = y + LineHeight;
                    if (i == 8)
                    {
                        break;
                    }
                }
            }

            y = savey;
            // The signature row is placed at a fixed eight lines below the notes start, whatever
            // length the note has, so the layout below the diagram does not shift.
            y = y + LineHeight * 8;
            StringToPrint = almevan.dll.Properties.Resources.pX;
            print.DrawPDFStringL(StringToPrint, print.FONT_12, lm + 20, y, print.BB, ref pdf);
            y = y + LineHeight;
            // The signature rule is drawn one line under the "X" mark, and the caption is centred
            // on that rule in the 6-point font.
            print.DrawPDFLine(print.DrawPen, lm + 25, y, lm + 230, y, ref pdf);
            StringToPrint = almevan.dll.Properties.Resources.pInspCustAckBodyDamage;
            print.DrawPDFStringC(StringToPrint, print.FONT_6, lm + 25, lm + 230, y, print.BB, ref pdf);
        }

        /// <summary>
        /// Prints a "Comments" heading, then LineCount ruled lines across lm..rm, with the
        /// inspection's comments wrapped over them. On return y sits after the last printed text
        /// line, not after the last rule, and with no comment text it stays at the first rule's
        /// writing line.
        /// </summary>
        private void PrintCommentsRW(int lm, int rm, ref int y, int LineHeight, int LineCount, ref C1PdfDocument pdf)
        {
            Inspection objInspection = (Inspection)HttpContext.Current.Session["print_inspect"];
            string StringToPrint = null;
            int intPenVal = 0;
            y = y + LineHeight; // adds another line
            StringToPrint = almevan.dll.Properties.Resources.pInspComments;
            print.DrawPDFStringL(StringToPrint, print.FONT_10_BOLD, lm, y, print.BB, ref pdf);
            y = y + LineHeight;
            string[] MyGroup = null;
            int intLines;
            // The wrap uses the full lm..rm width.
            intLines = print.GetPDFMultiLineCount(pdf, y, objInspection.Comments, print.FONT_10, lm, rm, false, ref this.err);
            if (intLines == 0)
            {
                MyGroup = null;
            }
            else
            {
                MyGroup = print.GetPDFMultiLineArray(pdf, y, objInspection.Comments, print.FONT_10, lm, rm, intLines, false, ref this.err);
            }

            // intPenVal stores the first writing line so the text can be written back over the
            // rules drawn next.
            intPenVal = y;
            // For example, with LineCount 4 the rules land at y+LineHeight through y+4*LineHeight.
            for (int i = 0, loopTo = LineCount - 1; i <= loopTo; i++)
            {
                print.DrawPDFLine(print.DrawPen, lm, y + LineHeight, rm, y + LineHeight, ref pdf);
                y = y + LineHeight;
            }

            y = intPenVal;
            if (MyGroup != null)
            {
                for (int i = 0, loopTo1 = MyGroup.Length - 1; i <= loopTo1; i++)
                {
                    StringToPrint = MyGroup[i];
                    print.DrawPDFStringL(StringToPrint, print.FONT_10, lm, y, print.BB, ref pdf);
                    y = y + LineHeight;
                    // The text is cut off at LineCount lines, so it never runs below the last
                    // rule.
                    if (i == LineCount - 1)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Wraps data to the lm..rm width in the 10-point font and returns the lines, or null when
        /// the wrap yields no lines. It measures against the pdf field, not a parameter, so that
        /// field must be set before the call.
        /// </summary>
        private string[] GetArray(int lm, int rm, int y, string data)
        {
            string[] MyGroup = null;
            int intLines;
            intLines = print.GetPDFMultiLineCount(pdf, y, data, print.FONT_10, lm, rm, false, ref this.err);
            if (intLines == 0)
            {
                MyGroup = null;
            }
            else
            {
                MyGroup = print.GetPDFMultiLineArray(pdf, y, data, print.FONT_10, lm, rm, intLines, false, ref this.err);
            }

            return MyGroup;
        }

        /// <summary>
        /// Starts a new page and redraws the company header and title, leaving y one blank line
        /// below them, ready for the next section.
        /// </summary>
        private void MakeNewPage(int tm, int lm, int rm, ref int y, int LineHeight, ref C1PdfDocument pdf)
        {
            // Convert.ToInt32 of a missing session value gives 0, so the first call sets the page
            // number to 1.
            pdf.NewPage();
            // Increament PageNo
            HttpContext.Current.Session["print_PageNo"] = Convert.ToInt32(HttpContext.Current.Session["print_PageNo"]) + 1;
            // Convert.ToBoolean of a missing value gives false, so the maximum page count is
            // raised only in a counting pass that sets print_CountPages.
            if (Convert.ToBoolean(HttpContext.Current.Session["print_CountPages"]))
            {
                HttpContext.Current.Session["print_MaxPage"] = Convert.ToInt32(HttpContext.Current.Session["print_MaxPage"]) + 1;
            }

            y = tm;
            PrintCoHeaderRW(lm, rm, ref y, LineHeight, ref pdf);
            PrintTitleRW(lm, rm, ref y, LineHeight, ref pdf);
            y = y + LineHeight;
        }

        /// <summary>
        /// Prints a question as "(category) title" in bold, then a row of green, yellow and red
        /// 10-unit boxes. The box that matches the first character of the stored result gets
        /// marked. y moves down two lines, and the box row sits at the new y without moving it
        /// further.
        /// </summary>
        private void PrintQuestion(int lm, ref int y, int LineHeight, AdditionalInfo addInfo, ref C1PdfDocument pdf)
        {
            cTemplate.Template template = (cTemplate.Template)HttpContext.Current.Session["print_template"];
            string strResponse = "(" + addInfo.qst.cat.Title + ") " + addInfo.qst.Title;
            print.DrawPDFStringL(strResponse, print.FONT_12_BOLD, lm + 5, y, print.BB, ref pdf);
            y = y + LineHeight * 2;
            var sb_damage = new SolidBrush(Color.FromArgb(255, 128, 128));
            var yb_damage = new SolidBrush(Color.FromArgb(255, 255, 192));
            var gb_damage = new SolidBrush(Color.FromArgb(192, 255, 192));
            print.FillPDFRectangle(gb_damage, lm + 10, y, 10, 10, ref pdf);
            print.FillPDFRectangle(yb_damage, lm + 20, y, 10, 10, ref pdf);
            print.FillPDFRectangle(sb_damage, lm + 30, y, 10, 10, ref pdf);
            // One outline round all three fills, plus two dividers at lm+20 and lm+30, gives the
            // three-cell frame.
            print.DrawPDFRectangle(print.DrawPen, lm + 10, y, 30, 10, ref pdf);
            print.DrawPDFLine(print.DrawPen, lm + 20, y, lm + 20, y + 10, ref pdf);
            print.DrawPDFLine(print.DrawPen, lm + 30, y, lm + 30, y + 10, ref pdf);
            // The null and empty checks must come first, because Substring(0, 1) on an empty
            // string throws. Only the first character counts, so "1x" marks the same box as "1".
            if (addInfo.qst.inspectQst.Result != null && addInfo.qst.inspectQst.Result != "" && addInfo.qst.inspectQst.Result.Substring(0, 1) == "1")
            {
                // The X spans LineHeight vertically, not the 10-unit box height, so it can run
                // past the box when LineHeight is over 10.
                print.DrawPDFLine(print.DrawPen2, lm + 10, y, lm + 20, y + LineHeight, ref pdf);
                print.DrawPDFLine(print.DrawPen2, lm + 20, y, lm + 10, y + LineHeight, ref pdf);
            }

            if (addInfo.qst.inspectQst.Result != null && addInfo.qst.inspectQst.Result != "" && addInfo.qst.inspectQst.Result.Substring(0, 1) == "2")
            {
                // On a MAP-compliant template the yellow result is shown as response text built
                // from the question's notes, printed 4 units higher so the 14-point text lines up
                // with the box row. Otherwise an X is drawn over the yellow box.
                if (template.MAPCompliant)
                {
                    strResponse = pub.cMAP.GetMAPQstResponse(addInfo.qst.inspectQst.Notes);
                    print.DrawPDFStringL(strResponse, print.FONT_14_BOLD, lm + 32, y - 4, print.BB, ref pdf);
                }
                else
                {
                    print.DrawPDFLine(print.DrawPen2, lm + 20, y, lm + 30, y + LineHeight - 1, ref pdf);
                    print.DrawPDFLine(print.DrawPen2, lm + 30, y, lm + 20, y + LineHeight - 1, ref pdf);
                }
            }

            // Same as the "2" case but for the red box. The text starts at lm+40, just past the
            // right edge of the frame.
            if (addInfo.qst.inspectQst.Result != null && addInfo.qst.inspectQst.Result != "" && addInfo.qst.inspectQst.Result.Substring(0, 1) == "3")
            {
                if (template.MAPCompliant)
                {
                    strResponse = pub.cMAP.GetMAPQstResponse(addInfo.qst.inspectQst.Notes);
                    print.DrawPDFStringL(strResponse, print.FONT_14_BOLD, lm + 40, y - 4, print.BB, ref pdf);
                }
                else
                {
                    print.DrawPDFLine(print.DrawPen2, lm + 30, y, lm + 40, y + LineHeight, ref pdf);
                    print.DrawPDFLine(print.DrawPen2, lm + 40, y, lm + 30, y + LineHeight, ref pdf);
                }
            }
        }

        /// <summary>
        /// Works out the on-page size and left x for a picture, using Width, Height and x as
        /// outputs. y is read but not changed. A picture wider than tall is fitted to the lm..rm
        /// width, and any other picture is fitted to the height left above bm after three reserved
        /// lines. Scaling only shrinks, never enlarges.
        /// </summary>
        private void SetUpPic(int lm, int rm, int bm, ref int y, int LineHeight, ref float Width, ref float Height, ref float x, Image imgPic)
        {
            float ImageResize;
            ImageResize = 1;
            // stretch vert or horiz
            if (imgPic.Width > imgPic.Height)
            {
                // For example, with lm 50, rm 550 and a 1000x600 picture, Width is 500,
                // ImageResize is 0.5 and Height is 300.
                Width = rm - lm;
                Height = 0;
                if (Width < imgPic.Width)
                    ImageResize = Width / (float)imgPic.Width;
                Height = imgPic.Height * ImageResize;
            }
            else
            {
                Width = 0;
                // For example, with y 100, LineHeight 10 and bm 800, the available height is 670.
                // A 300x1340 picture then gets ImageResize 0.5, so Width is 150 and Height is 670.
                Height = bm - (y + LineHeight * 3);
                if (Height < imgPic.Height)
                    ImageResize = Height / (float)imgPic.Height;
                Width = imgPic.Width * ImageResize;
            }

            // Centres horizontally between the margins. For the 150-wide example, x = 50 + (500 -
            // 150) / 2 = 225.
            x = lm + (rm - lm - Width) / 2f;
        }
    }
}
