/*
 * Prints two pricing tables, a labour matrix and a part or tire matrix, using
 * System.Drawing.Printing and the helpers in pub.print and pub.pPrint. Each public Print method
 * stores its report and settings in the instance fields. It then loops over fresh PrintDocument
 * objects: a page-count pass when CountPages is set, a print or preview pass, and a PDF pass, run
 * either directly or after the print pass when PDF ends up true. The PrintPage handlers read the
 * same fields to draw the page and store any error in pDocSet.err, which the Print method copies
 * to the caller's err. Because the handlers read only the fields, a Print method must fill them
 * before any document is printed.
 */
using System;
using System.Drawing.Printing;
using System.Reflection;
using static rw.dll.pPrint;
using static rw.dll.cLaborMatrix;
using static rw.dll.cPartMatrix;
using rw.dll.Properties;

namespace rw.dll
{
    /// <summary>
    /// Holds one report pair and one settings object at a time. A second Print call on the same
    /// instance replaces the fields that the page handlers read, so an instance serves one print
    /// job at a time.
    /// </summary>
    public class pMatrix
    {
        #region declarations
        /// <summary>
        /// Settings shared between the Print methods and the PrintPage handlers. The handlers read
        /// layout flags from it and write the page title, the pdf member passed by ref to every
        /// drawing call, and any trapped error into it. The Print method hands it back to the
        /// caller at the end.
        /// </summary>
        private PrintDocSettings pDocSet = new PrintDocSettings();
        /// <summary>
        /// Report drawn by pDocLaborMatrix_PrintPage. Each PrintLaborMatrix call replaces it before
        /// any page is drawn.
        /// </summary>
        private LaborMatrixReport lmRpt = new LaborMatrixReport();
        /// <summary>
        /// Report drawn by pDocPartMatrix_PrintPage. Each PrintPartMatrix call replaces it before
        /// any page is drawn.
        /// </summary>
        private PartMatrixReport pmRpt = new PartMatrixReport();
        #endregion

        /// <summary>
        /// Prints LMRpt with PDocSettings and returns the settings, as changed by the passes and
        /// the page handler, through the same ref parameter. err receives an exception message or
        /// the error the handler stored in pDocSet.err. This method never clears err itself, so a
        /// value passed in stays when neither occurs. Web is forwarded to the setup, print and
        /// error helpers.
        /// </summary>
        public void PrintLaborMatrix(LaborMatrixReport LMRpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // Both fields must be set before the loop, because the PrintPage handler attached
            // below reads lmRpt and pDocSet, not these parameters.
            lmRpt = LMRpt;
            pDocSet = PDocSettings;

            // An exception from setup or printing jumps to the catch below. The dispose and the
            // settings write-back after the loop are then skipped, and PDocSettings keeps whatever
            // the caller passed.
            try
            {
                //  create a document
                PrintDocument pDoc = null;

                // Each pass builds a new document, and the loop ends only through one of the two
                // breaks: after a PDF is written, or after Print returns with PDF false. Trace:
                // with CountPages true and PDF false, the first pass counts and the second prints
                // or previews. A third pass happens only if Print leaves PDF true, and it takes
                // the PDF branch.
                while (true)
                {
                    // The handler is attached to every new document because what it draws comes
                    // from the fields, not from the document.
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += new PrintPageEventHandler(this.pDocLaborMatrix_PrintPage);

                    // SetUpDocument gets pDocSet by ref on every pass, so it sees CountPages,
                    // Preview and PDF as earlier passes left them.
                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages)
                    {
                        // get total pages
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        // Clearing the flag makes the next pass print instead of counting again.
                        // MaxPage keeps the count for the Print call.
                        pDocSet.CountPages = false;
                    }
                    else
                    {
                        // PDF output ends the loop whether or not it succeeds. Both calls report
                        // problems through err by ref.
                        if (pDocSet.PDF)
                        {
                            // The document is rendered to pDocSet.PdfFile before PrintPDF runs,
                            // and PrintPDF can change PDF and PdfFile through ref.
                            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            // Only a PDF pass or a Print that leaves PDF false ends the loop.
                            break;
                        }
                        else
                        {
                            // Print receives Preview, PDF and Email by ref, together with MaxPage
                            // from the count pass. The value of PDF it leaves decides whether the
                            // loop runs once more.
                            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview,
                                pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);

                            // print PDF?
                            if (!pDocSet.PDF)
                                break;

                            // Preview is cleared before the extra pass, so SetUpDocument on that
                            // pass sees Preview false. That pass then takes the PDF branch because
                            // PDF is still true.
                            pDocSet.Preview = false;

                        }
                    }
                }

                // Reached only through a break, so pDoc is the document of the final pass.
                pDoc.Dispose();
                pDoc = null;
                // MaxPage, Preview, PDF, PdfFile, title and any handler error go back to the
                // caller in one assignment.
                PDocSettings = pDocSet;
                // The PrintPage handler catches its own exceptions, so they never reach this
                // method's catch; they arrive here through pDocSet.err instead. A non-null value
                // replaces anything the print helpers wrote into err.
                if (pDocSet.err != null)
                    err = pDocSet.err;
            }
            catch (Exception exc)
            {
                // The message is stored before TrapError, which also receives err by ref and may
                // change it further.
                err = exc.Message;
                pub.sr.TrapError(exc, ToString(), MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Same pass loop as PrintLaborMatrix, but it attaches pDocPartMatrix_PrintPage and fills
        /// pmRpt; lmRpt is left as it was. A change to the pass order in one method needs the same
        /// change in the other.
        /// </summary>
        public void PrintPartMatrix(PartMatrixReport PMRpt, ref PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            // pmRpt must be set before printing, because the handler reads the field and not the
            // parameter.
            pmRpt = PMRpt;
            pDocSet = PDocSettings;

            // An exception here skips the dispose and the settings write-back; only err carries it
            // back.
            try
            {
                //  create a document
                PrintDocument pDoc = null;

                // Passes run as in PrintLaborMatrix: count if CountPages is set, then print or
                // preview, then PDF if PDF is true. Each pass uses a fresh document.
                while (true)
                {
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += new PrintPageEventHandler(this.pDocPartMatrix_PrintPage);

                    // pDocSet is passed by ref, so flags changed on earlier passes reach the setup
                    // of this one.
                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);

                    // The count pass only fills MaxPage for the later Print call and then clears
                    // the flag.
                    if (pDocSet.CountPages)
                    {
                        // get total pages
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    }
                    else
                    {
                        // The PDF branch writes PdfFile, runs PrintPDF and always ends the loop.
                        if (pDocSet.PDF)
                        {
                            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            break;
                        }
                        else
                        {
                            // Preview, PDF and Email may come back changed; PDF true sends the
                            // loop into its PDF pass.
                            pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview,
                                                pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);

                            // print PDF?
                            if (!pDocSet.PDF)
                                break;

                            // Clears Preview so the following PDF pass is set up without it.
                            pDocSet.Preview = false;

                        }
                    }
                }

                // pDoc is the last pass's document, the only one disposed here.
                pDoc.Dispose();
                pDoc = null;
                // Returns the settings updated by the passes and by pDocPartMatrix_PrintPage.
                PDocSettings = pDocSet;
                // Copies out an error the page handler trapped, overriding any err the print
                // helpers set.
                if (pDocSet.err != null)
                    err = pDocSet.err;
            }
            catch (Exception exc)
            {
                // err holds the exception message, and TrapError may adjust it through ref.
                err = exc.Message;
                pub.sr.TrapError(exc, ToString(), MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Draws one page of the labour matrix for lmRpt.PriceLevelID. Rows are whole hours, and
        /// the ten columns are tenths of an hour from 0 to 0.9.
        /// </summary>
        private void pDocLaborMatrix_PrintPage(object sender, PrintPageEventArgs e)
        {
            // An exception while drawing is caught below and stored in pDocSet.err, leaving the
            // page partly drawn. This includes an index error from a matrix row with fewer than
            // ten x values.
            try
            {
                // The handler never sets e.HasMorePages, which PrintPageEventArgs starts as false.
                // Each document for this report is therefore a single page, and rows below the
                // margin are not carried to a next page.
                int y = 0;
                // 17 is only a starting value: SetMargins receives Xpitch by ref and may replace
                // it, and every row height and rule length below is a multiple of Xpitch.
                int Xpitch = 17;
                string st = null;

                // SetMargins fills these edges from pDocSet and e. top becomes the first y, and
                // left and right bound the header and grid.
                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;

                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref Xpitch, e);
                // Drawing starts at the top margin. y grows by Xpitch for each printed row.
                y = top;

                // The return link is drawn at the top margin before the header, and the header
                // call starts from the same y.
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                // The title names the price level. IDs 1 to 3 use the level names stored in
                // lmRpt.price, and 4 and 5 use fixed resource text. Any other ID matches no case
                // and st stays null.
                switch (lmRpt.PriceLevelID)
                {
                    case 1:
                        st = ResourcesPrint.pPriceLevel + lmRpt.price.Level1;
                        break;

                    case 2:
                        st = ResourcesPrint.pPriceLevel + lmRpt.price.Level2;
                        break;

                    case 3:
                        st = ResourcesPrint.pPriceLevel + lmRpt.price.Level3;
                        break;

                    // Retail and list levels have no stored name, so their titles come from
                    // resources.
                    case 4:
                        st = ResourcesPrint.pPriceLevel + ResourcesPrint.pRetail;
                        break;

                    case 5:
                        st = ResourcesPrint.pPriceLevel + ResourcesPrint.pMfgList;
                        break;
                }

                // Set before the header call below, which receives pDocSet by ref, so that call
                // gets this page's title.
                pDocSet.title = st;

                // PrintReportHeader moves y below the header through ref.
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, Xpitch, e);

                // Rate line: same ID-to-level mapping as the title, with the rate formatted by
                // "c", the current culture's currency format. A RateLevel2 of 85.5 under US
                // English reads $85.50 after the pLaborRate text. An unmatched ID leaves st as the
                // title value.
                switch (lmRpt.PriceLevelID)
                {
                    case 1:
                        st = ResourcesPrint.pLaborRate + lmRpt.price.RateLevel1.ToString("c");
                        break;

                    case 2:
                        st = ResourcesPrint.pLaborRate + lmRpt.price.RateLevel2.ToString("c");
                        break;

                    case 3:
                        st = ResourcesPrint.pLaborRate + lmRpt.price.RateLevel3.ToString("c");
                        break;

                    case 4:
                        st = ResourcesPrint.pLaborRate + lmRpt.price.RateRetail.ToString("c");
                        break;

                    case 5:
                        st = ResourcesPrint.pLaborRate + lmRpt.price.RateList.ToString("c");
                        break;
                }

                // The rate line is drawn at the y the header left, in the regular ten-point font.
                pub.print.DrawStringL(st, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Skips a blank pitch under the rate line; y is now the grid's header row.
                y = y + (Xpitch * 2);

                // This is the left edge of the grid. It spans from one to 22 pitches below y, or
                // 21 rows deep. With Xpitch 17 that is 357 units.
                pub.print.DrawLine(pub.print.DrawPen, left, y + Xpitch, left, y + (Xpitch * 22), pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The Hours label sits over the row-number column, whose right rule is the
                // vertical line at offset 25. Vertical rules start one pitch below y, so the
                // header row has no rules beside it.
                st = ResourcesPrint.pHours;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, pub.print.pdf(left, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Each vertical rule runs from y + Xpitch to y + 22 × Xpitch. With Xpitch 17 that
                // is 17 to 374 below the header row.
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(25, pDocSet.PDF, 7), y + Xpitch, left + pub.print.pdf(25, pDocSet.PDF, 7), y + (Xpitch * 22), pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Column headers 0 to 0.9 are right-aligned at offsets stepping by 75 in the first
                // argument to pub.print.pdf: column k ends at 100 + 75k, so 0.5 (k = 5) is at 475
                // and 0.9 at 775. Each header has a vertical rule at the same offset, closing that
                // column on its right.
                st = "0";
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(100, pDocSet.PDF, 6.8f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(100, pDocSet.PDF, 7), y + Xpitch, left + pub.print.pdf(100, pDocSet.PDF, 7), y + (Xpitch * 22), pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = "0.1";
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(175, pDocSet.PDF, 6.9f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(175, pDocSet.PDF, 7), y + Xpitch, left + pub.print.pdf(175, pDocSet.PDF, 7), y + (Xpitch * 22), pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = "0.2";
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(250, pDocSet.PDF, 6.9f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(250, pDocSet.PDF, 7), y + Xpitch, left + pub.print.pdf(250, pDocSet.PDF, 7), y + (Xpitch * 22), pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = "0.3";
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(325, pDocSet.PDF, 6.93f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(325, pDocSet.PDF, 7), y + Xpitch, left + pub.print.pdf(325, pDocSet.PDF, 7), y + (Xpitch * 22), pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = "0.4";
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(400, pDocSet.PDF, 6.93f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(400, pDocSet.PDF, 7), y + Xpitch, left + pub.print.pdf(400, pDocSet.PDF, 7), y + (Xpitch * 22), pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = "0.5";
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(475, pDocSet.PDF, 6.96f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(475, pDocSet.PDF, 7), y + Xpitch, left + pub.print.pdf(475, pDocSet.PDF, 7), y + (Xpitch * 22), pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = "0.6";
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(550, pDocSet.PDF, 6.96f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(550, pDocSet.PDF, 7), y + Xpitch, left + pub.print.pdf(550, pDocSet.PDF, 7), y + (Xpitch * 22), pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = "0.7";
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(625, pDocSet.PDF, 6.97f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(625, pDocSet.PDF, 7), y + Xpitch, left + pub.print.pdf(625, pDocSet.PDF, 7), y + (Xpitch * 22), pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = "0.8";
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(700, pDocSet.PDF, 6.97f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(700, pDocSet.PDF, 7), y + Xpitch, left + pub.print.pdf(700, pDocSet.PDF, 7), y + (Xpitch * 22), pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = "0.9";
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(775, pDocSet.PDF, 6.98f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(775, pDocSet.PDF, 7), y + Xpitch, left + pub.print.pdf(775, pDocSet.PDF, 7), y + (Xpitch * 22), pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Moves to the first data row and draws the rule under the header row, from left
                // to the last column rule at offset 775.
                y = y + Xpitch;
                pub.print.DrawLine(pub.print.DrawPen, left, y, left + pub.print.pdf(775, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Picks the matrix for the price level. Each case draws one row per entry in y,
                // with the row index as the hour label and the ten cells x[0] to x[9] under
                // columns 0 to 0.9. An ID outside 1 to 5 draws no rows, leaving only the headers
                // and the empty ruled grid.
                switch (lmRpt.PriceLevelID)
                {
                    case 1:
                        // The row count comes from the length of y, while the vertical rules are
                        // fixed at 21 rows deep, so the grid lines match the data only when y has
                        // 21 entries.
                        for (int i = 0; i <= lmRpt.matrix.Level1.y.Length - 1; i++)
                        {
                            // The label is the index i, so row 3 reads 3 and its cells stand for
                            // 3.0 to 3.9 hours.
                            st = i.ToString();
                            pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, pub.print.pdf(left, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            // "f" is fixed-point with the culture's default decimal digits, two in
                            // most cultures, so 42.5 prints as 42.50. Each cell is right-aligned
                            // at the same offset as its column header.
                            st = lmRpt.matrix.Level1.y[i].x[0].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 6.8f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level1.y[i].x[1].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(175, pDocSet.PDF, 6.9f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level1.y[i].x[2].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(250, pDocSet.PDF, 6.9f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level1.y[i].x[3].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(325, pDocSet.PDF, 6.93f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level1.y[i].x[4].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(400, pDocSet.PDF, 6.93f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level1.y[i].x[5].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(475, pDocSet.PDF, 6.96f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level1.y[i].x[6].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(550, pDocSet.PDF, 6.96f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level1.y[i].x[7].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(625, pDocSet.PDF, 6.97f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level1.y[i].x[8].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(700, pDocSet.PDF, 6.97f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            
                            st = lmRpt.matrix.Level1.y[i].x[9].ToString("f");
                            // x[9] is the last cell read; an x array with fewer than ten values
                            // throws here or earlier and ends the page through the catch.
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(775, pDocSet.PDF, 6.98f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            // y advances before the rule, so each rule lies under the row just
                            // printed. With Xpitch 17 and 21 rows, the last rule lands 374 units
                            // below the header row, where the vertical rules end.
                            y += Xpitch;
                            pub.print.DrawLine(pub.print.DrawPen, left, y, left + pub.print.pdf(775, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        // Leaves the switch after drawing only the Level1 matrix.
                        break;

                    // Same row layout as case 1, reading lmRpt.matrix.Level2 and its own row
                    // count.
                    case 2:
                        for (int i = 0; i <= lmRpt.matrix.Level2.y.Length - 1; i++)
                        {
                            st = i.ToString();
                            pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, pub.print.pdf(left, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level2.y[i].x[0].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 6.8f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level2.y[i].x[1].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(175, pDocSet.PDF, 6.9f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level2.y[i].x[2].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(250, pDocSet.PDF, 6.9f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level2.y[i].x[3].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(325, pDocSet.PDF, 6.93f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level2.y[i].x[4].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(400, pDocSet.PDF, 6.93f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level2.y[i].x[5].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(475, pDocSet.PDF, 6.96f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level2.y[i].x[6].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(550, pDocSet.PDF, 6.96f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level2.y[i].x[7].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(625, pDocSet.PDF, 6.97f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level2.y[i].x[8].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(700, pDocSet.PDF, 6.97f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            
                            st = lmRpt.matrix.Level2.y[i].x[9].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(775, pDocSet.PDF, 6.98f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            y += Xpitch;
                            pub.print.DrawLine(pub.print.DrawPen, left, y, left + pub.print.pdf(775, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        break;

                    // Same row layout as case 1, reading lmRpt.matrix.Level3.
                    case 3:
                        for (int i = 0; i <= lmRpt.matrix.Level3.y.Length - 1; i++)
                        {
                            st = i.ToString();
                            pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, pub.print.pdf(left, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level3.y[i].x[0].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 6.8f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level3.y[i].x[1].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(175, pDocSet.PDF, 6.9f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level3.y[i].x[2].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(250, pDocSet.PDF, 6.9f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level3.y[i].x[3].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(325, pDocSet.PDF, 6.93f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level3.y[i].x[4].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(400, pDocSet.PDF, 6.93f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level3.y[i].x[5].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(475, pDocSet.PDF, 6.96f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level3.y[i].x[6].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(550, pDocSet.PDF, 6.96f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level3.y[i].x[7].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(625, pDocSet.PDF, 6.97f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Level3.y[i].x[8].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(700, pDocSet.PDF, 6.97f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            
                            st = lmRpt.matrix.Level3.y[i].x[9].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(775, pDocSet.PDF, 6.98f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            y += Xpitch;
                            pub.print.DrawLine(pub.print.DrawPen, left, y, left + pub.print.pdf(775, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        break;

                    // Retail matrix with the same row layout; its rate came from RateRetail above.
                    case 4:
                        for (int i = 0; i <= lmRpt.matrix.Retail.y.Length - 1; i++)
                        {
                            st = i.ToString();
                            pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, pub.print.pdf(left, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Retail.y[i].x[0].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 6.8f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Retail.y[i].x[1].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(175, pDocSet.PDF, 6.9f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Retail.y[i].x[2].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(250, pDocSet.PDF, 6.9f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Retail.y[i].x[3].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(325, pDocSet.PDF, 6.93f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Retail.y[i].x[4].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(400, pDocSet.PDF, 6.93f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Retail.y[i].x[5].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(475, pDocSet.PDF, 6.96f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Retail.y[i].x[6].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(550, pDocSet.PDF, 6.96f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Retail.y[i].x[7].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(625, pDocSet.PDF, 6.97f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.Retail.y[i].x[8].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(700, pDocSet.PDF, 6.97f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            
                            st = lmRpt.matrix.Retail.y[i].x[9].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(775, pDocSet.PDF, 6.98f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            y += Xpitch;
                            pub.print.DrawLine(pub.print.DrawPen, left, y, left + pub.print.pdf(775, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        break;

                    // List matrix with the same row layout; its title came from the pMfgList
                    // resource.
                    case 5:
                        for (int i = 0; i <= lmRpt.matrix.List.y.Length - 1; i++)
                        {
                            st = i.ToString();
                            pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, pub.print.pdf(left, pDocSet.PDF, 18), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.List.y[i].x[0].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 6.8f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.List.y[i].x[1].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(175, pDocSet.PDF, 6.9f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.List.y[i].x[2].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(250, pDocSet.PDF, 6.9f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.List.y[i].x[3].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(325, pDocSet.PDF, 6.93f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.List.y[i].x[4].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(400, pDocSet.PDF, 6.93f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.List.y[i].x[5].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(475, pDocSet.PDF, 6.96f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.List.y[i].x[6].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(550, pDocSet.PDF, 6.96f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.List.y[i].x[7].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(625, pDocSet.PDF, 6.97f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            st = lmRpt.matrix.List.y[i].x[8].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(700, pDocSet.PDF, 6.97f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            
                            st = lmRpt.matrix.List.y[i].x[9].ToString("f");
                            pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(775, pDocSet.PDF, 6.98f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            y += Xpitch;
                            pub.print.DrawLine(pub.print.DrawPen, left, y, left + pub.print.pdf(775, pDocSet.PDF, 7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are stored in pDocSet.err instead of being rethrown out of the print
                // event. PrintLaborMatrix copies that value into err after its loop.
                pub.sr.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one page of the part matrix from pmRpt: a title, a two-row heading and ten price
        /// bands read from item[0] to item[9]. Each band shows its minimum and maximum cost, then
        /// the three level values, the retail value and the list value, in columns 75 apart. When
        /// pmRpt.Secure is set, the level and list values are left blank while the costs and retail
        /// still print.
        /// </summary>
        private void pDocPartMatrix_PrintPage(object sender, PrintPageEventArgs e)
        {
            // item must hold at least ten entries; a shorter one raises an index error after the
            // earlier bands are drawn, and the catch stores it in pDocSet.err.
            try
            {
                int y = 0;
                // Starting pitch only; SetMargins may change it by ref, and the ten-band height
                // below scales with it.
                int Xpitch = 17;

                string st = null;

                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;

                // Margins come from the shared settings and the page bounds in e.
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref Xpitch, e);
                y = top;

                // The return link is drawn at the top margin before the header.
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                // Tire selects the tire or part title; the layout below is the same for both.
                if (pmRpt.Tire)
                {
                    st = ResourcesPrint.pTireMatrix;
                }
                else
                {
                    st = ResourcesPrint.pPartMatrix;
                }

                // Set before the header call receives pDocSet by ref, so that call gets this
                // title.
                pDocSet.title = st;

                // The header sets y to the first free line through ref.
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, Xpitch, e);

                // One blank pitch under the header before the group headings.
                y += Xpitch;
                // The whole table is shifted 30 units to the right of the margin. Later positions,
                // including the heading at left + 449 and the outer lines up to right - 30, depend
                // on this offset.
                left = left + 30;
                // Cost group heading. Its label sits between two short rules drawn half a pitch
                // below y, spanning offsets 20 to 87 and 128 to 200 over the min and max columns.
                // With Xpitch 17, (int)(17 × .5) truncates 8.5 to 8.
                st = ResourcesPrint.pCost;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(92, pDocSet.PDF, 11.5f), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // horizontal lines
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(20, pDocSet.PDF, 7), y + (int)(Xpitch * .5), left + pub.print.pdf(87, pDocSet.PDF, 7), y + (int)(Xpitch * .5), pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Right-hand rule of the Cost heading, ending at offset 200 above the max column.
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(128, pDocSet.PDF, 7), y + (int)(Xpitch * .5), left + pub.print.pdf(200, pDocSet.PDF, 7), y + (int)(Xpitch * .5), pDocSet.PDF, ref e, ref pDocSet.pdf);

                // UseMargins picks the heading for the five price columns; only the label changes,
                // not the values drawn below.
                if (pmRpt.price.UseMargins)
                {
                    st = ResourcesPrint.pMargin;
                }
                else
                {
                    st = ResourcesPrint.pMarkup;
                }

                // This label's x is a fixed left + 449 and does not pass through pub.print.pdf,
                // unlike the other positions in this table.
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left + 449, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Rules at 300 to 445 and 503 to 648 flank the Margin or Markup label, spanning
                // the level, retail and list columns.
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(300, pDocSet.PDF, 7), y + (int)(Xpitch * .5), left + pub.print.pdf(445, pDocSet.PDF, 7), y + (int)(Xpitch * .5), pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(503, pDocSet.PDF, 7), y + (int)(Xpitch * .5), left + pub.print.pdf(648, pDocSet.PDF, 7), y + (int)(Xpitch * .5), pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Two pitches down to the column heading row.
                y = y + (Xpitch * 2);

                // Column headings are right-aligned at 100 and 200 for min and max, then at 350,
                // 425 and 500 for the three levels, then 575 for retail and 650 for list.
                st = ResourcesPrint.pMinD;
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = ResourcesPrint.pMaxD;
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Each level heading is the stored level value followed by a space and the
                // pPercentSign text.
                st = pmRpt.price.Level1 + " " + ResourcesPrint.pPercentSign;
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.price.Level2 + " " + ResourcesPrint.pPercentSign;
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(425, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.price.Level3 + " " + ResourcesPrint.pPercentSign;
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Retail and list use fixed resource headings, not stored values.
                st = ResourcesPrint.pRetailP;
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(575, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = ResourcesPrint.pListP;
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // y is now the first band row; the vertical rules and the top rule below start
                // here.
                y = y + Xpitch;

                // Two vertical rules at 525 and 575 run ten pitches deep, one per band, enclosing
                // the retail column. With Xpitch 17 they are 170 units long and end where the
                // bottom rule is drawn.
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(525, pDocSet.PDF, 7), y, left + pub.print.pdf(525, pDocSet.PDF, 7), y + (Xpitch * 10), pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawLine(pub.print.DrawPen, left + pub.print.pdf(575, pDocSet.PDF, 7.05f), y, left + pub.print.pdf(575, pDocSet.PDF, 7.05f), y + (Xpitch * 10), pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The first outer rule spans the full width, stopping 30 units short of right.
                pub.print.DrawLine(pub.print.DrawPen, left, y, right - 30, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Band 0: min and max cost as fixed-point text. Every band uses the same offsets
                // as the headings.
                st = pmRpt.matrix.item[0].min.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[0].max.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Level values are formatted even when Secure is set but drawn only when it is
                // clear. The retail value at 575 is drawn in both cases.
                st = pmRpt.matrix.item[0].Level1.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[0].Level2.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[0].Level3.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Retail has no Secure check, so it is the one price column always shown.
                st = pmRpt.matrix.item[0].Retail.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(575, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[0].List.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Each band moves one pitch down; there are no rules between bands, only the outer
                // ones.
                y = y + Xpitch;

                // Band 1, with the same columns and Secure rule as band 0.
                st = pmRpt.matrix.item[1].min.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[1].max.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[1].Level1.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[1].Level2.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[1].Level3.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[1].Retail.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(575, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[1].List.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + Xpitch;

                // Band 2 follows the same pattern.
                st = pmRpt.matrix.item[2].min.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[2].max.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[2].Level1.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[2].Level2.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[2].Level3.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[2].Retail.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(575, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[2].List.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + Xpitch;

                // Band 3 follows the same pattern.
                st = pmRpt.matrix.item[3].min.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[3].max.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[3].Level1.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[3].Level2.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[3].Level3.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[3].Retail.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(575, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[3].List.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + Xpitch;

                // Band 4 follows the same pattern.
                st = pmRpt.matrix.item[4].min.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[4].max.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[4].Level1.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[4].Level2.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[4].Level3.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[4].Retail.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(575, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[4].List.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + Xpitch;

                // Band 5 follows the same pattern.
                st = pmRpt.matrix.item[5].min.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[5].max.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[5].Level1.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[5].Level2.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[5].Level3.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[5].Retail.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(575, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[5].List.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + Xpitch;

                // Band 6 follows the same pattern.
                st = pmRpt.matrix.item[6].min.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[6].max.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[6].Level1.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[6].Level2.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[6].Level3.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[6].Retail.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(575, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[6].List.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + Xpitch;

                // Band 7 follows the same pattern.
                st = pmRpt.matrix.item[7].min.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[7].max.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[7].Level1.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[7].Level2.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[7].Level3.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[7].Retail.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(575, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[7].List.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + Xpitch;

                // Band 8 is the last band with a printed maximum.
                st = pmRpt.matrix.item[8].min.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[8].max.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[8].Level1.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[8].Level2.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[8].Level3.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[8].Retail.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(575, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[8].List.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y = y + Xpitch;

                // The last band prints its minimum but shows the pInfinity text instead of a
                // maximum, so it reads as open-ended; item[9].max is never read.
                st = pmRpt.matrix.item[9].min.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // The infinity text takes the max column's position at offset 200.
                st = ResourcesPrint.pInfinity;
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                st = pmRpt.matrix.item[9].Level1.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[9].Level2.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(425, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[9].Level3.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The retail value of the last band is shown even when Secure is set, like every
                // other band's.
                st = pmRpt.matrix.item[9].Retail.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(575, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                st = pmRpt.matrix.item[9].List.ToString("f");
                if (!pmRpt.Secure)
                    pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // After the tenth band, y is ten pitches below the top rule, matching the ends of
                // the vertical rules at 525 and 575.
                y = y + Xpitch;
                // The bottom rule spans the same width as the top rule, from the shifted left to
                // right - 30.
                pub.print.DrawLine(pub.print.DrawPen, left, y, right - 30, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            catch (Exception ex)
            {
                // Errors go to pDocSet.err instead of escaping the print event. PrintPartMatrix
                // copies them to err after its loop, using the Web flag stored in the settings.
                pub.sr.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }
    }
}
