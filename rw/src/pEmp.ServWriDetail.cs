/*
 * Prints a commission report one record per call, using pDocSet.iRec as the cursor into
 * servWriRpt.servWri and RecCount as the index of the last record. SaveEmpID, SaveEmp and
 * iEmpCount persist between calls: a change of employee ID prints a heading, and the last record
 * of each group prints a subtotal block read from empTotals. The last record also prints grand
 * totals, resets that shared state and either hands off to the next report section or stops
 * printing. Summ drops the per-record rows and keeps only headings and totals.
 * PrintTechLaborHeaders draws the column headers of the technician labor section.
 */
using System.Drawing.Printing;
using static rw.dll.Properties.ResourcesPrint;
namespace rw.dll
{
	public partial class pEmp
	{
		/// <summary>
		/// Draws the current record's row and advances the cursor, or on the last record draws the
		/// grand totals and ends the pass. y is moved down in place and is shared with the caller.
		/// NextPage is set on every call, StopPrinting only at the end. iRec must be a valid index
		/// no greater than RecCount.
		/// </summary>
		private void PrintServWriDetail(
			int LineHeight,
			int lm,
			int rm,
			int bm,
			ref int y,
			ref bool NextPage,
			ref bool StopPrinting,
			int RecCount,
			PrintPageEventArgs e)
		{
			string s = null;

			// A new employee ID starts a group. Because SaveEmpID is reset to 0 at the end of a
			// pass, the first record of the next pass starts a group too, as long as its EmpID is
			// not 0.
			if (SaveEmpID != servWriRpt.servWri[pDocSet.iRec].emp.EmpID)
			{
				SaveEmpID = servWriRpt.servWri[pDocSet.iRec].emp.EmpID;
				SaveEmp = servWriRpt.servWri[pDocSet.iRec].emp.EmpCode;

				s = "";
				// With AllLoc set, the heading is prefixed with pNum and the record's company ID,
				// so employees from different locations can be told apart.
				if (pDocSet.AllLoc)
				{
					s = pNum + servWriRpt.servWri[pDocSet.iRec].roList.CompanyID
						+ " ";
				}
				s = s + servWriRpt.servWri[pDocSet.iRec].emp.First + " "
					+ servWriRpt.servWri[pDocSet.iRec].emp.Last + " ("
					+ servWriRpt.servWri[pDocSet.iRec].emp.EmpCode + ")";
				// In detail mode the 12-point heading sits half a line above y and then y drops a
				// line. For example, with LineHeight 20 and y 100, the heading is drawn at 90 and
				// the row at 120. In summary mode y is not moved, so the heading shares its line
				// with the subtotals drawn later.
				if (!Summ)
				{
					pub.print.DrawStringL(
						s,
						pub.print.FONT_12_BOLD,
						lm,
						y - (int)(LineHeight * 0.5),
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
					y += LineHeight;
				}
				else
				{
					pub.print.DrawStringL(
						s,
						pub.print.FONT_10_BOLD,
						lm,
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
			}

			// Italic is true when any of the five split flags is set. It marks the row as split
			// and italicises the total columns. Each amount column is italicised only by its own
			// flag.
			bool Italic = false;
			if (servWriRpt.servWri[pDocSet.iRec].SplitL
				|| servWriRpt.servWri[pDocSet.iRec].SplitP
				|| servWriRpt.servWri[pDocSet.iRec].SplitS
				|| servWriRpt.servWri[pDocSet.iRec].SplitF
				|| servWriRpt.servWri[pDocSet.iRec].SplitT)
			{
				Italic = true;
			}

			// Date and document numbers appear only in detail rows. The ID columns are
			// right-aligned and left blank when the ID is 0.
			if (!Summ)
			{
				s = pub.sr.FormatDate2(servWriRpt.servWri[pDocSet.iRec].
					roList.DatePosted);
				pub.print.DrawStringL(
						s,
						pub.print.FONT_10,
						lm,
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				if (Italic)
				{
					// The split marker goes after the date; an asterisk is appended when OGServWri
					// is set on the record.
					s = pSpl;
					if (servWriRpt.servWri[pDocSet.iRec].OGServWri)
					{
						s += "*";
					}
					pub.print.DrawStringL(
						s,
						pub.print.FONT_10,
						lm + 50,
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				if (servWriRpt.servWri[pDocSet.iRec].roList.EstID != 0)
				{
					s = servWriRpt.servWri[pDocSet.iRec].roList.EstID.ToString();
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(110, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				if (servWriRpt.servWri[pDocSet.iRec].roList.ROID != 0)
				{
					s = servWriRpt.servWri[pDocSet.iRec].roList.ROID.ToString();
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(160, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				if (servWriRpt.servWri[pDocSet.iRec].roList.CTID != 0)
				{
					s = servWriRpt.servWri[pDocSet.iRec].roList.CTID.ToString();
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(210, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
			}
			// The tire column exists only when the report runs the tire program. Its header and
			// subtotal are gated the same way, so the columns stay aligned.
			if (servWriRpt.TireProgram)
			{
				// Each amount column shows the record's retail value only when the employee is
				// commissioned on that category; otherwise it shows pNA. The same rule holds for
				// the labor, parts, sublet and fluids columns.
				if (servWriRpt.servWri[pDocSet.iRec].emp.CommTires)
				{
					s = servWriRpt.servWri[pDocSet.iRec].roList.TiresR.ToString("f");
				}
				else
				{
					s = pNA;
				}
				if (!Summ)
				{
					if (servWriRpt.servWri[pDocSet.iRec].SplitT)
						pub.print.DrawStringR(
							s,
							pub.print.FONT_10_ITAL,
							lm + pub.print.pdf(280, pDocSet.PDF),
							y,
							pub.print.BB,
							pDocSet.PDF,
							ref e,
							ref pDocSet.pdf);
					else
						pub.print.DrawStringR(
							s,
							pub.print.FONT_10,
							lm + pub.print.pdf(280, pDocSet.PDF),
							y,
							pub.print.BB,
							pDocSet.PDF,
							ref e,
							ref pDocSet.pdf);
				}
			}
			if (servWriRpt.servWri[pDocSet.iRec].emp.CommLabor)
			{
				s = servWriRpt.servWri[pDocSet.iRec].roList.LaborR.ToString("f");
			}
			else
			{
				s = pNA;
			}
			if (!Summ)
			{
				if (servWriRpt.servWri[pDocSet.iRec].SplitL)
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_ITAL,
						lm + pub.print.pdf(330, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				else
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(330, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
			}
			if (servWriRpt.servWri[pDocSet.iRec].emp.CommParts)
			{
				s = servWriRpt.servWri[pDocSet.iRec].roList.PartsR.ToString("f");
			}
			else
			{
				s = pNA;
			}
			if (!Summ)
			{
				if (servWriRpt.servWri[pDocSet.iRec].SplitP)
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_ITAL,
						lm + pub.print.pdf(380, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				else
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(380, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
			}
			if (servWriRpt.servWri[pDocSet.iRec].emp.CommSublet)
			{
				s = servWriRpt.servWri[pDocSet.iRec].roList.SubletR.ToString("f");
			}
			else
			{
				s = pNA;
			}
			if (!Summ)
			{
				if (servWriRpt.servWri[pDocSet.iRec].SplitS)
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_ITAL,
						lm + pub.print.pdf(430, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				else
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(430, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
			}
			if (servWriRpt.servWri[pDocSet.iRec].emp.CommFluids)
			{
				s = servWriRpt.servWri[pDocSet.iRec].roList.FluidsR.ToString("f");
			}
			else
			{
				s = pNA;
			}
			if (!Summ)
			{
				if (servWriRpt.servWri[pDocSet.iRec].SplitF)
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_ITAL,
						lm + pub.print.pdf(480, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				else
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(480, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
			}
			// The discount is drawn in the regular font whatever the split flags, unlike the
			// amount columns around it.
			s = servWriRpt.servWri[pDocSet.iRec].roList.discount.DiscountDollarTotal.
				ToString("f");
			if (!Summ)
			{
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10,
					lm + pub.print.pdf(540, pDocSet.PDF),
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
			}
			s = servWriRpt.servWri[pDocSet.iRec].TotalCommSales.ToString("f");
			if (!Summ)
			{
				if (Italic)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_ITAL,
						lm + pub.print.pdf(590, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(590, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
			}
			s = servWriRpt.servWri[pDocSet.iRec].CommRetail.ToString("f");
			if (!Summ)
			{
				if (Italic)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_ITAL,
						lm + pub.print.pdf(640, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(640, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
			}
			// The spiff and payroll columns are positioned from the right margin rather than the
			// left, so they stay flush right whatever the page width.
			s = servWriRpt.servWri[pDocSet.iRec].SpiffCount.ToString();
			if (!Summ)
			{
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10,
					rm - pub.print.pdf(120, pDocSet.PDF),
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
			}
			s = servWriRpt.servWri[pDocSet.iRec].SpiffDollar.ToString("f");
			if (!Summ)
			{
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10,
					rm - pub.print.pdf(70, pDocSet.PDF),
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
			}
			s = servWriRpt.servWri[pDocSet.iRec].TotalPayrollDollars.ToString("f");
			if (!Summ)
			{
				if (Italic)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_ITAL,
						rm,
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						rm,
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
			}
			// This block runs on the last record or when the next record has another employee ID.
			// Testing iRec == RecCount first keeps iRec + 1 from being read past the last record.
			if (pDocSet.iRec == RecCount
				|| SaveEmpID != servWriRpt.servWri[pDocSet.iRec + 1].emp.EmpID)
			{
				// In detail mode the subtotal block starts one line below the row.
				if (!Summ)
				{
					y += LineHeight;
				}
				if (!Summ)
				{
					// The total label and the GP percentage are drawn at y + LineHeight/2, centred
					// between the two lines that the subtotals alternate across.
					s = pTotalC;
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						lm + 100,
						y + LineHeight / 2,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				if (servWriRpt.PrintGP)
				{
					if (!Summ)
					{
						// empTotals is read at iEmpCount, which advances once per finished group,
						// so its entries must follow the order in which employees appear in
						// servWri.
						s = pGPC + servWriRpt.empTotals[iEmpCount].GPEmp.ToString("p");
						pub.print.DrawStringR(
							s,
							pub.print.FONT_10_BOLD,
							lm + pub.print.pdf(220, pDocSet.PDF),
							y + LineHeight / 2,
							pub.print.BB,
							pDocSet.PDF,
							ref e,
							ref pDocSet.pdf);
					}
				}
				if (servWriRpt.TireProgram)
				{
					// Summary mode uses the regular 10-point font for subtotals, since they stand
					// in for the missing detail rows; detail mode uses bold.
					s = servWriRpt.empTotals[iEmpCount].TireRetailEmp.ToString("f");
					if (!Summ)
					{
						pub.print.DrawStringR(
							s,
							pub.print.FONT_10_BOLD,
							lm + pub.print.pdf(280, pDocSet.PDF),
							y,
							pub.print.BB,
							pDocSet.PDF,
							ref e,
							ref pDocSet.pdf);
					}
					else
					{
						pub.print.DrawStringR(
							s,
							pub.print.FONT_10,
							lm + pub.print.pdf(280, pDocSet.PDF),
							y,
							pub.print.BB,
							pDocSet.PDF,
							ref e,
							ref pDocSet.pdf);
					}
				}
				// Subtotal columns alternate between y and y + LineHeight: tire at y, labor one
				// line down, parts at y, sublet down, and so on out to payroll. With LineHeight 20
				// and y 120, the values land at 120 and 140.
				s = servWriRpt.empTotals[iEmpCount].LaborRetailEmp.ToString("f");
				if (!Summ)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						lm + pub.print.pdf(330, pDocSet.PDF),
						y + LineHeight,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(330, pDocSet.PDF),
						y + LineHeight,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				s = servWriRpt.empTotals[iEmpCount].PartRetailEmp.ToString("f");
				if (!Summ)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						lm + pub.print.pdf(380, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(380, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				s = servWriRpt.empTotals[iEmpCount].SubletRetailEmp.ToString("f");
				if (!Summ)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						lm + pub.print.pdf(430, pDocSet.PDF),
						y + LineHeight,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(430, pDocSet.PDF),
						y + LineHeight,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				s = servWriRpt.empTotals[iEmpCount].FluidRetailEmp.ToString("f");
				if (!Summ)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						lm + pub.print.pdf(480, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(480, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				s = servWriRpt.empTotals[iEmpCount].DiscountEmp.ToString("f");
				if (!Summ)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						lm + pub.print.pdf(540, pDocSet.PDF),
						y + LineHeight,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(540, pDocSet.PDF),
						y + LineHeight,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				s = servWriRpt.empTotals[iEmpCount].CommSalesEmp.ToString("f");
				if (!Summ)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						lm + pub.print.pdf(590, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(590, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				s = servWriRpt.empTotals[iEmpCount].CommEmp.ToString("f");
				if (!Summ)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						lm + pub.print.pdf(640, pDocSet.PDF),
						y + LineHeight,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						lm + pub.print.pdf(640, pDocSet.PDF),
						y + LineHeight,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				s = servWriRpt.empTotals[iEmpCount].SpiffCountEmp.ToString();
				if (!Summ)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						rm - pub.print.pdf(120, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						rm - pub.print.pdf(120, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				s = servWriRpt.empTotals[iEmpCount].SpiffRetailEmp.ToString("f");
				if (!Summ)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						rm - pub.print.pdf(70, pDocSet.PDF),
						y + LineHeight,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						rm - pub.print.pdf(70, pDocSet.PDF),
						y + LineHeight,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				s = servWriRpt.empTotals[iEmpCount].PayrollTotalEmp.ToString("f");
				if (!Summ)
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						rm,
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10,
						rm,
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				// Summary mode rules a full-width line at y. Detail mode rules a line from lm+225
				// at the top of the block and a full-width line two lines lower, bracketing the
				// subtotals.
				if (Summ)
				{
					pub.print.DrawLine(
						pub.print.DrawPen,
						pub.print.pdf(lm, pDocSet.PDF),
						y,
						rm,
						y,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				else
				{
					pub.print.DrawLine(
						pub.print.DrawPen,
						pub.print.pdf(lm + 225, pDocSet.PDF),
						y,
						rm,
						y,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf); ;
					pub.print.DrawLine(
						pub.print.DrawPen,
						pub.print.pdf(lm, pDocSet.PDF),
						y + LineHeight * 2,
						rm,
						y + LineHeight * 2,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				// iEmpCount moves on before the next group's subtotal is needed. y then skips the
				// two-line block. From the earlier example, y goes from 120 to 160.
				iEmpCount++;
				y += LineHeight * 2;
			}
			// Detail mode leaves a blank line after every row except the last, so the example's y
			// ends at 180.
			if (pDocSet.iRec != RecCount)
			{
				if (!Summ)
				{
					y += LineHeight;
				}
			}
			// Near the bottom, within four lines of bm, PrintContOnNext is asked to continue on
			// the next page, and it receives NextPage and y by reference. On the last record no
			// break is taken, so the grand totals print on the current page.
			if (y >= bm - (LineHeight * 4) && pDocSet.iRec != RecCount)
			{
				pub.pPrint.PrintContOnNext(
					ref pDocSet.PageNo,
					ref NextPage,
					lm,
					rm,
					ref y,
					LineHeight,
					e);
			}
			else
			{
				NextPage = false;
			}
			// The cursor advances here, so the next call prints the next record. Only the last
			// record falls through to the grand totals.
			if (pDocSet.iRec != RecCount)
				pDocSet.iRec++;
			else
			{
				// Grand totals repeat the staggered subtotal layout in bold, read from
				// servWriRpt's report-wide totals, with a full-width rule above them.
				pub.print.DrawLine(
						pub.print.DrawPen,
						pub.print.pdf(lm, pDocSet.PDF),
						y,
						rm,
						y,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				s = pGTotal;
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					lm + pub.print.pdf(100, pDocSet.PDF),
					y + LineHeight / 2,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				if (servWriRpt.PrintGP)
				{
					s = pGPC + servWriRpt.TotalGP.ToString("p");
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						lm + pub.print.pdf(220, pDocSet.PDF),
						y + LineHeight / 2,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				if (servWriRpt.TireProgram)
				{
					s = servWriRpt.TotalTireRetail.ToString("f");
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						lm + pub.print.pdf(280, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				s = servWriRpt.TotalLaborRetail.ToString("f");
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					lm + pub.print.pdf(330, pDocSet.PDF),
					y + LineHeight,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = servWriRpt.TotalPartRetail.ToString("f");
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					lm + pub.print.pdf(380, pDocSet.PDF),
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = servWriRpt.TotalSubletRetail.ToString("f");
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					lm + pub.print.pdf(430, pDocSet.PDF),
					y + LineHeight,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = servWriRpt.TotalFluidRetail.ToString("f");
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					lm + pub.print.pdf(480, pDocSet.PDF),
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = servWriRpt.TotalDiscount.ToString("f");
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					lm + pub.print.pdf(540, pDocSet.PDF),
					y + LineHeight,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = servWriRpt.TotalCommSales.ToString("f");
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					lm + pub.print.pdf(590, pDocSet.PDF),
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = servWriRpt.TotalComm.ToString("f");
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					lm + pub.print.pdf(640, pDocSet.PDF),
					y + LineHeight,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = servWriRpt.TotalSpiffCount.ToString();
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					rm - pub.print.pdf(120, pDocSet.PDF),
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = servWriRpt.TotalSpiffRetail.ToString("f");
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					rm - pub.print.pdf(70, pDocSet.PDF),
					y + LineHeight,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = servWriRpt.TotalPayrollTotal.ToString("f");
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					rm,
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				// In detail mode two 8-point footnotes are printed two and three lines below the
				// totals, explaining the split marker and its asterisk.
				if (!Summ)
				{
					y += LineHeight * 2;
					s = sSplitServWri;
					pub.print.DrawStringL(
						s,
						pub.print.FONT_8,
						lm,
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
					y += LineHeight;
					s = sSplitServWriOG;
					pub.print.DrawStringL(
						s,
						pub.print.FONT_8,
						lm,
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
				// The shared state is reset so that a later pass starts at record 0 with a fresh
				// heading and with empTotals read from its first entry.
				SaveEmp = null;
				SaveEmpID = 0;
				iEmpCount = 0;
				pDocSet.iRec = 0;
				// In payroll mode the sections chain: the summary pass hands off to the detail
				// pass, and the detail pass hands off to the technician summary, each setting its
				// headers counter to 1. Otherwise printing stops and the page numbering restarts
				// for the next print job.
				if (Payroll)
				{
					if (PrintServWriSumm)
					{
						PrintServWriSumm = false;
						PrintServWriDet = true;
						iPrintServWriHeaders = 1;
					}
					else if (PrintServWriDet)
					{
						PrintServWriDet = false;
						PrintTechSumm = true;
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
		/// Draws the technician labor section header. It moves y past the header and a rule, ready
		/// for the first row.
		/// </summary>
		private void PrintTechLaborHeaders(
			int LineHeight,
			int lm,
			int rm,
			ref int y,
			PrintPageEventArgs e)
		{
			string s = null;

			// y drops a line before the record count. For example, with LineHeight 20 and y 100,
			// the count is drawn at 120.
			y += LineHeight;
			// A null tech array is reported as a count of 0 rather than read for its length.
			if (techRpt.tech == null)
			{
				s = pLaborHxCount + "0";
			}
			else
			{
				s = pLaborHxCount + techRpt.tech.Length;
			}
			pub.print.DrawStringL(s, pub.print.FONT_10, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			// The payroll-mode title is centred two lines above the count, at 80 in the example,
			// and reads as summary or detail according to Summ.
			if (Payroll)
			{
				if (Summ)
				{
					s = pTechniciansSumm;
				}
				else
				{
					s = pTechniciansDet;
				}
				pub.print.DrawStringC(
					s,
					pub.print.FONT_12_BOLD,
					lm,
					rm,
					y - (LineHeight * 2),
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
			}
			// The column labels sit on the bottom header line, at 160 in the example. Multi-line
			// labels are stacked upward from it with y - LineHeight and y - 2*LineHeight.
			y += LineHeight * 2;
			// The date, document number, labor item and rate columns are labelled only in detail
			// mode, matching rows that are printed only then. The rate column appears only when
			// PrintCost is set.
			if (!Summ)
			{
				s = pDate;
				pub.print.DrawStringL(
					s,
					pub.print.FONT_10_BOLD,
					lm,
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = pEstNo;
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					lm + pub.print.pdf(110, pDocSet.PDF),
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = pRONo;
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					lm + pub.print.pdf(160, pDocSet.PDF),
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = pCTNo;
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					lm + pub.print.pdf(210, pDocSet.PDF),
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				s = pLaborItem;
				pub.print.DrawStringL(
					s,
					pub.print.FONT_10_BOLD,
					lm + 225,
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
				if (techRpt.PrintCost)
				{
					s = pRateD;
					pub.print.DrawStringR(
						s,
						pub.print.FONT_10_BOLD,
						rm - pub.print.pdf(240, pDocSet.PDF),
						y,
						pub.print.BB,
						pDocSet.PDF,
						ref e,
						ref pDocSet.pdf);
				}
			}
			// The hours and billed labels stack two lines at the same x, giving a two-line column
			// header that is drawn in both modes.
			s = pHours;
			pub.print.DrawStringR(
				s,
				pub.print.FONT_10_BOLD,
				rm - pub.print.pdf(180, pDocSet.PDF),
				y - LineHeight,
				pub.print.BB,
				pDocSet.PDF,
				ref e,
				ref pDocSet.pdf);
			s = pBilled;
			pub.print.DrawStringR(
				s,
				pub.print.FONT_10_BOLD,
				rm - pub.print.pdf(180, pDocSet.PDF),
				y,
				pub.print.BB,
				pDocSet.PDF,
				ref e,
				ref pDocSet.pdf);
			if (techRpt.PrintCost)
			{
				s = pTotalD;
				pub.print.DrawStringR(
					s,
					pub.print.FONT_10_BOLD,
					rm - pub.print.pdf(120, pDocSet.PDF),
					y,
					pub.print.BB,
					pDocSet.PDF,
					ref e,
					ref pDocSet.pdf);
			}

			// The total hours worked header spans three lines (y - 2*LineHeight, y - LineHeight,
			// y), which reach back to the line holding the count.
			s = pTotal;
			pub.print.DrawStringR(
				s,
				pub.print.FONT_10_BOLD,
				rm - pub.print.pdf(60, pDocSet.PDF),
				y - (LineHeight * 2),
				pub.print.BB,
				pDocSet.PDF,
				ref e,
				ref pDocSet.pdf);
			s = pHours;
			pub.print.DrawStringR(
				s,
				pub.print.FONT_10_BOLD,
				rm - pub.print.pdf(60, pDocSet.PDF),
				y - LineHeight,
				pub.print.BB,
				pDocSet.PDF,
				ref e,
				ref pDocSet.pdf);
			s = pWorked;
			pub.print.DrawStringR(
				s,
				pub.print.FONT_10_BOLD,
				rm - pub.print.pdf(60, pDocSet.PDF),
				y,
				pub.print.BB,
				pDocSet.PDF,
				ref e,
				ref pDocSet.pdf);
			s = pTech;
			pub.print.DrawStringR(
				s,
				pub.print.FONT_10_BOLD,
				rm,
				y - LineHeight,
				pub.print.BB,
				pDocSet.PDF,
				ref e,
				ref pDocSet.pdf);
			s = pAmount;
			pub.print.DrawStringR(
				s,
				pub.print.FONT_10_BOLD,
				rm,
				y,
				pub.print.BB,
				pDocSet.PDF,
				ref e,
				ref pDocSet.pdf);
			// The rule goes one line below the labels, at 180 in the example. Payroll detail mode
			// then leaves a further blank line before the rows, so y ends at 200.
			y += LineHeight;
			pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
			if (!Summ && Payroll)
			{
				y += LineHeight;
			}
		}

	}
}
