/*
 * Renders the technician labor gross-profit report one record per call inside a PrintPage handler,
 * and draws the column headings for a parts commission listing. PrintTechLaborGPDetail reads the
 * record at pDocSet.iRec from techRpt.tech. It prints a name line when the employee changes and
 * prints the detail columns unless Summ is set. Each employee group closes with a totals row taken
 * from techRpt.empTotals[iEmpCount]. The shared fields SaveEmpID, SaveEmp, iEmpCount and
 * pDocSet.iRec carry the position between calls and are reset after the last record, where grand
 * totals are printed. Page breaks, header reprinting and the switch between payroll sections are
 * signalled through NextPage, StopPrinting and the header and section flags.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace rw.dll {
	public partial class pEmp {
		/// <summary>
		/// Prints the single record at pDocSet.iRec. RecCount is compared with iRec as the last
		/// index: the record at iRec == RecCount is still printed and then ends the report. y is
		/// advanced in place, so the next call continues from where this row ended.
		/// </summary>
		private void PrintTechLaborGPDetail(int LineHeight, int lm, int rm, int bm, ref int y, ref bool NextPage, ref bool StopPrinting, int RecCount, PrintPageEventArgs e) {
			string line = null;
			RectangleF pr;
			pr = new RectangleF();
			
			// A new EmpID starts a group. The name line is printed once, and SaveEmp keeps the
			// employee code that is used below to detect the end of the group.
			if (SaveEmpID != techRpt.tech[pDocSet.iRec].emp.EmpID) {
				SaveEmpID = techRpt.tech[pDocSet.iRec].emp.EmpID;
				SaveEmp = techRpt.tech[pDocSet.iRec].emp.EmpCode;
				line = "";
				// When all locations are printed, the pNum text and the company ID come before the
				// name, giving a line such as pNum + "3 First Last (CODE)".
				if (pDocSet.AllLoc) line = rw.dll.Properties.ResourcesPrint.pNum + techRpt.tech[pDocSet.iRec].CompanyID + " ";
				line = line + techRpt.tech[pDocSet.iRec].emp.First + " " + techRpt.tech[pDocSet.iRec].emp.Last + " (" + techRpt.tech[pDocSet.iRec].emp.EmpCode + ")";
				
				if (!Summ) {
					// In detail mode the bold name sits half a line above the current row, and y
					// moves down one line so detail rows start beneath it. In summary mode the
					// name is drawn on the current row and y is not advanced, so the employee
					// totals printed later share that row.
					pub.print.DrawStringL(line, pub.print.FONT_12_BOLD, lm, y - (int)(LineHeight * 0.5), pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y = y + LineHeight;
				} else {
					pub.print.DrawStringL(line, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
			}
			
			// A record counts as spiffed when Amount and the compared hours are both non-zero and
			// differ. The compared hours are HrsBilled when LaborCostCalcFrom is 0 and HrsWorked
			// when it is 1. For example, with calc-from 0, Amount 2.50 against HrsBilled 3.00
			// gives true, while 3.00 against 3.00, or either value 0, gives false. Any other
			// LaborCostCalcFrom value leaves it false.
			Boolean Spiffed = false;
			if (techRpt.LaborCostCalcFrom == 0 && techRpt.tech[pDocSet.iRec].Amount != 0 && techRpt.tech[pDocSet.iRec].HrsBilled != 0 && techRpt.tech[pDocSet.iRec].Amount != techRpt.tech[pDocSet.iRec].HrsBilled)
			{
				Spiffed = true;
			}
			if (techRpt.LaborCostCalcFrom == 1 && techRpt.tech[pDocSet.iRec].Amount != 0 && techRpt.tech[pDocSet.iRec].HrsWorked != 0 && techRpt.tech[pDocSet.iRec].Amount != techRpt.tech[pDocSet.iRec].HrsWorked)
			{
				Spiffed = true;
			}
			
			// Detail columns start with the posting date at the left margin, then the estimate, RO
			// and CT numbers at pdf-adjusted offsets 110, 160 and 210 from lm. Each number is
			// skipped when it is 0.
			if (!Summ) {
				line = pub.sr.FormatDate2(techRpt.tech[pDocSet.iRec].DatePosted);
				pub.print.DrawStringL(line, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				if (techRpt.tech[pDocSet.iRec].EstID != 0) {
					line = Convert.ToString(techRpt.tech[pDocSet.iRec].EstID);
					pub.print.DrawStringR(line, pub.print.FONT_10, lm + pub.print.pdf(110, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				
				if (techRpt.tech[pDocSet.iRec].ROID != 0) {
					line = Convert.ToString(techRpt.tech[pDocSet.iRec].ROID);
					pub.print.DrawStringR(line, pub.print.FONT_10, lm + pub.print.pdf(160, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				
				if (techRpt.tech[pDocSet.iRec].CTID != 0) {
					line = Convert.ToString(techRpt.tech[pDocSet.iRec].CTID);
					pub.print.DrawStringR(line, pub.print.FONT_10, lm + pub.print.pdf(210, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				
				// The labor title is drawn into a rectangle one line high at lm + 225 and 185
				// wide; these offsets are not passed through pdf.
				pr.X = lm + 225;
				pr.Y = y;
				pr.Width = 185;
				pr.Height = LineHeight;
				line = techRpt.tech[pDocSet.iRec].LaborTitle;
				pub.print.DrawStringL(line, pub.print.FONT_10, pr, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				// TechRate is printed only when the report includes cost.
				if (techRpt.PrintCost) {
					line = techRpt.tech[pDocSet.iRec].TechRate.ToString("f");
					pub.print.DrawStringR(line, pub.print.FONT_10, rm - pub.print.pdf(340, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
			}
			
			// Spiffed records show the amount in italics after the pSpl prefix, and the others
			// show it plain. Both go to the column at rm - 280 (pdf-adjusted), and nothing is
			// drawn in summary mode.
			if (Spiffed) {
				line = techRpt.tech[pDocSet.iRec].Amount.ToString("f");
				if (!Summ) {
					line = rw.dll.Properties.ResourcesPrint.pSpl + " " + line;
					pub.print.DrawStringR(line, pub.print.FONT_10_ITAL, rm - pub.print.pdf(280, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
			} else {
				line = techRpt.tech[pDocSet.iRec].Amount.ToString("f");
				if (!Summ) {
					pub.print.DrawStringR(line, pub.print.FONT_10, rm - pub.print.pdf(280, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
			}
			
			if (techRpt.PrintCost) {
				// Cost is TechRate times Amount converted to decimal. For example, a rate of 20.00
				// and an amount of 2.50 prints 50.00.
				line = (techRpt.tech[pDocSet.iRec].TechRate * Convert.ToDecimal(techRpt.tech[pDocSet.iRec].Amount)).ToString("f");
				if (!Summ) {
					pub.print.DrawStringR(line, pub.print.FONT_10, rm - pub.print.pdf(220, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
			}
			
			// The hours column shows Amount for fixed-price or spiffed records and HrsBilled
			// otherwise.
			if (techRpt.tech[pDocSet.iRec].Fixed) {
				line = techRpt.tech[pDocSet.iRec].Amount.ToString("f");
			} else {
				if (Spiffed) {
					line = techRpt.tech[pDocSet.iRec].Amount.ToString("f");
				} else {
					line = techRpt.tech[pDocSet.iRec].HrsBilled.ToString("f");
				}
			}
			if (!Summ) {
				pub.print.DrawStringR(line, pub.print.FONT_10, rm - pub.print.pdf(170, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			}
			
			// Rate is drawn for every detail row. For fixed records the same Rate value also fills
			// the retail column below in place of LaborTotal.
			line = techRpt.tech[pDocSet.iRec].Rate.ToString("f");
			if (!Summ) {
				pub.print.DrawStringR(line, pub.print.FONT_10, rm - pub.print.pdf(120, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			}
			
			if (techRpt.tech[pDocSet.iRec].Fixed) {
				line = techRpt.tech[pDocSet.iRec].Rate.ToString("f");
			} else {
				line = techRpt.tech[pDocSet.iRec].LaborTotal.ToString("f");
			}
			if (!Summ) {
				pub.print.DrawStringR(line, pub.print.FONT_10, rm - pub.print.pdf(70, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			}
			// The "p" format multiplies by 100 and adds the current culture's percent sign, so a
			// LaborGP of 0.35 prints as 35.00 with a percent sign.
			line = techRpt.tech[pDocSet.iRec].LaborGP.ToString("p");
			if (!Summ)
			{
				pub.print.DrawStringR(line, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			}

            // The group ends on the last record or when the next record has a different EmpCode.
            // The iRec == RecCount test comes first, so tech[iRec + 1] is not read on the last
            // record. The start of a group is detected by EmpID and its end by EmpCode.
            if (pDocSet.iRec == RecCount || SaveEmp != techRpt.tech[pDocSet.iRec + 1].emp.EmpCode) {
				if (!Summ) 	y = y + LineHeight;
				
				if (!Summ) {
					line = rw.dll.Properties.ResourcesPrint.pTotalsFor + SaveEmp + ":";
					pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(350, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				
				// Group totals come from empTotals[iEmpCount], so empTotals needs one entry per
				// group in the same order as the groups in tech. Detail mode uses bold, and
				// summary mode prints the same columns in the regular font on the name row.
				line = techRpt.empTotals[iEmpCount].TechAmtEmp.ToString("f");
				if (!Summ) {
					pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(280, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				} else {
					pub.print.DrawStringR(line, pub.print.FONT_10, rm - pub.print.pdf(280, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				
				
				if (techRpt.PrintCost) {
					line = techRpt.empTotals[iEmpCount].CostEmp.ToString("f");
					if (!Summ) {
						pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(220, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					} else {
						pub.print.DrawStringR(line, pub.print.FONT_10, rm - pub.print.pdf(220, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
				}
				
				line = techRpt.empTotals[iEmpCount].HrsBilledEmp.ToString("f");
				if (!Summ) {
					pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(170, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				} else {
					pub.print.DrawStringR(line, pub.print.FONT_10, rm - pub.print.pdf(170, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				
				line = techRpt.empTotals[iEmpCount].RetailEmp.ToString("f");
				if (!Summ) {
					pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(70, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				} else {
					pub.print.DrawStringR(line, pub.print.FONT_10, rm - pub.print.pdf(70, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				
				line = techRpt.empTotals[iEmpCount].GPEmp.ToString("p");
				if (!Summ)
				{
					pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(line, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				
				// In detail mode the ELR text shares the totals row at the left margin. In summary
				// mode the name already occupies that spot, so the ELR text drops one line down.
				line = rw.dll.Properties.ResourcesPrint.pELRDCS + techRpt.empTotals[iEmpCount].ELREmp.ToString("f");
				if (!Summ) {
					pub.print.DrawStringL(line, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				} else {
					pub.print.DrawStringL(line, pub.print.FONT_10, lm, y + LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				
				
				if (!Summ) {
                    pub.print.DrawLine(pub.print.DrawPen, rm - pub.print.pdf(330, pDocSet.PDF), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
                }
				
				// Moving to the next empTotals entry and two lines down leaves room for the
				// summary-mode ELR line. A full-width rule then separates employee groups.
				iEmpCount = iEmpCount + 1;
				y = y + LineHeight * 2;
				
                pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
			}
			
			// Every record except the last moves y one line in detail mode. In summary mode only
			// group ends advance y, since individual records draw nothing.
			if ((pDocSet.iRec != RecCount)) {
				if ((!Summ)) {
					y = y + LineHeight;
				}
			}
			
			// A page break is requested once y is within four lines of the bottom margin, but
			// never on the last record, so the grand totals print on the current page. Setting
			// iPrintTechHeaders to 1 asks for the column headings again on the new page.
			if ((y >= (bm - (LineHeight * 4))) && (pDocSet.iRec != RecCount)) {
                pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref NextPage, lm, rm, ref y, LineHeight, e);
				iPrintTechHeaders = 1;
			} else {
				NextPage = false;
			}
			
			// Advancing iRec here is what moves the report forward, so the next call prints the
			// following record.
			if (pDocSet.iRec != RecCount) {
				pDocSet.iRec++;
			} else {
				// Grand totals print at the current y, two lines below the last group's totals,
				// and are always bold regardless of Summ.
				line = rw.dll.Properties.ResourcesPrint.pGrandTotal;
				pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(350, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				line = techRpt.TotalTechAmt.ToString("f");
				pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(280, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				if (techRpt.PrintCost) {
					line = techRpt.TotalCost.ToString("f");
					pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(220, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				
				line = techRpt.TotalHrsBilled.ToString("f");
				pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(170, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				line = techRpt.TotalRetail.ToString("f");
				pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(70, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				line = techRpt.TotalGP.ToString("p");
				pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				// The grand ELR line also appends the ATR value after the pATRDCSDash text.
				line = rw.dll.Properties.ResourcesPrint.pELRDCS + techRpt.TotalELR.ToString("f") + rw.dll.Properties.ResourcesPrint.pATRDCSDash + techRpt.ATR.ToString("f");
				pub.print.DrawStringL(line, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				// Clearing the group state and the record index lets the next section or print job
				// start from the first record with a fresh name line.
				SaveEmp = null;
				SaveEmpID = 0;
				
				iEmpCount = 0;
				pDocSet.iRec = 0;
				
				// In payroll mode the sections run in order: technician summary, technician
				// detail, then TC summary. Each step sets the matching header flag so the next
				// section starts with its headings. If neither section flag is set, nothing
				// changes here.
				if (Payroll) {
					if (PrintTechSumm) {
						PrintTechSumm = false;
						PrintTechDet = true;
						iPrintTechHeaders = 1;
					} else if (PrintTechDet) {
						PrintTechDet = false;
						PrintTCSumm = true;
						iPrintTCHeaders = 1;
					}
				} else {
					// Outside payroll the job ends, and the page state is reset so a later print
					// starts again at page 1.
					StopPrinting = true;
					pDocSet.FirstPage = true;
					pDocSet.PageNo = 1;
				}
			}
		}
		
		/// <summary>
		/// Draws a two-row column heading at y, with y - LineHeight holding the upper word of the
		/// stacked headings, so y must sit at least one line below anything printed above. It ends
		/// by moving y one line down and drawing a full-width rule.
		/// </summary>
		private void PrintTechPartCommHeaders(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e) {
			string line = null;
			
			// The date, document number, part and description headings appear only in detail mode.
			// Part and description use raw offsets lm + 225 and lm + 300, matching the detail
			// rectangle.
			if (!Summ) {
				line = rw.dll.Properties.ResourcesPrint.pDate;
				pub.print.DrawStringL(line, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				line = rw.dll.Properties.ResourcesPrint.pEstNo;
				pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, lm + pub.print.pdf(110, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				line = rw.dll.Properties.ResourcesPrint.pRONo;
				pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, lm + pub.print.pdf(160, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				line = rw.dll.Properties.ResourcesPrint.pCTNo;
				pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, lm + pub.print.pdf(210, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				
				line = rw.dll.Properties.ResourcesPrint.pPartNo;
				pub.print.DrawStringL(line, pub.print.FONT_10_BOLD, lm + 225, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				line = rw.dll.Properties.ResourcesPrint.pDesc;
				pub.print.DrawStringL(line, pub.print.FONT_10_BOLD, lm + 300, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			}
				
			
			// Qty and the right-hand headings print in both modes, at pdf-adjusted offsets 240,
			// 180, 120 and 60 from rm and at rm itself. The cost pair at 180 appears only when
			// PrintCost is set.
			line = rw.dll.Properties.ResourcesPrint.pQty;
            pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(240, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            
            if (techRpt.PrintCost) {
				line = rw.dll.Properties.ResourcesPrint.pTotal;
                pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(180, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				line = rw.dll.Properties.ResourcesPrint.pCostD;
                pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(180, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
            }


			line = rw.dll.Properties.ResourcesPrint.pTotal;
            pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(120, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			line = rw.dll.Properties.ResourcesPrint.pRetailD;
            pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(120, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			line = rw.dll.Properties.ResourcesPrint.pSpiff;
            pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(60, pDocSet.PDF), y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			line = rw.dll.Properties.ResourcesPrint.pCount;
            pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm - pub.print.pdf(60, pDocSet.PDF), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
			line = rw.dll.Properties.ResourcesPrint.pSpiff;
            pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm, y - LineHeight, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			line = rw.dll.Properties.ResourcesPrint.pTotalD;
            pub.print.DrawStringR(line, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
			y = y + LineHeight;
            pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
		}
	}
}
