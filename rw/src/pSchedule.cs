/*
 * Prints a schedule report as a table with one row per schedule record, optionally followed by
 * labor titles and wrapped description lines. PrintSchedule stores the report and settings in
 * fields, then builds a PrintDocument whose PrintPage event is handled by pDocSchedule_PrintPage.
 * That handler runs once per page and redraws the header and column headings each time. Progress
 * between pages is kept in the shared pDocSet (record index iRec, the Desc flag and the
 * description line index), so each page resumes where the previous one stopped. When printing
 * ends, the settings and any error text go back through the ref parameters.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

namespace rw.dll
{
    /// <summary>
    /// Holds the report and settings between PrintSchedule and the PrintPage callbacks it triggers,
    /// because the event handler receives only the sender and the event arguments.
    /// </summary>
    public class pSchedule
    {
        // reference to print document settings
        private pPrint.PrintDocSettings pDocSet;
        // reference to schedule report
        private cSchedule.ScheduleReport schedRpt;

        /// <summary>
        /// Prints a schedule report.
        /// </summary>
        /// <param name="SchedRpt">Schedule report to print.</param>
        /// <param name="PDocSettings">Print document settings.</param>
        /// <param name="Web">True if Web, false if not.</param>
        /// <param name="err">Error string if error occurs.</param>
        /// <returns>void</returns>
        public void PrintSchedule(cSchedule.ScheduleReport SchedRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // save schedule report object
            schedRpt = SchedRpt;
            // save print document settings
            pDocSet = PDocSettings;
            // Any exception thrown while printing ends the run. Its message goes into err and is
            // passed to TrapError.
            try
            {
                // Declared outside the loop so the document from the final pass can still be
                // disposed after the loop exits.
                PrintDocument pDoc = null;
                // Each pass builds a fresh document. For example, with CountPages true, pass 1
                // only counts pages. If the user picks PDF in the preview during pass 2, Print
                // sets PDF by ref. Pass 3 then takes the PDF branch and breaks.
                while (true)
                {
                    // instantiate print document
                    pDoc = new PrintDocument();
                    // wireup printing event handler
                    pDoc.PrintPage += new
                     PrintPageEventHandler(pDocSchedule_PrintPage);
                    // get print document setup
                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
                    // Counting pass: it stores the page total in MaxPage, which the print branch
                    // later passes to Print. Clearing CountPages is what lets the next pass
                    // produce output; without it the loop would only ever count.
                    if (pDocSet.CountPages)
                    {
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    }
                    else
                    {
                        // PDF output: the document is written to PdfFile, and then PrintPDF is
                        // called with that file. The PDF, PdfFile and pdf settings are passed to
                        // it by ref.
                        if (pDocSet.PDF)
                        {
                            // create PDF
                            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                            // print PDF
                            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email,
                             ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                             pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            // The PDF branch always ends the loop.
                            break;
                        }
                        else
                        {
                            // print document
                            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview,
                             pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF,
                             ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom,
                             Web, ref err);
                            // Print can set PDF through its ref argument. If it stays false, the
                            // print or preview is finished.
                            if (pDocSet.PDF == false)
                            {
                                break;
                            }
                            else
                            {
                                // Preview is cleared before the loop runs again. On that next pass
                                // PDF is true, so the PDF branch is taken.
                                pDocSet.Preview = false;
                            }
                        }
                    }
                }
                // release print document memory
                pDoc.Dispose();
                pDoc = null;
                // return print document settings
                PDocSettings = pDocSet;
                // Errors recorded by the page handler in pDocSet.err take priority over whatever
                // err the print calls left. Otherwise err keeps its current value.
                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }
            }
            catch (Exception ex)
            {
                err = ex.Message;
                // TrapError gets err by ref, so it may replace the message just stored.
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name,
                 null, Web, ref err);
            }
        }

        /// <summary>
        /// Draws next schedule line on report page; prints header on following page
        /// until all lines have been drawn.
        /// </summary>
        /// <param name="sender">Object that sends event</param>
        /// <param name="e">Object that contains event data.</param>
        /// <returns>void</returns>
        private void pDocSchedule_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Exceptions here are recorded in pDocSet.err. PrintSchedule copies that field to its
            // caller after printing ends.
            try
            {
                int yPos = 0;
                // Starting row height; SetMargins receives it by ref and may replace it.
                int lineHeight = 17;
                // Index of the final record, used to tell when the report is finished.
                int LastLine = schedRpt.arrSched.Length - 1;
                string s = null;
                // drawn stops the loop when the page is full; nextPage stops it once FinishPrint
                // has handled the end of the report.
                bool drawn = false;
                bool nextPage = false;
                RectangleF rect = new RectangleF();
                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;

                // get print document margins
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right,
                 ref lineHeight, e);
                // Drawing starts at the top margin, and yPos moves down as each header and row is
                // drawn.
                yPos = top;
                // print return link
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, yPos, e);

                // print report header
                pDocSet.title = Properties.ResourcesPrint.pScheduleTitle;
                // PrintReportHeader advances yPos by ref past the title it draws.
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref yPos,
                 lineHeight, e);

                // print schedule count
                s = Properties.ResourcesPrint.pSchedCount + schedRpt.arrSched.Length;
                pub.print.DrawStringL(s, pub.print.FONT_10, left, yPos, pub.print.BB,
                 pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Two line heights leave a blank line between the count and the column headings.
                yPos += lineHeight * 2;

                // print column headings
                s = Properties.ResourcesPrint.pCust;
                // The column x offsets from left are: customer 0, vehicle 175, date 350, time 425,
                // hours right-aligned at 540, tech 550 and service writer 650. Record rows use the
                // same offsets, so a changed offset must be changed in both places.
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left, yPos, pub.print.BB,
                 pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pVeh;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 175, yPos,
                 pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pDate;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 350, yPos,
                 pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pTime;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 425, yPos, 
                 pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pHours;
                // Hours is right-aligned through the same pdf(540, PDF, 7) expression used for the
                // values, so the heading and the numbers line up on the same edge.
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, left + pub.print.pdf(540,
                 pDocSet.PDF, 7), yPos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pTech;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 550, yPos,
                 pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pServWri;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 650, yPos,
                 pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                yPos += lineHeight;
                // A rule under the headings; rows start on the next line.
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7),
                 yPos, right, yPos, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Each iteration draws one step: either one wrapped description line, or one
                // record row with its labor lines. The loop ends when the page fills (drawn) or
                // the report has finished (nextPage).
                while (!drawn)
                {
                    if (nextPage)
                    {
                        break;
                    }
                    // Description mode draws line iDescCount of arrDesc. After the final line it
                    // clears Desc, sets NextRecord and adds an extra line of space. If a page ends
                    // in the middle of a description, the next page resumes at the same index.
                    if (pDocSet.Desc)
                    {
                        // A null arrDesc means the description was empty. The loop just switches
                        // back to record mode and allows the next record.
                        if (pDocSet.arrDesc != null)
                        {
                            // print schedule description line
                            s = pDocSet.arrDesc[pDocSet.iDescCount];
                            pub.print.DrawStringL(s, pub.print.FONT_10, left + 25, yPos,
                             pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // get next description line
                            if (pDocSet.iDescCount == pDocSet.arrDesc.Length - 1)
                            {
                                // turn off descriptions
                                pDocSet.Desc = false;
                                // go to next record
                                pDocSet.NextRecord = true;
                                yPos += lineHeight;
                            }
                            // The index steps past the end after the final line, but it is reset
                            // to 0 the next time a record row is drawn.
                            pDocSet.iDescCount++;
                        }
                        else
                        {
                            // turn off descriptions
                            pDocSet.Desc = false;
                            // go to next record
                            pDocSet.NextRecord = true;
                        }
                    }
                    else
                    {
                        // get description line count
                        int count = pub.print.GetMultiLineCount(e, yPos,
                         schedRpt.arrSched[pDocSet.iRec].Desc, pub.print.FONT_10,
                         left + 25, right, pDocSet.Web, ref pDocSet.err);
                        // GetMultiLineCount splits Desc to fit between left + 25 and right. A
                        // count of 0 leaves arrDesc null, which the description branch treats as
                        // having nothing to print.
                        if (count == 0)
                        {
                            pDocSet.arrDesc = null;
                        }
                        else
                        {
                            // save description lines in array
                            pDocSet.arrDesc = pub.print.GetMultiLineArray(e, yPos,
                             schedRpt.arrSched[pDocSet.iRec].Desc, pub.print.FONT_10,
                             left + 25, right, count, pDocSet.Web, ref pDocSet.err);
                        }
                        // initialize description line counter
                        pDocSet.iDescCount = 0;

                        // print schedule customer name
                        rect.X = left;
                        // Customer and vehicle are drawn into 175-wide rectangles, so long text is
                        // kept to its column and does not overrun the next one.
                        rect.Y = yPos;
                        rect.Width = 175;
                        rect.Height = lineHeight;
                        s = schedRpt.arrSched[pDocSet.iRec].Customer;
                        // When descriptions are printed, the record's main fields are bold to set
                        // them apart from the indented detail lines below.
                        if (schedRpt.PrintDesc)
                        {
                            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, rect, pub.print.BB,
                             pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        else
                        {
                            pub.print.DrawStringL(s, pub.print.FONT_10, rect, pub.print.BB,
                             pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        // print schedule vehicle
                        rect.X = left + 175;
                        rect.Y = yPos;
                        rect.Width = 175;
                        rect.Height = lineHeight;
                        s = schedRpt.arrSched[pDocSet.iRec].Vehicle;
                        if (schedRpt.PrintDesc)
                        {
                            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, rect, pub.print.BB,
                             pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        else
                        {
                            pub.print.DrawStringL(s, pub.print.FONT_10, rect, pub.print.BB,
                             pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        // print schedule date
                        s = pub.sr.FormatDate(schedRpt.arrSched[pDocSet.iRec].Date);
                        pub.print.DrawStringL(s, pub.print.FONT_10, left + 350, yPos,
                         pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = pub.sr.FormatTime(schedRpt.arrSched[pDocSet.iRec].Time);
                        if (schedRpt.PrintDesc)
                        {
                            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, left + 425, yPos,
                             pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        else
                        {
                            pub.print.DrawStringL(s, pub.print.FONT_10, left + 425, yPos,
                             pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        // The "f" fixed-point format uses the culture's default decimal count, for
                        // example 1.5 gives "1.50" under a culture with two decimals.
                        s = schedRpt.arrSched[pDocSet.iRec].Hours.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10, left + pub.print.pdf(540,
                         pDocSet.PDF, 7), yPos, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = schedRpt.arrSched[pDocSet.iRec].Tech;
                        pub.print.DrawStringL(s, pub.print.FONT_10, left + 550, yPos,
                         pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = schedRpt.arrSched[pDocSet.iRec].ServWri;
                        pub.print.DrawStringL(s, pub.print.FONT_10, left + 650, yPos,
                         pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        if (schedRpt.PrintDesc)
                        {
                            // Each of the five labor slots with a nonzero LaborID gets its own
                            // line, indented 20. Slots with ID 0 are skipped without using any
                            // vertical space.
                            if (schedRpt.arrSched[pDocSet.iRec].labors.labor1.LaborID != 0)
                            {
                                yPos += lineHeight;
                                s = schedRpt.arrSched[pDocSet.iRec].labors.labor1.Title;
                                pub.print.DrawStringL(s, pub.print.FONT_10, left + 20, yPos,
                                 pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            if (schedRpt.arrSched[pDocSet.iRec].labors.labor2.LaborID != 0)
                            {
                                yPos += lineHeight;
                                s = schedRpt.arrSched[pDocSet.iRec].labors.labor2.Title;
                                pub.print.DrawStringL(s, pub.print.FONT_10, left + 20, yPos,
                                 pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            if (schedRpt.arrSched[pDocSet.iRec].labors.labor3.LaborID != 0)
                            {
                                yPos += lineHeight;
                                s = schedRpt.arrSched[pDocSet.iRec].labors.labor3.Title;
                                pub.print.DrawStringL(s, pub.print.FONT_10, left + 20, yPos,
                                 pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            if (schedRpt.arrSched[pDocSet.iRec].labors.labor4.LaborID != 0)
                            {
                                yPos += lineHeight;
                                s = schedRpt.arrSched[pDocSet.iRec].labors.labor4.Title;
                                pub.print.DrawStringL(s, pub.print.FONT_10, left + 20, yPos,
                                 pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                            if (schedRpt.arrSched[pDocSet.iRec].labors.labor5.LaborID != 0)
                            {
                                yPos += lineHeight;
                                s = schedRpt.arrSched[pDocSet.iRec].labors.labor5.Title;
                                pub.print.DrawStringL(s, pub.print.FONT_10, left + 20, yPos,
                                 pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }
                        }
                        // Entering description mode with NextRecord false holds iRec on this
                        // record until all of its description lines are drawn.
                        if (schedRpt.PrintDesc)
                        {
                            // print record description
                            pDocSet.Desc = true;
                            pDocSet.NextRecord = false;
                        }
                    }
                    // Moves down one line for the next step.
                    yPos += lineHeight;
                    // A page ends when fewer than two lines remain above the bottom margin,
                    // leaving room for the continuation notice. The last record forces a new page
                    // here only while its description lines remain.
                    if (yPos >= bottom - lineHeight * 2 && (pDocSet.iRec != LastLine || pDocSet.Desc))
                    {
                        // PrintContOnNext receives drawn, yPos and PageNo by ref, and the loop
                        // stops when drawn comes back true. For example, with bottom 1000 and
                        // lineHeight 17, a page ends once yPos reaches 966.
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref drawn,
                         left, right, ref yPos, lineHeight, e);
                    }
                    else
                    {
                        // Room remains, so the loop keeps drawing on this page.
                        drawn = false;
                    }
                    // Only records before the last one advance iRec. The last record is handled in
                    // the else branch instead.
                    if (pDocSet.iRec != LastLine)
                    {
                        if (pDocSet.NextRecord == true)
                        {
                            // A separator is drawn below each finished record in the description
                            // layout, at the yPos where the next record will begin.
                            pDocSet.iRec++;
                            if (schedRpt.PrintDesc)
                            {
                                // print line below schedule
                                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left,
                                 pDocSet.PDF, 7), yPos, right, yPos, pDocSet.PDF, ref e,
                                 ref pDocSet.pdf);
                            }
                        }
                    }
                    else
                    {
                        // The last record is finished only after its description lines are done.
                        // FinishPrint then sets nextPage by ref, which ends the loop.
                        if (pDocSet.Desc == false)
                        {
                            pub.pPrint.FinishPrint(ref pDocSet, ref nextPage, false, left,
                             right, yPos, e);
                        }
                    }
                }
                // nextPage and e are passed to SetNextPage, and the iRec and Desc state left in
                // pDocSet is what the next PrintPage call resumes from.
                pub.pPrint.SetNextPage(ref pDocSet, nextPage, e);
            }
            catch (Exception ex)
            {
                // Errors are stored in pDocSet.err rather than thrown, so the printing caller is
                // not interrupted, and PrintSchedule reports the error afterwards.
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name,
                 null, pDocSet.Web, ref pDocSet.err);
            }
        }
    }
}
