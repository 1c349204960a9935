/*
 * Prints the group list as a table report to preview, a printer or a PDF file, one row per group
 * showing its title, yes/no flags and an update date. PrintGroupList stores the report and
 * settings in fields, then builds a PrintDocument whose PrintPage handler reads those fields. The
 * handler advances pDocSet.iRec as it draws, so each page resumes at the record where the previous
 * page stopped. PrintGroupList loops over fresh documents: a page-count pass, a PDF pass or a
 * normal print pass, repeating when the print call leaves PDF set. At the end it copies the
 * working settings back to the caller.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

namespace rw.dll {

    public class pGroup {

        /// <summary>
        /// Report being printed; it must be assigned before printing starts because the PrintPage
        /// handler can reach it only through this field.
        /// </summary>
        private cGroup.GroupReport grpRpt = default(cGroup.GroupReport);
        /// <summary>
        /// Working settings shared by PrintGroupList and the page handler; the handler changes
        /// iRec, PageNo, pdf and err in it from page to page, and PrintGroupList copies it back to
        /// the caller afterwards.
        /// </summary>
        private pPrint.PrintDocSettings pDocSet = default(pPrint.PrintDocSettings);

        #region Public Function(s)

        /// <summary>
        /// Leaves err as passed in unless the page handler recorded an error in pDocSet.err or an
        /// exception is caught here.
        /// </summary>
        public void PrintGroupList(cGroup.GroupReport grpReport, ref pPrint.PrintDocSettings PDocSettings,
            bool Web, ref String err)
        {
            grpRpt = grpReport;
            pDocSet = PDocSettings;
            try
            {
                PrintDocument print_grp = null;

                // Each pass builds and sets up a new document; the loop ends only through one of
                // the two breaks below, and the CountPages branch always goes round again.
                for ( ; ; ) {
                   print_grp = new PrintDocument();
                   print_grp.PrintPage += new PrintPageEventHandler(pDocGroup_PrintPage);
                   // Specify page settings
                   pub.pPrint.SetUpDocument(print_grp, ref pDocSet, Web);
                   // A counting pass only stores the result of GetPageCount in MaxPage, then
                   // clears CountPages so the next pass does the real output.
                   if (pDocSet.CountPages) {                               // User wants # of pages to preview
                      pDocSet.MaxPage = pub.print.GetPageCount(print_grp);
                      pDocSet.CountPages = false;
                   }
                   else {                                                     // User triggered preview
                      if (pDocSet.PDF) {                                      // Print to a PDF file
                         pub.print.PrintToFile(print_grp, pDocSet.PdfFile,     // Locally or on web server
                            Web, ref err);
                         // View with PDF reader and/or email
                         pub.print.PrintPDF(print_grp, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile,
                            pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);

                         // PDF output is final, so no further pass is made once the file has been
                         // written.
                         break;
                      }
                      // Prints either to preview, a printer, or a PDF file
                      pub.print.Print(pub.app.Owner, print_grp, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage,
                        1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false,
                        pDocSet.printSettings.PreviewZoom, Web, ref err);
                      // The Print call takes PDF by ref; if it comes back true, the loop runs
                      // again.
                      if (!pDocSet.PDF) {       // Not printing to PDF file
                         break;
                      }
                      // With PDF still true, the next pass takes the PDF branch above and then
                      // breaks.
                      pDocSet.Preview = false;  // Reset back to true after setting PDF to false
                   }
                }
                // Only the document from the final pass is disposed here.
                print_grp.Dispose();
                print_grp = null;
                PDocSettings = pDocSet;
                // An error that the page handler stored in the settings replaces any message the
                // print calls wrote to err.
                if (pDocSet.err != null) {
                   err = pDocSet.err;
                }
            }
            catch (Exception e) {
                // The message is set before TrapError, which also receives err by ref and may
                // change it.
                err = e.Message;
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        } // End PrintGroupList()

        #endregion


        #region Private Function(s)

        /// <summary>
        /// Draws one page: margins, back link, report header, group count and column titles, then
        /// group rows starting at pDocSet.iRec until the page is full or the last record is drawn.
        /// </summary>
        private void pDocGroup_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Int32 Y = 0;
                // Default row height of 17; SetMargins takes it by ref and may change it.
                Int32 line = 17;
                // Index of the last group, used to tell when the final row has been drawn.
                Int32 maxRec = grpRpt.arrGroup.Length - 1;
                Boolean TooBig = false;     // Row too big to fit on page
                Boolean EndPage = false;    // Indicate if at end of page
                RectangleF recF = new RectangleF();
                String pdfT = null;

                // Set up page top, left, right, bottom
                Int32 top = 0;
                Int32 bottom = 0;
                Int32 left = 0;
                Int32 right = 0;
                // Fills the four page bounds and may adjust line, all in the same units as the x
                // offsets used below.
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref line, e);

                // Print URL back link on page
                Y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, Y, e);

                // Print header if on 1st page
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref Y, line, e);

                // Print group count
                pdfT = Properties.ResourcesPrint.pGroupCount + grpRpt.arrGroup.Length;
                pub.print.DrawStringL(pdfT, pub.print.FONT_10, left, Y, pub.print.BB, pDocSet.PDF, ref e,
                    ref pDocSet.pdf);
                // Two line heights leave a blank row between the count and the column titles.
                Y += line * 2;

                // Print Column Titles
                pdfT = Properties.ResourcesPrint.pTitle;
                // Column x offsets from left are 0, 250, 325, 400, 475 and 550; the row cells
                // below use the same offsets, so a header and its cells must be moved together.
                pub.print.DrawStringL(pdfT, pub.print.FONT_10_BOLD, (left + 0), Y, pub.print.BB, pDocSet.PDF,
                    ref e, ref pDocSet.pdf);

                pdfT = Properties.ResourcesPrint.pLabor;
                pub.print.DrawStringL(pdfT, pub.print.FONT_10_BOLD, (left + 250), Y, pub.print.BB, pDocSet.PDF,
                    ref e, ref pDocSet.pdf);

                pdfT = Properties.ResourcesPrint.pPartKit;
                pub.print.DrawStringL(pdfT, pub.print.FONT_10_BOLD, (left + 325), Y, pub.print.BB, pDocSet.PDF,
                    ref e, ref pDocSet.pdf);

                pdfT = Properties.ResourcesPrint.pLaborKit;
                pub.print.DrawStringL(pdfT, pub.print.FONT_10_BOLD, (left + 400), Y, pub.print.BB, pDocSet.PDF,
                    ref e, ref pDocSet.pdf);

                pdfT = Properties.ResourcesPrint.pPart;
                pub.print.DrawStringL(pdfT, pub.print.FONT_10_BOLD, (left + 475), Y, pub.print.BB, pDocSet.PDF,
                    ref e, ref pDocSet.pdf);

                // The Tire column is drawn only for a tire program; the row cell at the same
                // offset uses the same test.
                if (grpRpt.TireProgram)
                {
                    pdfT = Properties.ResourcesPrint.pTire;
                    pub.print.DrawStringL(pdfT, pub.print.FONT_10_BOLD, (left + 550), Y, pub.print.BB, pDocSet.PDF,
                        ref e, ref pDocSet.pdf);
                }

                pdfT = Properties.ResourcesPrint.pLocked;
                // Locked is right-aligned 75 units short of the right edge, passed through
                // pub.print.pdf with the PDF flag; Updated ends at the right edge.
                pub.print.DrawStringR(pdfT, pub.print.FONT_10_BOLD, right - 
                    pub.print.pdf(75, pDocSet.PDF), Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pdfT = Properties.ResourcesPrint.pUpdated;
                pub.print.DrawStringR(pdfT, pub.print.FONT_10_BOLD, right, Y, pub.print.BB, pDocSet.PDF,
                    ref e, ref pDocSet.pdf);
                Y += line;

                // Add a line under headings
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), Y, right, Y, pDocSet.PDF,
                    ref e, ref pDocSet.pdf);

                // After the last record EndPage stays false, so the loop ends only when
                // FinishPrint sets TooBig.
                while (!EndPage)
                {
                    if (TooBig) break;

                    // Print group title
                    pdfT = grpRpt.arrGroup[pDocSet.iRec].Title;
                    recF.X = left;
                    recF.Y = Y;
                    // The title is confined to a 245-wide rectangle, leaving 5 units before the
                    // Labor column at left + 250.
                    recF.Width = 245;
                    recF.Height = line;
                    pub.print.DrawStringL(pdfT, pub.print.FONT_10, recF, pub.print.BB, pDocSet.PDF,
                        ref e, ref pDocSet.pdf);

                    // The four kit flags go through Convert.ToBoolean, so a non-zero number or the
                    // string "True" prints as yes; Locked further down is tested directly.
                    if (Convert.ToBoolean(grpRpt.arrGroup[pDocSet.iRec].Labor))
                    {
                        pdfT = Properties.ResourcesPrint.pYes;
                    }
                    else
                    {
                        pdfT = Properties.ResourcesPrint.pNo;
                    }
                    pub.print.DrawStringL(pdfT, pub.print.FONT_10, (left + 250), Y, pub.print.BB, pDocSet.PDF,
                        ref e, ref pDocSet.pdf);

                    if (Convert.ToBoolean(grpRpt.arrGroup[pDocSet.iRec].PartKit))
                    {
                        pdfT = Properties.ResourcesPrint.pYes;
                    }
                    else
                    {
                        pdfT = Properties.ResourcesPrint.pNo;
                    }
                    pub.print.DrawStringL(pdfT, pub.print.FONT_10, (left + 325), Y, pub.print.BB, pDocSet.PDF,
                        ref e, ref pDocSet.pdf);

                    if (Convert.ToBoolean(grpRpt.arrGroup[pDocSet.iRec].LaborKit))
                    {
                        pdfT = Properties.ResourcesPrint.pYes;
                    }
                    else
                    {
                        pdfT = Properties.ResourcesPrint.pNo;
                    }
                    pub.print.DrawStringL(pdfT, pub.print.FONT_10, (left + 400), Y, pub.print.BB, pDocSet.PDF,
                        ref e, ref pDocSet.pdf);

                    if (Convert.ToBoolean(grpRpt.arrGroup[pDocSet.iRec].Part))
                    {
                        pdfT = Properties.ResourcesPrint.pYes;
                    }
                    else
                    {
                        pdfT = Properties.ResourcesPrint.pNo;
                    }
                    pub.print.DrawStringL(pdfT, pub.print.FONT_10, (left + 475), Y, pub.print.BB, pDocSet.PDF,
                        ref e, ref pDocSet.pdf);

                    if (grpRpt.TireProgram)
                    {
                        if (Convert.ToBoolean(grpRpt.arrGroup[pDocSet.iRec].Tire))
                        {
                            pdfT = Properties.ResourcesPrint.pYes;
                        }
                        else
                        {
                            pdfT = Properties.ResourcesPrint.pNo;
                        }
                        pub.print.DrawStringL(pdfT, pub.print.FONT_10, (left + 550), Y, pub.print.BB, pDocSet.PDF,
                            ref e, ref pDocSet.pdf);
                    }

                    if (grpRpt.arrGroup[pDocSet.iRec].Locked)
                    {
                        pdfT = Properties.ResourcesPrint.pYes;
                    }
                    else
                    {
                        pdfT = Properties.ResourcesPrint.pNo;
                    }
                    pub.print.DrawStringR(pdfT, pub.print.FONT_10, right - 
                        pub.print.pdf(75, pDocSet.PDF), Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // With no Updated value the date cell is left blank.
                    if (grpRpt.arrGroup[pDocSet.iRec].Updated != null)
                    {
                        pdfT = pub.sr.FormatDate(grpRpt.arrGroup[pDocSet.iRec].Updated);
                        pub.print.DrawStringR(pdfT, pub.print.FONT_10, right, Y, pub.print.BB, pDocSet.PDF,
                            ref e, ref pDocSet.pdf);
                    }
                    Y += line;

                    // See if the next line will fit on the rest of the page
                    if (Y >= (bottom - line * 2) && pDocSet.iRec != maxRec)
                    {
                        // Draws the continuation note and updates PageNo through ref; EndPage is
                        // then forced true whatever this call sets.
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref EndPage, left, right, ref Y,
                            line, e);
                        EndPage = true;  // Need to exit outside while loop
                    }
                    else
                    {
                        EndPage = false;  // Not at end of page
                    }

                    // On the last record iRec is not advanced; FinishPrint closes the report and
                    // decides TooBig.
                    if (pDocSet.iRec == maxRec)
                    {
                        pub.pPrint.FinishPrint(ref pDocSet, ref TooBig, true, left, right, Y, e);
                    }
                    else
                    {
                        // The increment is stored in the shared settings, so when the page ends
                        // here the next page starts on the following record.
                        pDocSet.iRec++;  // Off to next for print
                    }
                } // End while !EndPage

                // Runs once per page after the row loop, receiving TooBig and the event args.
                pub.pPrint.SetNextPage(ref pDocSet, TooBig, e);
            }
            catch (Exception ex)
            {
                // The error goes to pDocSet.err rather than being thrown, and PrintGroupList
                // copies it into err after printing.
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web,
                    ref pDocSet.err);
            }
         }  // End pDocGroup_PrintPage()

        #endregion

    }  // End pGroup

} // End rw.dll
