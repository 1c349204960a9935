/*
 * Prints company statistics reports and a monthly goals table through System.Drawing.Printing.
 * PrintMonthlyGoals and PrintStats copy their inputs into class fields, attach a PrintPage handler
 * and pick the page orientation, then loop. A pass through the loop either counts pages into the
 * shared pDocSet settings, sends the document to PDF, or prints or previews it; a print or preview
 * that switches to PDF sends the loop round again. The monthly goals handler resumes at the record
 * index kept in pDocSet.iRec, so progress from page to page lives in pDocSet. Errors from that
 * handler go to pDocSet.err, and the public methods copy that into their err parameter once the
 * loop ends.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System;
using static rw.dll.pub;
using static rw.dll.pStats.DType;

namespace rw.dll
{
    public partial class pStats
    {
        /// <summary>
        /// The statistics page to print, as cStats.CompanyStats.Type.
        /// </summary>
        public static class DType
        {
            /// <summary>
            /// PrintStats's switch compares cStats.CompanyStats.Type against these values. A Type
            /// that matches none of them attaches no page handler and leaves the page portrait.
            /// </summary>
            public const int Summary = 0, Daily = 1, MoPace = 2, Total = 3, StoreStats = 4, StoreDev = 5,
                StorePDev = 6, ServWrite = 7, StoreSalesHx = 8;
        }

        /// <summary>
        /// Stores arr in the goals field, which the page handler reads. It works on the settings
        /// through pDocSet until the loop ends, then writes pDocSet back to PDocSettings. Every
        /// pass prints landscape.
        /// </summary>
        public void PrintMonthlyGoals(cGoals.MonthlyGoals[] arr, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            goals = arr;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument p = null;
                // Each pass builds a fresh document. A counting pass only stores MaxPage and
                // clears CountPages, so the next pass does the real output. When a print or
                // preview comes back with PDF set, one more pass takes the PDF branch with Preview
                // off. PDF output ends the loop, and so does a plain print.
                while (true)
                {
                    p = new PrintDocument();
                    p.DefaultPageSettings.Landscape = true;
                    p.PrintPage += new PrintPageEventHandler(pDocMonthlyGoals_PrintPage);
                    // Runs after the handler is attached and the orientation chosen. The settings
                    // go by reference, so SetUpDocument can change them before the branch below
                    // reads CountPages and PDF.
                    pub.pPrint.SetUpDocument(p, ref pDocSet, Web);

                    if (pDocSet.CountPages)
                    {
                        // The counted pages become MaxPage, which a later pass hands to
                        // print.Print.
                        pDocSet.MaxPage = pub.print.GetPageCount(p);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF)
                    {
                        // PrintToFile and then PrintPDF run on the same document. PrintPDF gets
                        // PDF and PdfFile by reference, so it can change both in the settings
                        // returned to the caller.
                        print.PrintToFile(p, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF(p, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                            pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        // Preview, PDF and Email go by reference. If Print returns with PDF set,
                        // the request is redone as PDF output on the next pass with Preview
                        // cleared.
                        print.Print(pub.app.Owner, p, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF, ref pDocSet.Email,
                            false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF)
                            pDocSet.Preview = false;
                        else
                            break;
                    }
                }
                p.Dispose();
                p = null;

                // Returns the updated settings to the caller, including MaxPage, the record index
                // the page handler advanced, and any PDF changes.
                PDocSettings = pDocSet;
                // A handler error stored in pDocSet.err replaces whatever err held after the
                // output calls.
                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }

            }
            catch (Exception ex)
            {
                // The message is set first and then passed by reference to TrapError, which may
                // change it.
                err = ex.Message;
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Uses the same counting, PDF and print loop as PrintMonthlyGoals, with the handler and
        /// orientation chosen from CoStats.Type.
        /// </summary>
        public void PrintStats(cStats.CompanyStats CoStats, ref pPrint.PrintDocSettings PDocSettings, bool Web, ref string err)
        {
            coStats = CoStats;
            // The page handlers read the month's goals, the stores and the sales history period
            // from these fields.
            goals = CoStats.Goals;
            arrCo = CoStats.arrCo;
            salesHxType = CoStats.SalesHxType;
            pDocSet = PDocSettings;

            try
            {
                PrintDocument p = null;
                while (true)
                {
                    p = new PrintDocument();
                    Boolean Landscape = false;
                    // Summary, Daily, MoPace and Total print portrait, and the store reports print
                    // landscape. StoreStats and ServWrite share one handler, and this method tells
                    // them apart only by the ServWri field. StoreDev and StorePDev share another
                    // handler and differ here only by DeviationPercent.
                    switch (CoStats.Type)
                    {
                        case DType.Summary:
                            p.PrintPage += new PrintPageEventHandler(pDocStatsSumm_PrintPage);
                            break;
                        case DType.Daily:
                            p.PrintPage += new PrintPageEventHandler(pDocStatsDaily_PrintPage);
                            break;
                        case DType.MoPace:
                            p.PrintPage += new PrintPageEventHandler(pDocStatsMoPace_PrintPage);
                            break;
                        case DType.Total:
                            p.PrintPage += new PrintPageEventHandler(pDocStatsTotal_PrintPage);
                            break;
                        case DType.StoreStats:
                            Landscape = true;
                            ServWri = false;
                            p.PrintPage += new PrintPageEventHandler(pDocStatsStoreStats_PrintPage);
                            break;
                        case DType.StoreDev:
                            DeviationPercent = false;
                            Landscape = true;
                            p.PrintPage += new PrintPageEventHandler(pDocStatsStoreDev_PrintPage);
                            break;
                        case DType.StorePDev:
                            DeviationPercent = true;
                            Landscape = true;
                            p.PrintPage += new PrintPageEventHandler(pDocStatsStoreDev_PrintPage);
                            break;
                        case DType.ServWrite:
                            Landscape = true;
                            ServWri = true;
                            p.PrintPage += new PrintPageEventHandler(pDocStatsStoreStats_PrintPage);
                            break;
                        case DType.StoreSalesHx:
                            Landscape = true;
                            p.PrintPage += new PrintPageEventHandler(pDocStoreSalesHx_PrintPage);
                            break;
                    }
                    // Orientation is set before SetUpDocument runs, in the same order
                    // PrintMonthlyGoals uses.
                    p.DefaultPageSettings.Landscape = Landscape;
                    pub.pPrint.SetUpDocument(p, ref pDocSet, Web);

                    // As in PrintMonthlyGoals, a counting pass only fills MaxPage and sends the
                    // loop round again with a new document.
                    if (pDocSet.CountPages)
                    {
                        pDocSet.MaxPage = print.GetPageCount(p);
                        pDocSet.CountPages = false;
                    }
                    else if (pDocSet.PDF)
                    {
                        print.PrintToFile(p, pDocSet.PdfFile, Web, ref err);
                        print.PrintPDF(p, pDocSet.printer, ref pDocSet.PDF, pDocSet.Email, ref pDocSet.PdfFile, pDocSet.printSettings.PreviewPDF,
                            pDocSet.printSettings.PDFViewer, pDocSet.pdf, Web, ref err);
                        break;
                    }
                    else
                    {
                        // A PDF request from print or preview leads to one more pass, which takes
                        // the PDF branch with Preview cleared.
                        print.Print(pub.app.Owner, p, ref pDocSet.Preview, pDocSet.printer, pDocSet.MaxPage, 1, false, ref pDocSet.PDF,
                            ref pDocSet.Email, false, false, pDocSet.printSettings.PreviewZoom, Web, ref err);
                        if (pDocSet.PDF)
                            pDocSet.Preview = false;
                        else
                            break;
                    }
                }
                p.Dispose();
                p = null;

                // The caller gets back the page count, the PDF state and any record index the page
                // handlers changed.
                PDocSettings = pDocSet;
                if (pDocSet.err != null)
                {
                    err = pDocSet.err;
                }

            }
            catch (Exception ex)
            {
                // The message is set before TrapError gets err by reference, as in
                // PrintMonthlyGoals.
                err = ex.Message;
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// Runs once for each page. It draws the report header and the column titles on every page,
        /// then prints goal rows starting at pDocSet.iRec until the page fills or the last record
        /// is reached.
        /// </summary>
        private void pDocMonthlyGoals_PrintPage(System.Object sender, PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int LineHeight = 17;
                // Index of the last goal row. The row loop compares iRec with it to choose between
                // moving on and finishing the print.
                int MaxRec = goals.Length - 1;
                string s;
                Boolean Done = false;
                // FinishPrint sets this flag, and the top of the row loop checks it to stop
                // drawing rows.
                Boolean PrintReturnedFromOtherPage = false;
                RectangleF R = new RectangleF();

                int prTop = 0;
                int prBot = 0;
                int prLeft = 0;
                int prRight = 0;
                // SetMargins fills the margins by reference and may change LineHeight, so 17 is
                // only a starting value.
                pub.pPrint.SetMargins(pDocSet, ref prTop, ref prBot, ref prLeft, ref prRight, ref LineHeight, e);

                y = prTop;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, prLeft, y, e);

                pDocSet.title = Properties.ResourcesPrint.pMonthlyGoalsTitle;
                pub.pPrint.PrintReportHeader(ref pDocSet, prLeft, prRight, ref y, LineHeight, e);

                // The count is goals.Length. It includes stores that the location filter below
                // leaves out.
                s = Properties.ResourcesPrint.pStoreCount + goals.Length;
                print.DrawStringL(s, print.FONT_10, prLeft, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // The two line heights leave room for the upper line of the two-line titles, which
                // are drawn at y - LineHeight.
                y += LineHeight * 2;

                s = Properties.ResourcesPrint.pStore;
                print.DrawStringL(s, print.FONT_8_BOLD, prLeft, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pDistrict;
                // Store and District use plain offsets from prLeft. The numeric columns pass their
                // offsets through pub.print.pdf along with the PDF flag.
                print.DrawStringL(s, print.FONT_8_BOLD, prLeft + 65, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pSales;
                // Each column title uses the same x and drawing call as that column's values, so a
                // title and its data line up.
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(175, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pCarCount;
                // DrawStringC takes a left and a right bound. Car count sits between offsets 175
                // and 225, the same bounds its values use.
                print.DrawStringC(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(175, pDocSet.PDF), prLeft + pub.print.pdf(225, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = Properties.ResourcesPrint.pAvg;
                // Drawn one line higher, this text and the title below it make a two-line title
                // over the ticket column at offset 255.
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(255, pDocSet.PDF), y - LineHeight, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pTicket;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(255, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pHoursCount;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(300, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pHrsSRO;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(345, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pOverhead;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(400, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pSpiffsCount;
                print.DrawStringC(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(400, pDocSet.PDF), prLeft + pub.print.pdf(445, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = Properties.ResourcesPrint.pELR;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(485, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pATR;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(535, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pLP;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(580, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pNGP;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(630, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = Properties.ResourcesPrint.pGP;
                // Each GP title goes one line above a category title. This gives a two-line title
                // for Labor, Parts, Sublet, Fluids and Tires.
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(680, pDocSet.PDF), y - LineHeight, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pLabor;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(680, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pGP;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(730, pDocSet.PDF), y - LineHeight, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pParts;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(730, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pGP;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(780, pDocSet.PDF), y - LineHeight, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pSublet;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(780, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pGP;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(830, pDocSet.PDF), y - LineHeight, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pFluids;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(830, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pGP;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(880, pDocSet.PDF), y - LineHeight, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pTires;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(880, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pShopP;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(930, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pHazP;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(980, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = Properties.ResourcesPrint.pDiscP;
                print.DrawStringR(s, print.FONT_8_BOLD, prLeft + pub.print.pdf(1035, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y += LineHeight;
                // Rule under the titles. Rows start just below it.
                print.DrawLine(pub.print.DrawPen, pub.print.pdf(prLeft, pDocSet.PDF), y, prRight, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Done changes only through PrintContOnNext. The loop also stops when the finish
                // flag is set.
                while (!Done)
                {
                    // Stops drawing once FinishPrint has set the flag during an earlier turn of
                    // the loop.
                    if (PrintReturnedFromOtherPage)
                        break;

                    // When AllLoc is off, rows for other stores are skipped without moving y, so
                    // only the rows for pDocSet.co print. iRec still moves past the skipped rows.
                    if (pDocSet.AllLoc || goals[pDocSet.iRec].co.CompanyID == pDocSet.co.CompanyID)
                    {
                        s = goals[pDocSet.iRec].co.StoreName;
                        print.DrawStringL(s, print.FONT_9, prLeft, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // District is drawn inside a rectangle 50 wide and one line high at offset
                        // 65, which keeps it clear of the Sales column.
                        R.X = prLeft + 65;
                        R.Y = y;
                        R.Width = 50;
                        R.Height = LineHeight;
                        s = goals[pDocSet.iRec].co.District;
                        print.DrawStringL(s, print.FONT_9, R, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // c0 formats as currency with no decimals. Under an en-US culture, 12345.6
                        // prints as $12,346.
                        s = goals[pDocSet.iRec].Sales.ToString("c0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(175, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = goals[pDocSet.iRec].CarCount.ToString();
                        print.DrawStringC(s, print.FONT_9, prLeft + pub.print.pdf(175, pDocSet.PDF), prLeft + pub.print.pdf(225, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = goals[pDocSet.iRec].AvgTicket.ToString();
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(255, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = goals[pDocSet.iRec].HoursCount.ToString("0.0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(300, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = goals[pDocSet.iRec].HrsPerRO.ToString("0.0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(345, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = goals[pDocSet.iRec].EstOverhead.ToString("c0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(400, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = goals[pDocSet.iRec].SpiffsCount.ToString();
                        print.DrawStringC(s, print.FONT_9, prLeft + pub.print.pdf(400, pDocSet.PDF), prLeft + pub.print.pdf(445, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = goals[pDocSet.iRec].ELR.ToString("c");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(485, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = goals[pDocSet.iRec].ATR.ToString("c");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(535, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Goal percentages are kept as whole numbers, and dividing by 100f lets p0
                        // format them. An LP of 45 becomes 0.45 and prints as 45% or 45 %,
                        // depending on the culture.
                        s = (goals[pDocSet.iRec].LP / 100f).ToString("p0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(580, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = (goals[pDocSet.iRec].NetGP / 100f).ToString("p0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(630, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = (goals[pDocSet.iRec].GPLabor / 100f).ToString("p0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(680, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = (goals[pDocSet.iRec].GPParts / 100f).ToString("p0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(730, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = (goals[pDocSet.iRec].GPSublet / 100f).ToString("p0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(780, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = (goals[pDocSet.iRec].GPFluids / 100f).ToString("p0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(830, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = (goals[pDocSet.iRec].GPTires / 100f).ToString("p0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(880, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        s = (goals[pDocSet.iRec].MiscPartsPercent / 100f).ToString("p0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(930, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = (goals[pDocSet.iRec].HazWastePercent / 100f).ToString("p0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(980, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        s = (goals[pDocSet.iRec].DiscountPercent / 100f).ToString("p0");
                        print.DrawStringR(s, print.FONT_9, prLeft + pub.print.pdf(1035, pDocSet.PDF), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        y += LineHeight;
                    }

                    // Breaks the page once fewer than two line heights remain above prBot, unless
                    // this is the last record. With prBot at 1000 and LineHeight at 17, a row that
                    // leaves y at 966 triggers the break.
                    if (y >= prBot - LineHeight * 2 && pDocSet.iRec != MaxRec)
                    {
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref Done, prLeft, prRight, ref y, LineHeight, e);
                    }
                    else
                        Done = false;

                    // iRec advances even after a page break, so the next page starts with the
                    // following record. At the last record, FinishPrint runs instead and gets the
                    // finish flag by reference.
                    if (pDocSet.iRec != MaxRec)
                        pDocSet.iRec += 1;
                    else
                        pub.pPrint.FinishPrint(ref pDocSet, ref PrintReturnedFromOtherPage, true, prLeft, prRight, y, e);
                }

                // This handler never sets e.HasMorePages itself. SetNextPage receives the
                // settings, the finish flag and e.
                pub.pPrint.SetNextPage(ref pDocSet, PrintReturnedFromOtherPage, e);


            }
            catch (Exception ex)
            {
                // The error goes into pDocSet.err. The calling method copies that into its own err
                // once the print loop ends.
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }

        }

    }
}
