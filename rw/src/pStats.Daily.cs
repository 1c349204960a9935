/*
 * Draws one page of the daily per-store statistics report. Each page has a header, a two-row
 * column heading, then one row per store showing sales, cars and hours as goal, actual and needed.
 * The cursor pDocSet.iRec lives in pDocSet, so each PrintPage call resumes at the record where the
 * previous page stopped. Each actual value gets a colored background from pub.cStats.GetBrush
 * before its text is drawn. Vertical grid lines are drawn from the heading down to the current row
 * when the page fills or the last record is reached. Every drawing call also gets pDocSet.PDF and
 * pDocSet.pdf along with e.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Drawing.Printing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using C1.C1Pdf;
using static rw.dll.pub;

namespace rw.dll
{
    public partial class pStats
    {
        /// <summary>
        /// The row loop ends only when fLastPage or fCancelMon becomes true, and both are changed
        /// only through ref parameters of pub.pPrint helpers; nothing else in this method sets them
        /// to true.
        /// </summary>
        private void pDocStatsDaily_PrintPage(Object sender, PrintPageEventArgs e)
        {
            // Any exception, including an index error when storeDaily is empty or pDocSet.iRec is
            // out of range, lands in the catch below.
            try
            {
                // Left is the vertical cursor here, not a horizontal one; h is the row height, 17
                // unless SetMargins changes it through its ref parameter.
                int Left = 0, Top = 0, h = 17;
                // Holds the last valid index of coStats.storeDaily rather than a per-page count:
                // with 3 stores it is 2, and an empty array gives -1.
                int MaxRecPerPage = (coStats.storeDaily.Length - 1);
                string sStr = null;
                // fLastPage ends the current page and fCancelMon ends the report; both start false
                // on every call.
                bool fLastPage = false, fCancelMon = false;
                Brush Fill = null;
                int rLeft = 0, rTop = 0, rRight = 0, rBottom = 0;
                // SalesWid is the 80-unit width of one value column before print.pdf converts it
                // into SalesBWid.
                int SalesWid = 80, SalesBWid = 0;

                // Fills the four page edges and h by ref; every position below is derived from
                // these.
                pub.pPrint.SetMargins(pDocSet, ref rTop, ref rBottom, ref rLeft, ref rRight, ref h, e);
                // The vertical cursor starts at the top margin.
                Left = rTop;

                // draw 'Cancel Preview' link
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, rLeft, Left, e);

                // print header
                pDocSet.title = rw.dll.Properties.ResourcesPrint.pStatsDaily;
                // Advances Left past the header through its ref parameter; the two extra rows make
                // room for the two-line column titles, drawn at Left - h and Left.
                pub.pPrint.PrintReportHeader(ref pDocSet, rLeft, rRight, ref Left, h, e);
                Left = Left + h * 2;

                // draw titles
                sStr = rw.dll.Properties.ResourcesPrint.pStore;
                // Store names start at the left margin; the store column runs to the boundary 720
                // units left of rRight.
                print.DrawStringL(sStr, print.FONT_10_BOLD, rLeft, Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pSales;
                // Column positions are measured leftward from rRight in units passed through
                // print.pdf, with boundaries at 720, 640, 560, 480, 400, 320, 240, 160, 80 and 0;
                // sales and hours text is right-aligned at a boundary, car text centered between
                // two.
                print.DrawStringR(sStr, print.FONT_10_BOLD, rRight - print.pdf(640, pDocSet.PDF, 7), Left - h, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pGoal;
                print.DrawStringR(sStr, print.FONT_10_BOLD, rRight - print.pdf(640, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pSales;
                print.DrawStringR(sStr, print.FONT_10_BOLD, rRight - print.pdf(560, pDocSet.PDF, 7), Left - h, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pActual;
                print.DrawStringR(sStr, print.FONT_10_BOLD, rRight - print.pdf(560, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pSales;
                print.DrawStringR(sStr, print.FONT_10_BOLD, rRight - print.pdf(480, pDocSet.PDF, 7), Left - h, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pNeeded;
                print.DrawStringR(sStr, print.FONT_10_BOLD, rRight - print.pdf(480, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pCars;
                // Car titles and values are centered between a left and right bound, e.g. the car
                // goal column between 480 and 400 units from rRight.
                print.DrawStringC(sStr, print.FONT_10_BOLD, rRight - print.pdf(480, pDocSet.PDF, 7), rRight - print.pdf(400, pDocSet.PDF, 7), Left - h, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pGoal;
                print.DrawStringC(sStr, print.FONT_10_BOLD, rRight - print.pdf(480, pDocSet.PDF, 7), rRight - print.pdf(400, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pCars;
                print.DrawStringC(sStr, print.FONT_10_BOLD, rRight - print.pdf(400, pDocSet.PDF, 7), rRight - print.pdf(320, pDocSet.PDF, 7), Left - h, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pActual;
                print.DrawStringC(sStr, print.FONT_10_BOLD, rRight - print.pdf(400, pDocSet.PDF, 7), rRight - print.pdf(320, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pCars;
                print.DrawStringC(sStr, print.FONT_10_BOLD, rRight - print.pdf(320, pDocSet.PDF, 7), rRight - print.pdf(240, pDocSet.PDF, 7), Left - h, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pNeeded;
                print.DrawStringC(sStr, print.FONT_10_BOLD, rRight - print.pdf(320, pDocSet.PDF, 7), rRight - print.pdf(240, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pHours;
                // Hours goal is right-aligned at 160, so the span from 240 to 160 is its column;
                // the hours needed column ends at rRight itself.
                print.DrawStringR(sStr, print.FONT_10_BOLD, rRight - print.pdf(160, pDocSet.PDF, 7), Left - h, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pGoal;
                print.DrawStringR(sStr, print.FONT_10_BOLD, rRight - print.pdf(160, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pHours;
                print.DrawStringR(sStr, print.FONT_10_BOLD, rRight - print.pdf(80, pDocSet.PDF, 7), Left - h, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pActual;
                print.DrawStringR(sStr, print.FONT_10_BOLD, rRight - print.pdf(80, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pHours;
                print.DrawStringR(sStr, print.FONT_10_BOLD, rRight, Left - h, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                sStr = rw.dll.Properties.ResourcesPrint.pNeeded;
                print.DrawStringR(sStr, print.FONT_10_BOLD, rRight, Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // draw headline separator
                Left += h;
                // Separator under the titles; this Left also becomes iTop, the top end of every
                // vertical grid line.
                print.DrawLine(print.DrawPen, print.pdf(rLeft, pDocSet.PDF, 7), Left, rRight, Left, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // print detail
                SalesBWid = print.pdf(SalesWid, pDocSet.PDF, 7);
                // Records where the grid starts on this page so the vertical lines drawn at a page
                // break or at the end span only the rows printed on this page.
                int iTop = Left;

                // Each pass handles pDocSet.iRec, which persists in pDocSet between calls, so a
                // new page picks up where the last one left off.
                while (!fLastPage)
                {
                    // fCancelMon is only changed through FinishPrint's ref parameter, after the
                    // last record.
                    if (fCancelMon) break;
                    // Records with another CompanyID are skipped unless AllLoc is set; a skipped
                    // record still advances iRec below but does not move Left, so it takes no
                    // space.
                    if (pDocSet.AllLoc || coStats.storeDaily[pDocSet.iRec].co.CompanyID == pDocSet.co.CompanyID)
                    {
                        sStr = coStats.storeDaily[pDocSet.iRec].co.StoreName;
                        print.DrawStringL(sStr, print.FONT_10, rLeft, Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // "c" formats the value as currency in the current culture.
                        sStr = coStats.storeDaily[pDocSet.iRec].SalesGoal.ToString("c");
                        print.DrawStringR(sStr, print.FONT_10, rRight - print.pdf(640, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        sStr = coStats.storeDaily[pDocSet.iRec].Sales.ToString("c");
                        // The fill is drawn before the text so the number sits on top of it; its
                        // brush comes from GetBrush given actual sales, the sales goal and
                        // coStats.misc.
                        Fill = pub.cStats.GetBrush(coStats.storeDaily[pDocSet.iRec].Sales, coStats.storeDaily[pDocSet.iRec].SalesGoal, coStats.misc);
                        // The rectangle is SalesBWid wide and ends at the value's right edge:
                        // before conversion it spans 640 to 560 units from rRight, which is the
                        // sales actual column.
                        print.FillRectangle(Fill, rRight - print.pdf(560, pDocSet.PDF, 7) - SalesBWid, Left, SalesBWid, h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringR(sStr, print.FONT_10, rRight - print.pdf(560, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        sStr = coStats.storeDaily[pDocSet.iRec].SalesNeeded.ToString("c");
                        print.DrawStringR(sStr, print.FONT_10, rRight - print.pdf(480, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        sStr = coStats.storeDaily[pDocSet.iRec].CarsGoal.ToString();
                        print.DrawStringC(sStr, print.FONT_10, rRight - print.pdf(480, pDocSet.PDF, 7), rRight - print.pdf(400, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // CarCount is shown through Convert.ToInt32, while CarsGoal and CarsNeeded
                        // use plain ToString.
                        sStr = System.Convert.ToInt32(coStats.storeDaily[pDocSet.iRec].CarCount).ToString();
                        Fill = pub.cStats.GetBrush(coStats.storeDaily[pDocSet.iRec].CarCount, coStats.storeDaily[pDocSet.iRec].CarsGoal, coStats.misc);
                        // Same width rule: 400 to 320 units from rRight covers the centered car
                        // actual column.
                        print.FillRectangle(Fill, rRight - print.pdf(320, pDocSet.PDF, 7) - SalesBWid, Left, SalesBWid, h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringC(sStr, print.FONT_10, rRight - print.pdf(400, pDocSet.PDF, 7), rRight - print.pdf(320, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        sStr = coStats.storeDaily[pDocSet.iRec].CarsNeeded.ToString();
                        print.DrawStringC(sStr, print.FONT_10, rRight - print.pdf(320, pDocSet.PDF, 7), rRight - print.pdf(240, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // "f" is fixed-point with the culture's default number of decimals.
                        sStr = coStats.storeDaily[pDocSet.iRec].HoursGoal.ToString("f");
                        print.DrawStringR(sStr, print.FONT_10, rRight - print.pdf(160, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        sStr = coStats.storeDaily[pDocSet.iRec].HoursCount.ToString("f");
                        Fill = pub.cStats.GetBrush(coStats.storeDaily[pDocSet.iRec].HoursCount, coStats.storeDaily[pDocSet.iRec].HoursGoal, coStats.misc);
                        // Covers 160 to 80 units from rRight, the hours actual column.
                        print.FillRectangle(Fill, rRight - print.pdf(80, pDocSet.PDF, 7) - SalesBWid, Left, SalesBWid, h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringR(sStr, print.FONT_10, rRight - print.pdf(80, pDocSet.PDF, 7), Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        sStr = coStats.storeDaily[pDocSet.iRec].HoursNeeded.ToString("f");
                        print.DrawStringR(sStr, print.FONT_10, rRight, Left, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The line is drawn at the row's top edge before Left moves down one row,
                        // so the bottom edge of the last row on a page is drawn by the page-break
                        // branch.
                        print.DrawLine(print.DrawPen, print.pdf(rLeft, pDocSet.PDF, 7), Left, rRight, Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        Left += h;
                    }
                    // Breaks when fewer than two rows of space remain above rBottom, e.g. with
                    // rBottom 1000 and h 17 once Left reaches 966; the last record never triggers
                    // a break, so it stays on this page and reaches the finishing branch.
                    if (Left >= (rBottom - h * 2) && !(pDocSet.iRec == MaxRecPerPage))
                    {
                        // Closes the page's grid: a bottom line, then one vertical line per column
                        // boundary from iTop down to Left.
                        print.DrawLine(print.DrawPen, print.pdf(rLeft, pDocSet.PDF, 7), Left, rRight, Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, print.pdf(rLeft, pDocSet.PDF, 7), iTop, print.pdf(rLeft, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(720, pDocSet.PDF, 7), iTop, rRight - print.pdf(720, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(640, pDocSet.PDF, 7), iTop, rRight - print.pdf(640, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(560, pDocSet.PDF, 7), iTop, rRight - print.pdf(560, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(480, pDocSet.PDF, 7), iTop, rRight - print.pdf(480, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(400, pDocSet.PDF, 7), iTop, rRight - print.pdf(400, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(320, pDocSet.PDF, 7), iTop, rRight - print.pdf(320, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(240, pDocSet.PDF, 7), iTop, rRight - print.pdf(240, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(160, pDocSet.PDF, 7), iTop, rRight - print.pdf(160, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(80, pDocSet.PDF, 7), iTop, rRight - print.pdf(80, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight, iTop, rRight, Left, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // Receives PageNo, fLastPage and Left by ref; the loop ends here only if
                        // it sets fLastPage true.
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref fLastPage, rLeft, rRight, ref Left, h, e);
                    }
                    else fLastPage = false;
                    // iRec advances after the page-break check, so after a break the next call
                    // starts at the record following the last one drawn.
                    if (!(pDocSet.iRec == MaxRecPerPage))
                    {
                        pDocSet.iRec += 1;
                    }
                    else
                    {
                        // Runs once iRec reaches the last index; fCancelMon goes in by ref and is
                        // checked at the top of the next pass.
                        pub.pPrint.FinishPrint(ref pDocSet, ref fCancelMon, true, rLeft, rRight, Left, e);

                        // last line
                        print.DrawLine(print.DrawPen, print.pdf(rLeft, pDocSet.PDF, 7), iTop, print.pdf(rLeft, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // These vertical lines run from iTop to the final Left, closing the grid
                        // on the report's last page with the same boundaries as the page-break
                        // branch.
                        print.DrawLine(print.DrawPen, rRight - print.pdf(720, pDocSet.PDF, 7), iTop, rRight - print.pdf(720, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(640, pDocSet.PDF, 7), iTop, rRight - print.pdf(640, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(560, pDocSet.PDF, 7), iTop, rRight - print.pdf(560, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(480, pDocSet.PDF, 7), iTop, rRight - print.pdf(480, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(400, pDocSet.PDF, 7), iTop, rRight - print.pdf(400, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(320, pDocSet.PDF, 7), iTop, rRight - print.pdf(320, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(240, pDocSet.PDF, 7), iTop, rRight - print.pdf(240, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(160, pDocSet.PDF, 7), iTop, rRight - print.pdf(160, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight - print.pdf(80, pDocSet.PDF, 7), iTop, rRight - print.pdf(80, pDocSet.PDF, 7), Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawLine(print.DrawPen, rRight, iTop, rRight, Left, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                }
                // Runs after the loop on every page that finishes without an exception, passing
                // fCancelMon together with e to pub.pPrint.SetNextPage.
                pub.pPrint.SetNextPage(ref pDocSet, fCancelMon, e);
            }
            catch (Exception exc)
            {
                // Reports the exception with this object's ToString, the method name, pDocSet.Web
                // and pDocSet.err by ref; it is not rethrown, and SetNextPage is not reached for
                // this page.
                sr.TrapError(exc, this.ToString(), MethodInfo.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }
    }
}
