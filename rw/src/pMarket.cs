/*
 * Prints four marketing reports with System.Drawing.Printing: one customer's marketing history,
 * jobs grouped by marketing source, jobs grouped by referring customer, and the list of marketing
 * entries. Each public method stores its report and settings in fields. It then builds
 * PrintDocument objects in a loop: a page-counting pass if asked, then either a PDF pass or a
 * print/preview pass, and another pass when printing leaves the PDF flag set. The matching
 * PrintPage handler draws one page per call. It reads and advances the record cursor pDocSet.iRec
 * and the group counters in this object's fields, so those fields carry state from page to page
 * and from pass to pass. Errors inside the handlers are stored in pDocSet.err, and the public
 * method copies them out to err.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace rw.dll {
    /// <summary>
    /// One instance serves one report at a time: each public method overwrites marketRpt or
    /// marketListRpt and pDocSet, so a later call replaces the data every handler reads.
    /// </summary>
    public class pMarket {
        /// <summary>
        /// Settings shared by a public method and its page handler. Handlers read margins, flags
        /// and the row cursor iRec from it, and write the title, page numbers, PDF state and errors
        /// back into it.
        /// </summary>
        private pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();
        /// <summary>
        /// Job report read by the three job-list handlers; set by PrintCustMarketList and
        /// PrintRORefMarketList.
        /// </summary>
        private cMarket.MarketingReport marketRpt = new cMarket.MarketingReport();
        /// <summary>
        /// Marketing-entry list read only by pDocMarketList_PrintPage; set by PrintMarketingList.
        /// </summary>
        private cMarket.MarketingListReport marketListRpt = new cMarket.MarketingListReport();
        /// <summary>
        /// Key of the group now being printed: a MarketingID in the marketing-source list, a
        /// referring CustID in the referral list. It is reset after the last row so a later pass
        /// opens its first group again.
        /// </summary>
        private int SaveItemID = 0;
        /// <summary>
        /// Index into marketRpt.itemTotals. It rises by one each time a group total is printed, so
        /// the k-th group closed reads itemTotals[k].
        /// </summary>
        private int iItemCount = 0;
        /// <summary>
        /// Location number of the current row in the marketing-source list, used in the
        /// per-location total label and set back to 0 after each such total.
        /// </summary>
        private int SaveCoID = 0;
        /// <summary>
        /// Index into the current group's coTotals. It moves one step per location total and
        /// returns to 0 at every group total.
        /// </summary>
        private int iCoCount = 0;

        /// <summary>
        /// Drives the passes for one customer's history. Each pass builds a new PrintDocument wired
        /// to pDocCustMarketing_PrintPage. A counting pass stores the page total in MaxPage and
        /// clears CountPages so the next pass prints. A PDF pass writes the file and leaves the
        /// loop. A print or preview pass leaves the loop unless the PDF flag is then set.
        /// </summary>
        public void PrintCustMarketList(cMarket.MarketingReport MarketRpt, ref pPrint.PrintDocSettings PDocSettings,
            bool Web, ref string err) {
            // Kept in fields, not locals, because the PrintPage handler reaches the report and
            // settings only through this object.
            marketRpt = MarketRpt;
            pDocSet = PDocSettings;

            try {
                PrintDocument pDoc = null;
                while (true) {
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += new PrintPageEventHandler(this.pDocCustMarketing_PrintPage);

                    // Called on every pass, so each new document gets pDocSet as the previous pass
                    // left it, for example with CountPages cleared or Preview turned off.
                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);

                    if (pDocSet.CountPages) {
                        // Clearing CountPages makes the next pass take the PDF or print branch;
                        // MaxPage is passed on to Print there.
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    } else if (pDocSet.PDF) {
                        // The document is first printed to PdfFile, then PrintPDF is given the
                        // printer, email, preview and viewer settings; the loop ends here in both
                        // cases.
                        pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email,
                            ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                            pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    } else {
                        pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer,
                            pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                            false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        // Print receives PDF by ref. If it comes back true, Preview is cleared and
                        // the loop runs again, this time down the PDF branch; otherwise printing
                        // is finished.
                        if (!pDocSet.PDF)
                            break;
                        else
                            pDocSet.Preview = false;
                    }
                }
                pDoc.Dispose();
                pDoc = null;
                // Copies the settings, as the passes and handlers left them, back to the caller's
                // argument.
                PDocSettings = pDocSet;
                // Errors trapped inside the page handler are stored in pDocSet.err rather than
                // thrown, so they reach the caller only through this copy.
                if (pDocSet.err != null)
                    err = pDocSet.err;
            } catch (Exception exc) {
                // Errors from the pass loop itself go both into err and to TrapError.
                err = exc.Message;
                pub.sr.TrapError(exc, this.ToString(), (System.Reflection.MethodBase.GetCurrentMethod().Name),
                    null, Web, ref err);
            }
        }

        /// <summary>
        /// Draws one page of a single customer's job history. Each call redraws the title, customer
        /// line, count and headings, then prints rows from pDocSet.iRec until the page fills or the
        /// last row is done. iRec is left on the next unprinted row, so the next call resumes
        /// there. On the last row the grand total is added and FinishPrint sets bDone, which ends
        /// the loop and is passed to SetNextPage.
        /// </summary>
        private void pDocCustMarketing_PrintPage(System.Object sender, PrintPageEventArgs e) {
            try {
                int y = 0;
                // Default line step; SetMargins can replace it through its ref argument, and all
                // spacing below uses the result.
                int lineheight = 17;
                // Index of the last detail row. For an empty array it is -1; the first read of
                // marketRptDet[iRec] then throws into the catch below, after the headings are
                // drawn.
                int selectionEnd = marketRpt.marketRptDet.Length - 1;
                string s = null;
                bool CancelPrinting = false;
                bool bDone = false;
                RectangleF rect = new RectangleF();
                int yMargin = 0;
                int bottomMargin = 0;
                int xMargin = 0;
                int rightMargin = 0;

                // SetMargins fills all four margins and may change lineheight. y starts at the top
                // margin on every page.
                pub.pPrint.SetMargins(pDocSet, ref yMargin, ref bottomMargin, ref xMargin,
                    ref rightMargin, ref lineheight, e);
                y = yMargin;

                pub.pPrint.PrintReturnLink(pDocSet.BackURL, xMargin, y, e);

                // The title is set on each page before PrintReportHeader, which takes pDocSet by
                // ref and advances y past the header.
                pDocSet.title = Properties.ResourcesPrint.pCustMarketing;
                pub.pPrint.PrintReportHeader(ref pDocSet, xMargin, rightMargin, ref y,
                    lineheight, e);

                y += lineheight;

                // Customer line, centred between the margins in FONT_14_BOLD. The true argument
                // and FirstLast are passed on to the name formatter.
                s = pub.cCust.GetCoCustString(marketRpt.cust, true, marketRpt.FirstLast);
                pub.print.DrawStringC(s, pub.print.FONT_14_BOLD, xMargin, rightMargin, y,
                    pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y += lineheight;

                // Shows the total number of detail rows, repeated on every page, not the rows on
                // this page.
                s = Properties.ResourcesPrint.pCountC + marketRpt.marketRptDet.Length;
                pub.print.DrawStringL(s, pub.print.FONT_10, xMargin, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                y += lineheight * 2;
                // Shift applied to every column after the optional location column. It is 0 for
                // one location, or pub.print.pdf(40, PDF) when AllLoc adds the location-number
                // column at the margin.
                int xAdjust = 0;

                if (pDocSet.AllLoc) {
                    s = Properties.ResourcesPrint.pNum;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                    xAdjust = pub.print.pdf(40, pDocSet.PDF);
                }

                s = Properties.ResourcesPrint.pDate;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin + xAdjust, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = Properties.ResourcesPrint.pEstNo;
                // Estimate, RO and CT numbers are right-aligned at 110, 160 and 210 past the
                // shifted margin, each passed through pub.print.pdf. The rows use the same offsets
                // so values sit under their headings.
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xMargin + xAdjust + pub.print.pdf(110, pDocSet.PDF), y,
                    pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = Properties.ResourcesPrint.pRONo;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xMargin + xAdjust + pub.print.pdf(160, pDocSet.PDF), y,
                    pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = Properties.ResourcesPrint.pCTNo;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xMargin + xAdjust + pub.print.pdf(210, pDocSet.PDF), y,
                    pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = Properties.ResourcesPrint.pCustWhoRef;
                // The marketing description column starts 225 right of the shifted margin; rows
                // draw into a 270-wide rectangle there.
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin + xAdjust + 225, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = Properties.ResourcesPrint.pVeh;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin + xAdjust + 500, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = Properties.ResourcesPrint.pTotalD;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                y += lineheight;

                // --- Draw Line
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(xMargin, pDocSet.PDF), y,
                    rightMargin, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // ---- Print Customers
                while ((!(CancelPrinting))) {
                    // bDone is set by FinishPrint after the last row. Testing it first stops the
                    // loop before iRec could be read past the end.
                    if (bDone)
                        break;

                    if (pDocSet.AllLoc) {
                        // Location-number column, drawn only in the all-locations layout.
                        s = marketRpt.marketRptDet[pDocSet.iRec].roList.CompanyID.ToString();
                        pub.print.DrawStringL(s, pub.print.FONT_10, xMargin, y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    s = pub.sr.FormatDate2(marketRpt.marketRptDet[pDocSet.iRec].roList.DatePosted);
                    pub.print.DrawStringL(s, pub.print.FONT_10, xMargin + xAdjust, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // A zero estimate, RO or CT number leaves its cell blank rather than printing
                    // 0.
                    if (marketRpt.marketRptDet[pDocSet.iRec].roList.EstID != 0) {
                        s = marketRpt.marketRptDet[pDocSet.iRec].roList.EstID.ToString();
                        pub.print.DrawStringR(s, pub.print.FONT_10, xMargin + xAdjust + pub.print.pdf(110, pDocSet.PDF), y,
                            pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    if (marketRpt.marketRptDet[pDocSet.iRec].roList.ROID != 0) {
                        s = marketRpt.marketRptDet[pDocSet.iRec].roList.ROID.ToString();
                        pub.print.DrawStringR(s, pub.print.FONT_10, xMargin + xAdjust + pub.print.pdf(160, pDocSet.PDF), y,
                            pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    if (marketRpt.marketRptDet[pDocSet.iRec].roList.CTID != 0) {
                        s = marketRpt.marketRptDet[pDocSet.iRec].roList.CTID.ToString();
                        pub.print.DrawStringR(s, pub.print.FONT_10, xMargin + xAdjust + pub.print.pdf(210, pDocSet.PDF), y,
                            pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    // Rows draw into a fixed rectangle, one line high and 270 wide, rather than at
                    // a point.
                    rect.X = xMargin + xAdjust + 225;
                    rect.Y = y;
                    rect.Width = 270;
                    rect.Height = lineheight;
                    // A record with a referring customer prints as referred, naming the job's own
                    // customer: custRef is the customer this report is for. Any other record is
                    // described from its marketing entry, looked up against arrMarket.
                    if (marketRpt.marketRptDet[pDocSet.iRec].roMarket.custRef.CustID != 0)
                        s = Properties.ResourcesPrint.pReferred
                            + pub.cCust.GetCustString(marketRpt.marketRptDet[pDocSet.iRec].roList.cust,
                            marketRpt.FirstLast);
                    else
                        s = pub.cMarket.GetMarketingString(marketRpt.marketRptDet[pDocSet.iRec].roMarket,
                            marketRpt.arrMarket, marketRpt.FirstLast);
                    pub.print.DrawStringL(s, pub.print.FONT_10, rect, pub.print.BB, pDocSet.PDF,
                        ref e, ref pDocSet.pdf);

                    rect.X = xMargin + xAdjust + 500;
                    rect.Y = y;
                    // Width shrinks by xAdjust as X grows by it, so the vehicle cell always ends
                    // at xMargin + 700. With xAdjust 40 it spans +540 to +700; with 0 it spans
                    // +500 to +700.
                    rect.Width = 200 - xAdjust;
                    rect.Height = lineheight;
                    s = pub.cVehicle.GetVehicleString(marketRpt.marketRptDet[pDocSet.iRec].roList.veh, true);
                    pub.print.DrawStringL(s, pub.print.FONT_10, rect, pub.print.BB, pDocSet.PDF,
                        ref e, ref pDocSet.pdf);

                    // Row total in format "f": fixed-point, with the current culture's default
                    // number of decimals.
                    s = marketRpt.marketRptDet[pDocSet.iRec].Total.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10, rightMargin, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Only the last row gets the report total. It goes on the next line with a
                    // full-width rule at that same y, then two lines of space before FinishPrint.
                    if (pDocSet.iRec == selectionEnd) {
                        y += lineheight;
                        s = Properties.ResourcesPrint.pTotalDC;
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin - pub.print.pdf(100, pDocSet.PDF), y,
                            pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = marketRpt.Total.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin, y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);

                        pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(xMargin, pDocSet.PDF), y, rightMargin, y,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);
                        y += lineheight * 2;
                    }

                    // Rows other than the last advance here; the last row already moved y inside
                    // the total block.
                    if (pDocSet.iRec != selectionEnd)
                        y += lineheight;

                    // Page break once y is within four line heights of bottomMargin. With
                    // lineheight 17 and bottomMargin 1000 that is y >= 932. The last row never
                    // breaks, so the grand total always shares its page.
                    if (y >= (bottomMargin - lineheight * 4) && pDocSet.iRec != selectionEnd) {
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref CancelPrinting,
                            xMargin, rightMargin, ref y, lineheight, e);
                    } else
                        CancelPrinting = false;

                    // iRec advances even when the page has just ended, so the next page starts at
                    // the following row and this row is not printed twice.
                    if (pDocSet.iRec != selectionEnd)
                        pDocSet.iRec++;
                    else
                        pub.pPrint.FinishPrint(ref pDocSet, ref bDone, false, xMargin, rightMargin, y, e);
                }

                // bDone tells SetNextPage whether another page follows.
                pub.pPrint.SetNextPage(ref pDocSet, bDone, e);
            } catch (Exception exc) {
                // The print framework calls this handler, so the error is recorded in pDocSet.err
                // for the public method to pass on.
                pub.sr.TrapError(exc, this.ToString(), (System.Reflection.MethodBase.GetCurrentMethod().Name),
                    null, pDocSet.Web, ref pDocSet.err);
            }
        }

        //   ===================== Print RO/Ref Marketing List ==================

        public void PrintRORefMarketList(cMarket.MarketingReport MarketRpt, ref pPrint.PrintDocSettings PDocSettings,
            bool Web, ref string err) {
            marketRpt = MarketRpt;
            pDocSet = PDocSettings;

            try {
                PrintDocument pDoc = null;
                while (true) {
                    pDoc = new PrintDocument();
                    // Type 0 selects the list grouped by referring customer; any other Type
                    // selects the list grouped by marketing source.
                    if (marketRpt.Type == 0) {
                        pDoc.PrintPage += new PrintPageEventHandler(this.pDocCustReferralList_PrintPage);
                    } else {
                        // -1 differs from every MarketingID the handler compares, including 0, so
                        // the first row of each pass opens a group and prints its title.
                        SaveItemID = -1;
                        pDoc.PrintPage += new PrintPageEventHandler(this.pDocROMarketList_PrintPage);
                    }

                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);

                    // Same pass sequence as PrintCustMarketList: count pages if asked, then PDF or
                    // print, going round again when Print sets PDF.
                    if (pDocSet.CountPages) {
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    } else if (pDocSet.PDF) {
                        pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email,
                            ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                            pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    } else {
                        pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer,
                            pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                            false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (!pDocSet.PDF)
                            break;
                        else
                            pDocSet.Preview = false;
                    }
                }
                pDoc.Dispose();
                pDoc = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null)
                    err = pDocSet.err;
            } catch (Exception exc) {
                err = exc.Message;
                pub.sr.TrapError(exc, this.ToString(), (System.Reflection.MethodBase.GetCurrentMethod().Name),
                    null, Web, ref err);
            }
        }

        /// <summary>
        /// Draws one page of jobs grouped by marketing source. A group or location total is printed
        /// whenever the next row's key differs. Each such total takes the next itemTotals or
        /// coTotals entry by position, so a MarketingID or location that reappears later opens a
        /// new group and reads the following entry. Summary mode skips the job rows and prints only
        /// titles and totals.
        /// </summary>
        private void pDocROMarketList_PrintPage(System.Object sender, PrintPageEventArgs e) {
            try {
                int y = 0;
                int lineheight = 17;
                int selectionEnd = marketRpt.marketRptDet.Length - 1;
                string s = null;
                bool CancelPrinting = false;
                bool bDone = false;
                RectangleF rect = new RectangleF();
                int yMargin = 0;
                int bottomMargin = 0;
                int xMargin = 0;
                int rightMargin = 0;

                pub.pPrint.SetMargins(pDocSet, ref yMargin, ref bottomMargin, ref xMargin,
                    ref rightMargin, ref lineheight, e);
                y = yMargin;

                pub.pPrint.PrintReturnLink(pDocSet.BackURL, xMargin, y, e);

                // Detail and summary use different titles; the layout below branches on the same
                // Summary flag.
                if (!marketRpt.Summary)
                    s = Properties.ResourcesPrint.pCustMarketListDet;
                else
                    s = Properties.ResourcesPrint.pCustMarketListSumm;

                pDocSet.title = s;

                pub.pPrint.PrintReportHeader(ref pDocSet, xMargin, rightMargin, ref y,
                    lineheight, e);

                s = Properties.ResourcesPrint.pCountC + marketRpt.marketRptDet.Length;
                pub.print.DrawStringL(s, pub.print.FONT_10, xMargin, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                y += lineheight * 2;

                // --- Column Headings
                if (!marketRpt.Summary) {
                    // Detail columns start 160 right of the margin, leaving the left side for
                    // group titles. Summary mode draws no column headings.
                    if (pDocSet.AllLoc) {
                        s = Properties.ResourcesPrint.pNum;
                        pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin + 160, y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    s = Properties.ResourcesPrint.pDate;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin + 200, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = Properties.ResourcesPrint.pEstNo;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xMargin + pub.print.pdf(310, pDocSet.PDF), y,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = Properties.ResourcesPrint.pRONo;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xMargin + pub.print.pdf(360, pDocSet.PDF), y,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = Properties.ResourcesPrint.pCTNo;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xMargin + pub.print.pdf(410, pDocSet.PDF), y,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = Properties.ResourcesPrint.pCust;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin + 415, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = Properties.ResourcesPrint.pTotalD;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                // Advances even in Summary mode, where no headings were drawn, so the rule below
                // sits at the same height in both modes.
                y += lineheight;

                // --- Draw Line
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(xMargin, pDocSet.PDF), y,
                    rightMargin, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // --- Print Market Items
                while ((!(CancelPrinting))) {
                    if (bDone)
                        break;

                    // A MarketingID different from the saved one opens a group. Its title is
                    // printed once, and the following rows with the same ID print beneath it.
                    if (SaveItemID != marketRpt.marketRptDet[pDocSet.iRec].roMarket.market1.MarketingID) {
                        // A blank line goes before the very first group, and only in detail mode;
                        // later pages never start at iRec 0, so they get no gap.
                        if (pDocSet.iRec == 0)
                            if (!marketRpt.Summary)
                                y += lineheight;          // Space before first

                        SaveItemID = marketRpt.marketRptDet[pDocSet.iRec].roMarket.market1.MarketingID;

                        // MarketingID 0 groups referred customers under the marketCustRef resource
                        // instead of an entry's Title.
                        if (marketRpt.marketRptDet[pDocSet.iRec].roMarket.market1.MarketingID == 0) {
                            s = Properties.Resources.marketCustRef;
                        } else {
                            s = marketRpt.marketRptDet[pDocSet.iRec].roMarket.market1.Title;
                        }

                        // A summary for one location with no store filter writes the title and
                        // its total on the same line, so y is not moved. In every other case the
                        // title sits on its own line.
                        if (marketRpt.Summary && !pDocSet.AllLoc && pDocSet.ReportCoString == null) {
                            pub.print.DrawStringL(s, pub.print.FONT_10, xMargin, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);
                        } else {
                            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);

                            y += lineheight;
                        }
                    }

                    // SaveCoID always holds the current row's location when the location-total
                    // check below compares it with the next row.
                    if (SaveCoID != marketRpt.marketRptDet[pDocSet.iRec].roList.CompanyID)
                        SaveCoID = marketRpt.marketRptDet[pDocSet.iRec].roList.CompanyID;

                    // Job columns at the same offsets as the headings; skipped entirely in Summary
                    // mode.
                    if (!marketRpt.Summary) {
                        if (pDocSet.AllLoc) {
                            s = marketRpt.marketRptDet[pDocSet.iRec].roList.CompanyID.ToString();
                            pub.print.DrawStringL(s, pub.print.FONT_10, xMargin + 160, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        s = pub.sr.FormatDate2(marketRpt.marketRptDet[pDocSet.iRec].roList.DatePosted);
                        pub.print.DrawStringL(s, pub.print.FONT_10, xMargin + 200, y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);

                        if (marketRpt.marketRptDet[pDocSet.iRec].roList.EstID != 0) {
                            s = marketRpt.marketRptDet[pDocSet.iRec].roList.EstID.ToString();
                            pub.print.DrawStringR(s, pub.print.FONT_10, xMargin + pub.print.pdf(310, pDocSet.PDF), y,
                                pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        if (marketRpt.marketRptDet[pDocSet.iRec].roList.ROID != 0) {
                            s = marketRpt.marketRptDet[pDocSet.iRec].roList.ROID.ToString();
                            pub.print.DrawStringR(s, pub.print.FONT_10, xMargin + pub.print.pdf(360, pDocSet.PDF), y,
                                pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        if (marketRpt.marketRptDet[pDocSet.iRec].roList.CTID != 0) {
                            s = marketRpt.marketRptDet[pDocSet.iRec].roList.CTID.ToString();
                            pub.print.DrawStringR(s, pub.print.FONT_10, xMargin + pub.print.pdf(410, pDocSet.PDF), y,
                                pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        // For MarketingID 0 the cell shows the job's customer, the marketCustRefBy
                        // text and the referring customer, closed with ')'. Otherwise it shows
                        // only the job's customer.
                        rect.X = xMargin + 415;
                        rect.Y = y;
                        rect.Width = 300;
                        rect.Height = lineheight;
                        if (marketRpt.marketRptDet[pDocSet.iRec].roMarket.market1.MarketingID == 0)
                            s = pub.cCust.GetCustString(marketRpt.marketRptDet[pDocSet.iRec].roList.cust,
                                    marketRpt.FirstLast)
                                + Properties.Resources.marketCustRefBy
                                + pub.cCust.GetCustString(marketRpt.marketRptDet[pDocSet.iRec].roMarket.custRef,
                                    marketRpt.FirstLast) + ")";
                        else
                            s = pub.cCust.GetCustString(marketRpt.marketRptDet[pDocSet.iRec].roList.cust,
                                marketRpt.FirstLast);
                        pub.print.DrawStringL(s, pub.print.FONT_10, rect, pub.print.BB, pDocSet.PDF,
                            ref e, ref pDocSet.pdf);
                    }

                    s = marketRpt.marketRptDet[pDocSet.iRec].Total.ToString("f");
                    if (!marketRpt.Summary) {
                        // Rows flagged MarketScan get a leading '*' on their total. The pScanned
                        // text is drawn at the foot, also only in detail mode.
                        if (marketRpt.marketRptDet[pDocSet.iRec].roMarket.MarketScan)
                            pub.print.DrawStringR("*" + s, pub.print.FONT_10, rightMargin, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);
                        else
                            pub.print.DrawStringR(s, pub.print.FONT_10, rightMargin, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    // --------------- Print Company Totals
                    if (pDocSet.AllLoc || pDocSet.ReportCoString != null) {
                        // Location total when this is the last row, or the next row has another
                        // location or another MarketingID. The || short-circuits, so iRec + 1 is
                        // read only below the last index. Example under AllLoc with rows
                        // (MarketingID, location) (3,1), (3,2), (5,1): row 0 prints
                        // itemTotals[0].coTotals[0]; row 1 prints coTotals[1] and then group total
                        // 0; row 2 prints itemTotals[1].coTotals[0] and group total 1.
                        if ((pDocSet.iRec == selectionEnd || SaveCoID != marketRpt.marketRptDet[pDocSet.iRec + 1]
                                .roList.CompanyID) || SaveItemID != marketRpt.marketRptDet[pDocSet.iRec + 1]
                                    .roMarket.market1.MarketingID) {
                            y += lineheight;

                            if (!marketRpt.Summary) {
                                pub.print.DrawLine(pub.print.DrawPen, rightMargin - pub.print.pdf(225, pDocSet.PDF), y, rightMargin, y,
                                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                                s = Properties.ResourcesPrint.pTotalStore1 + SaveCoID + Properties.ResourcesPrint.pTotalStore2;
                                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin - pub.print.pdf(175, pDocSet.PDF), y,
                                    pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                // The amount is read by position (iCoCount), not looked up by
                                // SaveCoID. The label and amount therefore agree only while
                                // coTotals lists locations in the order they appear in the rows.
                                s = marketRpt.itemTotals[iItemCount].coTotals[iCoCount].TotalCo.ToString("f");
                                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin - pub.print.pdf(100, pDocSet.PDF), y,
                                    pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            } else {
                                // Summary layout: plain font, label 75 left of the amount, no rule
                                // above.
                                s = Properties.ResourcesPrint.pTotalStore1 + SaveCoID + Properties.ResourcesPrint.pTotalStore2;
                                pub.print.DrawStringR(s, pub.print.FONT_10, rightMargin - pub.print.pdf(75, pDocSet.PDF), y,
                                    pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                                s = marketRpt.itemTotals[iItemCount].coTotals[iCoCount].TotalCo.ToString("f");
                                pub.print.DrawStringR(s, pub.print.FONT_10, rightMargin, y,
                                    pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            }

                            // The next location total reads the following coTotals entry, and
                            // SaveCoID is 0 until the next row sets it.
                            iCoCount++;
                            SaveCoID = 0;
                        }
                    }

                    // ------------ Print Item Total
                    if (pDocSet.iRec == selectionEnd || (SaveItemID != marketRpt.marketRptDet[pDocSet.iRec + 1]
                        .roMarket.market1.MarketingID)) {
                        // A group total line, a rule and a gap appear in detail mode, for all
                        // locations or with a store filter. A summary for one location with no
                        // store filter shows only the amount on the title line.
                        if (!marketRpt.Summary || pDocSet.AllLoc || pDocSet.ReportCoString != null)
                            y += lineheight;

                        if (!marketRpt.Summary || pDocSet.AllLoc || pDocSet.ReportCoString != null) {
                            s = Properties.ResourcesPrint.pTotalMarket;
                            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin - pub.print.pdf(100, pDocSet.PDF), y,
                                pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        // TotalItem of the group being closed. iItemCount equals the number of
                        // groups closed before it, which is this group's position.
                        s = marketRpt.itemTotals[iItemCount].TotalItem.ToString("f");
                        if (!marketRpt.Summary || pDocSet.AllLoc || pDocSet.ReportCoString != null) {
                            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);
                        } else {
                            pub.print.DrawStringR(s, pub.print.FONT_10, rightMargin, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        if (!marketRpt.Summary || pDocSet.AllLoc || pDocSet.ReportCoString != null) {
                            pub.print.DrawLine(pub.print.DrawPen, rightMargin - pub.print.pdf(250, pDocSet.PDF), y,
                                rightMargin, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                            // A full group total is followed by two lines. The compact summary
                            // moves only one line, because its amount shares the title's line.
                            y += lineheight * 2;
                        } else
                            y += lineheight;

                        // The next group reads the next itemTotals entry and starts its locations
                        // again at coTotals[0].
                        iItemCount++;
                        iCoCount = 0;

                        if (!marketRpt.Summary || pDocSet.AllLoc || pDocSet.ReportCoString != null)
                            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(xMargin, pDocSet.PDF), y,
                                rightMargin, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    // Rows advance y only in detail mode. In Summary mode only titles and totals
                    // take vertical space.
                    if (!marketRpt.Summary && pDocSet.iRec != selectionEnd)
                        y += lineheight;

                    // Page break handled inline: it draws pContOnNext centred one line lower, ends
                    // the loop, adds the page to MaxPage during a counting pass, and increments
                    // PageNo.
                    if (y >= (bottomMargin - lineheight * 4) && pDocSet.iRec != selectionEnd) {
                        y += lineheight;
                        s = Properties.ResourcesPrint.pContOnNext;
                        pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, xMargin, rightMargin, y,
                            pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        CancelPrinting = true;
                        if (pDocSet.CountPages)
                            pDocSet.MaxPage++;
                        pDocSet.PageNo++;
                    } else
                        CancelPrinting = false;

                    // iRec moves past the row just drawn even on a page break, so the next page
                    // resumes at the following row.
                    if (pDocSet.iRec != selectionEnd)
                        pDocSet.iRec++;
                    else {
                        // In Summary mode a full-width rule is drawn at the grand-total line's y.
                        if (marketRpt.Summary)
                            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(xMargin, pDocSet.PDF), y,
                                rightMargin, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if (!marketRpt.Summary) {
                            s = Properties.ResourcesPrint.pScanned;
                            pub.print.DrawStringL(s, pub.print.FONT_8, xMargin, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        // The grand total is drawn at the current y, on the same line as pScanned
                        // in detail mode.
                        s = Properties.ResourcesPrint.pTotalIncomeDC;
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin - pub.print.pdf(150, pDocSet.PDF), y,
                            pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = marketRpt.Total.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin, y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // Group state is reset so a later pass over the same report opens its
                        // first group again and reads itemTotals from 0. iCoCount is already 0,
                        // since the last row always closes its group.
                        SaveItemID = -1;
                        iItemCount = 0;

                        pub.pPrint.FinishPrint(ref pDocSet, ref bDone, false, xMargin, rightMargin, y, e);
                    }
                }
                pub.pPrint.SetNextPage(ref pDocSet, bDone, e);
            } catch (Exception exc) {
                pub.sr.TrapError(exc, this.ToString(), (System.Reflection.MethodBase.GetCurrentMethod().Name),
                    null, pDocSet.Web, ref pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one page of jobs grouped by referring customer. The group key is
        /// roMarket.custRef.CustID, held in SaveItemID, and each group's total is read from
        /// itemTotals in the order groups close; there is no per-location subtotal. Summary prints
        /// one line per referrer with its total. Detail adds a line per job and a labelled total
        /// under each group.
        /// </summary>
        private void pDocCustReferralList_PrintPage(System.Object sender, PrintPageEventArgs e) {
            try {
                int y = 0;
                int lineheight = 17;
                int selectionEnd = marketRpt.marketRptDet.Length - 1;
                string s = null;
                bool CancelPrinting = false;
                bool bDone = false;
                RectangleF rect = new RectangleF();
                int yMargin = 0;
                int bottomMargin = 0;
                int xMargin = 0;
                int rightMargin = 0;

                pub.pPrint.SetMargins(pDocSet, ref yMargin, ref bottomMargin, ref xMargin,
                    ref rightMargin, ref lineheight, e);
                y = yMargin;

                pub.pPrint.PrintReturnLink(pDocSet.BackURL, xMargin, y, e);

                if (!marketRpt.Summary)
                    s = Properties.ResourcesPrint.pCustReferralListDet;
                else
                    s = Properties.ResourcesPrint.pCustReferralListSumm;

                pDocSet.title = s;

                pub.pPrint.PrintReportHeader(ref pDocSet, xMargin, rightMargin, ref y,
                    lineheight, e);

                s = Properties.ResourcesPrint.pCountC + marketRpt.marketRptDet.Length;
                pub.print.DrawStringL(s, pub.print.FONT_10, xMargin, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                y += lineheight * 2;

                // --- Column Headings
                s = Properties.ResourcesPrint.pCustReferral;
                // The referrer heading and the Total heading are drawn in both modes; the job
                // columns between them appear only in detail mode.
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (!marketRpt.Summary) {
                    if (pDocSet.AllLoc) {
                        s = Properties.ResourcesPrint.pNum;
                        pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin + 160, y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    s = Properties.ResourcesPrint.pDate;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin + 200, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = Properties.ResourcesPrint.pEstNo;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xMargin + pub.print.pdf(310, pDocSet.PDF), y,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = Properties.ResourcesPrint.pRONo;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xMargin + pub.print.pdf(360, pDocSet.PDF), y,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = Properties.ResourcesPrint.pCTNo;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xMargin + pub.print.pdf(410, pDocSet.PDF), y,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = Properties.ResourcesPrint.pCust;
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin + 415, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                s = Properties.ResourcesPrint.pTotalD;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                y += lineheight;

                // --- Draw Line
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(xMargin, pDocSet.PDF), y,
                    rightMargin, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // --- Print Market Items
                while ((!(CancelPrinting))) {
                    if (bDone)
                        break;

                    // A referrer CustID different from the saved one starts a new group under that
                    // referrer's name.
                    if (SaveItemID != marketRpt.marketRptDet[pDocSet.iRec].roMarket.custRef.CustID) {
                        if (pDocSet.iRec == 0)
                            if (!marketRpt.Summary)
                                y += lineheight;          // Space before first

                        SaveItemID = marketRpt.marketRptDet[pDocSet.iRec].roMarket.custRef.CustID;

                        // Under AllLoc, a referrer whose CompanyID is not 0 has the pNum text,
                        // that number and a space put before the name.
                        if (pDocSet.AllLoc) {
                            if (marketRpt.marketRptDet[pDocSet.iRec].roMarket.custRef.CompanyID == 0) {
                                s = pub.cCust.GetCustString(marketRpt.marketRptDet[pDocSet.iRec].roMarket.custRef,
                                    marketRpt.FirstLast);
                            } else {
                                s = Properties.ResourcesPrint.pNum + marketRpt.marketRptDet[pDocSet.iRec].roMarket.custRef.CompanyID + " "
                                    + pub.cCust.GetCustString(marketRpt.marketRptDet[pDocSet.iRec].roMarket.custRef,
                                    marketRpt.FirstLast);
                            }
                        } else {
                            s = pub.cCust.GetCustString(marketRpt.marketRptDet[pDocSet.iRec].roMarket.custRef,
                                    marketRpt.FirstLast);
                        }

                        // Summary keeps the name on this line so the group total is drawn beside
                        // it. Detail gives the name its own bold line.
                        if (marketRpt.Summary) {
                            pub.print.DrawStringL(s, pub.print.FONT_10, xMargin, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);
                        } else {
                            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);

                            y += lineheight;
                        }
                    }

                    if (!marketRpt.Summary) {
                        if (pDocSet.AllLoc) {
                            s = marketRpt.marketRptDet[pDocSet.iRec].roList.CompanyID.ToString();
                            pub.print.DrawStringL(s, pub.print.FONT_10, xMargin + 160, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        s = pub.sr.FormatDate2(marketRpt.marketRptDet[pDocSet.iRec].roList.DatePosted);
                        pub.print.DrawStringL(s, pub.print.FONT_10, xMargin + 200, y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);

                        if (marketRpt.marketRptDet[pDocSet.iRec].roList.EstID != 0) {
                            s = marketRpt.marketRptDet[pDocSet.iRec].roList.EstID.ToString();
                            pub.print.DrawStringR(s, pub.print.FONT_10, xMargin + pub.print.pdf(310, pDocSet.PDF), y,
                                pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        if (marketRpt.marketRptDet[pDocSet.iRec].roList.ROID != 0) {
                            s = marketRpt.marketRptDet[pDocSet.iRec].roList.ROID.ToString();
                            pub.print.DrawStringR(s, pub.print.FONT_10, xMargin + pub.print.pdf(360, pDocSet.PDF), y,
                                pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        if (marketRpt.marketRptDet[pDocSet.iRec].roList.CTID != 0) {
                            s = marketRpt.marketRptDet[pDocSet.iRec].roList.CTID.ToString();
                            pub.print.DrawStringR(s, pub.print.FONT_10, xMargin + pub.print.pdf(410, pDocSet.PDF), y,
                                pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        rect.X = xMargin + 415;
                        rect.Y = y;
                        rect.Width = 200;
                        rect.Height = lineheight;
                        // The customer column shows the job's customer in a rectangle 200 wide.
                        s = pub.cCust.GetCustString(marketRpt.marketRptDet[pDocSet.iRec].roList.cust,
                            marketRpt.FirstLast);
                        pub.print.DrawStringL(s, pub.print.FONT_10, rect, pub.print.BB, pDocSet.PDF,
                            ref e, ref pDocSet.pdf);
                    }

                    s = marketRpt.marketRptDet[pDocSet.iRec].Total.ToString("f");
                    if (!marketRpt.Summary)
                        pub.print.DrawStringR(s, pub.print.FONT_10, rightMargin, y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // ------------ Print Item Total
                    if (pDocSet.iRec == selectionEnd || (SaveItemID != marketRpt.marketRptDet[pDocSet.iRec + 1]
                        .roMarket.custRef.CustID)) {
                        // Detail gets a labelled total on a new line, a 150-wide rule, two lines
                        // of space and a full-width separator. Summary gets only the amount on the
                        // name's line, then one line down.
                        if (!marketRpt.Summary) {
                            y += lineheight;
                            s = Properties.ResourcesPrint.pTotalDC;
                            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin - pub.print.pdf(100, pDocSet.PDF), y,
                                pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        s = marketRpt.itemTotals[iItemCount].TotalItem.ToString("f");
                        if (!marketRpt.Summary) {
                            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);
                        } else {
                            pub.print.DrawStringR(s, pub.print.FONT_10, rightMargin, y, pub.print.BB,
                                pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                        if (!marketRpt.Summary) {
                            pub.print.DrawLine(pub.print.DrawPen, rightMargin - pub.print.pdf(150, pDocSet.PDF), y,
                                rightMargin, y, pDocSet.PDF, ref  e, ref pDocSet.pdf);

                            y += lineheight * 2;
                        } else
                            y += lineheight;

                        if (!marketRpt.Summary)
                            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(xMargin, pDocSet.PDF), y,
                                rightMargin, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // Only the group index moves here; this list keeps no location counter.
                        iItemCount++;
                    }

                    if (!marketRpt.Summary && pDocSet.iRec != selectionEnd)
                        y += lineheight;

                    // Same four-line reserve and last-row rule as the other job lists;
                    // PrintContOnNext gets PageNo and CancelPrinting by ref.
                    if (y >= (bottomMargin - lineheight * 4) && pDocSet.iRec != selectionEnd) {
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref CancelPrinting,
                            xMargin, rightMargin, ref y, lineheight, e);
                    } else
                        CancelPrinting = false;

                    if (pDocSet.iRec != selectionEnd)
                        pDocSet.iRec++;
                    else {
                        // After the last row the grand total is drawn with pGTotalD; Summary mode
                        // first draws a full-width rule at that y.
                        if (marketRpt.Summary)
                            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(xMargin, pDocSet.PDF), y,
                                rightMargin, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = Properties.ResourcesPrint.pGTotalD;
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin - pub.print.pdf(100, pDocSet.PDF), y,
                            pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = marketRpt.Total.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin, y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // Group state returns to the fields' starting values, so a later pass
                        // counts groups from itemTotals[0] again.
                        SaveItemID = 0;
                        iItemCount = 0;

                        pub.pPrint.FinishPrint(ref pDocSet, ref bDone, false, xMargin, rightMargin, y, e);
                    }
                }
                pub.pPrint.SetNextPage(ref pDocSet, bDone, e);
            } catch (Exception exc) {
                pub.sr.TrapError(exc, this.ToString(), (System.Reflection.MethodBase.GetCurrentMethod().Name),
                    null, pDocSet.Web, ref pDocSet.err);
            }
        }

        // ================ Print Marketing Setup List ===============

        public void PrintMarketingList(cMarket.MarketingListReport MarketListRpt, ref pPrint.PrintDocSettings PDocSettings,
            bool Web, ref string err) {
            // Only the list report and settings are replaced; marketRpt keeps whatever the
            // job-list methods left in it.
            marketListRpt = MarketListRpt;
            pDocSet = PDocSettings;

            try {
                PrintDocument pDoc = null;
                while (true) {
                    pDoc = new PrintDocument();
                    pDoc.PrintPage += new PrintPageEventHandler(this.pDocMarketList_PrintPage);

                    pub.pPrint.SetUpDocument(pDoc, ref pDocSet, Web);

                    // Same pass sequence as the other two methods: count pages if asked, then PDF
                    // or print, repeating when Print sets PDF.
                    if (pDocSet.CountPages) {
                        pDocSet.MaxPage = pub.print.GetPageCount(pDoc);
                        pDocSet.CountPages = false;
                    } else if (pDocSet.PDF) {
                        pub.print.PrintToFile(pDoc, pDocSet.PdfFile, Web, ref err);
                        pub.print.PrintPDF(pDoc, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email,
                            ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                            pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    } else {
                        pub.print.Print(pub.app.Owner, pDoc, ref pDocSet.Preview, pDocSet.printer,
                            pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                            false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (!pDocSet.PDF)
                            break;
                        else
                            pDocSet.Preview = false;
                    }
                }
                pDoc.Dispose();
                pDoc = null;
                PDocSettings = pDocSet;
                if (pDocSet.err != null)
                    err = pDocSet.err;
            } catch (Exception exc) {
                err = exc.Message;
                pub.sr.TrapError(exc, this.ToString(), (System.Reflection.MethodBase.GetCurrentMethod().Name),
                    null, Web, ref err);
            }
        }

        /// <summary>
        /// Draws one page of the marketing-entry list. Each arrMarket entry gets one row with
        /// title, start and end dates and an optional cost; under AllLoc a second small line names
        /// its stores. There is no grouping or total, so only pDocSet.iRec carries over from page
        /// to page.
        /// </summary>
        private void pDocMarketList_PrintPage(System.Object sender, PrintPageEventArgs e) {
            try {
                int y = 0;
                int lineheight = 17;
                // Index of the last entry. An empty arrMarket gives -1, and the first row read
                // then throws into the catch.
                int selectionEnd = marketListRpt.arrMarket.Length - 1;
                string s = null;
                bool CancelPrinting = false;
                bool bDone = false;
                int yMargin = 0;
                int bottomMargin = 0;
                int xMargin = 0;
                int rightMargin = 0;

                pub.pPrint.SetMargins(pDocSet, ref yMargin, ref bottomMargin, ref xMargin,
                    ref rightMargin, ref lineheight, e);
                y = yMargin;

                pub.pPrint.PrintReturnLink(pDocSet.BackURL, xMargin, y, e);

                pDocSet.title = Properties.ResourcesPrint.pMarketingListTitle;

                pub.pPrint.PrintReportHeader(ref pDocSet, xMargin, rightMargin, ref y,
                    lineheight, e);

                // Entry count for the whole list, repeated on each page.
                s = Properties.ResourcesPrint.pMarketingCount + marketListRpt.arrMarket.Length;
                pub.print.DrawStringL(s, pub.print.FONT_10, xMargin, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                y += lineheight * 2;

                // --- Column Headings
                s = Properties.ResourcesPrint.pTitle;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = Properties.ResourcesPrint.pStartDate;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin + 500, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = Properties.ResourcesPrint.pEndDate;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xMargin + 600, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The cost heading and the cost values both depend on PrintCost, so they appear or
                // vanish together.
                if (marketListRpt.PrintCost) {
                    s = Properties.ResourcesPrint.pCostD;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rightMargin, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                y += lineheight;

                // --- Draw Line
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(xMargin, pDocSet.PDF), y,
                    rightMargin, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // --- Print Market Items
                while ((!(CancelPrinting))) {
                    if (bDone)
                        break;

                    s = marketListRpt.arrMarket[pDocSet.iRec].Title;
                    pub.print.DrawStringL(s, pub.print.FONT_10, xMargin, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);

                    // Start and end dates use FormatDate, while the job lists use FormatDate2.
                    s = pub.sr.FormatDate(marketListRpt.arrMarket[pDocSet.iRec].StartDate);
                    pub.print.DrawStringL(s, pub.print.FONT_10, xMargin + 500, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);

                    s = pub.sr.FormatDate(marketListRpt.arrMarket[pDocSet.iRec].EndDate);
                    pub.print.DrawStringL(s, pub.print.FONT_10, xMargin + 600, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);

                    if (marketListRpt.PrintCost) {
                        s = marketListRpt.arrMarket[pDocSet.iRec].Cost.ToString("f");
                        pub.print.DrawStringR(s, pub.print.FONT_10, rightMargin, y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    // Under AllLoc each entry takes two lines. y moves down before the stores
                    // line, so the bottom check below counts both.
                    if (pDocSet.AllLoc) {
                        y += lineheight;
                        s = pub.cCo.GetCompanyStringFromStores(marketListRpt.arrMarket[pDocSet.iRec].Stores);
                        pub.print.DrawStringL(s, pub.print.FONT_8, xMargin + 10, y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }

                    y += lineheight;

                    // --- Page Break
                    if (y >= (bottomMargin - lineheight * 2) && pDocSet.iRec != selectionEnd) {
                        // The reserve here is two line heights, not four, because no totals block
                        // follows the rows. With lineheight 17 the page breaks at bottomMargin -
                        // 34.
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref CancelPrinting,
                            xMargin, rightMargin, ref y, lineheight, e);
                    } else
                        CancelPrinting = false;

                    // iRec moves past the row just drawn. After the last row, FinishPrint, called
                    // here with true rather than false, sets bDone.
                    if (pDocSet.iRec != selectionEnd)
                        pDocSet.iRec++;
                    else
                        pub.pPrint.FinishPrint(ref pDocSet, ref bDone, true, xMargin, rightMargin, y, e);
                }

                // bDone tells SetNextPage whether another page follows.
                pub.pPrint.SetNextPage(ref pDocSet, bDone, e);
            } catch (Exception exc) {
                // The error is kept in pDocSet.err for PrintMarketingList to copy into err.
                pub.sr.TrapError(exc, this.ToString(), (System.Reflection.MethodBase.GetCurrentMethod().Name),
                    null, pDocSet.Web, ref pDocSet.err);
            }
        }
    }
}
