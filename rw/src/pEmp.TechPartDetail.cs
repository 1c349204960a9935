/*
 * Prints a technician parts report one record per call, either to a print page or to a PDF, as
 * selected by pDocSet.PDF. Each detail call reads techRpt.tech[pDocSet.iRec] and starts an
 * employee heading when the EmpID changes. Unless Summ is set it also draws the record's row, and
 * it prints that employee's totals from techRpt.empTotals[iEmpCount] when the next record belongs
 * to someone else. SaveEmpID, SaveEmp, iEmpCount and pDocSet's record and page fields persist
 * between calls, so records must arrive in order with each employee's rows kept together. After
 * the last record the grand totals are printed, StopPrinting is set and that shared state is reset
 * so the next run starts clean.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Web;
using System.Security;
using System.Net.NetworkInformation;
using System.Web.UI;

namespace rw.dll
{
    public partial class pEmp
    {
        /// <summary>
        /// Prints one record of the layout that has quantity, total cost, total retail, spiff count
        /// and spiff dollar columns. It then advances pDocSet.iRec, or on the last record finishes
        /// the report. RecCount is the index of the last record rather than a count, because the
        /// end test is iRec == RecCount. The caller gets y, NextPage and StopPrinting back by
        /// reference and decides from them whether to call again on this page.
        /// </summary>
        private void PrintTechPartCommDetail(Int32 LineHeight, Int32 lm, Int32 rm, Int32 bm, ref Int32 y, ref Boolean NextPage, ref Boolean StopPrinting, Int32 RecCount, PrintPageEventArgs e = null)
        {
            string auxString = null;

            RectangleF rec = new RectangleF();

            // A change of EmpID from the previous call marks the first record of a new employee
            // group. SaveEmpID is reset to 0 at the end of every run, so the first record of a run
            // always gets a heading unless its EmpID is itself 0.
            if (SaveEmpID != techRpt.tech[pDocSet.iRec].emp.EmpID)
            {
                SaveEmpID = techRpt.tech[pDocSet.iRec].emp.EmpID;
                // SaveEmp keeps the employee code for the totals label, because by the time that
                // label is drawn the current record may be the group's last one.
                SaveEmp = techRpt.tech[pDocSet.iRec].emp.EmpCode;

                auxString = "";
                // When the report covers all locations, the heading is prefixed with pNum and the
                // record's CompanyID. For example, CompanyID 3 yields pNum + "3 " ahead of the
                // name.
                if (pDocSet.AllLoc)
                    auxString = Properties.ResourcesPrint.pNum + techRpt.tech[pDocSet.iRec].CompanyID + " ";

                auxString = auxString + techRpt.tech[pDocSet.iRec].emp.First + " " + techRpt.tech[pDocSet.iRec].emp.Last +
                                 " (" + techRpt.tech[pDocSet.iRec].emp.EmpCode + ")";
                // In detail mode the heading is 12-point, drawn half a line above y, and takes its
                // own line. In summary mode it is 10-point on the current line without moving y,
                // so the employee's totals later land on that same line beside the name.
                if (!Summ)
                {
                    pub.print.DrawStringL(auxString, pub.print.FONT_12_BOLD, lm, (y - (Int32)(LineHeight * 0.5)), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y = y + LineHeight;
                }
                else
                    pub.print.DrawStringL(auxString, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            Boolean Special = false;
            // A record counts as special only when Amount is positive and not exactly 100. For
            // example, 50 is special, while 100, 0 and negative values are not. Special rows are
            // italicised and tagged with pSpl.
            if (techRpt.tech[pDocSet.iRec].Amount > 0 && techRpt.tech[pDocSet.iRec].Amount != 100)
                Special = true;

            // Everything in this block is skipped in summary mode, where only the heading and
            // group totals appear.
            if (!Summ)
            {
                auxString = pub.sr.FormatDate2(techRpt.tech[pDocSet.iRec].DatePosted);
                pub.print.DrawStringL(auxString, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (Special)
                {
                    auxString = Properties.ResourcesPrint.pSpl;
                    pub.print.DrawStringL(auxString, pub.print.FONT_10, lm + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // An EstID, ROID or CTID of 0 leaves its column blank rather than printing a zero.
                if (techRpt.tech[pDocSet.iRec].EstID != 0)
                {
                    auxString = techRpt.tech[pDocSet.iRec].EstID.ToString();
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (lm + pub.print.pdf(110, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                if (techRpt.tech[pDocSet.iRec].ROID != 0)
                {
                    auxString = techRpt.tech[pDocSet.iRec].ROID.ToString();
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (lm + pub.print.pdf(160, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                if (techRpt.tech[pDocSet.iRec].CTID != 0)
                {
                    auxString = techRpt.tech[pDocSet.iRec].CTID.ToString();
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (lm + pub.print.pdf(210, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // The two description fields are drawn into fixed-size rectangles one line high,
                // 85 and 155 units wide, which bounds the text to its column on this row.
                rec.X = lm + 225;
                rec.Y = y;
                rec.Width = 85;
                rec.Height = LineHeight;
                auxString = techRpt.tech[pDocSet.iRec].Desc1;
                pub.print.DrawStringL(auxString, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                rec.X = lm + 310;
                rec.Y = y;
                rec.Width = 155;
                rec.Height = LineHeight;
                auxString = techRpt.tech[pDocSet.iRec].Desc2;
                pub.print.DrawStringL(auxString, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // The amount columns sit at fixed offsets from the right margin: quantity at 240,
            // total cost at 180, total retail at 120, spiff count at 60 and spiff dollars at rm.
            // The group and grand totals below reuse these same offsets so they line up. The "f"
            // format gives fixed-point with the culture's default decimals, for example 12.5
            // becomes "12.50" under en-US.
            if (!Summ)
            {
                auxString = techRpt.tech[pDocSet.iRec].Qty.ToString();
                if (Special)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_ITAL, (rm - pub.print.pdf(240, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(240, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // With PrintCost off, the cost column is simply left empty; the other columns keep
                // their positions.
                if (techRpt.PrintCost)
                {
                    auxString = techRpt.tech[pDocSet.iRec].TotalCost.ToString("f");
                    if (Special)
                        pub.print.DrawStringR(auxString, pub.print.FONT_10_ITAL, (rm - pub.print.pdf(180, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    else
                        pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(180, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                auxString = techRpt.tech[pDocSet.iRec].TotalRetail.ToString("f");
                if (Special)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_ITAL, (rm - pub.print.pdf(120, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(120, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = techRpt.tech[pDocSet.iRec].SpiffCount.ToString();
                if (Special)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_ITAL, (rm - pub.print.pdf(60, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(60, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = techRpt.tech[pDocSet.iRec].SpiffDollar.ToString("f");
                if (Special)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_ITAL, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // This closes the employee group on the last record, or when the next record has a
            // different EmpID. The || short-circuits, so tech[iRec + 1] is only read when iRec is
            // below RecCount and that index exists.
            if (pDocSet.iRec == RecCount || SaveEmpID != techRpt.tech[pDocSet.iRec + 1].emp.EmpID)
            {
                // In detail mode a blank line separates the last row from the totals line. In
                // summary mode the totals share the heading's line.
                if (!Summ)
                    y = y + LineHeight;
                if (!Summ)
                {
                    auxString = Properties.ResourcesPrint.pTotalsFor + SaveEmp + ":";
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(300, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // empTotals is indexed by group order, not by EmpID, so its entries must follow
                // the order in which employee groups appear in tech. Quantities use "0.0", for
                // example 3 becomes "3.0".
                auxString = techRpt.empTotals[iEmpCount].QtyEmp.ToString("0.0");
                if (!Summ)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(240, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(240, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (techRpt.PrintCost)
                {
                    auxString = techRpt.empTotals[iEmpCount].CostEmp.ToString("f");
                    // Group totals are bold in detail mode and regular weight in summary mode,
                    // where they form the main content of each line.
                    if (!Summ)
                        pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(180, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    else
                        pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(180, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                auxString = techRpt.empTotals[iEmpCount].RetailEmp.ToString("f");
                if (!Summ)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(120, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(120, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = techRpt.empTotals[iEmpCount].SpiffCountEmp.ToString("0.0");
                if (!Summ)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(60, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(60, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = techRpt.empTotals[iEmpCount].SpiffDollarEmp.ToString("f");
                if (!Summ)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Drawn at the same y as the totals text, spanning from rm - pdf(275) to the right
                // margin.
                if (!Summ)
                    pub.print.DrawLine(pub.print.DrawPen, (rm - pub.print.pdf(275, pDocSet.PDF)), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Moving to the next empTotals entry here, once per closed group, keeps the index
                // in step with the groups printed so far.
                iEmpCount++;
                // Two lines of space, then a full-width separator from the left margin, end each
                // group in both modes.
                y = y + LineHeight * 2;
                 
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            // Only detail mode moves down between ordinary rows. In summary mode y only moves at
            // group ends, giving one line per employee.
            if (pDocSet.iRec != RecCount)
            {
                if (!Summ)
                    y = y + LineHeight;
            }
            // A new page is requested once y comes within four lines of the bottom margin. For
            // example, with bm = 1000 and LineHeight = 15 the threshold is y >= 940. The check is
            // skipped on the last record so the grand total stays on the current page.
            if (y >= bm - LineHeight * 4 && pDocSet.iRec != RecCount)
                pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref NextPage, lm, rm, ref y, LineHeight, e);
            else
                NextPage = false;


            // The record cursor advances only after this record's row, group totals and page check
            // are finished.
            if (pDocSet.iRec != RecCount)
            {
                pDocSet.iRec = pDocSet.iRec + 1;
            }
            else
            {
                // On the last record the grand totals are printed at the current y, using the same
                // column offsets as the rows.
                auxString = Properties.ResourcesPrint.pGrandTotal;
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(300, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = techRpt.TotalQty.ToString();
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(240, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (techRpt.PrintCost)
                {
                    auxString = techRpt.TotalCost.ToString("f");                    
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(180, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                auxString = techRpt.TotalRetail.ToString("f");
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(120, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = techRpt.TotalSpiffCount.ToString();
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(60, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = techRpt.TotalSpiffDollar.ToString("f");
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);


                // The sSplitTech note is printed only in detail mode, one line below the grand
                // totals in small type.
                if (!Summ)
                {
                    y = y + LineHeight;
                    auxString = Properties.ResourcesPrint.sSplitTech;
                    pub.print.DrawStringL(auxString, pub.print.FONT_8, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // This clears the grouping state and the cursor and page fields so a later print
                // or preview starts from the first record, page 1. StopPrinting tells the caller
                // that the report is complete.
                SaveEmp = null;
                SaveEmpID = 0;
                iEmpCount = 0;
                pDocSet.iRec = 0;
                StopPrinting = true;
                pDocSet.FirstPage = true;
                pDocSet.PageNo = 1;
            }
        }

        /// <summary>
        /// Draws the column titles for the layout used by PrintTechPartDetail. Totals columns get a
        /// two-line title, with pTotal on the line above y and the second word on y. y then
        /// advances one line and a full-width rule is drawn under the titles.
        /// </summary>
        private void PrintTechPartHeaders(Int32 LineHeight, Int32 lm, Int32 rm, ref Int32 y, PrintPageEventArgs e = null)
        {
            string auxString = null;

            // Date, document numbers, part, description and unit cost and retail titles appear
            // only in detail mode. Summary mode shows just the quantity and totals titles.
            if (!Summ)
            {
                auxString = Properties.ResourcesPrint.pDate;
                pub.print.DrawStringL(auxString, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = Properties.ResourcesPrint.pEstNo;
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (lm + pub.print.pdf(110, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = Properties.ResourcesPrint.pRONo;
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (lm + pub.print.pdf(160, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = Properties.ResourcesPrint.pCTNo;
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (lm + pub.print.pdf(210, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = Properties.ResourcesPrint.pPartNo;
                pub.print.DrawStringL(auxString, pub.print.FONT_10_BOLD, (lm + 225), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = Properties.ResourcesPrint.pDesc;
                pub.print.DrawStringL(auxString, pub.print.FONT_10_BOLD, (lm + 300), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The unit cost title sits at offset 240 and only when costs are printed. Unit
                // retail follows at 180, matching the row positions in PrintTechPartDetail.
                if (techRpt.PrintCost)
                {
                    auxString = Properties.ResourcesPrint.pCostD;
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(240, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                auxString = Properties.ResourcesPrint.pRetailD;
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(180, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // The quantity title at offset 140 appears in both modes because group and grand
            // quantity totals are printed in both.
            auxString = Properties.ResourcesPrint.pQty;
            pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(140, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // These titles use y - LineHeight for their first word, so the caller must leave a
            // line of room above y for them.
            if (techRpt.PrintCost)
            {
                auxString = Properties.ResourcesPrint.pTotal;
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(70, pDocSet.PDF)), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                auxString = Properties.ResourcesPrint.pCostD;
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(70, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            auxString = Properties.ResourcesPrint.pTotal;
            pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, rm, y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            auxString = Properties.ResourcesPrint.pRetailD;
            pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            // The rule is drawn one line below the titles, and y is left there for the first
            // record.
            y = y + LineHeight;
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
        }

        /// <summary>
        /// Prints one record of the unit-price layout: unit cost at 240 (280 when special), unit
        /// retail at 180, quantity at 140, total cost at 70 and total retail at rm, with
        /// gross-profit percentages in the totals. Grouping, page breaks and the end-of-report
        /// reset follow the same steps as PrintTechPartCommDetail and share its state fields.
        /// </summary>
        private void PrintTechPartDetail(Int32 LineHeight, Int32 lm, Int32 rm, Int32 bm, ref Int32 y, ref Boolean NextPage, ref Boolean StopPrinting, Int32 RecCount, PrintPageEventArgs e = null)
        {
            string auxString = null;

            RectangleF rec = new RectangleF();
                    
            // Starts a new employee heading when the EmpID differs from the last group's. As in
            // the other layout, summary mode keeps the heading on the totals line.
            if (SaveEmpID != techRpt.tech[pDocSet.iRec].emp.EmpID)
            {
                SaveEmpID = techRpt.tech[pDocSet.iRec].emp.EmpID;
                SaveEmp = techRpt.tech[pDocSet.iRec].emp.EmpCode;

                auxString = "";
                if (pDocSet.AllLoc)
                    auxString = Properties.ResourcesPrint.pNum + techRpt.tech[pDocSet.iRec].CompanyID + " ";

                auxString = auxString + techRpt.tech[pDocSet.iRec].emp.First + " " + techRpt.tech[pDocSet.iRec].emp.Last +
                                 " (" + techRpt.tech[pDocSet.iRec].emp.EmpCode + ")";
                if (!Summ)
                {
                    pub.print.DrawStringL(auxString, pub.print.FONT_12_BOLD, lm, (y - (Int32)(LineHeight * 0.5)), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    y = y + LineHeight;
                }
                else
                    pub.print.DrawStringL(auxString, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }

            // Special is true for a positive Amount other than 100; for example, 75 marks the row
            // special and 100 does not.
            Boolean Special = false;
            if (techRpt.tech[pDocSet.iRec].Amount > 0 && techRpt.tech[pDocSet.iRec].Amount != 100)
                Special = true;

            if (!Summ)
            {
                auxString = pub.sr.FormatDate2(techRpt.tech[pDocSet.iRec].DatePosted);
                pub.print.DrawStringL(auxString, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (Special)
                {
                    auxString = Properties.ResourcesPrint.pSpl;
                    pub.print.DrawStringL(auxString, pub.print.FONT_10, lm + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // Zero document IDs are left blank in their columns.
                if (techRpt.tech[pDocSet.iRec].EstID != 0)
                {
                    auxString = techRpt.tech[pDocSet.iRec].EstID.ToString();
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (lm + pub.print.pdf(110, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                if (techRpt.tech[pDocSet.iRec].ROID != 0)
                {
                    auxString = techRpt.tech[pDocSet.iRec].ROID.ToString();
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (lm + pub.print.pdf(160, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                if (techRpt.tech[pDocSet.iRec].CTID != 0)
                {
                    auxString = techRpt.tech[pDocSet.iRec].CTID.ToString();
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (lm + pub.print.pdf(210, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // Part and description text are confined to fixed rectangles of 85 and 155 units,
                // one line high.
                rec.X = lm + 225;
                rec.Y = y;
                rec.Width = 85;
                rec.Height = LineHeight;
                auxString = techRpt.tech[pDocSet.iRec].Desc1;
                pub.print.DrawStringL(auxString, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                rec.X = lm + 310;
                rec.Y = y;
                rec.Width = 155;
                rec.Height = LineHeight;
                auxString = techRpt.tech[pDocSet.iRec].Desc2;
                pub.print.DrawStringL(auxString, pub.print.FONT_10, rec, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // On special lines the pSpl tag and the cost shift left to 280 so they are clear
                // of the quantity column. Retail keeps its own column at 180.
                if (techRpt.PrintCost)
                {
                    auxString = techRpt.tech[pDocSet.iRec].Cost.ToString("f");
                    if (Special)
                    {
                        auxString = Properties.ResourcesPrint.pSpl + " " + auxString;
                        pub.print.DrawStringR(auxString, pub.print.FONT_10_ITAL, (rm - pub.print.pdf(280, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                    else
                        pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(240, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // Retail stays at offset 180 whether or not the row is special; only the font
                // changes.
                auxString = techRpt.tech[pDocSet.iRec].Retail.ToString("f");
                if (Special)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_ITAL, (rm - pub.print.pdf(180, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(180, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Special rows format quantity with "#.#", which keeps at most one decimal and
                // drops a trailing zero: 2.5 prints as "2.5" and 2.0 as "2". Other rows use the
                // default ToString.
                if (Special)
                    auxString = techRpt.tech[pDocSet.iRec].Qty.ToString("#.#");
                else
                    auxString = techRpt.tech[pDocSet.iRec].Qty.ToString();
                if (Special)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_ITAL, (rm - pub.print.pdf(140, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(140, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // Total cost goes at offset 70 under the two-line title from PrintTechPartHeaders,
                // and only when costs are printed.
                if (techRpt.PrintCost)
                {
                    auxString = techRpt.tech[pDocSet.iRec].TotalCost.ToString("f");
                    if (Special)
                        pub.print.DrawStringR(auxString, pub.print.FONT_10_ITAL, (rm - pub.print.pdf(70, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    else
                        pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(70, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                auxString = techRpt.tech[pDocSet.iRec].TotalRetail.ToString("f");
                if (Special)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_ITAL, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

            }

            // Ends the group on the last record or when the next EmpID differs. Short-circuit
            // evaluation keeps tech[iRec + 1] from being read on the last record.
            if (pDocSet.iRec == RecCount || SaveEmpID != techRpt.tech[pDocSet.iRec + 1].emp.EmpID)
            {
                if (!Summ)
                    y = y + LineHeight;
                if (!Summ)
                {
                    auxString = Properties.ResourcesPrint.pTotalsFor + SaveEmp + ":";
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(300, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // Gross profit appears only with costs shown and only in detail mode. It sits in
                // the retail column of the totals line, prefixed by pGPC. The "p" format
                // multiplies by 100, so 0.25 prints as 25 percent with the culture's decimals and
                // symbol.
                if (techRpt.PrintCost)
                {
                    if (!Summ)
                    {
                        auxString = Properties.ResourcesPrint.pGPC + techRpt.empTotals[iEmpCount].GPEmp.ToString("p");
                        pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(180, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    }
                }

                // The quantity total goes at offset 140 in both modes, bold only in detail mode.
                auxString = techRpt.empTotals[iEmpCount].QtyEmp.ToString("0.0");
                if (!Summ)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(140, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(140, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (techRpt.PrintCost)
                {
                    auxString = techRpt.empTotals[iEmpCount].CostEmp.ToString("f");
                    if (!Summ)
                        pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(70, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                    else
                        pub.print.DrawStringR(auxString, pub.print.FONT_10, (rm - pub.print.pdf(70, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                auxString = techRpt.empTotals[iEmpCount].RetailEmp.ToString("f");
                if (!Summ)
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                else
                    pub.print.DrawStringR(auxString, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // In detail mode a short rule is drawn at the totals line from rm - pdf(275) to
                // the right margin.
                if (!Summ)
                    pub.print.DrawLine(pub.print.DrawPen, (rm - pub.print.pdf(275, pDocSet.PDF)), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // This advances to the next empTotals entry, which must belong to the next group
                // in tech order. The group then ends with two lines of space and a full-width
                // rule.
                iEmpCount++;
                y = y + LineHeight * 2;

                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }
            // Between ordinary rows y moves down only in detail mode, so summary output packs one
            // line per employee.
            if (pDocSet.iRec != RecCount)
            {
                if (!Summ)
                    y = y + LineHeight;
            }
            // The continuation is triggered within four lines of bm, for example at y >= 940 with
            // bm 1000 and LineHeight 15. It is never triggered on the last record, so the grand
            // total is not pushed to a new page.
            if (y >= bm - LineHeight * 4 && pDocSet.iRec != RecCount)
                pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref NextPage, lm, rm, ref y, LineHeight, e);
            else
                NextPage = false;


            if (pDocSet.iRec != RecCount)
            {
                pDocSet.iRec = pDocSet.iRec + 1;
            }
            else
            {
                // The grand total line is printed on the last record at the current y, with the
                // same offsets as the group totals.
                auxString = Properties.ResourcesPrint.pGrandTotal;
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(300, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (techRpt.PrintCost)
                {
                    // Overall gross profit is printed whenever costs are shown, in summary mode
                    // too, unlike the per-employee figure.
                    auxString = Properties.ResourcesPrint.pGPC + techRpt.TotalGP.ToString("p");
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(180, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                auxString = techRpt.TotalQty.ToString();
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(140, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                if (techRpt.PrintCost)
                {
                    auxString = techRpt.TotalCost.ToString("f");                    
                    pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, (rm - pub.print.pdf(70, pDocSet.PDF)), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                auxString = techRpt.TotalRetail.ToString("f");
                pub.print.DrawStringR(auxString, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                // The sSplitTech note appears only in detail mode, one line under the grand
                // totals.
                if (!Summ)
                {
                    y = y + LineHeight;
                    auxString = Properties.ResourcesPrint.sSplitTech;
                    pub.print.DrawStringL(auxString, pub.print.FONT_8, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }

                // This resets the group, record and page state and sets StopPrinting, so the next
                // run begins at record 0 on page 1 with a fresh employee heading.
                SaveEmp = null;
                SaveEmpID = 0;
                iEmpCount = 0;
                pDocSet.iRec = 0;
                StopPrinting = true;
                pDocSet.FirstPage = true;
                pDocSet.PageNo = 1;
            }
        }
    }
}
