/*
 * Draws one page of the store or service-writer statistics report and tells the print loop whether
 * another page follows. It reads pStats fields: ServWri picks the mode, coStats holds the figures
 * and labels, goals holds the targets, and pDocSet carries margins, PDF output and the record
 * index. Each record becomes an entry of a heading row, a value row and three gross-profit rows,
 * with cells shaded by comparing actual values to goals through GetBrush. Drawing stops when the
 * next entry might not fit or after FinishPrint on the last record, and SetNextPage runs last.
 */
using System;
using System.Web;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using static rw.dll.pub;
using rw.dll.Properties;

namespace rw.dll {
    public partial class pStats {

        /// <summary>
        /// Prints one page of the report, one entry per store or, when ServWri is set, per service
        /// writer. It resumes at pDocSet.iRec, so the record index has to survive between PrintPage
        /// calls. Each entry shows a column header row, a value row, then gross-profit percentage,
        /// gross-profit dollar and misc rows, and ends with a rule line.
        /// </summary>
        private void pDocStatsStoreStats_PrintPage(object sender, PrintPageEventArgs e) {
            try {
                // This is the running vertical position. Each row is drawn at y, and then y is
                // moved down by h.
                int y = 0;
                // The starting row height is 17. The page-break arithmetic below works in
                // multiples of it, so six rows come to 102 units at this value.
                int h = 17;
                // This is the index of the final record in the array the mode selects. It decides
                // when the page-break check is skipped and when FinishPrint runs. An empty array
                // gives -1, the first record access then throws, and the page goes to TrapError.
                int last = -1;
                if(ServWri) {
                    // In writer mode only servWriStats is read for the rest of the page. The
                    // location test short-circuits before it reaches storeStats.
                    last = coStats.servWriStats.Length - 1;
                } else {
                    // Store mode counts stores. goals is indexed with the same iRec, so it needs
                    // at least as many entries as storeStats.
                    last = coStats.storeStats.Length - 1;
                }
                // This is a scratch string reused for every piece of text. Each cell assigns it
                // just before its own draw call.
                string header = null;
                // PrintContOnNext sets this when the page is full. It ends the loop while
                // print_done stays false, so SetNextPage asks for another page.
                bool cont = false;
                // FinishPrint sets this on the last record. It is tested at the top of the loop
                // and then passed to SetNextPage.
                bool print_done = false;
                // This holds the brush GetBrush returns for the cell being shaded, and it is
                // replaced before every FillRectangle.
                Brush fill = null;
                // These page edges are filled in by SetMargins. Every x offset below is added to
                // left, and the rules run to right.
                int bottom = 0;
                int right = 0;
                int top = 0;
                int left = 0;
                // SetMargins may change h, so every row height below follows whatever it sets.
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref h, e);
                // The starting y is taken from top, as returned by SetMargins.
                y = top;
                // The return link is drawn before the header, at the top margin.
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);
                // page header
                if(ServWri) {
                    // This is the title for writer mode. It goes to PrintReportHeader through
                    // pDocSet.title.
                    header = ResourcesPrint.pStatsSWStats;
                } else {
                    // This is the title for store mode, passed the same way.
                    header = ResourcesPrint.pStatsStoreStats;
                }
                // The title is stored on pDocSet so PrintReportHeader can read it. The header then
                // advances y by reference.
                pDocSet.title = header;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, h, e);
                // One blank row separates the report header from the top rule.
                y += h;
                // draw line at top
                print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // The loop ends when PrintContOnNext sets cont, which ends this page, or when
                // FinishPrint sets print_done after the last record. Otherwise it keeps drawing
                // entries down the same page.
                while(!cont) {
                    // iRec is not advanced on the last record. This break is what stops the final
                    // entry from being drawn again after FinishPrint.
                    if(print_done) {
                        break;
                    }
                    // Defaults to an empty goal set. Only service writer mode fills it, from that
                    // writer's store. Store mode compares against goals[iRec] instead, so goals
                    // must run parallel to storeStats with the same indices.
                    cGoals.MonthlyGoals monthly_goal = new cGoals.MonthlyGoals();
                    if(ServWri) {
                        // The writer's CompanyID is passed with the whole goals array, so in
                        // writer mode goals need not run parallel to servWriStats.
                        monthly_goal = pub.cStats.GetServWriStoreGoals(coStats.servWriStats[pDocSet.iRec].co.CompanyID, goals);
                    }
                    // Only records whose CompanyID matches the selected company are drawn, unless
                    // AllLoc is set. A record that fails this test still takes part in the page
                    // break and advance logic below.
                    if(pDocSet.AllLoc || (ServWri && coStats.servWriStats[pDocSet.iRec].co.CompanyID == pDocSet.co.CompanyID) || (!ServWri && coStats.storeStats[pDocSet.iRec].co.CompanyID == pDocSet.co.CompanyID)) {
                        // col headers
                        header = ResourcesPrint.pSalesD;
                        // Sales sits at a different right edge in each mode. Store mode has an
                        // extra last-year column at 195, so sales moves left to 135.
                        if(ServWri) {
                            // In writer mode the Sales heading is right-aligned at 195, the edge
                            // that store mode gives to Last Year.
                            print.DrawStringR(header, print.FONT_8_BOLD, (left + print.pdf(195, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        } else {
                            // In store mode the Sales heading's right edge is 135, matching the
                            // sales value and its fill below.
                            print.DrawStringR(header, print.FONT_8_BOLD, (left + print.pdf(135, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        // The last-year column exists only in store mode.
                        if(!ServWri) {
                            header = ResourcesPrint.pLastYear;
                            // The Last Year heading shares the 195 right edge with the last-year
                            // value.
                            print.DrawStringR(header, print.FONT_8_BOLD, (left + print.pdf(195, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        header = ResourcesPrint.pCarCount;
                        // Car Count is centred in the 195 to 245 band, the same band its value is
                        // centred in and its store fill covers.
                        print.DrawStringC(header, print.FONT_8_BOLD, (left + print.pdf(195, pDocSet.PDF, 7)), (left + print.pdf(245, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        header = ResourcesPrint.pAvgTicket;
                        // The right-aligned headings sit on the same right edges as their values
                        // below: 305, 365, 425, 530, 590, 650 and 710. Moving a heading means
                        // moving its value and fill to match.
                        print.DrawStringR(header, print.FONT_8_BOLD, (left + print.pdf(305, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        header = ResourcesPrint.pHours;
                        print.DrawStringR(header, print.FONT_8_BOLD, (left + print.pdf(365, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        header = ResourcesPrint.pHrsSRO;
                        print.DrawStringR(header, print.FONT_8_BOLD, (left + print.pdf(425, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        header = ResourcesPrint.pSpiffs;
                        // Spiffs is centred in 425 to 470, the band its 45-wide fill covers.
                        print.DrawStringC(header, print.FONT_8_BOLD, (left + print.pdf(425, pDocSet.PDF, 7)), (left + print.pdf(470, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        header = ResourcesPrint.pELR;
                        print.DrawStringR(header, print.FONT_8_BOLD, (left + print.pdf(530, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        header = ResourcesPrint.pATR;
                        print.DrawStringR(header, print.FONT_8_BOLD, (left + print.pdf(590, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        header = ResourcesPrint.pLP;
                        print.DrawStringR(header, print.FONT_8_BOLD, (left + print.pdf(650, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        header = ResourcesPrint.pDicount;
                        print.DrawStringR(header, print.FONT_8_BOLD, (left + print.pdf(710, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        header = ResourcesPrint.pTireCount;
                        // Tire Count is centred in 710 to 760, over the unshaded tire figure.
                        print.DrawStringC(header, print.FONT_8_BOLD, (left + print.pdf(710, pDocSet.PDF, 7)), (left + print.pdf(760, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Labor category headers use the configured titles, or the resource
                        // default when a title is null or empty. itemCat must hold at least six
                        // entries, otherwise the indexing throws.
                        if(coStats.misc.itemCat[0].Title == null || coStats.misc.itemCat[0].Title == "") {
                            // The title at index 0 heads the column centred in 760 to 805, which
                            // shows LaborType1Count below. The six labor columns are each 45 wide
                            // and run up to 1030.
                            header = ResourcesPrint.pLaborType1;
                        } else {
                            header = coStats.misc.itemCat[0].Title;
                        }                        
                        print.DrawStringC(header, print.FONT_8_BOLD, (left + print.pdf(760, pDocSet.PDF, 7)), (left + print.pdf(805, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The second title is centred in 805 to 850, over LaborType2Count.
                        if(coStats.misc.itemCat[1].Title == null || coStats.misc.itemCat[1].Title == "") {
                            header = ResourcesPrint.pLaborType2;
                        } else {
                            header = coStats.misc.itemCat[1].Title;
                        }                        
                        print.DrawStringC(header, print.FONT_8_BOLD, (left + print.pdf(805, pDocSet.PDF, 7)), (left + print.pdf(850, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The third title is centred in 850 to 895, over LaborType3Count.
                        if(coStats.misc.itemCat[2].Title == null || coStats.misc.itemCat[2].Title == "") {
                            header = ResourcesPrint.pLaborType3;
                        } else {
                            header = coStats.misc.itemCat[2].Title;
                        }                        
                        print.DrawStringC(header, print.FONT_8_BOLD, (left + print.pdf(850, pDocSet.PDF, 7)), (left + print.pdf(895, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The fourth title is centred in 895 to 940, over LaborType4Count.
                        if(coStats.misc.itemCat[3].Title == null || coStats.misc.itemCat[3].Title == "") {
                            header = ResourcesPrint.pLaborType4;
                        } else {
                            header = coStats.misc.itemCat[3].Title;
                        }                        
                        print.DrawStringC(header, print.FONT_8_BOLD, (left + print.pdf(895, pDocSet.PDF, 7)), (left + print.pdf(940, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The fifth title is centred in 940 to 985, over LaborType5Count.
                        if(coStats.misc.itemCat[4].Title == null || coStats.misc.itemCat[4].Title == "") {
                            header = ResourcesPrint.pLaborType5;
                        } else {
                            header = coStats.misc.itemCat[4].Title;
                        }                        
                        print.DrawStringC(header, print.FONT_8_BOLD, (left + print.pdf(940, pDocSet.PDF, 7)), (left + print.pdf(985, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The sixth title is centred in 985 to 1030, the last column of the
                        // heading row.
                        if(coStats.misc.itemCat[5].Title == null || coStats.misc.itemCat[5].Title == "") {
                            header = ResourcesPrint.pLaborType6;
                        } else {
                            header = coStats.misc.itemCat[5].Title;
                        }                        
                        print.DrawStringC(header, print.FONT_8_BOLD, (left + print.pdf(985, pDocSet.PDF, 7)), (left + print.pdf(1030, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // This moves to the value row. The entry label and all the values share
                        // this y.
                        y += h;
                        // The entry label is "#" plus the company id and employee code for a
                        // writer, or the store name for a store. Writer labels are indented 10
                        // units.
                        if(ServWri) {
                            // For example, CompanyID 12 and employee code AB give the pNum
                            // resource text followed by "12 AB".
                            header = ResourcesPrint.pNum + coStats.servWriStats[pDocSet.iRec].co.CompanyID.ToString() + " " + coStats.servWriStats[pDocSet.iRec].emp.EmpCode;
                            print.DrawStringL(header, print.FONT_10_BOLD, (left + 10), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].co.StoreName;
                            // The store name is drawn in bold 9 point at the left margin, with no
                            // indent.
                            print.DrawStringL(header, print.FONT_9_BOLD, left, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        // stats
                        if(ServWri) {                            
                            // Writer sales are printed without shading, because the writer goal
                            // set has no sales goal used here.
                            header = coStats.servWriStats[pDocSet.iRec].Sales.ToString("c0");
                            // Writer sales show whole currency with no decimals ("c0"),
                            // right-aligned at 195.
                            print.DrawStringR(header, print.FONT_9, (left + print.pdf(195, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].Sales.ToString("c0");
                            // Store cells are shaded by comparing the actual value (first) against
                            // the goal (second). Goal arrays are indexed by iRec, so a shorter
                            // goals array throws here and the page goes to TrapError.
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].Sales, goals[pDocSet.iRec].Sales, coStats.misc);
                            // The fill starts at 70 and is 65 wide, so it ends at 135, the right
                            // edge of the sales text.
                            print.FillRectangle(fill, left + print.pdf(70, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                            print.DrawStringR(header, print.FONT_9, (left + print.pdf(135, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        if(!ServWri) {
                            // Last year's sales have no goal and are drawn plain at the 195 edge.
                            header = coStats.storeStats[pDocSet.iRec].LastYear.ToString("c0");
                            print.DrawStringR(header, print.FONT_9, (left + print.pdf(195, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        // Car counts are shaded only in store mode. In writer mode the text is
                        // drawn without a fill.
                        if(ServWri) {
                            // The writer car count is drawn without a fill.
                            header = coStats.servWriStats[pDocSet.iRec].CarCount.ToString();
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].CarCount.ToString();
                            // Store car count goals are cast to float to match the actual value
                            // type expected by GetBrush.
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].CarCount, goals[pDocSet.iRec].CarCount, coStats.misc);
                            // The fill runs from 195 for 50 units and ends at 245, the band the
                            // count is centred in.
                            print.FillRectangle(fill, left + print.pdf(195, pDocSet.PDF, 7), y, print.pdf(50, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        print.DrawStringC(header, print.FONT_9, (left + print.pdf(195, pDocSet.PDF, 7)), (left + print.pdf(245, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {                            
                            // The average ticket is shown with two decimals ("f") and is shaded in
                            // both modes.
                            header = coStats.servWriStats[pDocSet.iRec].AvgTicket.ToString("f");
                            // The writer's average ticket is compared with the goal found for its
                            // store.
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].AvgTicket, monthly_goal.AvgTicket, coStats.misc);
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].AvgTicket.ToString("f");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].AvgTicket, goals[pDocSet.iRec].AvgTicket, coStats.misc);
                        }
                        // The fill is 60 wide, so 245 + 60 = 305, the right edge of the text. The
                        // same 60-wide pattern repeats for hours, hours per RO, ELR, ATR, LP and
                        // discount.
                        print.FillRectangle(fill, left + print.pdf(245, pDocSet.PDF, 7), y, print.pdf(60, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringR(header, print.FONT_9, (left + print.pdf(305, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Hours are shaded only for stores, against the store's hours goal.
                        if(ServWri) {
                            // Writer hours are drawn without shading, right-aligned at 365.
                            header = coStats.servWriStats[pDocSet.iRec].HoursCount.ToString("f");
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].HoursCount.ToString("f");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].HoursCount, goals[pDocSet.iRec].HoursCount, coStats.misc);
                            // This fill runs from 305 and ends at 365.
                            print.FillRectangle(fill, left + print.pdf(305, pDocSet.PDF, 7), y, print.pdf(60, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        print.DrawStringR(header, print.FONT_9, (left + print.pdf(365, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {                            
                            header = coStats.servWriStats[pDocSet.iRec].HrsPerRO.ToString("f");
                            // Hours per RO is shaded in both modes.
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].HrsPerRO, monthly_goal.HrsPerRO, coStats.misc);
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].HrsPerRO.ToString("f");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].HrsPerRO, goals[pDocSet.iRec].HrsPerRO, coStats.misc);
                        }
                        // This fill runs from 365 and ends at 425, the text's right edge.
                        print.FillRectangle(fill, left + print.pdf(365, pDocSet.PDF, 7), y, print.pdf(60, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringR(header, print.FONT_9, (left + print.pdf(425, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // The spiff count is drawn as an integer and centred.
                            header = coStats.servWriStats[pDocSet.iRec].SpiffsCount.ToString();
                            // Spiff counts are integers. Both sides are cast to float to match the
                            // GetBrush signature.
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].SpiffsCount, monthly_goal.SpiffsCount, coStats.misc);
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].SpiffsCount.ToString();
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].SpiffsCount, goals[pDocSet.iRec].SpiffsCount, coStats.misc);
                        }
                        // The fill is 45 wide, so 425 + 45 = 470, matching the centred band.
                        print.FillRectangle(fill, left + print.pdf(425, pDocSet.PDF, 7), y, print.pdf(45, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringC(header, print.FONT_9, (left + print.pdf(425, pDocSet.PDF, 7)), (left + print.pdf(470, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // ELR is shaded in both modes and fills 470 to 530.
                            header = coStats.servWriStats[pDocSet.iRec].ELR.ToString("f");
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].ELR, monthly_goal.ELR, coStats.misc);
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].ELR.ToString("f");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].ELR, goals[pDocSet.iRec].ELR, coStats.misc);
                        }
                        print.FillRectangle(fill, left + print.pdf(470, pDocSet.PDF, 7), y, print.pdf(60, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringR(header, print.FONT_9, (left + print.pdf(530, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // ATR is shaded in both modes and fills 530 to 590.
                            header = coStats.servWriStats[pDocSet.iRec].ATR.ToString("f");
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].ATR, monthly_goal.ATR, coStats.misc);
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].ATR.ToString("f");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].ATR, goals[pDocSet.iRec].ATR, coStats.misc);
                        }
                        print.FillRectangle(fill, left + print.pdf(530, pDocSet.PDF, 7), y, print.pdf(60, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringR(header, print.FONT_9, (left + print.pdf(590, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // LP prints as a percentage with one decimal.
                            header = coStats.servWriStats[pDocSet.iRec].LP.ToString("p1");
                            // Writer LP is scaled by 100 before the comparison, as the store value
                            // is.
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].LP * 100, monthly_goal.LP, coStats.misc);
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].LP.ToString("p1");
                            // LP is held as a fraction. It prints through "p1", which multiplies
                            // by 100, while the goal is compared as a whole percentage, hence the
                            // explicit * 100 before comparing. For example, 0.425 prints as 42.5%
                            // and is compared as 42.5.
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].LP * 100, goals[pDocSet.iRec].LP, coStats.misc);
                        }
                        // The LP fill covers 590 to 650.
                        print.FillRectangle(fill, left + print.pdf(590, pDocSet.PDF, 7), y, print.pdf(60, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringR(header, print.FONT_9, (left + print.pdf(650, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // The cell shows the discount in whole dollars, but its shading comes
                            // from the discount percentage.
                            header = coStats.servWriStats[pDocSet.iRec].DiscountDollar.ToString("c0");
                            // Here the goal is passed first and the actual percentage second, the
                            // reverse of most cells. This cell, MiscParts, HazWaste and the
                            // combined haz/shop cell all keep this order, so leave it as is when
                            // editing any of them.
                            fill = pub.cStats.GetBrush(monthly_goal.DiscountPercent, coStats.servWriStats[pDocSet.iRec].DiscountPercent * 100, coStats.misc);
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].DiscountDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(goals[pDocSet.iRec].DiscountPercent, coStats.storeStats[pDocSet.iRec].DiscountPercent * 100, coStats.misc);
                        }
                        // The discount fill covers 650 to 710, the last shaded cell of the value
                        // row.
                        print.FillRectangle(fill, left + print.pdf(650, pDocSet.PDF, 7), y, print.pdf(60, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringR(header, print.FONT_9, (left + print.pdf(710, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Tire and labor category counts are printed plainly, with no goal
                        // shading.
                        if(ServWri) {
                            // The tire count is centred in 710 to 760, under its heading.
                            header = coStats.servWriStats[pDocSet.iRec].TiresCount.ToString();
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].TiresCount.ToString();
                        }
                        print.DrawStringC(header, print.FONT_9, (left + print.pdf(710, pDocSet.PDF, 7)), (left + print.pdf(760, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // Labor counts 1 to 6 line up under the six category titles, in the
                            // same order, each centred in its 45-wide band.
                            header = coStats.servWriStats[pDocSet.iRec].LaborType1Count.ToString();
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].LaborType1Count.ToString();
                        }                        
                        print.DrawStringC(header, print.FONT_9, (left + print.pdf(760, pDocSet.PDF, 7)), (left + print.pdf(805, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = coStats.servWriStats[pDocSet.iRec].LaborType2Count.ToString();
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].LaborType2Count.ToString();
                        }                        
                        print.DrawStringC(header, print.FONT_9, (left + print.pdf(805, pDocSet.PDF, 7)), (left + print.pdf(850, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = coStats.servWriStats[pDocSet.iRec].LaborType3Count.ToString();
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].LaborType3Count.ToString();
                        }                        
                        print.DrawStringC(header, print.FONT_9, (left + print.pdf(850, pDocSet.PDF, 7)), (left + print.pdf(895, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = coStats.servWriStats[pDocSet.iRec].LaborType4Count.ToString();
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].LaborType4Count.ToString();
                        }                        
                        print.DrawStringC(header, print.FONT_9, (left + print.pdf(895, pDocSet.PDF, 7)), (left + print.pdf(940, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = coStats.servWriStats[pDocSet.iRec].LaborType5Count.ToString();
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].LaborType5Count.ToString();
                        }                        
                        print.DrawStringC(header, print.FONT_9, (left + print.pdf(940, pDocSet.PDF, 7)), (left + print.pdf(985, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = coStats.servWriStats[pDocSet.iRec].LaborType6Count.ToString();
                        } else {
                            header = coStats.storeStats[pDocSet.iRec].LaborType6Count.ToString();
                        }                        
                        print.DrawStringC(header, print.FONT_9, (left + print.pdf(985, pDocSet.PDF, 7)), (left + print.pdf(1030, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Two rows are skipped so a blank gap separates the value row from the
                        // gross-profit rows.
                        y += (h * 2);
                        // The five custom label strings come from coStats.var. They are rebuilt
                        // for every entry even though they do not change between records.
                        string gppvar1 = coStats.var.Var1;
                        // Labels two to five follow the same steps as the first.
                        string gppvar2 = coStats.var.Var2;
                        string gppvar3 = coStats.var.Var3;
                        string gppvar4 = coStats.var.Var4;
                        string gppvar5 = coStats.var.Var5;
                        // vars
                        if(gppvar1 == null || gppvar1 == "") {
                            // The resource default is used unchanged, without the ": " suffix
                            // added to configured labels.
                            gppvar1 = ResourcesPrint.pVar1;
                        } else {
                            // A configured label keeps at most its first three characters,
                            // followed by ": ". For example, Brakes becomes "Bra: " and AC becomes
                            // "AC: ". Empty labels never reach the switch, because of the check
                            // above.
                            switch(gppvar1.Length) {
                                case 1:
                                    gppvar1 = gppvar1.Substring(0, 1) + ": ";
                                    break;
                                case 2:
                                    gppvar1 = gppvar1.Substring(0, 2) + ": ";
                                    break;
                                default:
                                    // This covers lengths of three or more, so Substring(0, 3)
                                    // always has enough characters.
                                    gppvar1 = gppvar1.Substring(0, 3) + ": ";
                                    break;
                            }
                        }
                        // Same rule as the first label: use the resource text when unset,
                        // otherwise keep up to three characters and add ": ".
                        if(gppvar2 == null || gppvar2 == "") {
                            gppvar2 = ResourcesPrint.pVar2;
                        } else {
                            switch(gppvar2.Length) {
                                case 1:
                                    gppvar2 = gppvar2.Substring(0, 1) + ": ";
                                    break;
                                case 2:
                                    gppvar2 = gppvar2.Substring(0, 2) + ": ";
                                    break;
                                default:
                                    gppvar2 = gppvar2.Substring(0, 3) + ": ";
                                    break;
                            }
                        }
                        // Same label rule, applied to the third category.
                        if(gppvar3 == null || gppvar3 == "") {
                            gppvar3 = ResourcesPrint.pVar3;
                        } else {
                            switch(gppvar3.Length) {
                                case 1:
                                    gppvar3 = gppvar3.Substring(0, 1) + ": ";
                                    break;
                                case 2:
                                    gppvar3 = gppvar3.Substring(0, 2) + ": ";
                                    break;
                                default:
                                    gppvar3 = gppvar3.Substring(0, 3) + ": ";
                                    break;
                            }
                        }
                        // Same label rule, applied to the fourth category.
                        if(gppvar4 == null || gppvar4 == "") {
                            gppvar4 = ResourcesPrint.pVar4;
                        } else {
                            switch(gppvar4.Length) {
                                case 1:
                                    gppvar4 = gppvar4.Substring(0, 1) + ": ";
                                    break;
                                case 2:
                                    gppvar4 = gppvar4.Substring(0, 2) + ": ";
                                    break;
                                default:
                                    gppvar4 = gppvar4.Substring(0, 3) + ": ";
                                    break;
                            }
                        }
                        // Same label rule, applied to the fifth category.
                        if(gppvar5 == null || gppvar5 == "") {
                            // All five labels serve both the percentage row and the dollar row, so
                            // they are built before either row.
                            gppvar5 = ResourcesPrint.pVar5;
                        } else {
                            switch(gppvar5.Length) {
                                case 1:
                                    gppvar5 = gppvar5.Substring(0, 1) + ": ";
                                    break;
                                case 2:
                                    gppvar5 = gppvar5.Substring(0, 2) + ": ";
                                    break;
                                default:
                                    gppvar5 = gppvar5.Substring(0, 3) + ": ";
                                    break;
                            }
                        }
                        // Gross-profit percentage row. Each cell is the category prefix plus the
                        // fraction formatted with "p1".
                        header = ResourcesPrint.pGPP;
                        // The GP% label is right-aligned at 75, left of the first cell at 90.
                        print.DrawStringR(header, print.FONT_9_BOLD, (left + print.pdf(75, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // The total cell is the resource prefix plus NetGP in "p1" form. For
                            // example, 0.38 shows as 38.0%.
                            header = ResourcesPrint.pTotalCS + coStats.servWriStats[pDocSet.iRec].NetGP.ToString("p1");
                            // Gross-profit figures are fractions, but goals are whole percentages.
                            // Multiplying by 100 puts both on one scale: NetGP 0.38 is compared
                            // with a goal of 38.
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].NetGP * 100, monthly_goal.NetGP, coStats.misc);
                        } else {
                            header = ResourcesPrint.pTotalCS + coStats.storeStats[pDocSet.iRec].NetGP.ToString("p1");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].NetGP * 100, goals[pDocSet.iRec].NetGP, coStats.misc);
                        }
                        // Here the fill rectangle's x is the scaled sum pdf(left + 90), while
                        // the text beside it uses left + 90 unscaled. In PDF output the two
                        // can therefore differ. Keep both forms together if the offsets change.
                        print.FillRectangle(fill, pub.print.pdf(left + 90, pDocSet.PDF, 7), y, print.pdf(85, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Cells across this row start at 90, 175, 240, 305, 370, 435, 500 and 565.
                        // The first fill is 85 wide and the rest are 65, so 90 + 85 = 175, and
                        // each later cell ends where the next begins.
                        print.DrawStringL(header, print.FONT_8, (left + 90), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // Labor GP% starts at 175 and is shaded against the labor GP goal.
                            header = ResourcesPrint.pLCS + coStats.servWriStats[pDocSet.iRec].GPLabor.ToString("p1");
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].GPLabor * 100, monthly_goal.GPLabor, coStats.misc);
                        } else {
                            header = ResourcesPrint.pLCS + coStats.storeStats[pDocSet.iRec].GPLabor.ToString("p1");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].GPLabor * 100, goals[pDocSet.iRec].GPLabor, coStats.misc);
                        }
                        // Fill rectangle x and text x follow the same scaled and unscaled pairing
                        // as the total cell.
                        print.FillRectangle(fill, pub.print.pdf(left + 175, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 175), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // Parts GP% starts at 240.
                            header = ResourcesPrint.pPCS + coStats.servWriStats[pDocSet.iRec].GPParts.ToString("p1");
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].GPParts * 100, monthly_goal.GPParts, coStats.misc);
                        } else {
                            header = ResourcesPrint.pPCS + coStats.storeStats[pDocSet.iRec].GPParts.ToString("p1");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].GPParts * 100, goals[pDocSet.iRec].GPParts, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 240, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 240), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // Sublet GP% starts at 305.
                            header = ResourcesPrint.pSCS + coStats.servWriStats[pDocSet.iRec].GPSublet.ToString("p1");
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].GPSublet * 100, monthly_goal.GPSublet, coStats.misc);
                        } else {
                            header = ResourcesPrint.pSCS + coStats.storeStats[pDocSet.iRec].GPSublet.ToString("p1");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].GPSublet * 100, goals[pDocSet.iRec].GPSublet, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 305, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 305), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // Fluids GP% starts at 370.
                            header = ResourcesPrint.pFCS + coStats.servWriStats[pDocSet.iRec].GPFluids.ToString("p1");
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].GPFluids * 100, monthly_goal.GPFluids, coStats.misc);
                        } else {
                            header = ResourcesPrint.pFCS + coStats.storeStats[pDocSet.iRec].GPFluids.ToString("p1");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].GPFluids * 100, goals[pDocSet.iRec].GPFluids, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 370, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 370), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // Tires GP% starts at 435.
                            header = ResourcesPrint.pTCS + coStats.servWriStats[pDocSet.iRec].GPTires.ToString("p1");
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].GPTires * 100, monthly_goal.GPTires, coStats.misc);
                        } else {
                            header = ResourcesPrint.pTCS + coStats.storeStats[pDocSet.iRec].GPTires.ToString("p1");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].GPTires * 100, goals[pDocSet.iRec].GPTires, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 435, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 435), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The misc parts cell shows GPMiscParts, but its shading comes from
                        // MiscPartsPercent, with the goal passed first.
                        if(ServWri) {
                            // Misc parts sits at 500, with its shading taken from the percent
                            // share.
                            header = ResourcesPrint.pMCS + coStats.servWriStats[pDocSet.iRec].GPMiscParts.ToString("p1");
                            fill = pub.cStats.GetBrush(monthly_goal.MiscPartsPercent, coStats.servWriStats[pDocSet.iRec].MiscPartsPercent * 100, coStats.misc);
                        } else {
                            header = ResourcesPrint.pMCS + coStats.storeStats[pDocSet.iRec].GPMiscParts.ToString("p1");
                            fill = pub.cStats.GetBrush(goals[pDocSet.iRec].MiscPartsPercent, coStats.storeStats[pDocSet.iRec].MiscPartsPercent * 100, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 500, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 500), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The haz waste cell shows GPHazWaste, but its shading comes from
                        // HazWastePercent, with the goal passed first.
                        if(ServWri) {
                            // Haz waste sits at 565. Its fill ends at 630, where the unshaded
                            // custom categories begin.
                            header = ResourcesPrint.pHCS + coStats.servWriStats[pDocSet.iRec].GPHazWaste.ToString("p1");
                            fill = pub.cStats.GetBrush(monthly_goal.HazWastePercent, coStats.servWriStats[pDocSet.iRec].HazWastePercent * 100, coStats.misc);
                        } else {
                            header = ResourcesPrint.pHCS + coStats.storeStats[pDocSet.iRec].GPHazWaste.ToString("p1");
                            fill = pub.cStats.GetBrush(goals[pDocSet.iRec].HazWastePercent, coStats.storeStats[pDocSet.iRec].HazWastePercent * 100, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 565, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 565), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The five custom categories and "other" have no goals, so they are drawn
                        // without a fill.
                        if(ServWri) {
                            // The custom categories start at 630 and step by 65: 630, 695, 760,
                            // 825 and 890, with other at 955. Each label is the shortened prefix
                            // built above.
                            header = gppvar1 + coStats.servWriStats[pDocSet.iRec].GPVar1.ToString("p1");
                        } else {
                            header = gppvar1 + coStats.storeStats[pDocSet.iRec].GPVar1.ToString("p1");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 630), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = gppvar2 + coStats.servWriStats[pDocSet.iRec].GPVar2.ToString("p1");
                        } else {
                            header = gppvar2 + coStats.storeStats[pDocSet.iRec].GPVar2.ToString("p1");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 695), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = gppvar3 + coStats.servWriStats[pDocSet.iRec].GPVar3.ToString("p1");
                        } else {
                            header = gppvar3 + coStats.storeStats[pDocSet.iRec].GPVar3.ToString("p1");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 760), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = gppvar4 + coStats.servWriStats[pDocSet.iRec].GPVar4.ToString("p1");
                        } else {
                            header = gppvar4 + coStats.storeStats[pDocSet.iRec].GPVar4.ToString("p1");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 825), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = gppvar5 + coStats.servWriStats[pDocSet.iRec].GPVar5.ToString("p1");
                        } else {
                            header = gppvar5 + coStats.storeStats[pDocSet.iRec].GPVar5.ToString("p1");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 890), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // The other category is last in the row, at 955, and uses a resource
                            // prefix instead of a coStats.var label.
                            header = ResourcesPrint.pOtrCS + coStats.servWriStats[pDocSet.iRec].GPOther.ToString("p1");
                        } else {
                            header = ResourcesPrint.pOtrCS + coStats.storeStats[pDocSet.iRec].GPOther.ToString("p1");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 955), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // Dollar row. Cells reuse the gross-profit percentage shading from the row
                        // above, so the colours in both rows match.
                        y += (h);
                        // The dollar row label is right-aligned at 75, like GP% above it.
                        header = ResourcesPrint.pDollars;
                        print.DrawStringR(header, print.FONT_9_BOLD, (left + print.pdf(75, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // Total dollars are shown as sales minus cost, computed here instead
                            // of read from a stored field.
                            header = ResourcesPrint.pTotalCS + (coStats.servWriStats[pDocSet.iRec].Sales - coStats.servWriStats[pDocSet.iRec].Cost).ToString("c0");
                            // Shading comes from NetGP, the total GP percentage, and not from the
                            // dollar amount.
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].NetGP * 100, monthly_goal.NetGP, coStats.misc);
                        } else {
                            header = ResourcesPrint.pTotalCS + (coStats.storeStats[pDocSet.iRec].Sales - coStats.storeStats[pDocSet.iRec].Cost).ToString("c0");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].NetGP * 100, goals[pDocSet.iRec].NetGP, coStats.misc);
                        }
                        // This is the same 90 to 175 fill as the percent cell above it.
                        print.FillRectangle(fill, pub.print.pdf(left + 90, pDocSet.PDF, 7), y, print.pdf(85, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 90), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // Labor dollars use whole currency. Their fill uses the labor GP
                            // percentage against its goal.
                            header = ResourcesPrint.pLCS + coStats.servWriStats[pDocSet.iRec].LaborDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].GPLabor * 100, monthly_goal.GPLabor, coStats.misc);
                        } else {
                            header = ResourcesPrint.pLCS + coStats.storeStats[pDocSet.iRec].LaborDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].GPLabor * 100, goals[pDocSet.iRec].GPLabor, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 175, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 175), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // Parts, sublet, fluids and tires dollars follow the same pattern.
                            // Each has dollar text, shading from the matching GP percentage, and
                            // the same x as the percent row.
                            header = ResourcesPrint.pPCS + coStats.servWriStats[pDocSet.iRec].PartsDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].GPParts * 100, monthly_goal.GPParts, coStats.misc);
                        } else {
                            header = ResourcesPrint.pPCS + coStats.storeStats[pDocSet.iRec].PartsDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].GPParts * 100, goals[pDocSet.iRec].GPParts, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 240, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 240), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = ResourcesPrint.pSCS + coStats.servWriStats[pDocSet.iRec].SubletDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].GPSublet * 100, monthly_goal.GPSublet, coStats.misc);
                        } else {
                            header = ResourcesPrint.pSCS + coStats.storeStats[pDocSet.iRec].SubletDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].GPSublet * 100, goals[pDocSet.iRec].GPSublet, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 305, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 305), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = ResourcesPrint.pFCS + coStats.servWriStats[pDocSet.iRec].FluidsDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].GPFluids * 100, monthly_goal.GPFluids, coStats.misc);
                        } else {
                            header = ResourcesPrint.pFCS + coStats.storeStats[pDocSet.iRec].FluidsDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].GPFluids * 100, goals[pDocSet.iRec].GPFluids, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 370, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 370), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = ResourcesPrint.pTCS + coStats.servWriStats[pDocSet.iRec].TiresDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(coStats.servWriStats[pDocSet.iRec].GPTires * 100, monthly_goal.GPTires, coStats.misc);
                        } else {
                            header = ResourcesPrint.pTCS + coStats.storeStats[pDocSet.iRec].TiresDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(coStats.storeStats[pDocSet.iRec].GPTires * 100, goals[pDocSet.iRec].GPTires, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 435, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 435), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // Dollar cells for misc parts and haz waste reuse the reversed percentage
                        // shading from their percent cells.
                        if(ServWri) {
                            // Misc parts dollars sit at 500.
                            header = ResourcesPrint.pMCS + coStats.servWriStats[pDocSet.iRec].MiscPartsDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(monthly_goal.MiscPartsPercent, coStats.servWriStats[pDocSet.iRec].MiscPartsPercent * 100, coStats.misc);
                        } else {
                            header = ResourcesPrint.pMCS + coStats.storeStats[pDocSet.iRec].MiscPartsDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(goals[pDocSet.iRec].MiscPartsPercent, coStats.storeStats[pDocSet.iRec].MiscPartsPercent * 100, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 500, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 500), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // Haz waste dollars sit at 565, and their fill ends at 630.
                            header = ResourcesPrint.pHCS + coStats.servWriStats[pDocSet.iRec].HazWasteDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(monthly_goal.HazWastePercent, coStats.servWriStats[pDocSet.iRec].HazWastePercent * 100, coStats.misc);
                        } else {
                            header = ResourcesPrint.pHCS + coStats.storeStats[pDocSet.iRec].HazWasteDollar.ToString("c0");
                            fill = pub.cStats.GetBrush(goals[pDocSet.iRec].HazWastePercent, coStats.storeStats[pDocSet.iRec].HazWastePercent * 100, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 565, pDocSet.PDF, 7), y, print.pdf(65, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 565), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // The custom category dollars use the same shortened labels and x
                            // positions as the percent row, with no fill.
                            header = gppvar1 + coStats.servWriStats[pDocSet.iRec].Var1Dollar.ToString("c0");
                        } else {
                            header = gppvar1 + coStats.storeStats[pDocSet.iRec].Var1Dollar.ToString("c0");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 630), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = gppvar2 + coStats.servWriStats[pDocSet.iRec].Var2Dollar.ToString("c0");
                        } else {
                            header = gppvar2 + coStats.storeStats[pDocSet.iRec].Var2Dollar.ToString("c0");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 695), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = gppvar3 + coStats.servWriStats[pDocSet.iRec].Var3Dollar.ToString("c0");
                        } else {
                            header = gppvar3 + coStats.storeStats[pDocSet.iRec].Var3Dollar.ToString("c0");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 760), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = gppvar4 + coStats.servWriStats[pDocSet.iRec].Var4Dollar.ToString("c0");
                        } else {
                            header = gppvar4 + coStats.storeStats[pDocSet.iRec].Var4Dollar.ToString("c0");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 825), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            header = gppvar5 + coStats.servWriStats[pDocSet.iRec].Var5Dollar.ToString("c0");
                        } else {
                            header = gppvar5 + coStats.storeStats[pDocSet.iRec].Var5Dollar.ToString("c0");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 890), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // Other dollars sit at 955, the last cell of the dollar row.
                            header = ResourcesPrint.pOtrCS + coStats.servWriStats[pDocSet.iRec].OtherDollar.ToString("c0");
                        } else {
                            header = ResourcesPrint.pOtrCS + coStats.storeStats[pDocSet.iRec].OtherDollar.ToString("c0");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 955), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                        // Misc row. These shares are fractions multiplied by 100 and printed as
                        // "0.0" with no percent sign. For example, 0.034 prints as 3.4.
                        y += (h);
                        // The misc row label is right-aligned at 75.
                        header = ResourcesPrint.pMisc;
                        print.DrawStringR(header, print.FONT_9_BOLD, (left + print.pdf(75, pDocSet.PDF, 7)), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The discount share is shaded with the goal first and the actual second,
                        // matching the discount dollar cell above.
                        if(ServWri) {                            
                            // For example, a DiscountPercent of 0.052 prints as 5.2 after the
                            // resource prefix.
                            header = ResourcesPrint.pDiscountP + (coStats.servWriStats[pDocSet.iRec].DiscountPercent * 100).ToString("0.0");
                            fill = pub.cStats.GetBrush(monthly_goal.DiscountPercent, coStats.servWriStats[pDocSet.iRec].DiscountPercent * 100, coStats.misc);
                        } else {
                            header = ResourcesPrint.pDiscountP + (coStats.storeStats[pDocSet.iRec].DiscountPercent * 100).ToString("0.0");
                            fill = pub.cStats.GetBrush(goals[pDocSet.iRec].DiscountPercent, coStats.storeStats[pDocSet.iRec].DiscountPercent * 100, coStats.misc);
                        }
                        // These fills vary in width: 90 + 100 = 190, 190 + 90 = 280, 280 + 80 =
                        // 360 and 360 + 100 = 460. The four shaded cells therefore abut, and the
                        // unshaded figures continue at 460, 540, 630 and 720.
                        print.FillRectangle(fill, pub.print.pdf(left + 90, pDocSet.PDF, 7), y, print.pdf(100, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 90), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // The misc parts share sits at 190 and is shaded with the goal first,
                            // as in the percent row.
                            header = ResourcesPrint.pMPP + (coStats.servWriStats[pDocSet.iRec].MiscPartsPercent * 100).ToString("0.0");
                            fill = pub.cStats.GetBrush(monthly_goal.MiscPartsPercent, coStats.servWriStats[pDocSet.iRec].MiscPartsPercent * 100, coStats.misc);
                        } else {
                            header = ResourcesPrint.pMPP + (coStats.storeStats[pDocSet.iRec].MiscPartsPercent * 100).ToString("0.0");
                            fill = pub.cStats.GetBrush(goals[pDocSet.iRec].MiscPartsPercent, coStats.storeStats[pDocSet.iRec].MiscPartsPercent * 100, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 190, pDocSet.PDF, 7), y, print.pdf(90, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 190), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // The haz waste share sits at 280, with the same goal-first shading.
                            header = ResourcesPrint.pHazPC + (coStats.servWriStats[pDocSet.iRec].HazWastePercent * 100).ToString("0.0");
                            fill = pub.cStats.GetBrush(monthly_goal.HazWastePercent, coStats.servWriStats[pDocSet.iRec].HazWastePercent * 100, coStats.misc);
                        } else {
                            header = ResourcesPrint.pHazPC + (coStats.storeStats[pDocSet.iRec].HazWastePercent * 100).ToString("0.0");
                            fill = pub.cStats.GetBrush(goals[pDocSet.iRec].HazWastePercent, coStats.storeStats[pDocSet.iRec].HazWastePercent * 100, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 280, pDocSet.PDF, 7), y, print.pdf(80, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 280), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);                        
                        // This is reset for every entry. It holds the averaged goal, which only
                        // the combined cell uses.
                        float hazmpp = 0;
                        if(ServWri) {
                            // The combined goal is the plain mean of the misc parts and haz waste
                            // goals. For example, goals of 2.0 and 4.0 give 3.0. The goal is again
                            // passed before the actual value.
                            hazmpp = (monthly_goal.MiscPartsPercent + monthly_goal.HazWastePercent) / 2;
                            // The actual value is HazShopPercent scaled by 100, compared with the
                            // averaged goal.
                            header = ResourcesPrint.pHazMPP + (coStats.servWriStats[pDocSet.iRec].HazShopPercent * 100).ToString("0.0");
                            fill = pub.cStats.GetBrush(hazmpp, coStats.servWriStats[pDocSet.iRec].HazShopPercent * 100, coStats.misc);
                        } else {
                            // Same averaging for stores, taken from that store's own goal entry.
                            hazmpp = (goals[pDocSet.iRec].MiscPartsPercent + goals[pDocSet.iRec].HazWastePercent) / 2;
                            header = ResourcesPrint.pHazMPP + (coStats.storeStats[pDocSet.iRec].HazShopPercent * 100).ToString("0.0");
                            fill = pub.cStats.GetBrush(hazmpp, coStats.storeStats[pDocSet.iRec].HazShopPercent * 100, coStats.misc);
                        }
                        print.FillRectangle(fill, pub.print.pdf(left + 360, pDocSet.PDF, 7), y, print.pdf(100, pDocSet.PDF, 7), h, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        print.DrawStringL(header, print.FONT_8, (left + 360), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        // The sublet/tire share and the "GP minus" figures have no goals and are
                        // drawn without shading.
                        if(ServWri) {                            
                            // The sublet and tire share sits at 460, printed as a plain number
                            // with one decimal.
                            header = ResourcesPrint.pSubletTireP + (coStats.servWriStats[pDocSet.iRec].STPercent * 100).ToString("0.0");
                        } else {
                            header = ResourcesPrint.pSubletTireP + (coStats.storeStats[pDocSet.iRec].STPercent * 100).ToString("0.0");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 460), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // GP minus tires uses "p1", so unlike the shares to its left it
                            // carries a percent sign.
                            header = ResourcesPrint.pGPMinusTires + coStats.servWriStats[pDocSet.iRec].GPMinusTires.ToString("p1");
                        } else {
                            header = ResourcesPrint.pGPMinusTires + coStats.storeStats[pDocSet.iRec].GPMinusTires.ToString("p1");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 540), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // GP excluding sublet sits at 630.
                            header = ResourcesPrint.pGPMinusSublet + coStats.servWriStats[pDocSet.iRec].GPMinusSublet.ToString("p1");
                        } else {
                            header = ResourcesPrint.pGPMinusSublet + coStats.storeStats[pDocSet.iRec].GPMinusSublet.ToString("p1");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 630), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        if(ServWri) {
                            // GP excluding both sublet and tires sits at 720, the last figure of
                            // the entry.
                            header = ResourcesPrint.pGPMinusSubletTire + coStats.servWriStats[pDocSet.iRec].GPMinusST.ToString("p1");
                        } else {
                            header = ResourcesPrint.pGPMinusSubletTire + coStats.storeStats[pDocSet.iRec].GPMinusST.ToString("p1");
                        }
                        print.DrawStringL(header, print.FONT_8, (left + 720), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);                        
                        // A rule closes each entry, with one row of space before it and one after.
                        y += h;
                        // The closing rule spans from the scaled left to right, like the top rule.
                        print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        y += h;
                    }
                    // Page break check: once y is within six rows of bottom, the page ends
                    // early. An entry advances y by seven rows in all (one for headers, two after
                    // the values, one each for the percent, dollar and misc rows, and one on each
                    // side of the rule), so with h at 17 that is 119 units. The check is skipped
                    // on the last record, which lets the final entry and the finish footer print
                    // on the current page. y is pulled back one row first so the continuation
                    // notice sits directly under the last rule.
                    if(y >= (bottom - (h * 6)) && pDocSet.iRec != last) {
                        y -= h;
                        // PageNo and y are passed by reference for PrintContOnNext to update, and
                        // it sets cont. The loop then exits once iRec has advanced below, so the
                        // next page starts at the following record.
                        pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref cont, left, right, ref y, h, e);
                    } else {
                        // Clearing cont keeps the loop drawing entries on this page.
                        cont = false;
                    }
                    // iRec advances even for records the location filter skipped, so filtered
                    // records use up no page space. FinishPrint is only reached on the last index,
                    // and it reports completion through print_done.
                    if(pDocSet.iRec != last) {
                        pDocSet.iRec += 1;
                    } else {
                        pub.pPrint.FinishPrint(ref pDocSet, ref print_done, false, left, right, y, e);
                    }
                }
                // Runs once the loop ends, whether the page ended early or the report is done. It
                // decides from print_done whether another page follows.
                pub.pPrint.SetNextPage(ref pDocSet, print_done, e);
            } catch(Exception ex) {
                // Errors are stored in pDocSet.err for the print loop to report. SetNextPage is
                // not reached, and iRec stays where the failure left it.
                sr.TrapError(ex, ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name.ToString(), null, pDocSet.Web, ref pDocSet.err);
            }
        }

    }

}
