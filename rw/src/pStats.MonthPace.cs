/*
 * Prints one page of a month pace table with one row per store: sales, last-year sales, car count,
 * average ticket, hours, HrsPerRO, spiffs, and net income as both percent and dollars. The handler
 * draws the report header and column headings, then walks coStats.storeMoPace from pDocSet.iRec.
 * Each value cell is shaded with a brush chosen by comparing it to the matching entry in goals, or
 * to coStats.misc.StatsNI. pDocSet carries the record index, page number and finished flag between
 * calls, so a later call resumes where the previous page stopped. The grid's column rules for a
 * page are drawn only when that page's block ends, either at a page break or after the last
 * record.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Web;
using System.Reflection;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Web.UI.WebControls;
using rw.dll.Properties;
using static rw.dll.pub;
using C1.C1Pdf;
namespace rw.dll
{
  public partial class pStats
  {
    #region private void pDocStatsMoPace_PrintPage(...)
    /// <summary>
    /// Runs once per page. Each call draws headings and rows until the page is full or the last
    /// record is reached, and leaves pDocSet.iRec at the record the next page should start from.
    /// </summary>
    private void pDocStatsMoPace_PrintPage(
      object sender, PrintPageEventArgs e)
    {
      try
      {
        int xLeft = 0;
        int height = 17;
        // Highest valid index. An empty storeMoPace gives -1, and the first indexing of the array
        // below then throws into the catch.
        int iMax = coStats.storeMoPace.Length - 1;
        string s = null;
        bool partialPage = false;
        bool finished = false;
        Brush b = null;
        int LM = 0;
        int RM = 0;
        int TM = 0;

        int BM = 0;
        // SetMargins fills the page bounds and row height by reference. In the code below, xLeft
        // serves as the running vertical position, RM and BM as the left and right limits of each
        // row, and TM as the lower limit tested for page breaks.
        pub.pPrint.SetMargins(
          pDocSet, ref LM, ref TM, ref RM, ref BM, ref height, e);

        xLeft = LM;
        pub.pPrint.PrintReturnLink(pDocSet.BackURL, RM, xLeft, e);
        pDocSet.title = ResourcesPrint.pStatsPace;
        pub.pPrint.PrintReportHeader(
          ref pDocSet, RM, BM, ref xLeft, height, e);

        // Right-aligned headings are placed at a distance from BM that matches the right edge of
        // their column below; centered headings span two such distances.
        s = ResourcesPrint.pStore;
        print.DrawStringL(
          s, print.FONT_10_BOLD, RM, xLeft, print.BB, pDocSet.PDF, ref e,
          ref pDocSet.pdf);
        s = ResourcesPrint.pSalesD;
        print.DrawStringR(
          s, print.FONT_10_BOLD, BM - print.pdf(620, pDocSet.PDF), xLeft,
          print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        s = ResourcesPrint.pLastYear;
        print.DrawStringR(
          s, print.FONT_10_BOLD, BM - print.pdf(540, pDocSet.PDF), xLeft,
          print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        s = ResourcesPrint.pCarCount;
        // Centered between BM minus pdf(540) and BM minus pdf(480), the same span the car count
        // shading fills in each row.
        print.DrawStringC(
          s, print.FONT_10_BOLD, BM - print.pdf(540, pDocSet.PDF),
          BM - print.pdf(480, pDocSet.PDF), xLeft, print.BB,
          pDocSet.PDF, ref e, ref pDocSet.pdf);
        s = ResourcesPrint.pAvgTicket;
        print.DrawStringR(
          s, print.FONT_10_BOLD, BM - print.pdf(400, pDocSet.PDF), xLeft,
          print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        s = ResourcesPrint.pHours;
        print.DrawStringR(
          s, print.FONT_10_BOLD, BM - print.pdf(320, pDocSet.PDF), xLeft,
          print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        s = ResourcesPrint.pHrsPerRO;
        print.DrawStringR(
          s, print.FONT_10_BOLD, BM - print.pdf(240, pDocSet.PDF), xLeft,
          print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        s = ResourcesPrint.pSpiffs;
        print.DrawStringC(
          s, print.FONT_10_BOLD, BM - print.pdf(240, pDocSet.PDF),
          BM - print.pdf(160, pDocSet.PDF), xLeft, print.BB,
          pDocSet.PDF, ref e, ref pDocSet.pdf);
        s = ResourcesPrint.pNetIncome;
        print.DrawStringR(
          s, print.FONT_10_BOLD, BM - print.pdf(90, pDocSet.PDF), xLeft,
          print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
        // The same resource string heads both the percent column ending at BM minus pdf(90) and
        // the dollar column ending at BM.
        s = ResourcesPrint.pNetIncome;
        print.DrawStringR(
          s, print.FONT_10_BOLD, BM, xLeft, print.BB, pDocSet.PDF, ref e,
          ref pDocSet.pdf);

        // Moves below the headings and rules a line under them across the full row width.
        xLeft += height;
        print.DrawLine(
          print.DrawPen, print.pdf(RM, pDocSet.PDF), xLeft,
          BM, xLeft, pDocSet.PDF, ref e, ref pDocSet.pdf);

        // Width of the shading box for most right-aligned values. The box ends at its column's
        // right edge and starts this far to the left; for example, sales shading ends at BM minus
        // pdf(620).
        int h_3_5 = print.pdf(80, pDocSet.PDF);
        // Top of this page's table body. The vertical column rules run from here down to the
        // current position when the block closes.
        int topLine = xLeft;

        // partialPage ends the loop once a page break has been printed; finished ends it after the
        // closing call on the last record.
        while (!partialPage)
        {
          if (finished) { break; }
          // When AllLoc is false, only rows whose company matches pDocSet.co are drawn. Skipped
          // records do not move xLeft, but they still advance iRec and still pass through the
          // page-break test.
          if (pDocSet.AllLoc ||
            coStats.storeMoPace[pDocSet.iRec].co.CompanyID ==
            pDocSet.co.CompanyID)
          {
            s = coStats.storeMoPace[pDocSet.iRec].co.StoreName + " " +
              ResourcesPrint.pPace;
            print.DrawStringL(
              s, print.FONT_10, RM, xLeft, print.BB, pDocSet.PDF, ref e,
              ref pDocSet.pdf);
            s = coStats.storeMoPace[pDocSet.iRec].Sales.ToString("c");
            // GetBrush compares the actual value with the goal at the same index, so goals must
            // hold an entry for every index reached; a missing one throws into the catch.
            b = pub.cStats.GetBrush(
              coStats.storeMoPace[pDocSet.iRec].Sales,
              goals[pDocSet.iRec].Sales, coStats.misc);
            // The box is filled before the text is drawn so the value prints on top of the colored
            // area.
            print.FillRectangle(
              b, BM - print.pdf(620, pDocSet.PDF) - h_3_5, xLeft, h_3_5,
              height, pDocSet.PDF, ref e, ref pDocSet.pdf);
            print.DrawStringR(
              s, print.FONT_10, BM - print.pdf(620, pDocSet.PDF), xLeft,
              print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            // A zero last-year figure prints as the sNA resource text rather than a zero currency
            // amount; this column gets no shading.
            if (coStats.storeMoPace[pDocSet.iRec].LastYear == 0M)
            {
              s = Resources.sNA;
            }
            else
            {
              s = coStats.storeMoPace[pDocSet.iRec].LastYear.ToString("c");
            }
            print.DrawStringR(
              s, print.FONT_10, BM - print.pdf(540, pDocSet.PDF), xLeft,
              print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = coStats.storeMoPace[pDocSet.iRec].CarCount.
              ToString("0");
            b = pub.cStats.GetBrush(
              coStats.storeMoPace[pDocSet.iRec].CarCount,
              goals[pDocSet.iRec].CarCount, coStats.misc);
            // Car count is centered, so its box covers the whole column from BM minus pdf(540)
            // across pdf(60) instead of using h_3_5.
            print.FillRectangle(
              b, BM - print.pdf(540, pDocSet.PDF), xLeft,
              print.pdf(60, pDocSet.PDF), height, pDocSet.PDF, ref e,
              ref pDocSet.pdf);
            print.DrawStringC(
              s, print.FONT_10, BM - print.pdf(540, pDocSet.PDF),
              BM - print.pdf(480, pDocSet.PDF), xLeft, print.BB,
              pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = coStats.storeMoPace[pDocSet.iRec].AvgTicket.ToString("c");
            b = pub.cStats.GetBrush(
              coStats.storeMoPace[pDocSet.iRec].AvgTicket,
              goals[pDocSet.iRec].AvgTicket, coStats.misc);
            print.FillRectangle(
              b, BM - print.pdf(400, pDocSet.PDF) - h_3_5, xLeft, h_3_5,
              height, pDocSet.PDF, ref e, ref pDocSet.pdf);
            print.DrawStringR(
              s, print.FONT_10, BM - print.pdf(400, pDocSet.PDF), xLeft,
              print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = coStats.storeMoPace[pDocSet.iRec].HoursCount.ToString("f");
            b = pub.cStats.GetBrush(
              coStats.storeMoPace[pDocSet.iRec].HoursCount,
              goals[pDocSet.iRec].HoursCount, coStats.misc);
            print.FillRectangle(
              b, BM - print.pdf(320, pDocSet.PDF) - h_3_5, xLeft, h_3_5,
              height, pDocSet.PDF, ref e, ref pDocSet.pdf);
            print.DrawStringR(
              s, print.FONT_10, BM - print.pdf(320, pDocSet.PDF), xLeft,
              print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = coStats.storeMoPace[pDocSet.iRec].HrsPerRO.ToString("f");
            b = pub.cStats.GetBrush(
              coStats.storeMoPace[pDocSet.iRec].HrsPerRO,
              goals[pDocSet.iRec].HrsPerRO, coStats.misc);
            print.FillRectangle(
              b, BM - print.pdf(240, pDocSet.PDF) - h_3_5, xLeft, h_3_5,
              height, pDocSet.PDF, ref e, ref pDocSet.pdf);
            print.DrawStringR(
              s, print.FONT_10, BM - print.pdf(240, pDocSet.PDF), xLeft,
              print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = coStats.storeMoPace[pDocSet.iRec].SpiffsCount.ToString("0");
            b = pub.cStats.GetBrush(
              coStats.storeMoPace[pDocSet.iRec].SpiffsCount,
              goals[pDocSet.iRec].SpiffsCount, coStats.misc);
            // Spiffs is centered between BM minus pdf(240) and BM minus pdf(160). Its box starts
            // at that left edge with width h_3_5, covering the 80-unit span.
            print.FillRectangle(
              b, BM - print.pdf(240, pDocSet.PDF), xLeft, h_3_5, height,
              pDocSet.PDF, ref e, ref pDocSet.pdf);
            print.DrawStringC(
              s, print.FONT_10, BM - print.pdf(240, pDocSet.PDF),
              BM - print.pdf(160, pDocSet.PDF), xLeft, print.BB,
              pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = coStats.storeMoPace[pDocSet.iRec].NetIncomePercent.
              ToString("p");
            // NetIncomePercent is held as a fraction, since ToString("p") scales it by 100 for
            // display. It is multiplied by 100 to compare with StatsNI: 0.125 prints as 12.50
            // percent and 12.5 goes to GetBrush.
            b = pub.cStats.GetBrush(
              coStats.storeMoPace[pDocSet.iRec].NetIncomePercent * 100.0f,
              coStats.misc.StatsNI, coStats.misc);
            // This box is pdf(70) wide and ends at the percent column's right edge, narrower than
            // h_3_5.
            print.FillRectangle(
              b, BM - print.pdf(90, pDocSet.PDF) -
                print.pdf(70, pDocSet.PDF), xLeft, print.pdf(70, pDocSet.PDF),
                height, pDocSet.PDF, ref e, ref pDocSet.pdf);
            print.DrawStringR(
              s, print.FONT_10, BM - print.pdf(90, pDocSet.PDF), xLeft,
              print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            s = coStats.storeMoPace[pDocSet.iRec].NetIncomeDollar.
              ToString("c");
            // The dollar cell is colored from the percent against StatsNI, not from the dollar
            // amount, so both net income cells get a brush from the same inputs.
            b = pub.cStats.GetBrush(
              coStats.storeMoPace[pDocSet.iRec].NetIncomePercent * 100.0f,
              coStats.misc.StatsNI, coStats.misc);
            // Spans from BM minus pdf(90) to BM, the full dollar column.
            print.FillRectangle(
              b, BM - print.pdf(90, pDocSet.PDF), xLeft,
              print.pdf(90, pDocSet.PDF), height, pDocSet.PDF, ref e,
              ref pDocSet.pdf);
            print.DrawStringR(
              s, print.FONT_10, BM, xLeft, print.BB, pDocSet.PDF, ref e,
              ref pDocSet.pdf);
            // Each drawn row gets a rule at its top position. The rule below the last row of a
            // block is drawn at the page break or by the closing lines.
            print.DrawLine(
              print.DrawPen, print.pdf(RM, pDocSet.PDF), xLeft,
              BM, xLeft, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Advances one row height only for rows actually drawn.
            xLeft += height;
          }
          // Breaks the page when fewer than two rows of space remain before TM; for example, with
          // TM 1000 and height 17, the break comes once xLeft reaches 966. The last record never
          // triggers a break, so the table closes on the page that holds it.
          if (xLeft >= TM - height * 2 && pDocSet.iRec != iMax)
          {
            print.DrawLine(
              print.DrawPen, print.pdf(RM, pDocSet.PDF), xLeft,
              BM, xLeft, pDocSet.PDF, ref e, ref pDocSet.pdf);
            // Vertical rules run from topLine to xLeft at RM and at each column boundary from BM
            // minus pdf(700) through BM. The same set is repeated when the data ends.
            print.DrawLine(
              print.DrawPen, print.pdf(RM, pDocSet.PDF), topLine,
              print.pdf(RM, pDocSet.PDF), xLeft, pDocSet.PDF, ref e,
              ref pDocSet.pdf);
            print.DrawLine(
              print.DrawPen, BM - print.pdf(700, pDocSet.PDF), topLine,
              BM - print.pdf(700, pDocSet.PDF), xLeft, pDocSet.PDF,
              ref e, ref pDocSet.pdf);
            print.DrawLine(
              print.DrawPen, BM - print.pdf(620, pDocSet.PDF), topLine,
              BM - print.pdf(620, pDocSet.PDF), xLeft, pDocSet.PDF,
              ref e, ref pDocSet.pdf);
            print.DrawLine(
              print.DrawPen, BM - print.pdf(540, pDocSet.PDF), topLine,
              BM - print.pdf(540, pDocSet.PDF), xLeft, pDocSet.PDF,
              ref e, ref pDocSet.pdf);
            print.DrawLine(
              print.DrawPen, BM - print.pdf(480, pDocSet.PDF), topLine,
              BM - print.pdf(480, pDocSet.PDF), xLeft, pDocSet.PDF,
              ref e, ref pDocSet.pdf);
            print.DrawLine(
              print.DrawPen, BM - print.pdf(400, pDocSet.PDF), topLine,
              BM - print.pdf(400, pDocSet.PDF), xLeft, pDocSet.PDF,
              ref e, ref pDocSet.pdf);
            print.DrawLine(
              print.DrawPen, BM - print.pdf(320, pDocSet.PDF), topLine,
              BM - print.pdf(320, pDocSet.PDF), xLeft, pDocSet.PDF,
              ref e, ref pDocSet.pdf);
            print.DrawLine(
              print.DrawPen, BM - print.pdf(240, pDocSet.PDF), topLine,
              BM - print.pdf(240, pDocSet.PDF), xLeft, pDocSet.PDF,
              ref e, ref pDocSet.pdf);
            print.DrawLine(
              print.DrawPen, BM - print.pdf(160, pDocSet.PDF), topLine,
              BM - print.pdf(160, pDocSet.PDF), xLeft, pDocSet.PDF,
              ref e, ref pDocSet.pdf);
            print.DrawLine(
              print.DrawPen, BM - print.pdf(90, pDocSet.PDF), topLine,
              BM - print.pdf(90, pDocSet.PDF), xLeft, pDocSet.PDF,
              ref e, ref pDocSet.pdf);
            print.DrawLine(
              print.DrawPen, BM, topLine, BM, xLeft, pDocSet.PDF, ref e,
              ref pDocSet.pdf);
            // PrintContOnNext receives partialPage, PageNo and xLeft by reference. Once it sets
            // partialPage, the while condition ends this page after iRec has been advanced below.
            pub.pPrint.PrintContOnNext(
              ref pDocSet.PageNo, ref partialPage, RM, BM,
              ref xLeft, height, e);
          }
          else
          {
            // Keeps the loop on this page while there is room, or when the record is the last one.
            partialPage = false;
          }
          // The index moves past the current record even after a page break, so the next page
          // starts with the following record and no row is printed twice.
          if (pDocSet.iRec != iMax)
          {
            pDocSet.iRec += 1;
            continue;
          }

          // Reached only on the last record; closes the grid from topLine down to the final row
          // position.
          print.DrawLine(
            print.DrawPen, print.pdf(RM, pDocSet.PDF), topLine,
            print.pdf(RM, pDocSet.PDF), xLeft, pDocSet.PDF, ref e,
            ref pDocSet.pdf);
          print.DrawLine(
            print.DrawPen, BM - print.pdf(700, pDocSet.PDF), topLine,
            BM - print.pdf(700, pDocSet.PDF), xLeft, pDocSet.PDF,
            ref e, ref pDocSet.pdf);
          print.DrawLine(
            print.DrawPen, BM - print.pdf(620, pDocSet.PDF), topLine,
            BM - print.pdf(620, pDocSet.PDF), xLeft, pDocSet.PDF,
            ref e, ref pDocSet.pdf);
          print.DrawLine(
            print.DrawPen, BM - print.pdf(540, pDocSet.PDF), topLine,
            BM - print.pdf(540, pDocSet.PDF), xLeft, pDocSet.PDF,
            ref e, ref pDocSet.pdf);
          print.DrawLine(
            print.DrawPen, BM - print.pdf(480, pDocSet.PDF), topLine,
            BM - print.pdf(480, pDocSet.PDF), xLeft, pDocSet.PDF,
            ref e, ref pDocSet.pdf);
          print.DrawLine(
            print.DrawPen, BM - print.pdf(400, pDocSet.PDF), topLine,
            BM - print.pdf(400, pDocSet.PDF), xLeft, pDocSet.PDF,
            ref e, ref pDocSet.pdf);
          print.DrawLine(
            print.DrawPen, BM - print.pdf(320, pDocSet.PDF), topLine,
            BM - print.pdf(320, pDocSet.PDF), xLeft, pDocSet.PDF,
            ref e, ref pDocSet.pdf);
          print.DrawLine(
            print.DrawPen, BM - print.pdf(240, pDocSet.PDF), topLine,
            BM - print.pdf(240, pDocSet.PDF), xLeft, pDocSet.PDF,
            ref e, ref pDocSet.pdf);
          print.DrawLine(
            print.DrawPen, BM - print.pdf(160, pDocSet.PDF), topLine,
            BM - print.pdf(160, pDocSet.PDF), xLeft, pDocSet.PDF,
            ref e, ref pDocSet.pdf);
          print.DrawLine(
            print.DrawPen, BM - print.pdf(90, pDocSet.PDF), topLine,
            BM - print.pdf(90, pDocSet.PDF), xLeft, pDocSet.PDF,
            ref e, ref pDocSet.pdf);
          print.DrawLine(
            print.DrawPen, BM, topLine, BM, xLeft, pDocSet.PDF,
            ref e, ref pDocSet.pdf);

          // FinishPrint gets finished by reference. Once it is set, the next pass leaves the loop
          // through the check at the top.
          pub.pPrint.FinishPrint(
            ref pDocSet, ref finished, true, RM, BM, xLeft, e);
        }
        // Runs after both a page break and the final page, with finished telling the two cases
        // apart.
        pub.pPrint.SetNextPage(ref pDocSet, finished, e);
      }
      catch (Exception ex)
      {
        // Any error on the page is reported through TrapError with the class text and method name
        // and is not rethrown. SetNextPage is skipped in that case because it sits inside the try.
        sr.TrapError(
          ex, ToString(),
          MethodBase.GetCurrentMethod().Name, null, pDocSet.Web,
          ref pDocSet.err);
      }
    }
    #endregion
  }
}
