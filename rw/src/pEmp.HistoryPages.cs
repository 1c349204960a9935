/*
 * Lays out the pages of several employee history reports (service writer commissions, technician
 * labor, parts, tires and time clock), along with the header and detail rows of a salary listing.
 * Each PrintPage handler draws one page in the same order. It reads the margins, draws the return
 * link and picks a title from flags such as WIP, Summ, DR, ReportType or ROTimeClock. It then
 * draws the report header and column headers, and calls a detail method in a loop until that
 * method raises StopPrinting or NextPage through its ref parameters. State shared between calls
 * lives on pDocSet (title, iRec, PageNo, FirstPage, pdf, err) and on the report objects, together
 * with the Summ and Payroll switches. Every draw call receives the page event args, the
 * pDocSet.PDF flag and the pDocSet.pdf object, so one layout path serves both the print event and
 * the C1Pdf document.
 */
using System;
using System.Drawing.Printing;
using C1.C1Pdf;

namespace rw.dll
{
    public partial class pEmp
    {
        /// <summary>
        /// Draws one page of the service writer commission report, in work-in-progress or history
        /// form and in detail or summary form. After the headers it repeatedly calls
        /// PrintServWriDetail, which gets y and both stop flags by ref. A null or empty servWri
        /// array replaces the detail loop with a single centered message, and in that case
        /// SetNextPage is not called.
        /// </summary>
        private void pDocServWriHxComm_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                // 17 is only the default row spacing. SetMargins receives LineHeight by ref and
                // may replace it, so every later offset on this page uses the value it returns.
                int LineHeight = 17;
                // RecCount holds the index of the last record, not the number of records: 5
                // writers give 4. It stays -1 when the array is null, and an empty array also
                // yields 0 - 1 = -1, so both cases reach the no-records branch.
                int RecCount = -1;
                string s = null;
                // Both flags start false on every page call and are changed only by the detail
                // method through ref. NextPage ends this page's loop, and StopPrinting ends the
                // loop because the records are finished.
                bool NextPage = false;
                bool StopPrinting = false;

                if (servWriRpt.servWri != null)
                {
                    RecCount = servWriRpt.servWri.Length - 1;
                }

                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;
                // Fills top, bottom, left and right from pDocSet and the page args. The bottom
                // value is handed to the detail method later as its page-break limit.
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref LineHeight, e);

                // The first printed line starts at the top margin.
                y = top;
                // y is not advanced after the return link, so PrintReportHeader starts on the same
                // top line.
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                // Two flags choose among four titles: WIP selects the work-in-progress wording and
                // Summ selects summary over detail.
                if (servWriRpt.WIP)
                {
                    if (!Summ)
                    {
                        s = rw.dll.Properties.ResourcesPrint.pServWriWIPCommDet;
                    }
                    else
                    {
                        s = rw.dll.Properties.ResourcesPrint.pServWriWIPCommSumm;
                    }
                }
                else
                {
                    if (!Summ)
                    {
                        s = rw.dll.Properties.ResourcesPrint.pServWriHxCommDet;
                    }
                    else
                    {
                        s = rw.dll.Properties.ResourcesPrint.pServWriHxCommSumm;
                    }
                }

                // The title has to be on pDocSet before the header call, which receives pDocSet by
                // ref along with y.
                pDocSet.title = s;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, LineHeight, e);

                // PrintServWriHeaders takes the left and right margins as its lm and rm.
                PrintServWriHeaders(LineHeight, left, right, ref y, e);

                // Detail layouts leave one blank line between the column headers and the first
                // row, while summaries start directly below the headers.
                if (!Summ)
                {
                    y += LineHeight;
                }

                // With no records the message is drawn one line lower than the headers left y, in
                // bold and centered between the margins.
                if (RecCount == -1)
                {
                    y += LineHeight;
                    s = rw.dll.Properties.ResourcesPrint.pNoServWriDet;
                    pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    // The loop keeps no record count of its own. Progress and the decision to stop
                    // both come from the detail method through its ref arguments.
                    while (!StopPrinting)
                    {
                        if (NextPage)
                        {
                            // NextPage is tested at the top of each pass, so a flag raised by the
                            // previous call stops any further rows on this page before another
                            // detail call is made.
                            break;
                        }

                        // Parameter order here is StopPrinting before NextPage.
                        PrintServWriDetail(LineHeight, left,right, bottom, ref y, ref StopPrinting, ref NextPage, RecCount, e);
                    }

                    // Runs after the loop whichever flag ended it, passing on whether another page
                    // was asked for.
                    pub.pPrint.SetNextPage(ref pDocSet, NextPage, e);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends this page. It is reported through TrapError with the object's
                // ToString text and this method's name, pDocSet.Web and pDocSet.err by ref, and
                // the SetNextPage call is skipped.
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one page of the technician labor report. ReportType picks one of three families
        /// (1, 2 or any other value) for the title, the column headers and the detail rows. In
        /// daily report mode (DR) a banner with pDocSet.description is drawn first and the title is
        /// fixed. Paging uses the same StopPrinting and NextPage loop as the service writer page.
        /// </summary>
        private void pDocTechHxLabor_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int RecCount = -1;
                int LineHeight = 17;
                string s = null;
                bool NextPage = false;
                bool StopPrinting = false;

                // RecCount is -1 for a null tech array as well as for an empty one, and otherwise
                // the last index, e.g. 3 technicians give 2.
                if (techRpt.tech != null)
                {
                    RecCount = techRpt.tech.Length - 1;
                }

                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;
                // LineHeight may come back changed from SetMargins, so the banner step and all row
                // steps below use the returned value.
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref LineHeight, e);

                y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                // Daily report mode draws a 14-point bold banner, the daily report text followed
                // by the description, centered on the top line.
                if (techRpt.DR)
                {
                    s = rw.dll.Properties.ResourcesPrint.pDailyReport + pDocSet.description;
                    pub.print.DrawStringC(s, pub.print.FONT_14_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    // The step is one line plus 5 extra units below the banner. With the default
                    // spacing of 17 the report header starts 22 lower.
                    y += LineHeight + 5;

                    // In daily report mode the title ignores WIP, Summ and ReportType, and the
                    // same wording appears in every case.
                    s = rw.dll.Properties.ResourcesPrint.pTechLaborComp;
                }
                else
                {
                    if (techRpt.WIP)
                    {
                        if (!Summ)
                        {
                            // ReportType 1 and 2 have their own titles. Every other value,
                            // including 0 or any unlisted number, falls to the default wording.
                            // The same three-way split is repeated in all four WIP/Summ branches.
                            switch (techRpt.ReportType)
                            {
                                case 1:
                                    s = rw.dll.Properties.ResourcesPrint.pTechHxLaborWIPCommDet;
                                    break;

                                case 2:
                                    s = rw.dll.Properties.ResourcesPrint.pTechHxLaborWIPGPDet;
                                    break;

                                default:
                                    s = rw.dll.Properties.ResourcesPrint.pTechHxLaborWIPDet;
                                    break;
                            }
                        }
                        else
                        {
                            switch (techRpt.ReportType)
                            {
                                case 1:
                                    s = rw.dll.Properties.ResourcesPrint.pTechHxLaborWIPCommSumm;
                                    break;

                                case 2:
                                    s = rw.dll.Properties.ResourcesPrint.pTechHxLaborWIPGPSumm;
                                    break;

                                default:
                                    s = rw.dll.Properties.ResourcesPrint.pTechHxLaborWIPSumm;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        if (!Summ)
                        {
                            switch (techRpt.ReportType)
                            {
                                case 1:
                                    s = rw.dll.Properties.ResourcesPrint.pTechHxLaborCommDet;
                                    break;

                                case 2:
                                    s = rw.dll.Properties.ResourcesPrint.pTechHxLaborGPDet;
                                    break;

                                default:
                                    s = rw.dll.Properties.ResourcesPrint.pTechHxLaborDet;
                                    break;
                            }
                        }
                        else
                        {
                            switch (techRpt.ReportType)
                            {
                                case 1:
                                    s = rw.dll.Properties.ResourcesPrint.pTechHxLaborCommSumm;
                                    break;

                                case 2:
                                    s = rw.dll.Properties.ResourcesPrint.pTechHxLaborGPSumm;
                                    break;

                                default:
                                    s = rw.dll.Properties.ResourcesPrint.pTechHxLaborSumm;
                                    break;
                            }
                        }
                    }
                }

                pDocSet.title = s;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, LineHeight, e);

                // Adds one line of space between the report header and the column headers.
                y += LineHeight;

                // The header switch matches the detail switch below case for case, so the captions
                // and the rows under them come from the same family.
                switch (techRpt.ReportType)
                {
                    case 1:
                        PrintTechLaborCommHeaders(LineHeight, left, right, ref y, e);
                        break;

                    case 2:
                        PrintTechLaborGPHeaders(LineHeight, left, right, ref y, e);
                        break;

                    default:
                        PrintTechLaborHeaders(LineHeight, left, right, ref y, e);
                        break;
                }
                // Only detail mode gets the blank line before the first row.
                if (!Summ)
                {
                    y += LineHeight;
                }

                if (RecCount == -1)
                {
                    y += LineHeight;
                    // Message shown instead of rows when RecCount is -1.
                    s = rw.dll.Properties.ResourcesPrint.pNoTechLaborComp;
                    pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    while (!StopPrinting)
                    {
                        if (NextPage)
                        {
                            break;
                        }

                        // ReportType is read again on every pass. The headers and rows printed on
                        // the page stay consistent only while it does not change during printing.
                        switch (techRpt.ReportType)
                        {
                            case 1:
                                PrintTechLaborCommDetail(LineHeight, left, right, bottom, ref y, ref StopPrinting, ref NextPage, RecCount, e);
                                break;

                            case 2:
                                PrintTechLaborGPDetail(LineHeight, left, right, bottom, ref y, ref StopPrinting, ref NextPage, RecCount, e);
                                break;

                            default:
                                PrintTechLaborDetail(LineHeight, left, right, bottom, ref y, ref StopPrinting, ref NextPage, RecCount, e);
                                break;
                        }
                    }

                    // Reached only when records exist, after the loop has ended through either
                    // flag.
                    pub.pPrint.SetNextPage(ref pDocSet, NextPage, e);
                }
            }
            catch (Exception ex)
            {
                // An exception skips the rest of the page, including SetNextPage, and is passed to
                // TrapError with this method's name.
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one page of the technician parts report. It has the same shape as the labor page,
        /// with a count line after the report header and only two layouts: ReportType 1 and
        /// everything else. Daily report mode again adds a banner and uses a fixed title.
        /// </summary>
        private void pDocTechHxPart_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int LineHeight = 17;
                int RecCount = -1;
                string s = null;
                bool NextPage = false;
                bool StopPrinting = false;

                if (techRpt.tech != null)
                {
                    RecCount = techRpt.tech.Length - 1;
                }

                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref LineHeight, e);

                y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                if (techRpt.DR)
                {
                    s = rw.dll.Properties.ResourcesPrint.pDailyReport + pDocSet.description;
                    pub.print.DrawStringC(s, pub.print.FONT_14_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += LineHeight + 5;

                    s = rw.dll.Properties.ResourcesPrint.pTechPartInst;
                }
                else
                {
                    if (techRpt.WIP)
                    {
                        if (!Summ)
                        {
                            // Only ReportType 1 has its own part titles and layout. Value 2 falls
                            // into the plain layout here, unlike in the labor report.
                            if (techRpt.ReportType == 1)
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxPartCommWIPDet;
                            }
                            else
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxPartWIPDet;
                            }
                        }
                        else
                        {
                            if (techRpt.ReportType == 1)
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxPartCommWIPSumm;
                            }
                            else
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxPartWIPSumm;
                            }
                        }
                    }
                    else
                    {
                        if (!Summ)
                        {
                            if (techRpt.ReportType == 1)
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxPartCommDet;
                            }
                            else
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxPartDet;
                            }
                        }
                        else
                        {
                            if (techRpt.ReportType == 1)
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxPartCommSumm;
                            }
                            else
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxPartSumm;
                            }
                        }
                    }
                }

                pDocSet.title = s;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, LineHeight, e);

                // The count line uses the full array length, not RecCount: 5 parts print 5 while
                // RecCount is 4. A null array prints the literal 0.
                if (techRpt.tech != null)
                {
                    s = rw.dll.Properties.ResourcesPrint.pPartHxCount + techRpt.tech.Length;
                }
                else
                {
                    s = rw.dll.Properties.ResourcesPrint.pPartHxCount + "0";
                }
                // Drawn at the y left by the header call without any step first, in regular
                // 10-point type at the left margin.
                pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Three line heights (51 units at the default 17) separate the count line from the
                // column headers.
                y += LineHeight * 3;

                // The header choice and the detail choice in the loop both test ReportType == 1,
                // so captions and rows always agree.
                if (techRpt.ReportType == 1)
                {
                    PrintTechPartCommHeaders(LineHeight, left, right, ref y, e);
                }
                else
                {
                    PrintTechPartHeaders(LineHeight, left, right, ref y, e);
                }
                if (!Summ)
                {
                    y += LineHeight;
                }

                // With no records a single bold message appears one line down, and SetNextPage is
                // not called.
                if (RecCount == -1)
                {
                    y += LineHeight;
                    s = rw.dll.Properties.ResourcesPrint.pNoTechPartInst;
                    pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    while (!StopPrinting)
                    {
                        if (NextPage)
                        {
                            break;
                        }

                        if (techRpt.ReportType == 1)
                        {
                            PrintTechPartCommDetail(LineHeight, left, right, bottom, ref y, ref StopPrinting, ref NextPage, RecCount, e);
                        }
                        else
                        {
                            PrintTechPartDetail(LineHeight, left, right, bottom, ref y, ref StopPrinting, ref NextPage, RecCount, e);
                        }
                    }

                    // NextPage from the last detail call decides what SetNextPage is told.
                    pub.pPrint.SetNextPage(ref pDocSet, NextPage, e);
                }
            }
            catch (Exception ex)
            {
                // Errors go to TrapError with the method name, and the page is left as drawn so
                // far.
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one page of the technician tire report. It follows the parts page step for step:
        /// banner and fixed title in daily report mode, otherwise a title from WIP, Summ and
        /// ReportType == 1, then a count line, headers and the detail loop.
        /// </summary>
        private void pDocTechHxTire_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int LineHeight = 17;
                int RecCount = -1;
                string s = null;
                bool NextPage = false;
                bool StopPrinting = false;

                if (techRpt.tech != null)
                {
                    RecCount = techRpt.tech.Length - 1;
                }

                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref LineHeight, e);

                y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                if (techRpt.DR)
                {
                    s = rw.dll.Properties.ResourcesPrint.pDailyReport + pDocSet.description;
                    pub.print.DrawStringC(s, pub.print.FONT_14_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y += LineHeight + 5;

                    s = rw.dll.Properties.ResourcesPrint.pTechTireInst;
                }
                else
                {
                    // Four title combinations come from WIP and Summ, each split between
                    // ReportType 1 and every other value.
                    if (techRpt.WIP)
                    {
                        if (!Summ)
                        {
                            if (techRpt.ReportType == 1)
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxTireCommWIPDet;
                            }
                            else
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxTireWIPDet;
                            }
                        }
                        else
                        {
                            if (techRpt.ReportType == 1)
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxTireCommWIPSumm;
                            }
                            else
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxTireWIPSumm;
                            }
                        }
                    }
                    else
                    {
                        if (!Summ)
                        {
                            if (techRpt.ReportType == 1)
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxTireCommDet;
                            }
                            else
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxTireDet;
                            }
                        }
                        else
                        {
                            if (techRpt.ReportType == 1)
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxTireCommSumm;
                            }
                            else
                            {
                                s = rw.dll.Properties.ResourcesPrint.pTechHxTireSumm;
                            }
                        }
                    }
                }

                pDocSet.title = s;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, LineHeight, e);

                if (techRpt.tech != null)
                {
                    // The count is the array length, 0 when the array is null, e.g. 4 tires print
                    // 4 while RecCount is 3.
                    s = rw.dll.Properties.ResourcesPrint.pTireHxCount + techRpt.tech.Length;
                }
                else
                {
                    s = rw.dll.Properties.ResourcesPrint.pTireHxCount + "0";
                }
                pub.print.DrawStringL(s, pub.print.FONT_10, left, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Leaves three lines of space between the count line and the tire column headers.
                y += LineHeight * 3;

                // ReportType 1 selects the tire layout with its own headers and rows. All other
                // values, 2 included, use the plain tire layout.
                if (techRpt.ReportType == 1)
                {
                    PrintTechTireCommHeaders(LineHeight, left, right, ref y, e);
                }
                else
                {
                    PrintTechTireHeaders(LineHeight, left, right, ref y, e);
                }
                if (!Summ)
                {
                    y += LineHeight;
                }

                // An empty or null tire list prints the no-tire message in place of rows.
                if (RecCount == -1)
                {
                    y += LineHeight;
                    s = rw.dll.Properties.ResourcesPrint.pNoTechTireInst;
                    pub.print.DrawStringC(s, pub.print.FONT_10_BOLD, left, right, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    while (!StopPrinting)
                    {
                        if (NextPage)
                        {
                            break;
                        }

                        if (techRpt.ReportType == 1)
                        {
                            PrintTechTireCommDetail(LineHeight, left, right, bottom, ref y, ref StopPrinting, ref NextPage, RecCount, e);
                        }
                        else
                        {
                            PrintTechTireDetail(LineHeight, left, right, bottom, ref y, ref StopPrinting, ref NextPage, RecCount, e);
                        }
                    }

                    // Tells SetNextPage whether the loop ended because a new page was asked for.
                    pub.pPrint.SetNextPage(ref pDocSet, NextPage, e);
                }
            }
            catch (Exception ex)
            {
                // Failures are trapped and reported. Nothing after the failing call is drawn on
                // this page.
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }

        /// <summary>
        /// Draws one page of the time clock report. It reads tcRpt.arrTC.Length directly and has no
        /// no-records branch, so the detail loop runs at least once on every page and its flags
        /// come only from PrintTimeClockDetail.
        /// </summary>
        private void pDocTimeClock_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int y = 0;
                int LineHeight = 17;
                // Last index of the time clock array, e.g. 10 entries give 9. It is passed
                // unchanged to every detail call.
                int RecCount = tcRpt.arrTC.Length - 1;
                string s = null;
                bool NextPage = false;
                bool StopPrinting = false;

                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;
                pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref LineHeight, e);

                y = top;
                pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

                // Summ and ROTimeClock together choose one of four titles, with Summ tested first
                // here, the reverse of the other handlers' flag nesting.
                if (Summ)
                {
                    if (tcRpt.ROTimeClock)
                    {
                        s = rw.dll.Properties.ResourcesPrint.pTimeClockROTitleSumm;
                    }
                    else
                    {
                        s = rw.dll.Properties.ResourcesPrint.pTimeClockTitleSumm;
                    }
                }
                else
                {
                    if (tcRpt.ROTimeClock)
                    {
                        s = rw.dll.Properties.ResourcesPrint.pTimeClockROTitleDet;
                    }
                    else
                    {
                        s = rw.dll.Properties.ResourcesPrint.pTimeClockTitleDet;
                    }
                }

                pDocSet.title = s;
                pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, LineHeight, e);

                // The time clock headers follow the report header directly, without the extra line
                // the labor page inserts.
                PrintTimeClockHeaders(LineHeight, left, right, ref y, e);

                // Detail mode adds a blank line before the first time clock row.
                if (!Summ)
                {
                    y += LineHeight;
                }

                while (!StopPrinting)
                {
                    if (NextPage)
                    {
                        break;
                    }

                    // Each pass draws through PrintTimeClockDetail, which gets y, bottom and both
                    // flags. StopPrinting or NextPage ends the loop.
                    PrintTimeClockDetail(LineHeight, left, right, bottom, ref y, ref StopPrinting, ref NextPage, RecCount, e);
                }

                pub.pPrint.SetNextPage(ref pDocSet, NextPage, e);
            }
            catch (Exception ex)
            {
                // Any exception is logged through TrapError and ends this page's drawing.
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
            }
        }
        /// <summary>
        /// Draws the salary count line, an optional centered section title, the column captions and
        /// a rule, moving y by ref. Tracing from y=100 with LineHeight 17: count at 117, Payroll
        /// title at 83, captions at 151, rule at 168, and 185 on return when detail rows follow in
        /// Payroll mode.
        /// </summary>
        private void PrintSalaryHeaders(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            string s = null;

            y += LineHeight;
            // A null employee array prints a count of 0, otherwise the full array length.
            if (salaryRpt.arrEmp == null)
            {
                s = rw.dll.Properties.ResourcesPrint.pSalaryCount + "0";
            }
            else
            {
                s = rw.dll.Properties.ResourcesPrint.pSalaryCount + salaryRpt.arrEmp.Length;
            }

            pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Payroll mode adds a centered 12-point title drawn two lines above the count line,
            // which is one line above where y stood on entry. The wording depends on Summ.
            if (Payroll)
            {
                if (Summ)
                {
                    s = rw.dll.Properties.ResourcesPrint.pSalaryEmpSumm;
                }
                else
                {
                    s = rw.dll.Properties.ResourcesPrint.pSalaryEmpDet;
                }

                pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, lm, rm, y - LineHeight * 2, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // Two lines separate the count line from the column captions.
            y += LineHeight * 2;

            s = rw.dll.Properties.ResourcesPrint.pEmp;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pEmpCode;
            // Caption x positions are plain offsets from lm (210, 350, 500). PrintSalaryDetail
            // uses the same offsets, so values sit under their captions, and a change to one must
            // be matched in the other.
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 210, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Pay type and rate type columns appear only in detail mode, so a summary shows name,
            // code and rate.
            if (!Summ)
            {
                s = rw.dll.Properties.ResourcesPrint.pEmpPayType;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pEmpRateType;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 500, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            s = rw.dll.Properties.ResourcesPrint.pPayRateD;
            // The rate caption is right-aligned at rm, matching the right-aligned rate values and
            // the grand total.
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y += LineHeight;
            // The rule's left end goes through pub.print.pdf with the PDF flag, while its right
            // end is rm as given.
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // A blank line before the first row is added only when the layout is detail and
            // Payroll is on.
            if (!Summ && Payroll)
            {
                y += LineHeight;
            }
        }
        /// <summary>
        /// Prints the employee at pDocSet.iRec as one row, decides whether to break the page, then
        /// either moves to the next record or, after the last one, draws the grand total and resets
        /// the record state. It expects arrEmp to be non-null and iRec to lie in 0..RecCount. Its
        /// ref flags come in the order NextPage, StopPrinting, the reverse of the detail calls
        /// above, so a caller must pass them in that order.
        /// </summary>
        private void PrintSalaryDetail(int LineHeight, int lm, int rm, int bm, ref int y, ref bool NextPage, ref bool StopPrinting, int RecCount, PrintPageEventArgs e)
        {
            string s = null;

            // FirstLast chooses the name order: with First A and Last B the row shows "A B" when
            // set and "B, A" otherwise.
            if (salaryRpt.FirstLast)
            {
                s = salaryRpt.arrEmp[pDocSet.iRec].First + " " + salaryRpt.arrEmp[pDocSet.iRec].Last;
            }
            else
            {
                s = salaryRpt.arrEmp[pDocSet.iRec].Last + ", " + salaryRpt.arrEmp[pDocSet.iRec].First;
            }
            pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Employee code is drawn at lm + 210, under the code caption.
            s = salaryRpt.arrEmp[pDocSet.iRec].EmpCode;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 210, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Pay type and rate type are printed only in detail mode, matching the captions drawn
            // by PrintSalaryHeaders.
            if (!Summ)
            {
                s = salaryRpt.arrEmp[pDocSet.iRec].PayType;
                pub.print.DrawStringL(s, pub.print.FONT_10, lm + 350, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = salaryRpt.arrEmp[pDocSet.iRec].RateType;
                pub.print.DrawStringL(s, pub.print.FONT_10, lm + 500, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // The "f" format gives fixed-point text with the culture's default number of decimals,
            // e.g. 12.5 becomes 12.50 under a two-decimal culture.
            s = salaryRpt.arrEmp[pDocSet.iRec].Rate.ToString("f");
            pub.print.DrawStringR(s, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // y moves down one line after every row, before the page-fit check.
            y += LineHeight;

            // A new page is requested once y reaches four line heights above bm, but never after
            // the last record. For example, bm 1000 and LineHeight 17 break at y 932 or more. The
            // four-line reserve is the space left below the last row on a full page.
            if (y >= bm - LineHeight * 4 && pDocSet.iRec != RecCount)
            {
                pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref NextPage, lm, rm, ref y, LineHeight, e);
                // iPrintSalaryHeaders is set to 1 whenever a page break is requested here, and
                // again below when the summary section gives way to the detail section.
                iPrintSalaryHeaders = 1;
            }
            else
            {
                // Clearing NextPage here means a flag left from an earlier row does not carry into
                // a row that still fits.
                NextPage = false;
            }


            // Every record except the last advances iRec by one, so the next call prints the next
            // employee.
            if (pDocSet.iRec != RecCount)
            {
                pDocSet.iRec++;
            }
            else
            {
                // After the last record the rule and the grand total share the y just below the
                // last row. The label sits at lm + 600 and the amount is right-aligned at rm.
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pGrandTotal;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // salaryRpt.Total is printed as it stands, with the same "f" format as the row
                // rates.
                s = salaryRpt.Total.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // iRec goes back to 0 so the next section, or the next run of the document, starts
                // with the first employee.
                pDocSet.iRec = 0;

                // In Payroll mode the flags step from summary to detail to neither: finishing the
                // summary switches on detail and asks for headers again, and finishing the detail
                // clears it. StopPrinting is not set on this path.
                if (Payroll)
                {
                    if (PrintSalarySumm)
                    {
                        PrintSalarySumm = false;
                        PrintSalaryDet = true;
                        iPrintSalaryHeaders = 1;
                    }
                    else if (PrintSalaryDet)
                    {
                        PrintSalaryDet = false;
                    }
                }
                else
                {
                    // Outside Payroll the end of the records ends printing, and FirstPage and
                    // PageNo are reset so a later run starts again at page 1.
                    StopPrinting = true;
                    pDocSet.FirstPage = true;
                    pDocSet.PageNo = 1;
                }
            }
        }

        /// <summary>
        /// Draws the service writer count line, an optional centered Payroll title and the column
        /// captions, then a rule, advancing y by ref in the same steps as PrintSalaryHeaders.
        /// Several captions take two rows, with the upper word at y - LineHeight and the lower at
        /// y, so the caption block spans the line above the main caption line.
        /// </summary>
        private void PrintServWriHeaders(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            string s = null;

            y += LineHeight;
            // A null servWri array prints a count of 0, otherwise the full length, e.g. 6 writers
            // print 6.
            if (servWriRpt.servWri == null)
            {
                s = rw.dll.Properties.ResourcesPrint.pServWriCount + "0";
            }
            else
            {
                s = rw.dll.Properties.ResourcesPrint.pServWriCount + servWriRpt.servWri.Length;
            }

            pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // In Payroll mode the section title sits two lines above the count line, and its
            // wording depends on Summ.
            if (Payroll)
            {
                if (Summ)
                {
                    s = rw.dll.Properties.ResourcesPrint.pServWrisSumm;
                }
                else
                {
                    s = rw.dll.Properties.ResourcesPrint.pServWrisDet;
                }

                pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, lm, rm, y - LineHeight * 2, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            y += LineHeight * 2;

            // Date, estimate, RO and CT columns appear only in the detail layout.
            if (!Summ)
            {
                s = rw.dll.Properties.ResourcesPrint.pDate;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pEstNo;
                // Column right edges are lm plus pub.print.pdf of a fixed offset (110, 160, 210
                // and on up to 640) with the PDF flag and 7. Rows printed under these captions
                // need the same positions to line up.
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pRONo;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pCTNo;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(210, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // The amount captions from tires to total are drawn in both layouts, right-aligned at
            // offsets 280 through 590.
            s = rw.dll.Properties.ResourcesPrint.pTiresD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(280, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pLaborD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(330, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pPartsD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(380, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pSubletD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(430, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pFluidsD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(480, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pDiscD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(540, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pTotalD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(590, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pComm;
            // Two-row caption: the upper word is drawn one line above y, with the total caption
            // under it at the same x.
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(640, pDocSet.PDF, 7), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pTotalD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(640, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pSpiff;
            // The last three columns are placed from the right margin (120 and 70 in from rm, and
            // at rm itself), so their spacing holds whatever the page width.
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(120, pDocSet.PDF, 7), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pCount;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pSpiff;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(70, pDocSet.PDF, 7), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pTotalD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(70, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // The grand-total column is right-aligned at rm, with its upper word one line above.
            s = rw.dll.Properties.ResourcesPrint.pGrand;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pTotalD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            y += LineHeight;
            // The rule goes one line below the captions, spanning from the left margin to rm.
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // A blank line before the first row is added only in the detail layout with Payroll
            // on. Other combinations start rows directly below the rule.
            if (!Summ && Payroll)
            {
                y += LineHeight;
            }
        }
    }
}
