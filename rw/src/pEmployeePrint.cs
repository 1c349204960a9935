/*
 * Prints two grouped per-employee reports one record per call: a technician report and a time
 * clock report. It also draws the time clock column headings and decides which payroll sections to
 * print. Each detail method reads the record at pDocSet.iRec, prints an employee heading when the
 * EmpID changes, and draws the row. When the employee's group ends, it prints that employee's
 * totals from empTotals[iEmpCount]. The grouping fields SaveEmp, SaveEmpID and iEmpCount, along
 * with pDocSet's record index and page number, are shared state that carries across calls and
 * pages, so records must arrive grouped by employee with empTotals in the same order. After the
 * last record each method prints grand totals and resets that state, except that the time clock
 * method in payroll mode moves on to the next payroll section.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
namespace rw.dll
{
    public partial class pEmp
    {
        /// <summary>
        /// Shared print state read and written here: the current record index iRec, PageNo,
        /// FirstPage, the AllLoc flag, company info co, and the PDF flag and pdf target passed by
        /// ref to every draw call.
        /// </summary>
        pPrint.PrintDocSettings pDocSet = new pPrint.PrintDocSettings();
        /// <summary>
        /// Report data objects: techRpt supplies tech rows, empTotals and grand totals; tcRpt
        /// supplies arrTC, empTotals, totals and the ROTimeClock and PrintDollar options; prRpt
        /// supplies the section choices read by CheckPrintPayrollSection.
        /// </summary>
        cEmp.EmployeeReport empRpt = new cEmp.EmployeeReport();
        cEmp.PayrollRpt prRpt = new cEmp.PayrollRpt();
        cTimeClock.TimeClockReport tcRpt = new cTimeClock.TimeClockReport();
        cEmp.TechnicianReport techRpt = new cEmp.TechnicianReport();
        cEmp.ServiceWriterReport servWriRpt = new cEmp.ServiceWriterReport();
        cEmp.SalaryReport salaryRpt = new cEmp.SalaryReport();

        /// <summary>
        /// When true, finishing the time clock report moves on to the next payroll section instead
        /// of stopping, and the time clock headers include a centered section title.
        /// </summary>
        bool Payroll = false;
        /// <summary>
        /// True selects the summary layout, with one line of totals per employee; false prints
        /// every record followed by an employee totals line.
        /// </summary>
        bool Summ = false;
        bool SkipNewPage = false;
        bool PrintTechDet = true;
        bool PrintTechSumm = true;
        int iPrintTechHeaders = 0;
        bool PrintServWriDet = true;
        bool PrintServWriSumm = true;
        int iPrintServWriHeaders = 0;
        /// <summary>
        /// Per-section detail and summary flags with header counters; in this file the end of the
        /// time clock report flips these to go from time clock summary to detail and then to salary
        /// summary, setting the matching header counter to 1.
        /// </summary>
        bool PrintTCDet = true;
        bool PrintTCSumm = true;
        int iPrintTCHeaders = 0;
        bool PrintSalaryDet = true;
        bool PrintSalarySumm = true;
        int iPrintSalaryHeaders = 0;

        /// <summary>
        /// Grouping state: EmpID and code of the employee whose rows are printing, and the index of
        /// that employee's entry in empTotals. SaveEmpID starts at 0, so the first record gets a
        /// heading unless its EmpID is 0; both detail methods reset all three after their last
        /// record.
        /// </summary>
        string SaveEmp = null;
        int SaveEmpID = 0;
        int iEmpCount = 0;
        #region "Private Methods"
        // Counts records by individual emp and prints emp totals as recs are grouped,
        // totals align right
        private void PrintTechTireDetail(int LineHeight, int lm, int rm, int bm, ref int y, ref bool NextPage, ref bool StopPrinting, int RecCount, PrintPageEventArgs e)
        {
            // Prints the record at pDocSet.iRec and then advances iRec by one, so it is called
            // once per record. RecCount is the index of the last record, not the number of
            // records, because iRec == RecCount is the end test.
            string s = null;
            RectangleF recTF = new RectangleF();
            // only print data first time
            if (SaveEmpID != techRpt.tech[pDocSet.iRec].emp.EmpID)
            {
                // A new EmpID starts a new employee group: its ID is kept for the break test and
                // its code for the totals label. The heading is prefixed with the company number
                // when all locations print.
                SaveEmpID = techRpt.tech[pDocSet.iRec].emp.EmpID;
                SaveEmp = techRpt.tech[pDocSet.iRec].emp.EmpCode;
                s = "";
                if (pDocSet.AllLoc)
                {
                    s = rw.dll.Properties.ResourcesPrint.pNum + techRpt.tech[pDocSet.iRec].CompanyID + " ";
                }
                s = s + techRpt.tech[pDocSet.iRec].emp.First + " " + techRpt.tech[pDocSet.iRec].emp.Last + " (" + techRpt.tech[pDocSet.iRec].emp.EmpCode + ")";
                // In detail mode the heading sits half a line above y in a larger font and y
                // advances one line; in summary mode it shares the line with the totals drawn
                // further down, so y is left alone.
                if (Summ != true)
                {
                    pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, lm, y - (int)(LineHeight * .5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y = y + LineHeight;
                }
                else{
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }

            // Rows whose Amount is above 0 and not exactly 100 are flagged: they get the pSpl
            // label after the date, and their money and quantity columns print in italics. For
            // example Amount 50 is flagged, while 0 and 100 are not.
            bool tireFlag = false;
            if(techRpt.tech[pDocSet.iRec].Amount > 0 && techRpt.tech[pDocSet.iRec].Amount != 100)
            {
                tireFlag = true;
            }
            if (Summ != true)
            {
                //remaining lines
                s = pub.sr.FormatDate2(techRpt.tech[pDocSet.iRec].DatePosted);
                pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (tireFlag)
                {
                    s = rw.dll.Properties.ResourcesPrint.pSpl;
                    pub.print.DrawStringL(s, pub.print.FONT_10, lm + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // Est, RO and CT numbers are right-aligned at lm plus 110, 160 and 210 through
                // pub.print.pdf; a zero ID leaves its column blank.
                if (techRpt.tech[pDocSet.iRec].EstID != 0)
                {
                    s = techRpt.tech[pDocSet.iRec].EstID.ToString();
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                if (techRpt.tech[pDocSet.iRec].ROID != 0)
                {
                    s = techRpt.tech[pDocSet.iRec].ROID.ToString();
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                if (techRpt.tech[pDocSet.iRec].CTID != 0)
                {
                    s = techRpt.tech[pDocSet.iRec].CTID.ToString();
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(210, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                // The three descriptions go into fixed rectangles at lm plus 225, 285 and 380 with
                // widths 65, 100 and 90, offsets added to lm directly rather than through
                // pub.print.pdf. recTF is reused, so every field is set again before each cell.
                recTF.X = lm + 225;
                recTF.Y = y;
                recTF.Width = 65;
                recTF.Height = LineHeight;
                s = techRpt.tech[pDocSet.iRec].Desc1;
                pub.print.DrawStringL(s, pub.print.FONT_10, recTF, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                recTF.X = lm + 285;
                recTF.Y = y;
                recTF.Width = 100;
                recTF.Height = LineHeight;
                s = techRpt.tech[pDocSet.iRec].Desc2;
                pub.print.DrawStringL(s, pub.print.FONT_10, recTF, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                recTF.X = lm + 380;
                recTF.Y = y;
                recTF.Width = 90;
                recTF.Height = LineHeight;
                s = techRpt.tech[pDocSet.iRec].Desc3;
                pub.print.DrawStringL(s, pub.print.FONT_10, recTF, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Cost and total cost are drawn only when PrintCost is true, while retail,
                // quantity and total retail always print; columns are right-aligned at rm minus
                // 240, 180, 140 and 70, and at rm itself.
                if(techRpt.PrintCost == true)
                    s = techRpt.tech[pDocSet.iRec].Cost.ToString("f");
                if (tireFlag)
                {
                    if (techRpt.PrintCost == true)
                        pub.print.DrawStringR(s, pub.print.FONT_10_ITAL, rm - pub.print.pdf(240, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    if (techRpt.PrintCost == true)
                        pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(240, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                s = techRpt.tech[pDocSet.iRec].Retail.ToString("f");
                if (tireFlag)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10_ITAL, rm - pub.print.pdf(180, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(180, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                s = techRpt.tech[pDocSet.iRec].Qty.ToString();
                if (tireFlag)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10_ITAL, rm - pub.print.pdf(140, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(140, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                if(techRpt.PrintCost == true)
                    s = techRpt.tech[pDocSet.iRec].TotalCost.ToString("f");
                if (tireFlag)
                {
                    if (techRpt.PrintCost == true)
                        pub.print.DrawStringR(s, pub.print.FONT_10_ITAL, rm - pub.print.pdf(70, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    if (techRpt.PrintCost == true)
                        pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(70, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                s = techRpt.tech[pDocSet.iRec].TotalRetail.ToString("f");
                if (tireFlag)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10_ITAL, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }
            // if last rec, or last emp id then print emp totals
            if (pDocSet.iRec == RecCount || SaveEmpID != techRpt.tech[pDocSet.iRec + 1].emp.EmpID)
            {
                // The || short-circuits, so tech[iRec + 1] is read only when iRec is not the last
                // index. In detail mode a blank line separates the last row from the totals line.
                if (Summ != true)
                {
                    y = y + LineHeight;
                }

                // emp totals
                if(Summ != true)
                {
                    // Totals come from empTotals[iEmpCount], which must follow the order in which
                    // employee groups appear in tech, because iEmpCount advances once per group.
                    s = rw.dll.Properties.ResourcesPrint.pTotalsFor + SaveEmp + ":";
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                if (techRpt.PrintCost == true)
                {
                    if (Summ != true)
                    {
                        // The 'p' format shows a fraction as a percentage, so a GPEmp of 0.3
                        // prints as about 30.00 %, with spacing and symbol set by the current
                        // culture. It appears only in detail mode with PrintCost.
                        s = rw.dll.Properties.ResourcesPrint.pGPC + techRpt.empTotals[iEmpCount].GPEmp.ToString("p") + "";
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(180, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                }
                // Employee quantity uses one decimal place, so 3 prints as 3.0, while the grand
                // total quantity uses plain ToString. Summary mode draws these totals in regular
                // weight and detail mode in bold.
                s = techRpt.empTotals[iEmpCount].QtyEmp.ToString("0.0");
                if (Summ != true)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(140, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else{
                    pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(140, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                if (techRpt.PrintCost == true)
                {
                    s = techRpt.empTotals[iEmpCount].CostEmp.ToString("f");
                    if (Summ != true)
                    {
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(70, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    else
                    {
                        pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(70, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                }
                s = techRpt.empTotals[iEmpCount].RetailEmp.ToString("f");
                if (Summ != true)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // In detail mode a short rule is drawn on the totals line from rm minus 275 to rm.
                if(Summ != true)
                    pub.print.DrawLine(pub.print.DrawPen, rm - pub.print.pdf(275, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                // Advancing iEmpCount moves the next group onto the next empTotals entry; y then
                // drops two lines and a full-width rule closes the group in both modes.
                iEmpCount += 1;
                y = y + LineHeight * 2;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            // Detail rows advance y one line after each record except the last; in summary mode y
            // moves only at group ends, so each employee takes two lines.
            if (pDocSet.iRec != RecCount)
            {
                if (Summ != true)
                {
                    y = y + LineHeight;
                }
            }
            // page switching
            if (y >= bm - LineHeight * 4 && pDocSet.iRec != RecCount)
            {
                // first line on next page will be repeated 'Continued from Previous Page'
                pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref NextPage, lm, rm, ref y, LineHeight, e);
            }
            else
            {
                // A page switch happens through PrintContOnNext once y is within four lines of bm,
                // and never on the last record, so grand totals stay on the current page;
                // otherwise NextPage is cleared.
                NextPage = false;
            }
            if (pDocSet.iRec != RecCount)
            {
                // iRec advances only here, so the next call prints the following record.
                pDocSet.iRec += 1;
            }
            else
            {
                // grand totals
                s = rw.dll.Properties.ResourcesPrint.pGrandTotal;
                // Grand totals use the employee totals' right-aligned columns, taken from
                // techRpt's report-wide TotalGP, TotalQty, TotalCost and TotalRetail.
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(300, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                if (techRpt.PrintCost == true)
                {
                    s = rw.dll.Properties.ResourcesPrint.pGPC + techRpt.TotalGP.ToString("p") + "";
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(180, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                s = techRpt.TotalQty.ToString();
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(140, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                if (techRpt.PrintCost == true)
                {
                    s = techRpt.TotalCost.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(70, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                s = techRpt.TotalRetail.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (Summ != true)
                {
                    y = y + LineHeight;
                    // In detail mode a small-type note follows the grand totals one line down.
                    s = rw.dll.Properties.ResourcesPrint.sSplitTech;
                    pub.print.DrawStringL(s, pub.print.FONT_8, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // clear all counts and totals
                SaveEmp = null;
                // Resetting the grouping fields, iRec, FirstPage and PageNo lets a later run start
                // at record 0 on page 1; StopPrinting is returned by ref as true to end the
                // report.
                SaveEmpID = 0;
                iEmpCount = 0;
                pDocSet.iRec = 0;
                StopPrinting = true;
                pDocSet.FirstPage = true;
                pDocSet.PageNo = 1;
            }
        }

        // print headers before payroll time clock report
        private void PrintTimeClockHeaders(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
        {
            // Draws the time clock column headings and advances y past them. The column positions
            // match those used by PrintTimeClockDetail, so a moved column must be moved in both.
            string s = null;
            // record count
            y = y + LineHeight;
            // A null arrTC prints a count of 0 instead of reading Length.
            if (tcRpt.arrTC == null)
                s = rw.dll.Properties.ResourcesPrint.pTimeClockCount + "0";
            else
                s = rw.dll.Properties.ResourcesPrint.pTimeClockCount + tcRpt.arrTC.Length;
            pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            // In payroll mode a centered section title goes two lines above the count line, with
            // the summary or detail text chosen by Summ.
            if (Payroll == true)
            {
                if (Summ == true)
                    s = rw.dll.Properties.ResourcesPrint.pHrEmpSumm;
                else s = rw.dll.Properties.ResourcesPrint.pHrEmpDet;
                pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, lm, rm, y - (LineHeight * 2), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            // headers
            y = y + LineHeight * 2;
            s = rw.dll.Properties.ResourcesPrint.pEmp;
            pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            // Per-record columns appear only in detail mode: Est, RO and CT at lm plus 110, 160
            // and 210 when ROTimeClock is set, then date, time in and time out at lm plus 380, 480
            // and 580.
            if (Summ != true)
            {
                if (tcRpt.ROTimeClock == true)
                {
                    s = rw.dll.Properties.ResourcesPrint.pEstNo;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = rw.dll.Properties.ResourcesPrint.pRONo;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    s = rw.dll.Properties.ResourcesPrint.pCTNo;
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(210, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                s = rw.dll.Properties.ResourcesPrint.pDate;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(380, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pTimeIn;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(480, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pTimeOut;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(580, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            // The rate heading spans two lines at rm minus 140, pHourly one line above the heading
            // line and pRateD on it, and appears only in detail mode with PrintDollar.
            if (tcRpt.PrintDollar == true && Summ != true)
            {
                s = rw.dll.Properties.ResourcesPrint.pHourly;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(140, pDocSet.PDF, 7), y-LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pRateD;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(140, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            
            // Hours heads rm minus 80 in both modes, and the dollar total heads rm whenever
            // PrintDollar is set.
            s = rw.dll.Properties.ResourcesPrint.pHours;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(80, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            if (tcRpt.PrintDollar == true)
            {
                s = rw.dll.Properties.ResourcesPrint.pTotalD;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            y = y + LineHeight;
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            // Payroll detail adds a blank line before the first employee; in other cases the first
            // heading follows the rule directly.
            if (Summ != true && Payroll == true)
                y = y + LineHeight;
        }

        // Counts records by individual emp and prints emp totals as recs are grouped,
        // totals align right
        private void PrintTimeClockDetail(int LineHeight, int lm, int rm, int bm, ref int y, ref bool NextPage, ref bool StopPrinting, int RecCount, PrintPageEventArgs e)
        {
            // Works like PrintTechTireDetail on tcRpt.arrTC: one record per call, an employee
            // heading on an EmpID change, totals from empTotals[iEmpCount] at each group end, and
            // grand totals after RecCount, which again is the last index.
            string s = null;
            // only print data first time
            if (SaveEmpID != tcRpt.arrTC[pDocSet.iRec].emp.EmpID)
            {
                SaveEmpID = tcRpt.arrTC[pDocSet.iRec].emp.EmpID;
                SaveEmp = tcRpt.arrTC[pDocSet.iRec].emp.EmpCode;
                s = "";
                if (pDocSet.AllLoc)
                {
                    s = rw.dll.Properties.ResourcesPrint.pNum + tcRpt.arrTC[pDocSet.iRec].CompanyID + " ";
                }
                s = s + tcRpt.arrTC[pDocSet.iRec].emp.First + " " + tcRpt.arrTC[pDocSet.iRec].emp.Last + " (" + tcRpt.arrTC[pDocSet.iRec].emp.EmpCode + ")";
                if (Summ != true)
                {
                    pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, lm, y - (int)(LineHeight * .5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y = y + LineHeight;
                }
                else
                {
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }

            // Linked IDs come from the record's roList and print only in detail mode with
            // ROTimeClock; a zero ID leaves its cell empty.
            if (Summ != true && tcRpt.ROTimeClock == true)
            {
                if (tcRpt.arrTC[pDocSet.iRec].roList.EstID != 0)
                {
                    s = tcRpt.arrTC[pDocSet.iRec].roList.EstID.ToString();
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                if (tcRpt.arrTC[pDocSet.iRec].roList.ROID != 0)
                {
                    s = tcRpt.arrTC[pDocSet.iRec].roList.ROID.ToString();
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                if (tcRpt.arrTC[pDocSet.iRec].roList.CTID != 0)
                {
                    s = tcRpt.arrTC[pDocSet.iRec].roList.CTID.ToString();
                    pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(210, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }
            if(Summ != true)
            {
                // Date in, time in and time out are right-aligned under their headings at lm plus
                // 380, 480 and 580.
                s = pub.sr.FormatDateWithDay(tcRpt.arrTC[pDocSet.iRec].DateIn);
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(380, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = pub.sr.FormatTime(tcRpt.arrTC[pDocSet.iRec].TimeIn);
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(480, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = pub.sr.FormatTime(tcRpt.arrTC[pDocSet.iRec].TimeOut);
                pub.print.DrawStringR(s, pub.print.FONT_10, lm + pub.print.pdf(580, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            if (tcRpt.PrintDollar == true && Summ != true)
            {
                s = tcRpt.arrTC[pDocSet.iRec].Rate.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(140, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            
            if (Summ != true)
            {
                s = tcRpt.arrTC[pDocSet.iRec].Hours.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(80, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            // Hours is cast to decimal before multiplying by Rate, so 7.5 hours at 20.00 gives
            // 150.00. The product is built in every mode but drawn only on detail rows with
            // PrintDollar.
            s = ((decimal)tcRpt.arrTC[pDocSet.iRec].Hours * tcRpt.arrTC[pDocSet.iRec].Rate).ToString("f");
            if (tcRpt.PrintDollar == true)
            {
                if (Summ != true)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }
            // if last rec, or last emp id then print emp totals
            if (pDocSet.iRec == RecCount || SaveEmpID != tcRpt.arrTC[pDocSet.iRec + 1].emp.EmpID)
            {
                // As in the technician report, arrTC[iRec + 1] is read only when iRec is below
                // RecCount; in detail mode a blank line comes before the totals.
                if (Summ != true)
                {
                    y = y + LineHeight;
                }
                // time clock OT info
                if(tcRpt.ROTimeClock != true)
                {
                    // Overtime text appears only when ROTimeClock is false and this employee's
                    // totals entry has PrintOT set; it begins with the company State, then pOT and
                    // the OverTime amount.
                    if (tcRpt.empTotals[iEmpCount].PrintOT == true)
                    {
                        s = pDocSet.co.State + " " + rw.dll.Properties.ResourcesPrint.pOT + tcRpt.empTotals[iEmpCount].OverTime.ToString("f");
                        if (Summ != true)
                        {
                            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(145, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        else
                        {
                            // In summary mode the overtime text goes one line below the employee
                            // line at lm plus 400, into the two-line gap that the group end
                            // leaves.
                            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, lm + pub.print.pdf(400, pDocSet.PDF, 7), y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        // Each nonzero week adds its label, value and '; '; the last '; ' is cut,
                        // Trim drops the leading space and ')' closes the list. Week1 2.50 and
                        // Week3 1.00 give '(' + pOTWeek1 + '2.50; ' + pOTWeek3 + '1.00)', and all
                        // weeks zero give '()'.
                        s = " (";
                        if (tcRpt.empTotals[iEmpCount].Week1 != 0)
                            s = s + rw.dll.Properties.ResourcesPrint.pOTWeek1 + tcRpt.empTotals[iEmpCount].Week1.ToString("f") + "; ";
                        if (tcRpt.empTotals[iEmpCount].Week2 != 0)
                            s = s + rw.dll.Properties.ResourcesPrint.pOTWeek2 + tcRpt.empTotals[iEmpCount].Week2.ToString("f") + "; ";
                        if (tcRpt.empTotals[iEmpCount].Week3 != 0)
                            s = s + rw.dll.Properties.ResourcesPrint.pOTWeek3 + tcRpt.empTotals[iEmpCount].Week3.ToString("f") + "; ";
                        // s is at least ' (' here, so Length - 2 is never negative.
                        if (s.Substring(s.Length - 2, 2) == "; ")
                            s = s.Substring(0, s.Length - 2);
                        s = s.Trim();
                        s = s + ")";
                        if (Summ != true)
                        {
                            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 150, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                        else
                        {
                            pub.print.DrawStringL(s, pub.print.FONT_10, lm + 405, y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                        }
                    }
                }

                // emp totals
                s = rw.dll.Properties.ResourcesPrint.pTotalsFor + SaveEmp + ":";
                // The totals label at rm minus 160 prints in detail mode only; hours at rm minus
                // 80 and dollars at rm print in both modes, bold only in detail.
                if (Summ != true)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                s = tcRpt.empTotals[iEmpCount].EmpHrs.ToString("f");
                if (Summ != true)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(80, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else{
                    pub.print.DrawStringR(s, pub.print.FONT_10, rm - pub.print.pdf(80, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                if (tcRpt.PrintDollar == true)
                {
                    s = tcRpt.empTotals[iEmpCount].EmpDollar.ToString("f");
                    if (Summ != true)
                    {
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    else
                    {
                        pub.print.DrawStringR(s, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    if (Summ != true)
                    {
                        // The short rule over the employee totals, from rm minus 125 to rm, is
                        // drawn only in detail mode with PrintDollar.
                        pub.print.DrawLine(pub.print.DrawPen, rm - pub.print.pdf(125, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                }
                // iEmpCount moves to the next empTotals entry, and a full-width rule ends the
                // group two lines down.
                y = y + LineHeight * 2;
                iEmpCount += 1;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            if (pDocSet.iRec != RecCount)
            {
                if (Summ != true)
                {
                    y = y + LineHeight;
                }
            }
            // page switching
            if (y >= bm - LineHeight * 4 && pDocSet.iRec != RecCount)
            {
                // first line on next page will be repeated 'Continued from Previous Page'
                pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref NextPage, lm, rm, ref y, LineHeight, e);
                // Besides the continuation step, a page switch sets iPrintTCHeaders to 1, the
                // value also set when a time clock section starts.
                iPrintTCHeaders = 1;
            }
            else
            {
                NextPage = false;
            }
            if (pDocSet.iRec != RecCount)
            {
                pDocSet.iRec += 1;
            }
            else
            {
                // grand totals
                s = rw.dll.Properties.ResourcesPrint.pGrandTotal;
                // Grand totals use TotalEmpHrs and, with PrintDollar, TotalEmpDollar; the label
                // sits at lm plus 450, added directly rather than through pub.print.pdf.
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 450, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = tcRpt.TotalEmpHrs.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm - pub.print.pdf(80, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                if (tcRpt.PrintDollar == true)
                {
                    s = tcRpt.TotalEmpDollar.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                
                // clear all counts and totals
                SaveEmp = null;
                SaveEmpID = 0;
                iEmpCount = 0;
                pDocSet.iRec = 0;
                // In payroll mode StopPrinting is left unchanged and the flags pick the next step.
                // After the summary pass, PrintTCDet and iPrintTCHeaders start a detail pass from
                // record 0. After the detail pass, PrintSalarySumm and iPrintSalaryHeaders hand
                // over to the salary summary.
                if (Payroll == true)
                {
                    if (PrintTCSumm == true)
                    {
                        PrintTCSumm = false;
                        PrintTCDet = true;
                        iPrintTCHeaders = 1;
                    }
                    else if (PrintTCDet == true)
                    {
                        PrintTCDet = false;
                        PrintSalarySumm = true;
                        iPrintSalaryHeaders = 1;
                    }
                }
                else
                {
                    // Outside payroll the report ends: StopPrinting is set and page state goes
                    // back to the first page.
                    StopPrinting = true;
                    pDocSet.FirstPage = true;
                    pDocSet.PageNo = 1;
                }
            }
        }
        // ONLY PAYROLL - returns whether to print section based on 
        // check box checks from print payroll dialog
        // sections go by number: Service Write (0-1), Tech (2-3), TC (4-5),
        // Salary (6-7), 
        // value 0 : print both detail & summary; 
        // value 1 : print detail only; 
        // value 2 : prints summary only
        private enum PayrollSection { ServiceWriterDetail, ServiceWriterSummary, TechnicianDetail, TechnicianSummary,
                                      TimeClockDetail, TimeClockSummary, SalaryDetail, SalarySummary }
        /// <summary>
        /// The enum lists the eight section codes in declaration order, so
        /// (int)PayrollSection.TimeClockSummary is 5 and matches case 5. Even codes are detail
        /// sections and odd codes are summaries. Each case returns true only when its section's box
        /// is set and PayrollType is 0, or 1 for detail, or 2 for summary.
        /// </summary>
        private bool CheckPrintPayrollSection(int Type)
        {
            //whether to print all details only, all summaries only, or both
            bool PrintSection = false;
            // Type 5 with prRpt.TC true and PayrollType 1 returns false, because 1 selects detail
            // only; any Type outside 0 to 7 falls through and returns false.
            switch (Type)
            {
                case 0:
                    if (prRpt.ServWri == true && (prRpt.PayrollType == 0 || prRpt.PayrollType == 1))
                        PrintSection = true;
                    break;
                case 1:
                    if (prRpt.ServWri == true && (prRpt.PayrollType == 0 || prRpt.PayrollType == 2))
                        PrintSection = true;
                    break;
                case 2:
                    if (prRpt.Tech == true && (prRpt.PayrollType == 0 || prRpt.PayrollType == 1))
                        PrintSection = true;
                    break;
                case 3:
                    if (prRpt.Tech == true && (prRpt.PayrollType == 0 || prRpt.PayrollType == 2))
                        PrintSection = true;
                    break;
                case 4:
                    if (prRpt.TC == true && (prRpt.PayrollType == 0 || prRpt.PayrollType == 1))
                        PrintSection = true;
                    break;
                case 5:
                    if (prRpt.TC == true && (prRpt.PayrollType == 0 || prRpt.PayrollType == 2))
                        PrintSection = true;
                    break;
                case 6:
                    if (prRpt.Salary == true && (prRpt.PayrollType == 0 || prRpt.PayrollType == 1))
                        PrintSection = true;
                    break;
                case 7:
                    if (prRpt.Salary == true && (prRpt.PayrollType == 0 || prRpt.PayrollType == 2))
                        PrintSection = true;
                    break;
            }
            return PrintSection;
        }
        #endregion
    }
}
