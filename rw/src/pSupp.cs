/*
 * Prints the supplier list, or one page holding a scanned image, through a PrintDocument whose
 * page handler is chosen by the public method. Each public method stores its data in a field and
 * passes the matching handler to Print. Print copies the settings into pDocSet and builds a fresh
 * document for each pass, counting the pages, then previewing or printing, then writing the PDF.
 * The handlers read the data and pDocSet on every page. pDocSet.iRec carries the next supplier
 * from one page to the next, and pDocSet.err carries errors back, since the event cannot return
 * them.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

namespace rw.dll {

    /// <summary>
    /// Prints the supplier list and a scanned image, the way pGroup prints its list: the page
    /// handlers read the report and the settings from the fields below.
    /// </summary>
    public class pSupp {

        /// <summary>
        /// Set by PrintSupplierList before printing; the page handler reads it here because the
        /// event arguments carry no report.
        /// </summary>
        private cSupplier.SupplierReport suppRpt = default(cSupplier.SupplierReport);
        /// <summary>
        /// Set by PrintImage; when it is null, the image page gets only the report header.
        /// </summary>
        private Image image = null;
        /// <summary>
        /// Working copy of the caller's settings, shared by Print and the page handlers for the
        /// whole run; its iRec, PageNo and PDF values change between pages and passes.
        /// </summary>
        private pPrint.PrintDocSettings pDocSet = default(pPrint.PrintDocSettings);

        public void PrintSupplierList(cSupplier.SupplierReport SuppRpt, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref String err)
        {
            // Must be stored before Print runs, because the page handler reads the field, not a
            // parameter.
            suppRpt = SuppRpt;
            Print(pDocSuppList_PrintPage, ref PDocSettings, Web, ref err);
        }

        /// <summary>
        /// One page with the image under the report header, as large as the page allows.
        /// </summary>
        public void PrintImage(Image Img, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref String err)
        {
            image = Img;
            Print(pDocImage_PrintPage, ref PDocSettings, Web, ref err);
        }

        /// <summary>
        /// The print loop of the list reports: count the pages, then preview or print, then the
        /// PDF when it is asked for.
        /// </summary>
        private void Print(PrintPageEventHandler handler, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref String err)
        {
            // Copied in before the loop; the caller's PDocSettings is written back only when the
            // loop ends without an exception, so a failed run leaves the caller's settings as they
            // were.
            pDocSet = PDocSettings;
            try
            {
                PrintDocument pDoc = null;
                // Each pass builds a new document. When CountPages is set, the first pass only
                // counts pages, clears the flag and goes round again. A later pass either writes
                // the PDF and stops, or previews or prints and stops unless that call turned PDF
                // on.
                for ( ; ; ) {
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += handler;
                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);
                    if (pDocSet.CountPages) {
                        // The page total is handed to pub.print.Print on the next pass.
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    }
                    else {
                        if (pDocSet.PDF) {
                            pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                            pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile,
                                pDocSet.printSettings.PreviewPDF, pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                            break;
                        }
                        pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false,
                            ref pDocSet.PDF, ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        // PDF comes back by ref from Print, so a PDF asked for during preview or
                        // print sends the loop round once more to the PDF branch above.
                        if (!pDocSet.PDF) break;
                        // Cleared before the PDF pass and returned to the caller with the other
                        // settings.
                        pDocSet.Preview = false;
                    }
                }
                pDoc.Dispose();
                PDocSettings = pDocSet;
                // The page handlers cannot return errors, so they leave them in pDocSet.err; one
                // found there replaces whatever the calls above put in err.
                if (pDocSet.err != null) err = pDocSet.err;
            }
            catch (Exception e) {
                // The message is stored first so err already holds it when TrapError receives it
                // by ref.
                err = e.Message;
                pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// One supplier a line: name, contact, phone, fax and e-mail, and the balance when the
        /// report prints it; the notes under it with the detail.
        /// </summary>
        private void pDocSuppList_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // line is only the starting row height; SetMargins gets it by ref together with
                // the four margins.
                int Y = 0, line = 17, top = 0, bottom = 0, left = 0, right = 0;
                bool TooBig = false, EndPage = false;
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref line, e);
                Y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, Y, e);
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref Y, line, e);
                // With no supplier array, the page gets just the header and the closing part, and
                // SetNextPage is told the report is finished.
                if (suppRpt.arrSupp == null) {
                    pub.pPrint.FinishPrint(ref pDocSet, ref TooBig, true, left, right, Y, e);
                    pub.pPrint.SetNextPage(ref pDocSet, true, e);
                    return;
                }
                // Index of the last supplier; reaching it ends the report instead of advancing
                // iRec.
                int maxRec = suppRpt.arrSupp.Length - 1;

                // The count and the column headings are drawn at the top of every page, since this
                // handler builds each page from scratch.
                pub.print.DrawStringL(Properties.ResourcesPrint.pCountC + suppRpt.arrSupp.Length, pub.print.FONT_10, left, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                Y += line * 2;
                pub.print.DrawStringL(Properties.ResourcesPrint.pSupplier, pub.print.FONT_10_BOLD, left, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawStringL(Properties.ResourcesPrint.pContactC, pub.print.FONT_10_BOLD, left + 200, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawStringL(Properties.ResourcesPrint.pPhoneC, pub.print.FONT_10_BOLD, left + 350, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawStringL(Properties.ResourcesPrint.pFaxC, pub.print.FONT_10_BOLD, left + 480, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                pub.print.DrawStringL(Properties.ResourcesPrint.pEmailC, pub.print.FONT_10_BOLD, left + 580, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                if (suppRpt.PrintBal) {
                    pub.print.DrawStringR(Properties.ResourcesPrint.pBalanceC, pub.print.FONT_10_BOLD, right, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                Y += line;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), Y, right, Y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Draws suppliers starting at pDocSet.iRec; the loop stops when a page break sets
                // EndPage or when FinishPrint sets TooBig on the last supplier.
                while (!EndPage)
                {
                    if (TooBig) break;
                    cSupplier.Supplier supp = suppRpt.arrSupp[pDocSet.iRec];
                    // A supplier with no stat entries gets a new empty one, so contact, fax,
                    // e-mail and notes print blank and the balance prints as zero.
                    cSupplier.SupplierStat stat = supp.stat != null && supp.stat.Length != 0 ? supp.stat[0] : new cSupplier.SupplierStat();
                    // The name and contact rectangles are 195 and 145 wide, ending 5 short of the
                    // next columns at 200 and 350.
                    pub.print.DrawStringL(supp.CoName, pub.print.FONT_10, new RectangleF(left, Y, 195, line), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringL(stat.Contact, pub.print.FONT_10, new RectangleF(left + 200, Y, 145, line), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringL(pub.cSupp.GetSuppPhoneString(supp), pub.print.FONT_10, left + 350, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringL(stat.Fax, pub.print.FONT_10, left + 480, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    pub.print.DrawStringL(stat.Email, pub.print.FONT_10, new RectangleF(left + 580, Y, 150, line), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    if (suppRpt.PrintBal) {
                        pub.print.DrawStringR(stat.Balance.ToString("f"), pub.print.FONT_10, right, Y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    Y += line;
                    if (suppRpt.PrintDet && !string.IsNullOrEmpty(stat.Notes)) {
                        // Line breaks in the notes become spaces, so the notes print as one
                        // 8-point row inside a 700-wide rectangle.
                        pub.print.DrawStringL(stat.Notes.Replace("\r\n", " "), pub.print.FONT_8, new RectangleF(left + 10, Y, 700, line), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        Y += line;
                    }

                    if (Y >= (bottom - line * 2) && pDocSet.iRec != maxRec) {
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref EndPage, left, right, ref Y, line, e);
                        // Set here as well, so the loop ends whatever PrintContOnNext left in it.
                        EndPage = true;
                    }
                    // iRec also advances after a page break, so the next page starts at the
                    // following supplier rather than repeating this one.
                    if (pDocSet.iRec == maxRec) {
                        pub.pPrint.FinishPrint(ref pDocSet, ref TooBig, true, left, right, Y, e);
                    }
                    else {
                        pDocSet.iRec++;
                    }
                }
                // TooBig goes to SetNextPage as the finished flag, in the same place where the
                // empty report passes true.
                pub.pPrint.SetNextPage(ref pDocSet, TooBig, e);
            }
            catch (Exception ex) {
                // The error is kept in pDocSet.err for Print to hand back to the caller.
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }

        private void pDocImage_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int Y = 0, line = 17, top = 0, bottom = 0, left = 0, right = 0;
                bool Finished = false;
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref line, e);
                Y = top;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref Y, line, e);
                if (image != null) {
                    // Keeps the image's proportions inside the room left on the page.
                    float x = pub.print.pdf(left, pDocSet.PDF), w = right - x, h = bottom - Y;
                    // The smaller of the two ratios makes the image fit both ways: a 1400 by 800
                    // image in 700 by 500 of room gives min(0.5, 0.625) = 0.5, so it prints at 700
                    // by 400.
                    float scale = Math.Min(w / image.Width, h / image.Height);
                    // Never enlarges, so a small image prints at its own size.
                    if (scale > 1) scale = 1;
                    RectangleF rf = new RectangleF(x, Y, image.Width * scale, image.Height * scale);
                    pub.print.DrawImage(image, rf, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                // Finished is set by FinishPrint and passed on to SetNextPage, as TooBig is in the
                // list handler.
                pub.pPrint.FinishPrint(ref pDocSet, ref Finished, false, left, right, Y, e);
                pub.pPrint.SetNextPage(ref pDocSet, Finished, e);
            }
            catch (Exception ex) {
                pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }
    }
}
