/*
 * Draws the sales summary page from the figures in salesHxSummRpt, using page geometry, title,
 * flags and the drawing target held in pDocSet. Every call on pub.print receives pDocSet. On the
 * first page it draws a header, a repair-order count and a seven-column table measured from the
 * right margin: one row per sales category, then totals, the discount row, the row including
 * discounts, actual tax and a footnote. History, WIP and monthly reports then add a retail and
 * cost block for inventory and ordered parts and tires. A single y cursor, seeded by SetMargins,
 * carries the vertical position through every row, and its final value is stored in SaveDRy. On
 * later pages nothing here is drawn, and a plain daily report then hands the same event to
 * pDocSalesHxDet_PrintPage.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;
using sdr;

namespace rw.dll
{
    public partial class pRO
    {
        /// <summary>
        /// Print handler for the sales summary page. It draws the header, the repair-order count,
        /// one row per sales category, the discount and total rows and the actual tax. When
        /// salesHxSummRpt.DR is set and MoReport is not, it then calls the detail printer so the
        /// details follow in the same call. It never sets e.HasMorePages itself.
        /// </summary>
        private void pDocSalesHxSumm_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Any exception is passed to pub.sr.TrapError. Whatever was already drawn on the page
            // stays, and the rest of the page is skipped.
            try
            {
                // The zero is only a holder. SetMargins supplies the real start through top before
                // anything is drawn, so no row is ever placed at y 0.
                int y = 0;

                // With the default of 0, labels start exactly at left and every value column sits
                // at its plain offset from right. The only other value this method gives it is
                // 125.
                int nLeftAdjust = 0;
                // pY has no initial value because it is written and read only inside the detail
                // block further down. There it remembers the first detail row so the tire lines
                // can return to it.
                int pY;
                // For a daily report with more than three variable lines while the tire program is
                // on, the table is shifted by 125. Labels move right by that amount, and every
                // right-aligned value column moves left, because each column is placed at right
                // minus pdf(nLeftAdjust + offset).
                if (salesHxSummRpt.DR && GetVarCount(salesHxSummRpt.@var) > 3 && salesHxSummRpt.TireProg) nLeftAdjust = 125;

                // One string variable is reused for every caption and value. Each draw call
                // consumes it before the next assignment, so nothing needs to survive from one
                // cell to the next.
                string str = null;
                // This is only a default row height, because SetMargins receives it by ref and may
                // change it.
                int nIncrement = 17;
                // All four bounds start at zero and are filled by SetMargins through ref. Every
                // later x position is measured from left or right, and the first row starts from
                // top.
                int top = 0, bottom = 0, left = 0, right = 0;

                // This call must stay before any drawing, because the margins, the starting y and
                // possibly the row height it writes feed every call that follows. Moving a draw
                // call above it would place that item at x and y of zero.
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref nIncrement, e);
                // Drawing starts at the top SetMargins returned.
                y = top;

                // print return link to page (not on separate sheet)
                if ((pDocSet.FirstPage))
                {
                    {
                        // y is passed by value here, so the link does not move the cursor. The
                        // daily heading below is drawn starting at the same top position. The link
                        // target is pDocSet.BackURL.
                        pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                        // Daily reports print a centred heading with the description appended,
                        // then choose a title. Other reports only choose a title, and
                        // PrintReportHeader draws it.
                        if (salesHxSummRpt.DR)
                        {   // daily reports are printed on regular paper
                            // The monthly flag only picks which resource caption goes in front of
                            // pDocSet.description. This code appends the description with no
                            // separator, so any spacing has to come from the resource string
                            // itself.
                            if (salesHxSummRpt.MoReport)
                                { str = rw.dll.Properties.ResourcesPrint.pDailyReportMo + pDocSet.description; }
                            else
                                { str = rw.dll.Properties.ResourcesPrint.pDailyReport + pDocSet.description; }
                            // DrawStringC centres the heading between left and right. Like every
                            // draw call in this method, it receives pDocSet.PDF and pDocSet.pdf,
                            // the latter by ref, so the callee may replace the object held in
                            // pDocSet.pdf.
                            pub.print.DrawStringC(str, pub.print.FONT_14_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // The extra 5 leaves room below the 14-point heading, which is taller
                            // than a normal 10-point row.
                            y += nIncrement + 5;

                            // print title/description
                            if ((pDocSet.FirstPage))
                            {
                                // A monthly daily report that is not history draws its WIP
                                // subtitle directly and leaves pDocSet.title as it is. The other
                                // branches only set the title for PrintReportHeader to print.
                                if (salesHxSummRpt.MoReport)
                                {
                                    // When hx is false, the WIP subtitle is drawn at the current y
                                    // and y is not advanced afterwards. PrintReportHeader then
                                    // starts on the same line and prints whatever pDocSet.title
                                    // already held from earlier.
                                    if (!salesHxSummRpt.hx)
                                    { str = rw.dll.Properties.ResourcesPrint.pSalesWIPSumm; pub.print.DrawStringC(str, pub.print.FONT_12_BOLD_UNDER, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf); }
                                    else
                                    { pDocSet.title = rw.dll.Properties.ResourcesPrint.pDailyMoSalesSumm; }
                                }
                                else
                                    pDocSet.title = rw.dll.Properties.ResourcesPrint.pDailySalesSumm;
                            }

                        }
                        else
                        {
                            // A report that is neither daily nor history gets the WIP summary
                            // caption as its title. This is the same resource that the monthly
                            // daily branch draws directly instead of assigning.
                            if (!salesHxSummRpt.hx)
                                pDocSet.title = rw.dll.Properties.ResourcesPrint.pSalesWIPSumm;
                            else
                            {
                                // Only type values 6 and 8 select a special history title. Every
                                // other value, including unexpected ones, falls back to the plain
                                // history title.
                                switch (salesHxSummRpt.Type)
                                {
                                    // Type 6 selects the pSalesHistorySummComeback title.
                                    case 6:
                                        { pDocSet.title = rw.dll.Properties.ResourcesPrint.pSalesHistorySummComeback; break; }
                                    // Type 8 selects the pSalesHistorySummWar title.
                                    case 8:
                                        { pDocSet.title = rw.dll.Properties.ResourcesPrint.pSalesHistorySummWar; break; }
                                    // For example, a Type of 7, or of 0 when nothing was set,
                                    // reaches this branch and prints the plain pSalesHistorySumm
                                    // title. Each case ends with break, so exactly one title is
                                    // assigned per page.
                                    default:
                                        {
                                            pDocSet.title = rw.dll.Properties.ResourcesPrint.pSalesHistorySumm; break;
                                        }
                                }
                            }
                        }

                        // This must run after the title is chosen above, since it prints
                        // pDocSet.title and advances y by ref.
                        pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, nIncrement, e);
                    }

                    // print ro counts
                    if ((pDocSet.FirstPage))
                    {
                        // ROCount is joined to its caption by string concatenation, so it appears
                        // in its default ToString form rather than through a fixed numeric format
                        // like the amounts below.
                        str = rw.dll.Properties.ResourcesPrint.pCountC + salesHxSummRpt.ROCount;
                        // Row labels add nLeftAdjust directly to left, while value columns pass
                        // their offsets through pub.print.pdf. With the shift of 125, labels move
                        // right while values move left, which narrows the table from both sides.
                        pub.print.DrawStringL(str, pub.print.FONT_10, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // A blank row is left between the count and the column headings.
                        y += nIncrement * 2;

                        // Both gross profit captions reuse the same pGrossProfit resource. Only
                        // the second heading row, with percent and dollars, tells these two
                        // columns apart.
                        str = rw.dll.Properties.ResourcesPrint.pGrossProfit;
                        // The first heading row carries group captions over the same x offsets as
                        // the second row. Gross profit appears over both the percent column (+400)
                        // and the dollar column (+300), and taxable and non-taxable appear over
                        // +200 and +0.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // This second copy sits over the dollar column at +300. The first sits
                        // over the percent column at +400.
                        str = rw.dll.Properties.ResourcesPrint.pGrossProfit;
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // pTaxable is drawn over the +200 column, which the next row labels as
                        // sales. The tax column at +100 gets no group caption in this row.
                        str = rw.dll.Properties.ResourcesPrint.pTaxable;
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // The non-taxable caption sits at the rightmost column, offset only by
                        // nLeftAdjust, so without the shift it ends flush at right.
                        str = rw.dll.Properties.ResourcesPrint.pNonTaxable;
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // One increment moves down to the second heading row, which names each
                        // column individually.
                        y += nIncrement;

                        // Column layout measured from the right edge, used by every row below:
                        // +600 sales, +500 cost, +400 GP percent, +300 GP dollars, +200 taxable
                        // sales, +100 tax, +0 non-taxable sales.
                        str = rw.dll.Properties.ResourcesPrint.pSalesD;
                        // pSalesD is drawn three times, at +600, +200 and +0. The group captions
                        // in the row above are what distinguish total sales, taxable sales and
                        // non-taxable sales.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = rw.dll.Properties.ResourcesPrint.pCostD;
                        // The cost heading sits at +500, between total sales and gross profit
                        // percent.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = rw.dll.Properties.ResourcesPrint.pPercent;
                        // pPercent lands under the first gross profit caption at +400.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = rw.dll.Properties.ResourcesPrint.pDollars;
                        // pDollars lands under the second gross profit caption at +300.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = rw.dll.Properties.ResourcesPrint.pSalesD;
                        // This sales heading belongs under pTaxable at +200.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = rw.dll.Properties.ResourcesPrint.pTaxD;
                        // pTaxD at +100 is the only column heading with no caption above it.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = rw.dll.Properties.ResourcesPrint.pSalesD;
                        // This last heading sits under pNonTaxable at the right edge.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // After this step, the rule below and the first category row are both
                        // drawn at the same y. No separate row is spent on the rule.
                        y += nIncrement;

                        // This rule spans the full width without nLeftAdjust, unlike the total and
                        // discount rules further down.
                        pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // tires
                        if ((salesHxSummRpt.TireProg))
                        {
                            // When the tire program is on, the tires row is the first category
                            // row. With it off, labor comes first and every later row moves up by
                            // one increment.
                            str = rw.dll.Properties.ResourcesPrint.pTires;
                            // Category labels are bold, while their values use the regular
                            // 10-point font. The heading, totals and discount rows use bold for
                            // their values.
                            pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // "f" is fixed-point notation with the culture's default number of
                            // decimals and no group separators. On a two-decimal culture, 1234.5
                            // prints as 1234.50.
                            str = salesHxSummRpt.Tire.Sales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // Cost goes to +500, the second value column counted from the left of
                            // the table.
                            str = salesHxSummRpt.Tire.Cost.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // Category GPP values are printed as plain numbers with one decimal,
                            // so they are already on a 0–100 scale. A value of 42.5 prints as
                            // "42.5".
                            str = salesHxSummRpt.Tire.GPP.ToString("0.0");
                            // Every percent in this table is right-aligned at +400. One-decimal
                            // category values and the percent-formatted totals therefore share
                            // their right edge, not their decimal point.
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // GPD goes under the dollars heading at +300 and uses "f", so it shows
                            // the same number of decimals as sales and cost.
                            str = salesHxSummRpt.Tire.GPD.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // Taxable sales, tax and non-taxable sales fill the last three columns
                            // in that order, from +200 down to +0.
                            str = salesHxSummRpt.Tire.TaxableSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // The category's Tax value goes in the +100 column, under pTaxD.
                            str = salesHxSummRpt.Tire.Tax.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // NonTaxSales sits at the right edge. Its x is right minus
                            // pub.print.pdf of nLeftAdjust alone.
                            str = salesHxSummRpt.Tire.NonTaxSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // Each category row advances y once, after all seven cells. Nothing in
                            // this method compares y with the bottom margin, so every printed row
                            // lands on this page.
                            y += nIncrement;
                        }

                        // The labor row is printed without any condition, even when all of its
                        // amounts are zero.
                        str = rw.dll.Properties.ResourcesPrint.pLabor;
                        pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // This row uses the same seven-column pattern as the tires row, reading
                        // from salesHxSummRpt.Labor.
                        str = salesHxSummRpt.Labor.Sales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Labor.Cost.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Category GPP is not divided by 100, unlike the totals row. The "0.0"
                        // format rounds to one decimal, so 12.36 prints as "12.4".
                        str = salesHxSummRpt.Labor.GPP.ToString("0.0");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Labor.GPD.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Labor taxable sales go under pTaxable at +200.
                        str = salesHxSummRpt.Labor.TaxableSales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Labor.Tax.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Labor.NonTaxSales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // After the labor row, y moves to the parts row.
                        y += nIncrement;

                        // The pParts caption is paired with salesHxSummRpt.Part. This row prints
                        // whether or not the tire program is on.
                        str = rw.dll.Properties.ResourcesPrint.pParts;
                        pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Part.Sales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Part.Cost.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The "0.0" format always shows one decimal. A GPP of 0 prints as "0.0",
                        // and a negative GPP keeps its minus sign.
                        str = salesHxSummRpt.Part.GPP.ToString("0.0");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Part.GPD.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Part.TaxableSales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Part.Tax.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Part.NonTaxSales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // After the parts row, y moves to the sublet row.
                        y += nIncrement;

                        // The pSubletLabor caption is paired with the amounts in
                        // salesHxSummRpt.Sublet.
                        str = rw.dll.Properties.ResourcesPrint.pSubletLabor;
                        pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Sublet.Sales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Sublet.Cost.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Sublet GPP gets the same one-decimal treatment as every category row.
                        str = salesHxSummRpt.Sublet.GPP.ToString("0.0");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Sublet.GPD.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Sublet.TaxableSales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Sublet.Tax.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Sublet.NonTaxSales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // After the sublet row, y moves to the fluids row.
                        y += nIncrement;

                        // The fluids row reads salesHxSummRpt.Fluid and is printed regardless of
                        // the tire setting.
                        str = rw.dll.Properties.ResourcesPrint.pFluids;
                        pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Fluid.Sales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Fluid.Cost.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Fluid.GPP.ToString("0.0");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Fluid.GPD.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Fluid.TaxableSales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Fluid.Tax.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Fluid.NonTaxSales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // After the fluids row, y moves to the misc parts row.
                        y += nIncrement;

                        // The misc parts row reads salesHxSummRpt.MiscPart.
                        str = rw.dll.Properties.ResourcesPrint.pMiscParts;
                        pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.MiscPart.Sales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.MiscPart.Cost.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.MiscPart.GPP.ToString("0.0");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.MiscPart.GPD.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.MiscPart.TaxableSales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.MiscPart.Tax.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.MiscPart.NonTaxSales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // After the misc parts row, y moves to the hazardous waste row.
                        y += nIncrement;

                        // The hazardous waste row from salesHxSummRpt.HazWaste always prints. It
                        // is the last row before the tire-program fee rows.
                        str = rw.dll.Properties.ResourcesPrint.pHazardWaste;
                        pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.HazWaste.Sales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.HazWaste.Cost.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.HazWaste.GPP.ToString("0.0");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.HazWaste.GPD.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.HazWaste.TaxableSales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.HazWaste.Tax.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.HazWaste.NonTaxSales.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // After this step, y sits where either the tire fee rows or the first
                        // variable row begins.
                        y += nIncrement;

                        // rd haz fee

                        if ((salesHxSummRpt.TireProg))
                        {
                            // This second tire-program block adds five rows: RdHaz, StDisp,
                            // DispFee, FET and TireVar. With TireProg off, none of them prints,
                            // and the variable rows follow hazardous waste directly.
                            str = rw.dll.Properties.ResourcesPrint.pRdHaz;
                            pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // RdHaz uses the same column offsets as every category row. Any change
                            // to the column layout must be repeated in every row, because each row
                            // spells out its own offsets.
                            str = salesHxSummRpt.RdHaz.Sales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.RdHaz.Cost.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.RdHaz.GPP.ToString("0.0");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.RdHaz.GPD.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.RdHaz.TaxableSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.RdHaz.Tax.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.RdHaz.NonTaxSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // After the RdHaz row, y moves to the StDisp row.
                            y += nIncrement;

                            // The pStDispFee caption is paired with salesHxSummRpt.StDisp.
                            str = rw.dll.Properties.ResourcesPrint.pStDispFee;
                            pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.StDisp.Sales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.StDisp.Cost.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.StDisp.GPP.ToString("0.0");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.StDisp.GPD.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.StDisp.TaxableSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.StDisp.Tax.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.StDisp.NonTaxSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // After the StDisp row, y moves to the DispFee row.
                            y += nIncrement;

                            // The pDisposalFee caption is paired with salesHxSummRpt.DispFee.
                            str = rw.dll.Properties.ResourcesPrint.pDisposalFee;
                            pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.DispFee.Sales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.DispFee.Cost.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.DispFee.GPP.ToString("0.0");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.DispFee.GPD.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.DispFee.TaxableSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.DispFee.Tax.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.DispFee.NonTaxSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // After the DispFee row, y moves to the FET row.
                            y += nIncrement;

                            // The pFedExciseTax caption is paired with salesHxSummRpt.FET. Its own
                            // Tax cell still prints in the +100 column like every other row.
                            str = rw.dll.Properties.ResourcesPrint.pFedExciseTax;
                            pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.FET.Sales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.FET.Cost.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.FET.GPP.ToString("0.0");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.FET.GPD.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.FET.TaxableSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.FET.Tax.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.FET.NonTaxSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // After the FET row, y moves to the TireVar row.
                            y += nIncrement;

                            // The caption for this row comes from salesHxSummRpt.TireVarCap
                            // instead of a resource string.
                            str = salesHxSummRpt.TireVarCap;
                            // TireVarCap is not tested, unlike the Var1 to Var5 captions. This row
                            // therefore prints whenever the tire program is on, whatever the
                            // caption holds.
                            pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // TireVar amounts fill the same seven columns as the fixed categories.
                            str = salesHxSummRpt.TireVar.Sales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.TireVar.Cost.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.TireVar.GPP.ToString("0.0");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.TireVar.GPD.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.TireVar.TaxableSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.TireVar.Tax.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.TireVar.NonTaxSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // This is the last tire-program row. The variable rows, if any, follow
                            // on the next line.
                            y += nIncrement;
                        }

                        // Other Variable MSC Line Items - limited to 5 sets

                        if (((salesHxSummRpt.@var.Var1 != null)) && !((salesHxSummRpt.@var.Var1 == "")))
                        {
                            // Captions come from salesHxSummRpt.@var, while amounts come from
                            // salesHxSummRpt.Var1. A slot with a null or empty caption is skipped
                            // entirely and takes no vertical space, even if its amounts are
                            // non-zero.
                            str = salesHxSummRpt.@var.Var1;
                            pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // Var1 amounts use the same seven-column layout as the fixed
                            // categories.
                            str = salesHxSummRpt.Var1.Sales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var1.Cost.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var1.GPP.ToString("0.0");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var1.GPD.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var1.TaxableSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var1.Tax.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var1.NonTaxSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // y advances only inside the caption test, so a skipped slot leaves no
                            // gap in the table.
                            y += nIncrement;
                        }

                        if (((salesHxSummRpt.@var.Var2 != null)) && !((salesHxSummRpt.@var.Var2 == "")))
                        {
                            // Var2 is tested independently of Var1. If Var1 is empty and Var2 is
                            // named, Var2 prints in the row Var1 would have used.
                            str = salesHxSummRpt.@var.Var2;
                            pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var2.Sales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var2.Cost.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var2.GPP.ToString("0.0");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var2.GPD.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var2.TaxableSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var2.Tax.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var2.NonTaxSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            y += nIncrement;
                        }

                        if (((salesHxSummRpt.@var.Var3 != null)) && !((salesHxSummRpt.@var.Var3 == "")))
                        {
                            // Var3 gets the same null-or-empty test. Its position depends only on
                            // how many earlier slots printed.
                            str = salesHxSummRpt.@var.Var3;
                            pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var3.Sales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var3.Cost.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var3.GPP.ToString("0.0");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var3.GPD.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var3.TaxableSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var3.Tax.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var3.NonTaxSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            y += nIncrement;
                        }

                        if (((salesHxSummRpt.@var.Var4 != null)) && !((salesHxSummRpt.@var.Var4 == "")))
                        {
                            // Var4 likewise prints only with a non-empty caption.
                            str = salesHxSummRpt.@var.Var4;
                            pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var4.Sales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var4.Cost.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var4.GPP.ToString("0.0");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var4.GPD.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var4.TaxableSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var4.Tax.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var4.NonTaxSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            y += nIncrement;
                        }

                        if (((salesHxSummRpt.@var.Var5 != null)) && !((salesHxSummRpt.@var.Var5 == "")))
                        {
                            // Var5 is the last slot handled. There is no loop, so any further slot
                            // would need its own copy of this block.
                            str = salesHxSummRpt.@var.Var5;
                            pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var5.Sales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var5.Cost.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var5.GPP.ToString("0.0");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var5.GPD.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var5.TaxableSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var5.Tax.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.Var5.NonTaxSales.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // After the last variable row, y sits where the total rule and totals
                            // row are drawn.
                            y += nIncrement;
                        }

                        // total

                        pub.print.DrawLine(pub.print.DrawPen, left + nLeftAdjust, y, right - nLeftAdjust, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The totals row has no label. It sits directly on the rule drawn just
                        // above, so y is not advanced between them.
                        str = salesHxSummRpt.Total.Sales.ToString("f");
                        // The totals row shows its values in bold and leaves the label column
                        // empty.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Total.Cost.ToString("f");
                        // Total cost printed here is the same value reused in the row that
                        // includes discounts.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The "p" format multiplies by 100, so GPP is divided by 100 first. A
                        // value of 42.5 becomes 0.425 and prints as 42.50 % under the current
                        // culture. Category rows print GPP without this scaling.
                        str = (salesHxSummRpt.Total.GPP / 100).ToString("p");
                        // The percent is right-aligned at +400, the same x as the one-decimal
                        // category percents.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Total GPD is printed as stored and is not recomputed from sales and cost
                        // here.
                        str = salesHxSummRpt.Total.GPD.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The asterisk on the taxable, tax and non-taxable totals ties them to the
                        // small footnote printed at the end of the page (pTaxDisc).
                        str = salesHxSummRpt.Total.TaxableSales.ToString("f") + "*";
                        // Example: TaxableSales 800 prints as "800.00*".
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Total.Tax.ToString("f") + "*";
                        // The total tax value also carries the asterisk that points to the
                        // footnote.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Total.NonTaxSales.ToString("f") + "*";
                        // Non-taxable total, marked the same way.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // A blank row is left before the discount row.
                        y += nIncrement * 2;

                        // Discounts
                        str = rw.dll.Properties.ResourcesPrint.pDiscounts;
                        // The discount caption is drawn at the same shifted x as the category
                        // labels.
                        pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Discounts are stored as positive amounts and printed negated, so a
                        // discount of 100 shows as "-100.00". The same positive values are
                        // subtracted in the row that includes discounts.
                        str = (-salesHxSummRpt.Discount).ToString("f");
                        // Discount fills the sales column. A discount of 250 prints as "-250.00".
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // dashes are Cost and GP and Percent - none for discounts
                        str = "-";
                        // Cost and GP percent have no meaning for a discount, so dashes fill those
                        // cells.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The second dash goes in the GP percent column at +400. The first went in
                        // the cost column at +500.
                        str = "-";
                        // The dashes are bold, like the rest of this row.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // The discount reduces gross profit dollar for dollar, so the GP dollars
                        // cell repeats the negated discount.
                        str = (-salesHxSummRpt.Discount).ToString("f");
                        // With a discount of 100, this cell also prints "-100.00".
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // TaxableDiscount is also stored as a positive amount. A value of 50
                        // prints as "-50.00*".
                        str = (-salesHxSummRpt.TaxableDiscount).ToString("f") + "*";
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // DiscountedTax is negated the same way, so 4 prints as "-4.00*".
                        str = (-salesHxSummRpt.DiscountedTax).ToString("f") + "*";
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // NonTaxableDiscount is negated and marked with the footnote asterisk as
                        // well.
                        str = (-salesHxSummRpt.NonTaxableDiscount).ToString("f") + "*";
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // One increment moves from the discount row down to its rule.
                        y += nIncrement;

                        // The rule gets its own row, so the row including discounts starts one
                        // increment below it.
                        pub.print.DrawLine(pub.print.DrawPen, left + nLeftAdjust, y, right - nLeftAdjust, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Together with the step before the rule, this puts the row including
                        // discounts two increments below the discount row.
                        y += nIncrement;

                        // This row has a caption, unlike the plain totals row.
                        str = rw.dll.Properties.ResourcesPrint.pTotalIncDiscounts;
                        pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Example: sales 1000.00 and discount 100.00 give 900.00. Cost is not
                        // touched by discounts.
                        str = (salesHxSummRpt.Total.Sales - salesHxSummRpt.Discount).ToString("f");
                        // Discounted sales, bold, in the +600 column.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 600, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.Total.Cost.ToString("f");
                        // Total.Cost repeats unchanged, so the cost column matches the totals row
                        // above.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 500, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // GP percent is recomputed from the discounted sales instead of reusing
                        // Total.GPP. Scaling by 100 works as in the totals row. With cost 600 and
                        // discounted sales 900, CalcGrossProfit's result is formatted with "p".
                        str = (pub.cRW.CalcGrossProfit(salesHxSummRpt.Total.Cost, salesHxSummRpt.Total.Sales - salesHxSummRpt.Discount) / 100).ToString("p");
                        // CalcGrossProfit receives cost first and discounted sales second. Only
                        // its result, divided by 100, is shown here.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 400, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Gross profit dollars equal discounted sales minus cost. For the example
                        // above, 1000 − 100 − 600 = 300.00.
                        str = (salesHxSummRpt.Total.Sales - salesHxSummRpt.Discount - salesHxSummRpt.Total.Cost).ToString("f");
                        // Cost is taken from Total.Cost, the same value printed two cells to the
                        // left.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Each tax column subtracts its matching discount part: TaxableDiscount,
                        // DiscountedTax and NonTaxableDiscount.
                        str = (salesHxSummRpt.Total.TaxableSales - salesHxSummRpt.TaxableDiscount).ToString("f") + "*";
                        // Example: taxable sales 800 and TaxableDiscount 50 print as "750.00*".
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 200, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = (salesHxSummRpt.Total.Tax - salesHxSummRpt.DiscountedTax).ToString("f") + "*";
                        // Example: tax 64 and DiscountedTax 4 print as "60.00*".
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = (salesHxSummRpt.Total.NonTaxSales - salesHxSummRpt.NonTaxableDiscount).ToString("f") + "*";
                        // Example: non-taxable sales 200 and NonTaxableDiscount 50 print as
                        // "150.00*".
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The cast truncates. With nIncrement 17 the step is 25, not 25.5.
                        y += (int)(nIncrement * 1.5);

                        // Actual tax is printed right-aligned under the tax column (+100) as a
                        // single string with its caption.
                        str = rw.dll.Properties.ResourcesPrint.pActualTax + salesHxSummRpt.ActualTax.ToString("f");
                        // Caption and amount form one right-aligned string ending at the +100
                        // column. Its last digit lines up with the tax column, and the caption
                        // extends to the left.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, right - pub.print.pdf(nLeftAdjust + 100, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // Another truncated one-and-a-half step, 25 with a row height of 17,
                        // separates actual tax from the footnote.
                        y += (int)(nIncrement * 1.5);
                        // The footnote text comes from the pTaxDisc resource.
                        str = rw.dll.Properties.ResourcesPrint.pTaxDisc;
                        // The footnote is drawn in the 6-point font and explains the asterisked
                        // values above.
                        pub.print.DrawStringL(str, pub.print.FONT_6, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                    }  // end firstpage

                    // The inventory and ordered detail block prints for history, WIP and monthly
                    // reports. A plain daily report skips it here and goes to the detail printer
                    // at the end instead.
                    if (!salesHxSummRpt.DR || salesHxSummRpt.MoReport) // start sales detail section - for history or wip
                    {

                        // Two increments leave a blank row below the footnote before the detail
                        // heading.
                        y += nIncrement * 2;
                        // The detail heading is bold and starts at the shifted left edge.
                        str = rw.dll.Properties.ResourcesPrint.pSalesHxDet;
                        pub.print.DrawStringL(str, pub.print.FONT_10_BOLD, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The parts retail heading is right-aligned at +250 from the shifted left.
                        str = rw.dll.Properties.ResourcesPrint.pRetailD;
                        // These columns are measured from the left edge plus nLeftAdjust, not from
                        // the right like the table above. Parts use +250 and +350, and tires use
                        // +650 and +750.
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, left + nLeftAdjust + pub.print.pdf(250, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The parts cost heading is right-aligned at +350.
                        str = rw.dll.Properties.ResourcesPrint.pCostD;
                        pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, left + nLeftAdjust + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if ((salesHxSummRpt.TireProg))
                        {
                            // The tire retail and cost headings appear only with the tire program.
                            // Otherwise the right half of the block stays empty.
                            str = rw.dll.Properties.ResourcesPrint.pRetailD;
                            pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, left + nLeftAdjust + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = rw.dll.Properties.ResourcesPrint.pCostD;
                            pub.print.DrawStringR(str, pub.print.FONT_10_BOLD, left + nLeftAdjust + pub.print.pdf(750, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        // One increment moves to the first detail row.
                        y += nIncrement;
                        // The y of the first detail row is saved so the tire column can start on
                        // the same row as the parts column.
                        pY = y;
                        // The rule shares its y with the first detail row, as the totals rule does
                        // with the totals row.
                        pub.print.DrawLine(pub.print.DrawPen, left + nLeftAdjust, y, right - nLeftAdjust, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // Detail labels and values use the regular 10-point font.
                        str = rw.dll.Properties.ResourcesPrint.pInvParts;
                        pub.print.DrawStringL(str, pub.print.FONT_10, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // InvPartsR fills the retail column and InvPartsC the cost column.
                        str = salesHxSummRpt.InvPartsR.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, left + nLeftAdjust + pub.print.pdf(250, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.InvPartsC.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, left + nLeftAdjust + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // One increment moves to the ordered parts row.
                        y += nIncrement;

                        // The ordered parts row sits directly under the inventory parts row.
                        str = rw.dll.Properties.ResourcesPrint.pOrderParts;
                        pub.print.DrawStringL(str, pub.print.FONT_10, left + nLeftAdjust, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // OrderPartsR and OrderPartsC fill the same two columns.
                        str = salesHxSummRpt.OrderPartsR.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, left + nLeftAdjust + pub.print.pdf(250, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        str = salesHxSummRpt.OrderPartsC.ToString("f");
                        pub.print.DrawStringR(str, pub.print.FONT_10, left + nLeftAdjust + pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // y goes back to the first detail row, so the tire lines print beside the
                        // parts lines instead of below them. If the tire program is off, y stays
                        // on the first detail row.
                        y = pY;

                        // With TireProg off, the block ends here, and y is left on the first
                        // detail row.
                        if ((salesHxSummRpt.TireProg))
                        {
                            str = rw.dll.Properties.ResourcesPrint.pInvTires;
                            // The tire label adds 400 directly to left + nLeftAdjust, while its
                            // values use pub.print.pdf(650) and pub.print.pdf(750).
                            pub.print.DrawStringL(str, pub.print.FONT_10, left + nLeftAdjust + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // InvTiresR and InvTiresC fill the tire retail and cost columns.
                            str = salesHxSummRpt.InvTiresR.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, left + nLeftAdjust + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.InvTiresC.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, left + nLeftAdjust + pub.print.pdf(750, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            // One increment moves to the ordered tires row, level with the ordered
                            // parts row.
                            y += nIncrement;

                            // The ordered tires label uses the same +400 x as the inventory tires
                            // label.
                            str = rw.dll.Properties.ResourcesPrint.pOrderTires;
                            pub.print.DrawStringL(str, pub.print.FONT_10, left + nLeftAdjust + 400, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.OrderTiresR.ToString("f");
                            pub.print.DrawStringR(str, pub.print.FONT_10, left + nLeftAdjust + pub.print.pdf(650, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            str = salesHxSummRpt.OrderTiresC.ToString("f");
                            // After this row, y is pY plus one increment, on the last tire line,
                            // and that is the value SaveDRy receives. Without tires, SaveDRy gets
                            // pY instead.
                            pub.print.DrawStringR(str, pub.print.FONT_10, left + nLeftAdjust + pub.print.pdf(750, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }

                    } // end sales detail section



                    // The final y is stored in SaveDRy so the detail printing can continue below
                    // this content.
                    SaveDRy = y;

                } // end pDocSet.FirstPage

                // For a daily report that is not monthly, the detail section is printed by calling
                // its page handler directly with the same PrintPageEventArgs. Its output lands on
                // this same page, starting from the state left above.
                if (salesHxSummRpt.DR && !salesHxSummRpt.MoReport) // sales details should print on continous for non-Mo
                    pDocSalesHxDet_PrintPage(sender, e); // this will use ssalesHxSumm.FirstPage to determine if it is being called from pDocSetSalesSum or forced from pDocSetSalesDet

            }
            catch (Exception exc)
            {
                // TrapError receives the exception, this object's ToString text, the name of this
                // method from reflection, null, pub.Web and pub.err by ref. The handler then
                // returns normally, so the print job goes on with whatever was already drawn.
                pub.sr.TrapError(exc, ToString(), MethodBase.GetCurrentMethod().Name, null, pub.Web, ref pub.err);
            }
        }
    }

}
