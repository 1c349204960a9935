/*
 * Lays out a customer's ten-entry statistics table on one page, drawing either through the print
 * event's graphics or into the C1Pdf document held in pDocSet. Control runs straight down.
 * SetMargins supplies the margins and row height, then the return link and report header are
 * drawn, followed by a heading row of years, twelve month rows, a Total row, a Visits row and an
 * Average ticket row. Two pieces of state are shared with the rest of pCust. pDocSet carries the
 * output mode, the PDF document, the title, the back link, the Web flag and err, while
 * custStatisticsRpt supplies cust and details. Every position is measured from the y the previous
 * step left behind, so the steps only work in this order, and any exception stops drawing and goes
 * to TrapError.
 */
using C1.C1Pdf;
using System;
using System.Web;
using System.Net.Mail;
using System.Web.UI;
using System.Web.UI.WebControls;
using rw.dll;
using System.Drawing.Printing;

namespace rw.dll
{
    public partial class pCust
    {
        /// <summary>
        /// Draws the statistics report for one customer as a single page: ten year columns with
        /// twelve monthly amounts, the yearly total, visits and average ticket. Every draw call
        /// passes both the PDF flag and pDocSet.pdf, so the same code fills either the printer page
        /// in e or the C1Pdf document.
        /// </summary>
        private void pDocCustStatistics_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The whole body sits inside this one try, from the margin calculation to the final
            // HasMorePages assignment. A failure anywhere, such as a details list with fewer than
            // ten entries or a null details, therefore jumps straight to the catch. In that case
            // the HasMorePages assignment at the end is skipped, and e keeps whatever value it
            // held when the event was raised.
            try
            {
                // y only grows in this method. The header call and every row step add to it and
                // nothing ever subtracts, so rows come out strictly top to bottom. Moving a block
                // earlier or later changes the position of every block below it.
                int y = 0;
                // This is the starting row height. Every row step and both double gaps are
                // multiples of it. It is passed by ref to SetMargins, so the height actually used
                // can differ from 17.
                int ihf = 17;
                // st holds the text of one cell at a time. Every draw call is preceded by a fresh
                // assignment to it, so the null it starts with is never drawn and no text carries
                // over from one cell to the next.
                string st = null;

                // ref arguments must be definitely assigned first, which is why these start at
                // zero.
                int top = 0, bottom = 0, left = 0;
                // right is read later only as the far end of the two divider lines. The value
                // columns are placed from left plus fixed offsets, so a narrower right margin
                // shortens the lines but does not pull the columns in.
                int right = 0;
                // SetMargins fills top, bottom, left and right, and it may also change ihf, because all of them
                // are passed by ref. Everything below is laid out from what it leaves in these
                // values.
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref ihf, e);

                // y is the running vertical position for the whole page, starting from the top that
                // SetMargins returned.
                y = top;
                // The return link is drawn at the starting y, before the header moves y down.
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                // The title is set before PrintReportHeader runs, so that the header call, which
                // gets pDocSet by ref, sees this customer's title and not one left over from an
                // earlier report.
                pDocSet.title = rw.dll.Properties.ResourcesPrint.pCustStatistics + pub.cCust.GetCustString(this.custStatisticsRpt.cust, true);
                // The header takes y by ref. Where the table starts depends on how far the header
                // moved y.
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, ihf, e);

                // sub-header
                y = y + (ihf * 2);

                // cc is the spacing between columns and x is the position of the first value
                // column, measured from left. The ten columns sit at x = 150, 220, 290, 360, 430,
                // 500, 570, 640, 710 and 780, since 150 + 9 * 70 = 780. Each x goes through
                // pub.print.pdf with the PDF flag before it is added to left, the same as every other
                // horizontal offset on this page.
                int cc = 70; int x = 150;
                // details must hold at least ten entries, and only indexes 0 to 9 are printed. If
                // there are fewer, the index error ends up in the catch below with part of the
                // page already drawn. Entries after index 9 are ignored. Column order follows the
                // order of details, with index 0 in the leftmost column.
                st = custStatisticsRpt.details[0].Year.ToString();
                // The year heading uses the same left + pdf(x) position and the same DrawStringR call
                // as the values below it. This keeps each year lined up over its column, so
                // changing the spacing here means changing it in every row.
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // The step comes after each draw, so the heading for details[1] lands at 220.
                // Every row in the table repeats this draw-then-step pattern, and that is what
                // keeps column n at 150 + n * 70 in all of them.
                x += cc;
                // details[1] fills the second column at offset 220. Every row indexes details the
                // same way, so reordering the list before this method runs moves whole columns,
                // headings and figures together.
                st = custStatisticsRpt.details[1].Year.ToString();
                // Both e and pDocSet.pdf go by ref into every draw call. A helper is therefore
                // free to replace either reference, and the next call always receives whatever the
                // previous call left in them.
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[2].Year goes to offset 290, the third column.
                st = custStatisticsRpt.details[2].Year.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[3].Year goes to 360. The gap of cc = 70 between headings is the same gap
                // used between figures in every later row.
                st = custStatisticsRpt.details[3].Year.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[4].Year goes to 430, the fifth column.
                st = custStatisticsRpt.details[4].Year.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // This step moves x from 430 to 500, the sixth slot, where details[5] is drawn
                // next. With ten columns 70 apart, the raw offsets span 630 from the first column
                // to the last.
                x += cc;
                st = custStatisticsRpt.details[5].Year.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[6].Year goes to 570.
                st = custStatisticsRpt.details[6].Year.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[7].Year goes to 640.
                st = custStatisticsRpt.details[7].Year.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[8].Year goes to 710, and one more step reaches the last slot.
                st = custStatisticsRpt.details[8].Year.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // By this point x has grown to 780. That value is why every later row sets x back
                // to 150 before drawing its first column.
                st = custStatisticsRpt.details[9].Year.ToString();
                // This heading row is the only row whose figures use FONT_10_BOLD. Every later row
                // keeps bold for its label alone and draws its ten values in FONT_10.
                pub.print.DrawStringR(st, pub.print.FONT_10_BOLD, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // After the year row, y moves down one row. Call this y0 + 17, where y0 is the y
                // of the year row. The divider and January are both drawn there.
                y = y + ihf;

                // line break
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // y is not moved after the divider is drawn, so the rule and the January row share
                // the same y. Money rows carry the dollar sign in their bold label, not in the
                // values.
                st = rw.dll.Properties.ResourcesPrint.pJan + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                // Row labels go through DrawStringL at left itself, with no pdf call and no x.
                // Every figure instead goes through DrawStringR at left + pdf(x). Nothing here
                // limits a label's width, so the label and the first figure share whatever space
                // lies between left and offset 150.
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // x must go back to 150 at the start of every row. The row above left it at 780,
                // so leaving this out would push each later row another 700 to the right.
                x = 150;
                // "f" is fixed-point with the current culture's decimal digits and separator and
                // no group separators. Under en-US, 1234.5 prints as 1234.50.
                st = custStatisticsRpt.details[0].Jan.ToString("f");
                // The first figure of each row always reads details[0], so the column under a year
                // heading holds that same entry's values. A row is one property read across all
                // ten entries, and a column is one entry read down through all its properties.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].Jan.ToString("f");
                // A negative amount keeps its sign, because "f" writes the culture's negative sign
                // in front of the digits. Under en-US, -3.5 prints as -3.50.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Jan.ToString("f");
                // This draws details[2].Jan at 290, directly under the third year heading, because
                // the heading row used the same offset.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Jan.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[4].Jan.ToString("f");
                // Each January figure is formatted on its own. Nothing on this page adds the ten
                // values together or compares them with anything else.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Jan.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Jan.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Jan.ToString("f");
                // This draws details[7].Jan at 640, under the eighth heading.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Jan.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Jan.ToString("f");
                // After this last January draw x is back at 780, which is why the February block
                // starts by resetting it.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Without this step February would be drawn on top of January. Each month row
                // takes exactly one ihf of height.
                y = y + ihf;

                // With ihf at 17, February is at y0 + 34, and each later month is another 17
                // below.
                st = rw.dll.Properties.ResourcesPrint.pFeb + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                // February follows the same pattern as every month: build the label, draw it,
                // reset x, then draw ten values with a step between each. Adding a row means
                // copying all of these parts plus the y step after them.
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x = 150;
                // Only the month property differs from the January block, while the entry indexes
                // 0 to 9 and the offsets stay the same. A wrong property name here would still
                // compile and would print another month's figures under this label.
                st = custStatisticsRpt.details[0].Feb.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].Feb.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Feb.ToString("f");
                // This draws details[2].Feb at 290. The same Feb property is read from each entry
                // in turn.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Feb.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[4].Feb.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Feb.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Feb.ToString("f");
                // This draws details[6].Feb at 570, the seventh column.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Feb.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Feb.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Feb.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // This step puts y at y0 + 51 with ihf at 17, the line where March is drawn.
                y = y + ihf;

                // March is the third month row. Counting January as 1, month k sits at y0 + k *
                // ihf, so March is at y0 + 3 * ihf.
                st = rw.dll.Properties.ResourcesPrint.pMar + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x = 150;
                // details[0].Mar opens the row at offset 150, under the first year heading.
                st = custStatisticsRpt.details[0].Mar.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].Mar.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Mar.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Mar.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[4].Mar is drawn at 430. Every draw in this row passes the same y, so all
                // ten March figures share one vertical position.
                st = custStatisticsRpt.details[4].Mar.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Mar.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Mar.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Mar.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Mar.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Mar.ToString("f");
                // This value completes the March row. y has not moved yet, so anything drawn
                // between here and the next step would still land on the March line.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Each month step is a single ihf, so a different row height from SetMargins
                // scales every month together. With ihf at 20, for instance, April would land at
                // y0 + 80 rather than y0 + 68.
                y = y + ihf;

                // April is at y0 + 68 when ihf stays 17.
                st = rw.dll.Properties.ResourcesPrint.pApr + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x = 150;
                // April's values run from details[0].Apr at 150 to details[9].Apr at 780, in the
                // same column order as the headings.
                st = custStatisticsRpt.details[0].Apr.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].Apr.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Apr.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Apr.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[4].Apr is drawn at 430. The step that precedes each draw is what keeps
                // it out of the previous column.
                st = custStatisticsRpt.details[4].Apr.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Apr.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Apr.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Apr.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Apr.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Apr.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // This step moves y to the May line, y0 + 85 with ihf at 17.
                y = y + ihf;

                // Each month label is built here from the month resource, a single space and the
                // dollar-sign resource. The space between them comes from this line, not from the
                // resources.
                st = rw.dll.Properties.ResourcesPrint.pMay + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x = 150;
                // May's first value reads details[0].May, and x was reset to 150 on the line
                // before.
                st = custStatisticsRpt.details[0].May.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].May.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].May.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[3].May is drawn at 360, under the fourth heading.
                st = custStatisticsRpt.details[3].May.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[4].May.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].May.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].May.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].May.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].May.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].May.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Five month rows are drawn at this point. This step moves to June, and six more
                // single steps after June reach December at y0 + 12 * ihf.
                y = y + ihf;

                // June is at y0 + 102 when ihf stays 17.
                st = rw.dll.Properties.ResourcesPrint.pJun + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x = 150;
                // June's ten values come from details[0].Jun through details[9].Jun, left to
                // right.
                st = custStatisticsRpt.details[0].Jun.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].Jun.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Jun.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Jun.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[4].Jun.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Jun.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Jun.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Jun.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Jun.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Jun.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // This step moves y to the July line, y0 + 119 with ihf at 17.
                y = y + ihf;

                // The July label is built like every other month label, so a missing pJul resource
                // would show up only on this row.
                st = rw.dll.Properties.ResourcesPrint.pJul + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x = 150;
                // details[0].Jul is drawn at offset 150.
                st = custStatisticsRpt.details[0].Jul.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].Jul.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Jul.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Jul.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[4].Jul is drawn at 430. A zero amount still prints a figure here, 0.00
                // under en-US, so an empty month appears as zeros and not as a blank cell.
                st = custStatisticsRpt.details[4].Jul.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Jul.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Jul.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Jul.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Jul.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Jul.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // This step moves y to the August line, y0 + 136 with ihf at 17.
                y = y + ihf;

                // August is the eighth month row, at y0 + 8 * ihf.
                st = rw.dll.Properties.ResourcesPrint.pAug + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x = 150;
                // details[0].Aug opens the August row at 150.
                st = custStatisticsRpt.details[0].Aug.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].Aug.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Aug.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Aug.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[4].Aug is drawn at 430. Like every figure in the month block, it is
                // formatted with "f" and so carries the culture's decimal digits.
                st = custStatisticsRpt.details[4].Aug.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Aug.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Aug.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Aug.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Aug.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Aug.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // This step leaves the August line. The next row down is September, the ninth
                // month row.
                y = y + ihf;

                // September is at y0 + 153 when ihf stays 17.
                st = rw.dll.Properties.ResourcesPrint.pSep + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x = 150;
                // details[0].Sep is drawn at 150, after the reset on the line before.
                st = custStatisticsRpt.details[0].Sep.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].Sep.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Sep.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Sep.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[4].Sep is drawn at 430, under the fifth year heading.
                st = custStatisticsRpt.details[4].Sep.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Sep.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Sep.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Sep.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Sep.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Sep.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // This step moves y to the October line, y0 + 170 with ihf at 17.
                y = y + ihf;

                // October sits at y0 + 10 * ihf. With ihf at 20 that would be y0 + 200.
                st = rw.dll.Properties.ResourcesPrint.pOct + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x = 150;
                // details[0].Oct is drawn at 150.
                st = custStatisticsRpt.details[0].Oct.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].Oct.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Oct.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Oct.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[4].Oct is drawn at 430. Each row still reads the entries in index order
                // 0 to 9.
                st = custStatisticsRpt.details[4].Oct.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Oct.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Oct.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Oct.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Oct.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Oct.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // This step moves y to the November line, y0 + 187 with ihf at 17.
                y = y + ihf;

                // November is the eleventh month row, at y0 + 11 * ihf.
                st = rw.dll.Properties.ResourcesPrint.pNov + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x = 150;
                // details[0].Nov is drawn at 150.
                st = custStatisticsRpt.details[0].Nov.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].Nov.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Nov.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Nov.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[4].Nov is drawn at 430.
                st = custStatisticsRpt.details[4].Nov.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Nov.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Nov.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Nov.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Nov.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Nov.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // This is the last single step inside the month block, moving from November to
                // December.
                y = y + ihf;


                // December is the last month, at y0 + 204 when ihf stays 17. The second divider
                // follows right after it.
                st = rw.dll.Properties.ResourcesPrint.pDec + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // December also has to start at 150, because the November row left x at 780.
                x = 150;
                // details[0].Dec is the first December figure, at offset 150.
                st = custStatisticsRpt.details[0].Dec.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].Dec.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Dec.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Dec.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[4].Dec is drawn at 430.
                st = custStatisticsRpt.details[4].Dec.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Dec.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Dec.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Dec.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Dec.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Dec.ToString("f");
                // After this last December value x is 780 and y is still on the December line. The
                // next step moves down to the divider.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // This step puts y at y0 + 221 (with ihf at 17), where both the second divider and
                // the Total row are drawn.
                y = y + ihf;

                // line break
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The Total row also shares its y with the rule above it. Its label is pTotalD on
                // its own, with no dollar sign appended as the month labels have. Total is read
                // from the entry and not added up here. Because each figure is rounded by "f"
                // separately, the printed months can differ from the printed total by a cent or
                // so.
                st = rw.dll.Properties.ResourcesPrint.pTotalD;
                // The Total row sits at y0 + 13 * ihf. With ihf at 20 that would be y0 + 260.
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // x is reset here just as in the month rows, since the December row left it at
                // 780.
                x = 150;
                // Total is formatted with "f" like the months, so it shows the same number of
                // decimal digits as the figures above it.
                st = custStatisticsRpt.details[0].Total.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[1].Total is drawn at 220, under the second heading.
                st = custStatisticsRpt.details[1].Total.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Total.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Total.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[4].Total.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Total.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Total.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Total.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Total.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Total.ToString("f");
                // This draw ends the money block. Every figure from January through Total has now
                // been drawn for all ten entries.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // A double step leaves one empty row between the money block and the visit count.
                // With ihf at 17, Visits sits 34 below Total.
                y = y + ihf + ihf;

                // The Visits row sits at y0 + 15 * ihf. With ihf at 17 that is y0 + 255.
                st = rw.dll.Properties.ResourcesPrint.pVisits;
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // The reset is needed again, because the Total row left x at 780.
                x = 150;
                // Visits has no format string, so it prints in its type's default form. The money
                // rows instead use the fixed two decimals of "f".
                st = custStatisticsRpt.details[0].Visits.ToString();
                // The counts use the same x slots as all other rows, so each count sits under its
                // own entry's year heading.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[1].Visits.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].Visits.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].Visits.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[4].Visits.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[5].Visits.ToString();
                // This draws details[5].Visits at offset 500, the sixth column.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].Visits.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].Visits.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].Visits.ToString();
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].Visits.ToString();
                // After this last count x is 780 and y is still on the Visits line.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Average ticket comes one row below visits, at y0 + 272 with ihf at 17. It is the
                // last row drawn on the page.
                y = y + ihf;

                // This money row gets the dollar sign in its label, the same as the months. The
                // Visits label above has none.
                st = rw.dll.Properties.ResourcesPrint.pAvgTicket + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                // With ihf at 20 this row would sit at y0 + 320. The table therefore spans sixteen
                // row steps below the year headings, two of them from the double gap above Visits.
                pub.print.DrawStringL(st, pub.print.FONT_10_BOLD, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // x has to be reset here too, because the Visits row left it at 780.
                x = 150;
                // AvgTicket is read from the entry and not worked out from Total and Visits here.
                // This method therefore never divides, even when Visits is zero.
                st = custStatisticsRpt.details[0].AvgTicket.ToString("f");
                // Because of "f", a zero average still prints with two decimal digits, 0.00 under
                // en-US, and not as a bare 0.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[1].AvgTicket is drawn at 220.
                st = custStatisticsRpt.details[1].AvgTicket.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[2].AvgTicket.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[3].AvgTicket.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[4].AvgTicket.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                // details[5].AvgTicket is drawn at 500, the sixth column.
                st = custStatisticsRpt.details[5].AvgTicket.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[6].AvgTicket.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[7].AvgTicket.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[8].AvgTicket.ToString("f");
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                x += cc;
                st = custStatisticsRpt.details[9].AvgTicket.ToString("f");
                // This is the last figure drawn. No step follows it, so y ends on the Average
                // ticket line, and nothing after this reads y or x.
                pub.print.DrawStringR(st, pub.print.FONT_10, left + pub.print.pdf(x, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The whole table is drawn on this one page, so no second page is ever asked for.
                // Nothing here checks where the page ends, so rows added past the bottom margin
                // will not move onto another page.
                e.HasMorePages = false;
            }
            catch (System.Exception exc)
            {
                // The error is logged through TrapError with this object's name and the current
                // method's name, and it is not rethrown. The print job carries on, and whatever
                // was drawn before the failure stays on the page. The Web flag and err are both
                // taken from pDocSet.
                pub.sr.TrapError(exc, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }

}


}
