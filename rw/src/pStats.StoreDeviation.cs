/*
 * Prints one page of a store deviation table, showing either raw deviations or percentage
 * deviations depending on DeviationPercent. Each call sets the margins, draws the return link and
 * the report header, draws a two-line column header, then walks the stores starting at
 * pDocSet.iRec. For each store it draws a colour-filled cell and a formatted value per metric.
 * Because iRec lives on pDocSet and only moves forward, the next call resumes where this page
 * stopped. storeDaily, storeDev or storeDevPercent, storeStats and goals are all read with that
 * same index, so they act as parallel lists. A full page ends through PrintContOnNext, the last
 * record through FinishPrint, and SetNextPage is told which of the two happened.
 */
using static rw.dll.pub;
using rw.dll.Properties;
using System;
using System.Reflection;

namespace rw.dll
{
    public partial class pStats
    {

        /// <summary>
        /// PrintPage handler: draws rows until the page fills or the final record has been drawn.
        /// Every drawing helper receives the PDF flag and a ref to pDocSet.pdf alongside e, so
        /// printer output and PDF output share this one sequence of calls. Exceptions are handed to
        /// TrapError instead of escaping into the print pipeline.
        /// </summary>
        private void pDocStatsStoreDev_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            //*****************************************************************
            //print 
            //*****************************************************************

            try
            {
                //print
                int rTop = 0;
                // Holds the y of the rule under the column header; when a page or the report
                // closes, every vertical grid line runs from here down to rTop.
                int rBot = 0;

                // Row height in page units. 17 is only the starting value, because SetMargins
                // takes h by ref and may replace it before anything is drawn.
                int h = 17;
                // Index of the final record in the array used by the active mode. Reaching it
                // closes the report instead of advancing. Example: 12 stores give iLast = 11.
                int iLast = DeviationPercent ? coStats.storeDevPercent.Length - 1 : coStats.storeDev.Length - 1;

                // Reused for every heading and cell text in turn.
                string cText = null;
                // Set by PrintContOnNext when the page is full; the else branch below puts it back
                // to false on every pass that does not break the page.
                bool blnExit = false;
                // Receives FinishPrint's result after the last record; it is checked at the top of
                // the loop and then passed to SetNextPage.
                bool FinishedPrint = false;
                // Background brush for the current cell, returned by GetBrush from the actual
                // value and its goal.
                System.Drawing.Brush rtColor = null;

                //top margin
                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;

                // Fills top, bottom, left and right, and possibly h, from pDocSet and e. Every x
                // position below is an offset from left.
                pub.pPrint.SetMargins(this.pDocSet, ref top, ref bottom, ref left, ref right, ref h, e);

                // The row cursor starts at the top margin and only moves down during the page.
                rTop = top;
                // The return link built from pDocSet.BackURL is drawn first, at the top-left
                // corner.
                pub.pPrint.PrintReturnLink(this.pDocSet.BackURL, left, rTop, e);

                // The title depends on the mode and is stored in pDocSet.title just before
                // PrintReportHeader runs. That call gets pDocSet and rTop by ref, so rTop after it
                // reflects what the header used.
                if (DeviationPercent)
                {
                    cText = rw.dll.Properties.ResourcesPrint.pStatsStoreDevPercent;
                }
                else
                {
                    cText = rw.dll.Properties.ResourcesPrint.pStatsStoreDev;
                }
                pDocSet.title = cText;
                pub.pPrint.PrintReportHeader(ref this.pDocSet, left, right, ref rTop, h, e);
                // Leaves two rows of space. Headings that have two lines draw their upper word at
                // rTop - h, so it lands in the first of these rows, above the main heading line.
                rTop += (h * 2);


                // In the header row each label is aligned to its column's right edge. Edges are
                // given in unscaled units (70, 130, 180, then steps of 50 or 60 up to 990) and
                // converted by print.pdf(x, PDF, 7).
                cText = rw.dll.Properties.ResourcesPrint.pStore;
                print.DrawStringL(cText, print.FONT_8_BOLD, left, rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                cText = rw.dll.Properties.ResourcesPrint.pSales;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(130, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                // In percent mode the car count heading is right-aligned, like the percentage
                // value below it. In raw mode it is centred between 130 and 180, to match the
                // centred whole-number count.
                cText = rw.dll.Properties.ResourcesPrint.pCarCount;
                if (DeviationPercent)
                {
                    print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(180, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                }
                else
                {
                    print.DrawStringC(cText, print.FONT_8_BOLD, left + print.pdf(130, this.pDocSet.PDF, 7), left + print.pdf(180, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                }
                // Avg is drawn one row above Ticket, so the heading for the 180-240 column reads
                // as two stacked lines.
                cText = rw.dll.Properties.ResourcesPrint.pAvg;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(240, this.pDocSet.PDF, 7), rTop - h, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                cText = rw.dll.Properties.ResourcesPrint.pTicket;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(240, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                // Hours ends at 290, and hours per RO occupies 290-340.
                cText = rw.dll.Properties.ResourcesPrint.pHours;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(290, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                cText = rw.dll.Properties.ResourcesPrint.pHrsSRO;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(340, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                // Spiffs follows the same rule as car count: right-aligned in percent mode,
                // centred between 340 and 390 in raw mode.
                cText = rw.dll.Properties.ResourcesPrint.pSpiffs;
                if (DeviationPercent)
                {
                    print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(390, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                }
                else
                {
                    print.DrawStringC(cText, print.FONT_8_BOLD, left + print.pdf(340, this.pDocSet.PDF, 7), left + print.pdf(390, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                }
                // ELR, ATR, LP and NGP each fill one 50-unit column ending at 440, 490, 540 and
                // 590.
                cText = rw.dll.Properties.ResourcesPrint.pELR;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(440, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                cText = rw.dll.Properties.ResourcesPrint.pATR;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(490, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                cText = rw.dll.Properties.ResourcesPrint.pLP;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(540, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                cText = rw.dll.Properties.ResourcesPrint.pNGP;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(590, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                // Each gross profit column puts pGP on the upper line and its category (labor,
                // parts, sublet, fluids, tires) underneath, at right edges 640 through 840.
                cText = rw.dll.Properties.ResourcesPrint.pGP;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(640, this.pDocSet.PDF, 7), rTop - h, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                cText = rw.dll.Properties.ResourcesPrint.pLabor;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(640, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                cText = rw.dll.Properties.ResourcesPrint.pGP;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(690, this.pDocSet.PDF, 7), rTop - h, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                cText = rw.dll.Properties.ResourcesPrint.pParts;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(690, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                cText = rw.dll.Properties.ResourcesPrint.pGP;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(740, this.pDocSet.PDF, 7), rTop - h, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                cText = rw.dll.Properties.ResourcesPrint.pSublet;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(740, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                cText = rw.dll.Properties.ResourcesPrint.pGP;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(790, this.pDocSet.PDF, 7), rTop - h, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                cText = rw.dll.Properties.ResourcesPrint.pFluids;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(790, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                cText = rw.dll.Properties.ResourcesPrint.pGP;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(840, this.pDocSet.PDF, 7), rTop - h, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                cText = rw.dll.Properties.ResourcesPrint.pTires;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(840, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                // The last three headings are single-line, for the columns 840-890, 890-940 and
                // 940-990.
                cText = rw.dll.Properties.ResourcesPrint.pShopP;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(890, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                cText = rw.dll.Properties.ResourcesPrint.pHazP;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(940, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                cText = rw.dll.Properties.ResourcesPrint.pDiscP;
                print.DrawStringR(cText, print.FONT_8_BOLD, left + print.pdf(990, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                // Moves past the header row. rBot is fixed here as the top of the grid, and a rule
                // is drawn across the full width out to Right.
                rTop += h;
                // Right edge of the last column, in unscaled units. Every horizontal rule is drawn
                // out to this edge.
                int Right = 990;
                rBot = rTop;
                print.DrawLine(print.DrawPen, left, rTop, left + print.pdf(Right, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                // Each pass handles the record at pDocSet.iRec. The loop ends through blnExit
                // after a page break, or through the FinishedPrint check once the last record is
                // done.
                while (!blnExit)
                {
                    // Checked before any array is read, so once the report is finished no further
                    // row is drawn.
                    if (FinishedPrint)
                    {
                        break;
                    }
                    // Unless AllLoc is set, only stores whose company matches the document's
                    // company are drawn, and the company is read from storeDaily at the same
                    // index. Skipped records draw nothing and leave rTop unchanged, but they still
                    // go through the page check and advance iRec below.
                    if (this.pDocSet.AllLoc || (coStats.storeDaily[this.pDocSet.iRec].co.CompanyID == this.pDocSet.co.CompanyID))
                    {
                        //col: 0 store name
                        if (DeviationPercent)
                        {
                            // The name is taken from the array of the active mode, while the
                            // company filter above used storeDaily.
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].co.StoreName;
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].co.StoreName;
                        }
                        print.DrawStringL(cText, print.FONT_9_BOLD, left, rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col: 1 sales
                        if (DeviationPercent)
                        {
                            // "p1" multiplies by 100 and shows one decimal place, so 0.053 prints
                            // as 5.3%. Raw mode uses "c0", which is currency with no decimals.
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].Sales.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].Sales.ToString("c0");
                        }
                        // The colour compares month-to-date sales in storeStats against the
                        // monthly goal pro-rated by days done. Example: a goal of 30000 in a
                        // 30-day month with 10 days finished gives 30000 / 30 * 10 = 10000. The
                        // colour uses storeStats and goals, not the deviation arrays, so it is the
                        // same in both modes.
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].Sales, goals[this.pDocSet.iRec].Sales / coStats.DaysInMo * coStats.DaysFinishedInMo, coStats.misc);
                        // The cell is filled first, across 70-130, so the value drawn next sits on
                        // top of the colour.
                        print.FillRectangle(rtColor, left + print.pdf(70, this.pDocSet.PDF, 7), rTop, print.pdf(60, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(130, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col2: car count
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].CarCount.ToString("p1");
                            // The car count goal is divided in float, so fractional daily targets
                            // survive. Example: goal 500, 30 days, 12 finished gives 16.67 * 12 =
                            // 200.
                            rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].CarCount, (goals[this.pDocSet.iRec].CarCount / (float)coStats.DaysInMo) * (float)coStats.DaysFinishedInMo, coStats.misc);
                            print.FillRectangle(rtColor, left + print.pdf(130, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                            print.DrawStringR(cText, print.FONT_9, left + print.pdf(180, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        }
                        else
                        {
                            // The raw count uses plain ToString and is centred across 130-180.
                            cText = coStats.storeDev[this.pDocSet.iRec].CarCount.ToString();
                            rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].CarCount, ((float)goals[this.pDocSet.iRec].CarCount / (float)coStats.DaysInMo) * (float)coStats.DaysFinishedInMo, coStats.misc);
                            print.FillRectangle(rtColor, left + print.pdf(130, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                            print.DrawStringC(cText, print.FONT_9, left + print.pdf(130, this.pDocSet.PDF, 7), left + print.pdf(180, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        }

                        //col3: avg tick
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].AvgTicket.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].AvgTicket.ToString("c");
                        }
                        // Average ticket is compared with its goal as is, without scaling by days;
                        // hours per RO, ELR and ATR below work the same way.
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].AvgTicket, (goals[this.pDocSet.iRec].AvgTicket), coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(180, this.pDocSet.PDF, 7), rTop, print.pdf(60, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(240, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col4: hours
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].HoursCount.ToString("p1");
                        }
                        else
                        {
                            // "f" is fixed-point with the culture's default number of decimal
                            // places.
                            cText = coStats.storeDev[this.pDocSet.iRec].HoursCount.ToString("f");
                        }
                        // The hours goal is pro-rated like sales: monthly goal / DaysInMo *
                        // DaysFinishedInMo.
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].HoursCount, (goals[this.pDocSet.iRec].HoursCount / coStats.DaysInMo) * coStats.DaysFinishedInMo, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(240, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(290, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col5: hours per RO
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].HrsPerRO.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].HrsPerRO.ToString("f");
                        }
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].HrsPerRO, goals[this.pDocSet.iRec].HrsPerRO, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(290, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(340, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col6: Spiffs
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].SpiffsCount.ToString("p1");
                            // The spiffs goal is pro-rated in float, the same way as car count.
                            rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].SpiffsCount, ((float)goals[this.pDocSet.iRec].SpiffsCount / (float)coStats.DaysInMo) * (float)coStats.DaysFinishedInMo, coStats.misc);
                            print.FillRectangle(rtColor, left + print.pdf(340, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                            print.DrawStringR(cText, print.FONT_9, left + print.pdf(390, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        }
                        else
                        {
                            // Raw spiffs are printed as a plain count and centred across 340-390.
                            cText = coStats.storeDev[this.pDocSet.iRec].SpiffsCount.ToString();
                            rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].SpiffsCount, ((float)goals[this.pDocSet.iRec].SpiffsCount / (float)coStats.DaysInMo) * (float)coStats.DaysFinishedInMo, coStats.misc);
                            print.FillRectangle(rtColor, left + print.pdf(340, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                            print.DrawStringC(cText, print.FONT_9, left + print.pdf(340, this.pDocSet.PDF, 7), left + print.pdf(390, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        }

                        //col7: ELR
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].ELR.ToString("p1");
                        }
                        else
                        {
                            // Raw ELR and ATR are shown as currency with the default decimal
                            // places.
                            cText = coStats.storeDev[this.pDocSet.iRec].ELR.ToString("c");
                        }
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].ELR, goals[this.pDocSet.iRec].ELR, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(390, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(440, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col8: ATR
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].ATR.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].ATR.ToString("c");
                        }
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].ATR, goals[this.pDocSet.iRec].ATR, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(440, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(490, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col9: LP
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].LP.ToString("p1");
                        }
                        else
                        {
                            // From LP onward, raw mode also uses "p1", because these values are
                            // held as fractions.
                            cText = coStats.storeDev[this.pDocSet.iRec].LP.ToString("p1");
                        }
                        // storeStats holds this value as a fraction, while the goal is compared in
                        // whole-percent units, so the actual is multiplied by 100 first. Example:
                        // 0.42 becomes 42 against a goal of 45. NetGP and each GP column through
                        // tires are scaled the same way.
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].LP * 100, goals[this.pDocSet.iRec].LP, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(490, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(540, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col10: NGP
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].NetGP.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].NetGP.ToString("p1");
                        }
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].NetGP * 100, goals[this.pDocSet.iRec].NetGP, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(540, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(590, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col11: GP Labor
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].GPLabor.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].GPLabor.ToString("p1");
                        }
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].GPLabor * 100, goals[this.pDocSet.iRec].GPLabor, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(590, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(640, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col12: GP Parts
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].GPParts.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].GPParts.ToString("p1");
                        }
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].GPParts * 100, goals[this.pDocSet.iRec].GPParts, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(640, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(690, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col13: GP Sublet
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].GPSublet.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].GPSublet.ToString("p1");
                        }
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].GPSublet * 100, goals[this.pDocSet.iRec].GPSublet, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(690, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(740, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col14: GP Fluids
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].GPFluids.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].GPFluids.ToString("p1");
                        }
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].GPFluids * 100, goals[this.pDocSet.iRec].GPFluids, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(740, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(790, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col15: GP Tires
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].GPTires.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].GPTires.ToString("p1");
                        }
                        rtColor = pub.cStats.GetBrush(coStats.storeStats[this.pDocSet.iRec].GPTires * 100, goals[this.pDocSet.iRec].GPTires, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(790, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(840, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col16: Shop Parts
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].MiscPartsPercent.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].MiscPartsPercent.ToString("p1");
                        }
                        // For shop parts, hazardous waste and discount, the arguments are
                        // reversed: the goal comes first and the actual times 100 second. Whatever
                        // comparison GetBrush makes therefore runs the opposite way for these
                        // three columns.
                        rtColor = pub.cStats.GetBrush(goals[this.pDocSet.iRec].MiscPartsPercent, coStats.storeStats[this.pDocSet.iRec].MiscPartsPercent * 100, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(840, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(890, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col17: Haz Waste
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].HazWastePercent.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].HazWastePercent.ToString("p1");
                        }
                        // The same reversed argument order as shop parts.
                        rtColor = pub.cStats.GetBrush(goals[this.pDocSet.iRec].HazWastePercent, coStats.storeStats[this.pDocSet.iRec].HazWastePercent * 100, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(890, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(940, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //col18: Discount
                        if (DeviationPercent)
                        {
                            cText = coStats.storeDevPercent[this.pDocSet.iRec].DiscountPercent.ToString("p1");
                        }
                        else
                        {
                            cText = coStats.storeDev[this.pDocSet.iRec].DiscountPercent.ToString("p1");
                        }
                        // The same reversed argument order. This is the last column, and its right
                        // edge equals Right.
                        rtColor = pub.cStats.GetBrush(goals[this.pDocSet.iRec].DiscountPercent, coStats.storeStats[this.pDocSet.iRec].DiscountPercent * 100, coStats.misc);
                        print.FillRectangle(rtColor, left + print.pdf(940, this.pDocSet.PDF, 7), rTop, print.pdf(50, this.pDocSet.PDF, 7), h, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawStringR(cText, print.FONT_9, left + print.pdf(990, this.pDocSet.PDF, 7), rTop, print.BB, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        // A full-width rule is drawn at this row's y before the cursor moves down
                        // by one row height.
                        print.DrawLine(print.DrawPen, print.pdf(left, this.pDocSet.PDF, 7), rTop, left + print.pdf(Right, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        rTop += h;
                    }

                    // When rTop reaches the limit tested here and the current record is not the
                    // last, the page is closed. The last record never causes a break, so the
                    // report never carries over onto a page with no rows.
                    if ((rTop >= right - (h * 2)) && (!(this.pDocSet.iRec == iLast)))
                    {
                        // Closes the page grid: a rule at the cursor, then vertical lines from
                        // rBot to rTop at all 20 column edges (the left margin, then 70 through
                        // 990). After that, PrintContOnNext updates the page number, blnExit and
                        // rTop by ref, which ends this page's loop.
                        print.DrawLine(print.DrawPen, print.pdf(left, this.pDocSet.PDF, 7), rTop, left + print.pdf(Right, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, print.pdf(left, this.pDocSet.PDF, 7), rBot, print.pdf(left, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(70, this.pDocSet.PDF, 7), rBot, left + print.pdf(70, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(130, this.pDocSet.PDF, 7), rBot, left + print.pdf(130, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(180, this.pDocSet.PDF, 7), rBot, left + print.pdf(180, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(240, this.pDocSet.PDF, 7), rBot, left + print.pdf(240, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(290, this.pDocSet.PDF, 7), rBot, left + print.pdf(290, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(340, this.pDocSet.PDF, 7), rBot, left + print.pdf(340, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(390, this.pDocSet.PDF, 7), rBot, left + print.pdf(390, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(440, this.pDocSet.PDF, 7), rBot, left + print.pdf(440, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(490, this.pDocSet.PDF, 7), rBot, left + print.pdf(490, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(540, this.pDocSet.PDF, 7), rBot, left + print.pdf(540, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(590, this.pDocSet.PDF, 7), rBot, left + print.pdf(590, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(640, this.pDocSet.PDF, 7), rBot, left + print.pdf(640, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(690, this.pDocSet.PDF, 7), rBot, left + print.pdf(690, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(740, this.pDocSet.PDF, 7), rBot, left + print.pdf(740, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(790, this.pDocSet.PDF, 7), rBot, left + print.pdf(790, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(840, this.pDocSet.PDF, 7), rBot, left + print.pdf(840, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(890, this.pDocSet.PDF, 7), rBot, left + print.pdf(890, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(940, this.pDocSet.PDF, 7), rBot, left + print.pdf(940, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(990, this.pDocSet.PDF, 7), rBot, left + print.pdf(990, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);

                        //reached page end - setup to continue on new page
                        pub.pPrint.PrintContOnNext(ref this.pDocSet.PageNo, ref blnExit, left, right, ref rTop, h, e);
                    }
                    else
                    {
                        // Any pass that does not break the page leaves blnExit false, so the loop
                        // goes on to the next record.
                        blnExit = false;
                    }

                    // iRec is advanced even after a page break, so the next PrintPage call starts
                    // at the record after the one just handled. On the last record it stays where
                    // it is.
                    if (!(this.pDocSet.iRec == iLast))
                    {
                        this.pDocSet.iRec += 1;
                    }
                    else
                    {
                        // For the final record, the same closing rule and 20 column lines are
                        // drawn as at a page break. FinishPrint then receives FinishedPrint by
                        // ref, and the check at the top of the loop ends it.
                        print.DrawLine(print.DrawPen, print.pdf(left, this.pDocSet.PDF, 7), rTop, left + print.pdf(Right, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, print.pdf(left, this.pDocSet.PDF, 7), rBot, print.pdf(left, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(70, this.pDocSet.PDF, 7), rBot, left + print.pdf(70, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(130, this.pDocSet.PDF, 7), rBot, left + print.pdf(130, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(180, this.pDocSet.PDF, 7), rBot, left + print.pdf(180, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(240, this.pDocSet.PDF, 7), rBot, left + print.pdf(240, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(290, this.pDocSet.PDF, 7), rBot, left + print.pdf(290, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(340, this.pDocSet.PDF, 7), rBot, left + print.pdf(340, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(390, this.pDocSet.PDF, 7), rBot, left + print.pdf(390, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(440, this.pDocSet.PDF, 7), rBot, left + print.pdf(440, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(490, this.pDocSet.PDF, 7), rBot, left + print.pdf(490, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(540, this.pDocSet.PDF, 7), rBot, left + print.pdf(540, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(590, this.pDocSet.PDF, 7), rBot, left + print.pdf(590, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(640, this.pDocSet.PDF, 7), rBot, left + print.pdf(640, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(690, this.pDocSet.PDF, 7), rBot, left + print.pdf(690, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(740, this.pDocSet.PDF, 7), rBot, left + print.pdf(740, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(790, this.pDocSet.PDF, 7), rBot, left + print.pdf(790, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(840, this.pDocSet.PDF, 7), rBot, left + print.pdf(840, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(890, this.pDocSet.PDF, 7), rBot, left + print.pdf(890, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(940, this.pDocSet.PDF, 7), rBot, left + print.pdf(940, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        print.DrawLine(print.DrawPen, left + print.pdf(990, this.pDocSet.PDF, 7), rBot, left + print.pdf(990, this.pDocSet.PDF, 7), rTop, this.pDocSet.PDF, ref e, ref this.pDocSet.pdf);
                        pub.pPrint.FinishPrint(ref this.pDocSet, ref FinishedPrint, false, left, right, rTop, e);
                    }

                }
                // Reached both after a page break and after the final record; FinishedPrint tells
                // SetNextPage which case applies.
                pub.pPrint.SetNextPage(ref this.pDocSet, FinishedPrint, e);
            }
            catch (Exception ex)
            {
                // The error is reported with this instance's ToString, the current method name and
                // pDocSet.Web, and is recorded through pDocSet.err. SetNextPage is not reached
                // when an exception occurs.
                sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, this.pDocSet.Web, ref this.pDocSet.err);
            }
        }
    }

}
