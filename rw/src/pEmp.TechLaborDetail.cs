/*
 * Prints the technician labor report one record per call, grouped by employee, with employee
 * subtotals, a grand total and column headings. PrintTechLaborDetail reads techRpt.tech at the
 * shared cursor pDocSet.iRec and advances that cursor after each record. It keeps SaveEmpID,
 * SaveEmp and iEmpCount across calls to spot employee changes and to pick the matching
 * techRpt.empTotals entry. When the page fills, it sets iPrintTechHeaders so the caller redraws
 * the headings through PrintTechLaborCommHeaders. On the last record it resets all of this state
 * and then either moves to the next payroll section or stops printing. The Summ flag hides the
 * per-record lines but still prints each employee name with its totals.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace rw.dll
{
    public partial class pEmp
    {
        /// <summary>
        /// Handles the record at pDocSet.iRec and treats RecCount as the last valid index, because
        /// on any other record it reads the entry at iRec + 1. Coordinates come in as int page
        /// units, and y is moved down in place for the caller. NextPage and StopPrinting are the
        /// only signals returned for page control.
        /// </summary>
        private void PrintTechLaborDetail(int LineHeight, int lm, int rm, int bm,
            ref int y, ref bool NextPage, ref bool StopPrinting, int RecCount,
            PrintPageEventArgs e)
        {
            string s = null;
            RectangleF rect = new RectangleF();

            // Prints an employee heading only when the EmpID differs from the saved one. After a
            // reset SaveEmpID is 0, so the first record gets a heading unless its EmpID is also 0.
            if (SaveEmpID != techRpt.tech[pDocSet.iRec].emp.EmpID)
            {
                SaveEmpID = techRpt.tech[pDocSet.iRec].emp.EmpID;
                SaveEmp = techRpt.tech[pDocSet.iRec].emp.EmpCode;

                s = "";
                // With AllLoc set, the company ID is put in front of the name so employees from
                // different locations can be told apart.
                if (pDocSet.AllLoc)
                {
                    s = rw.dll.Properties.ResourcesPrint.pNum +
                        techRpt.tech[pDocSet.iRec].CompanyID + " ";
                }
                s = s + techRpt.tech[pDocSet.iRec].emp.First + " " +
                    techRpt.tech[pDocSet.iRec].emp.Last + " (" + techRpt.tech[pDocSet.iRec].emp.EmpCode + ")";
                // In detail mode the heading is set in 12 bold, half a line above y, and y moves
                // down one line. In summary mode it is set in 10 bold on the current line and y
                // stays put, so the subtotal figures drawn later share that line.
                if (!Summ)
                {
                    pub.print.DrawStringL(s, pub.print.FONT_12_BOLD, lm,
                        y - (int)(LineHeight * 0.5), pub.print.BB, pDocSet.PDF,
                        ref e, ref pDocSet.pdf);
                    y += LineHeight;
                }
                else
                {
                    pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm, y,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }

            // Marks the record as split when Amount differs from the hours basis chosen by
            // LaborCostCalcFrom: 0 compares with billed hours, 1 with worked hours. For example,
            // basis 0 with HrsBilled 2.00 and Amount 1.50 is split. A zero Amount or zero hours
            // never counts as split, and no other basis value sets the flag.
            bool changed = false;
            if (techRpt.LaborCostCalcFrom == 0 && techRpt.tech[pDocSet.iRec].Amount != 0 &&
                techRpt.tech[pDocSet.iRec].HrsBilled != 0 &&
                techRpt.tech[pDocSet.iRec].Amount != techRpt.tech[pDocSet.iRec].HrsBilled)
            {
                changed = true;
            }

            if (techRpt.LaborCostCalcFrom == 1 && techRpt.tech[pDocSet.iRec].Amount != 0 &&
                techRpt.tech[pDocSet.iRec].HrsWorked != 0 &&
                techRpt.tech[pDocSet.iRec].Amount != techRpt.tech[pDocSet.iRec].HrsWorked)
            {
                changed = true;
            }

            // The per-record columns are drawn only in detail mode. A zero estimate, RO or CT ID
            // leaves its column blank.
            if (!Summ)
            {
                s = pub.sr.FormatDate2(techRpt.tech[pDocSet.iRec].DatePosted);
                pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (techRpt.tech[pDocSet.iRec].EstID != 0)
                {
                    s = techRpt.tech[pDocSet.iRec].EstID.ToString();
                    pub.print.DrawStringR(s, pub.print.FONT_10,
                        lm + pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                if (techRpt.tech[pDocSet.iRec].ROID != 0)
                {
                    s = techRpt.tech[pDocSet.iRec].ROID.ToString();
                    pub.print.DrawStringR(s, pub.print.FONT_10,
                        lm + pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                if (techRpt.tech[pDocSet.iRec].CTID != 0)
                {
                    s = techRpt.tech[pDocSet.iRec].CTID.ToString();
                    pub.print.DrawStringR(s, pub.print.FONT_10,
                        lm + pub.print.pdf(210, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // The labor title is drawn into a fixed 240-wide rectangle starting 225 right of
                // lm.
                rect.X = lm + 225;
                rect.Y = y;
                rect.Width = 240;
                rect.Height = LineHeight;
                s = techRpt.tech[pDocSet.iRec].LaborTitle;
                pub.print.DrawStringL(s, pub.print.FONT_10, rect, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The hourly rate column appears only when costs are printed.
                if (techRpt.PrintCost)
                {
                    s = techRpt.tech[pDocSet.iRec].Rate.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10,
                        rm - pub.print.pdf(240, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }

            // Builds the billed column text: the pFixed resource for fixed-price work, otherwise
            // Amount for split records and HrsBilled for the rest. In summary mode the text is
            // built but never drawn.
            if (techRpt.tech[pDocSet.iRec].Fixed)
            {
                s = rw.dll.Properties.ResourcesPrint.pFixed;
            }
            else
            {
                if (changed)
                { s = techRpt.tech[pDocSet.iRec].Amount.ToString("f"); }
                else
                { s = techRpt.tech[pDocSet.iRec].HrsBilled.ToString("f"); }
            }
            // Split records are set in italics. When the split is measured against billed hours
            // (basis 0), the pSpl resource is put in front so the billed column shows which basis
            // differs.
            if (!Summ)
            {
                if (changed)
                {
                    if (techRpt.LaborCostCalcFrom == 0)
                    {
                        s = rw.dll.Properties.ResourcesPrint.pSpl + " " + s;
                    }
                    pub.print.DrawStringR(s, pub.print.FONT_10_ITAL,
                        rm - pub.print.pdf(180, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10,
                        rm - pub.print.pdf(180, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }

            // The labor total is drawn in italics for split records, and only in detail mode with
            // costs enabled.
            if (techRpt.PrintCost)
            {
                s = techRpt.tech[pDocSet.iRec].LaborTotal.ToString("f");
                if (!Summ)
                {
                    if (changed)
                    {
                        pub.print.DrawStringR(s, pub.print.FONT_10_ITAL,
                            rm - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    else
                    {
                        pub.print.DrawStringR(s, pub.print.FONT_10,
                            rm - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB,
                            pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                }
            }

            // Worked hours get the pSpl prefix only when the split is measured against worked
            // hours (basis 1). Unlike the other columns, this one stays in the regular font for
            // split records.
            s = techRpt.tech[pDocSet.iRec].HrsWorked.ToString("f");
            if (!Summ)
            {
                if (changed && techRpt.LaborCostCalcFrom == 1)
                {
                    s = rw.dll.Properties.ResourcesPrint.pSpl + " " + s;
                }

                pub.print.DrawStringR(s, pub.print.FONT_10,
                    rm - pub.print.pdf(60, pDocSet.PDF, 7), y,
                    pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // Both branches format Amount the same way for the rightmost column. They differ only
            // in the italic font used for split records.
            if (changed)
            {
                s = techRpt.tech[pDocSet.iRec].Amount.ToString("f");
                if (!Summ)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10_ITAL, rm, y,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }
            else
            {
                s = techRpt.tech[pDocSet.iRec].Amount.ToString("f");
                if (!Summ)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10, rm, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
            }

            // Closes the employee group on the last record or when the next record belongs to
            // another employee. The short-circuit keeps iRec + 1 from being read on the last
            // record. Because iEmpCount moves up once per group, techRpt.tech must be grouped by
            // employee in the same order as techRpt.empTotals.
            if (pDocSet.iRec == RecCount ||
                (SaveEmpID != techRpt.tech[pDocSet.iRec + 1].emp.EmpID))
            {
                if (!Summ)
                {
                    // In detail mode the totals line starts one line below the last record. In
                    // summary mode it lands on the line where the employee name was drawn.
                    y += LineHeight;
                }

                if (!Summ)
                {
                    s = rw.dll.Properties.ResourcesPrint.pTotalsFor + SaveEmp + ":";
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                        rm - pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                if (techRpt.PrintCost)
                {
                    if (!Summ)
                    {
                        // The "p" format multiplies by 100, so a GPEmp of 0.25 prints as 25
                        // percent after the pGPC label.
                        s = rw.dll.Properties.ResourcesPrint.pGPC +
                            techRpt.empTotals[iEmpCount].GPEmp.ToString("p");
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                            rm - pub.print.pdf(240, pDocSet.PDF, 7), y,
                            pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                }

                // Subtotal figures print in both modes, in the same columns as the record values.
                // They are bold only in detail mode.
                s = techRpt.empTotals[iEmpCount].HrsBilledEmp.ToString("f");

                if (!Summ)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                        rm - pub.print.pdf(180, pDocSet.PDF, 7), y,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10,
                        rm - pub.print.pdf(180, pDocSet.PDF, 7), y,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                if (techRpt.PrintCost)
                {
                    s = techRpt.empTotals[iEmpCount].RetailEmp.ToString("f");
                    if (!Summ)
                    {
                        pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                            rm - pub.print.pdf(120, pDocSet.PDF, 7), y,
                            pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    else
                    {
                        pub.print.DrawStringR(s, pub.print.FONT_10,
                            rm - pub.print.pdf(120, pDocSet.PDF, 7), y,
                            pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                }

                s = techRpt.empTotals[iEmpCount].HrsWorkedEmp.ToString("f");
                if (!Summ)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                        rm - pub.print.pdf(60, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10,
                        rm - pub.print.pdf(60, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                s = techRpt.empTotals[iEmpCount].TechAmtEmp.ToString("f");
                if (!Summ)
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
                else
                {
                    pub.print.DrawStringR(s, pub.print.FONT_10, rm, y,
                        pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                if (!Summ)
                {
                    // Draws a short rule at the totals line, from 230 units left of rm across to
                    // rm.
                    pub.print.DrawLine(pub.print.DrawPen, rm -
                        pub.print.pdf(230, pDocSet.PDF, 7), y, rm, y,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // Moves on to the next empTotals entry only after all of this group's figures have
                // been read.
                iEmpCount++;

                // Leaves two lines and draws a full-width separator under each employee group in
                // both modes.
                y += LineHeight * 2;
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm,
                    pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // In detail mode, each record except the last moves y down one line.
            if (pDocSet.iRec != RecCount)
            {
                if (!Summ) { y += LineHeight; }
            }

            // Breaks the page when fewer than four line heights remain above bm and more records
            // follow. For example, with bm 1000 and LineHeight 20 the break comes once y reaches
            // 920. The last record never breaks the page, so the grand total prints on the current
            // page.
            if (y >= bm - (LineHeight * 4) && pDocSet.iRec != RecCount)
            {
                pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref NextPage, lm,
                    rm, ref y, LineHeight, e);

                iPrintTechHeaders = 1;
            }
            else
            { NextPage = false; }

            // The cursor advances on every record except the last; the last record prints the
            // grand total instead.
            if (pDocSet.iRec != RecCount)
            {
                pDocSet.iRec++;
            }
            else
            {
                // Grand totals use the same right-edge offsets as the employee subtotals and are
                // always bold, even in summary mode.
                s = rw.dll.Properties.ResourcesPrint.pGrandTotal;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                    rm - pub.print.pdf(350, pDocSet.PDF, 7), y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (techRpt.PrintCost)
                {
                    s = rw.dll.Properties.ResourcesPrint.pGPC +
                        techRpt.TotalGP.ToString("p");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                        rm - pub.print.pdf(240, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                s = techRpt.TotalHrsBilled.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                    rm - pub.print.pdf(180, pDocSet.PDF, 7), y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (techRpt.PrintCost)
                {
                    s = techRpt.TotalRetail.ToString("f");
                    pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                        rm - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                s = techRpt.TotalHrsWorked.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                    rm - pub.print.pdf(60, pDocSet.PDF, 7), y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = techRpt.TotalTechAmt.ToString("f");
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Detail mode adds the sSplitTech note one line below the grand total.
                if (!Summ)
                {
                    y += LineHeight;
                    s = rw.dll.Properties.ResourcesPrint.sSplitTech;
                    pub.print.DrawStringL(s, pub.print.FONT_8, lm, y, pub.print.BB,
                        pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // Clears the grouping state and rewinds the cursor so the next section or print
                // run starts at record 0 with a fresh employee heading.
                SaveEmp = null;
                SaveEmpID = 0;
                iEmpCount = 0;
                pDocSet.iRec = 0;

                // In payroll mode the sections run in a chain, technician summary, then technician
                // detail, then TC summary, and each switch asks for new headings. StopPrinting
                // stays false so the next page continues. Outside payroll the run ends, and the
                // first-page flag and page number are reset for the next print.
                if (Payroll)
                {
                    if (PrintTechSumm)
                    {
                        PrintTechSumm = false;
                        PrintTechDet = true;
                        iPrintTechHeaders = 1;
                    }
                    else if (PrintTechDet)
                    {
                        PrintTechDet = false;
                        PrintTCSumm = true;
                        iPrintTechHeaders = 1;
                    }
                }
                else
                {
                    StopPrinting = true;
                    pDocSet.FirstPage = true;
                    pDocSet.PageNo = 1;
                }
            }
        }

        /// <summary>
        /// Draws the heading block for the labor section. It moves y down one line, prints the
        /// record count, and adds a centred title in payroll mode. It then stacks column labels up
        /// to three rows high, ending at the new y, and draws a full-width rule below them.
        /// </summary>
        private void PrintTechLaborCommHeaders(int LineHeight, int lm, int rm,
            ref int y, PrintPageEventArgs e)
        {
            string s = null;

            y += LineHeight;
            // A null record array prints a count of 0 and avoids reading Length.
            if (techRpt.tech == null)
            {
                s = rw.dll.Properties.ResourcesPrint.pLaborHxCount + "0";
                pub.print.DrawStringL(s, pub.print.FONT_10, lm, y,
                    pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            else
            {
                s = rw.dll.Properties.ResourcesPrint.pLaborHxCount +
                    techRpt.tech.Length;
                pub.print.DrawStringL(s, pub.print.FONT_10, lm, y,
                    pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // The payroll title is centred between lm and rm, two lines above the count line, and
            // picks summary or detail wording from Summ.
            if (Payroll)
            {
                if (Summ)
                {
                    s = rw.dll.Properties.ResourcesPrint.pTechniciansSumm;
                }
                else
                {
                    s = rw.dll.Properties.ResourcesPrint.pTechniciansDet;
                }
                pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, lm, rm,
                    y - (LineHeight * 2), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // Moves down two lines to the bottom row of labels. Multi-row labels are drawn upward
            // from here, at y - 2 * LineHeight, y - LineHeight and y.
            y += LineHeight * 2;
            // Labels for the per-record columns appear only in detail mode. They use the same lm
            // offsets (110, 160, 210 and 225) as the detail values.
            if (!Summ)
            {
                s = rw.dll.Properties.ResourcesPrint.pDate;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pEstNo;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                    lm + pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pRONo;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                    lm + pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);
                s = rw.dll.Properties.ResourcesPrint.pCTNo;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                    lm + pub.print.pdf(210, pDocSet.PDF, 7), y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pLaborItem;
                pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, lm + 225, y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The hourly rate label takes two rows, pHourly above pRateD.
                s = rw.dll.Properties.ResourcesPrint.pHourly;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                    rm - pub.print.pdf(340, pDocSet.PDF, 7), y - LineHeight, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);

                s = rw.dll.Properties.ResourcesPrint.pRateD;
                pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                    rm - pub.print.pdf(340, pDocSet.PDF, 7), y, pub.print.BB,
                    pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // The remaining labels are drawn in both modes, each right-aligned at a fixed offset
            // from rm. This first one stacks three rows: pTotal, pHours, pWorked.
            s = rw.dll.Properties.ResourcesPrint.pTotal;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                rm - pub.print.pdf(280, pDocSet.PDF, 7), y - (LineHeight * 2), pub.print.BB,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pHours;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                rm - pub.print.pdf(280, pDocSet.PDF, 7), y - LineHeight, pub.print.BB,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pWorked;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                rm - pub.print.pdf(280, pDocSet.PDF, 7), y, pub.print.BB,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pTech;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                rm - pub.print.pdf(220, pDocSet.PDF, 7), y - LineHeight, pub.print.BB,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pAmount;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                rm - pub.print.pdf(220, pDocSet.PDF, 7), y, pub.print.BB,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pTotalD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                rm - pub.print.pdf(170, pDocSet.PDF, 7), y, pub.print.BB,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pSpiff;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                rm - pub.print.pdf(120, pDocSet.PDF, 7), y - LineHeight, pub.print.BB,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pCount;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                rm - pub.print.pdf(120, pDocSet.PDF, 7), y, pub.print.BB,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            // A second spiff column reuses the pSpiff label with pTotalD below it, 70 units left
            // of rm.
            s = rw.dll.Properties.ResourcesPrint.pSpiff;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
                rm - pub.print.pdf(70, pDocSet.PDF, 7), y - LineHeight, pub.print.BB,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pTotalD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD,
               rm - pub.print.pdf(70, pDocSet.PDF, 7), y, pub.print.BB,
               pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pGrand;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y - LineHeight,
                pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            s = rw.dll.Properties.ResourcesPrint.pTotalD;
            pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, rm, y, pub.print.BB,
                pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Draws the rule one line below the bottom row of labels, across to rm.
            y += LineHeight;
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y,
                rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // Only payroll detail mode leaves an extra blank line before the first record.
            if (!Summ && Payroll)
            { y += LineHeight; }
        }
    }
}
