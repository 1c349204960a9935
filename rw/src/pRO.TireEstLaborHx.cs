/*
 * Renders two print jobs through PrintPage handlers: a one-page tire estimate and a labor history
 * for a vehicle that can run over several pages. Both draw through the shared print helpers and
 * pass pDocSet.PDF and the pDocSet.pdf reference on every draw call. The estimate fills its page
 * from both ends. The header goes down from the top margin, the footer goes up from the bottom
 * margin, and the body then goes down from where the header ended, with a boxed side column. The
 * history handler keeps its record cursor in pDocSet.iRec between calls, so each call resumes
 * where the previous page stopped. Errors in either handler are caught and handed to
 * pub.sr.TrapError with the method name.
 */
using System;
using System.Drawing.Printing;
using System.Reflection;
using static rw.dll.pub;

namespace rw.dll
{
    public partial class pRO
    {
		/// <summary>
		/// Lays out the tire estimate on one page from tireEstRpt and roRpt. lineH starts at 17,
		/// but SetMarginsInvoice receives it by reference along with the four margins, so every
		/// vertical step uses whatever value that call leaves.
		/// </summary>
		private void pDocTireEst_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				int y = 0;
				int titleY = 0;
				int lineH = 17;
				string S = null;
				int marginTop = 0;
				int marginBottom = 0;
				int marginL = 0;
				int marginR = 0;

				pub.pPrint.SetMarginsInvoice(pDocSet, ref marginTop, ref marginBottom, ref marginL, ref marginR, ref lineH, e);
				titleY = marginTop;
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, marginL, titleY, e);
                PrintCoHeader(pDocSet, lineH, marginL, marginR, ref titleY, e);

				// Header section: the company top message goes on one row, then the centered title
				// shares the next row with today's date at the left and the page counter at the
				// right.
				S = pDocSet.co.TopMsg;
				print.DrawStringC(S, print.FONT_10, marginL, marginR, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY + lineH;
				S = "**** " + rw.dll.Properties.ResourcesPrint.pTireEst + " ****";
				print.DrawStringC(S, print.FONT_12_BOLD, marginL, marginR, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				S = DateTime.Now.ToShortDateString();
				print.DrawStringL(S, print.FONT_10, marginL, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				S = rw.dll.Properties.ResourcesPrint.pPage + pDocSet.PageNo.ToString() + rw.dll.Properties.ResourcesPrint.pOf + pDocSet.MaxPage.ToString();
				print.DrawStringR(S, print.FONT_10, marginR, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				titleY = titleY + (lineH * 2);

                PrintCustVehHeader(roRpt.roList, roRpt.roDet, true, roRpt.FirstLast, lineH, marginL, marginR, ref titleY, e);

				// marginTop now records where the header ended, and the body restarts from there
				// later. The footer is drawn next, starting at marginBottom and working upward, so
				// titleY is decreased after each footer row.
				marginTop = titleY;
				titleY = marginBottom;
				PrintEmailURLFooter(lineH, marginL, marginR, ref titleY, e);
				S = pDocSet.co.EstMsg;
				print.DrawStringC(S, print.FONT_10, marginL, marginR, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY - lineH;
				// The due or waiting line only appears when a customer is attached. The
				// authorization line below is drawn on the same row either way.
				if(roRpt.roList.cust.CustID != 0)
				{
					if(roRpt.roDet.CustWait)
					{
						S = rw.dll.Properties.ResourcesPrint.pCustWait;
					}
					else
					{
						S = rw.dll.Properties.ResourcesPrint.pDueC + pub.sr.FormatDate(roRpt.roDet.DateDue) + " - " + pub.sr.FormatTime(roRpt.roDet.TimeDue);
					}
					print.DrawStringC(S, print.FONT_10_BOLD, marginL, marginR, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				S = rw.dll.Properties.ResourcesPrint.pAuthorization + "________________________________________";
				print.DrawStringR(S, print.FONT_10_BOLD, marginR, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY - (lineH * 2);

				PrintEstDisclaimer(lineH, marginL, marginR, ref titleY, e);
				titleY = titleY - lineH;
				// State is compared upper-cased, so "fl" matches as well as "FL". A null State
				// falls through to the default disclaimer.
				if(pDocSet.co.State != null && pDocSet.co.State.ToUpper() == "FL")
				{
					PrintFloridaDisclaimer(marginL, marginR, ref titleY, e);
				}
				else if(pDocSet.co.State != null && pDocSet.co.State.ToUpper() == "MI")
				{
					// Before the Michigan disclaimer, the labor, parts and tire totals in
					// roRpt.roList are overwritten from the tire estimate. Fixed items add Rate as
					// is, and others add Rate times HrsBilled. Example: a fixed alignment at 80
					// plus balancing at 20 for 2.0 hours gives LaborR 120, and valves at 3.00
					// retail with quantity 4 give PartsR 12.
					decimal laborTotal = 0.0M;
                    if(tireEstRpt.tireEst.roAlign.Fixed)
						laborTotal += tireEstRpt.tireEst.roAlign.Rate;
					else
						laborTotal += tireEstRpt.tireEst.roAlign.Rate * (decimal)tireEstRpt.tireEst.roAlign.HrsBilled;
					if(tireEstRpt.tireEst.roBalance.Fixed)
						laborTotal += tireEstRpt.tireEst.roBalance.Rate;
					else
						laborTotal += tireEstRpt.tireEst.roBalance.Rate * (decimal)tireEstRpt.tireEst.roBalance.HrsBilled;
					this.roRpt.roList.LaborR = laborTotal;
					this.roRpt.roList.PartsR = tireEstRpt.tireEst.roValve.Retail * (decimal)tireEstRpt.tireEst.roValve.Qty;
					this.roRpt.roList.TiresR = tireEstRpt.tireEst.roTire.Retail * (decimal)tireEstRpt.tireEst.roTire.Qty;

					PrintMichiganDisclaimer(true, marginL, marginR, ref titleY, e);
				}
				else if(pDocSet.co.State != null && pDocSet.co.State.ToUpper() == "WI")
				{
					PrintWisconsinDisclaimer(marginL, marginR, ref titleY, e);
				}
				else
				{
					PrintDefaultDisclaimer(marginL, marginR, ref titleY, e);
				}

				// The payment text, the parts line and the blank ruled lines stack upward above
				// the disclaimer. The third ruled line starts 70 units in from marginL.
				S = rw.dll.Properties.ResourcesPrint.pEstPay;
				print.DrawStringL(S, print.FONT_10, marginL, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY - lineH;
				S = rw.dll.Properties.ResourcesPrint.pEstPartsEtc;
				print.DrawStringL(S, print.FONT_10, marginL, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				print.DrawLine(print.DrawPen, print.pdf(marginL, pDocSet.PDF, 7), titleY, marginR, titleY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY - lineH;
				print.DrawLine(print.DrawPen, print.pdf(marginL, pDocSet.PDF, 7), titleY, marginR, titleY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY - lineH;
				print.DrawLine(print.DrawPen, marginL + print.pdf(70, pDocSet.PDF, 7), titleY, marginR, titleY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY - lineH;
				S = rw.dll.Properties.ResourcesPrint.pComments;
				print.DrawStringL(S, print.FONT_10, marginL, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY - lineH;
				// Service recommendations print only when the tire Desc is non-null and
				// PrintRecOnEst is true. The extra two-line gap after them is taken only for a
				// non-empty Desc.
				if(tireEstRpt.tireEst.roTire.Desc != null)
				{
					if(tireEstRpt.PrintRecOnEst == true)
					{
						PrintServRecUp(lineH, marginR, marginL, ref titleY, e);
						if(tireEstRpt.tireEst.roTire.Desc != null && tireEstRpt.tireEst.roTire.Desc != "")
							titleY = titleY - (lineH * 2);
					}
				}
				// The original estimate amount uses the "c" currency format of the current culture
				// and closes the footer block.
				S = rw.dll.Properties.ResourcesPrint.pOrigEstCap + roRpt.roDet.OrigEst.ToString("c");
				print.DrawStringR(S, print.FONT_10_BOLD, marginR, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				marginBottom = titleY;

				// The body starts one line below the header end saved in marginTop.
				titleY = marginTop;
				titleY = titleY + lineH;
				if(tireEstRpt.tireEst.roTire.KeepTires == true)
				{
					S = rw.dll.Properties.ResourcesPrint.pKeepTires;
					print.DrawStringC(S, print.FONT_10_BOLD, marginL, marginR, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					titleY = titleY + (lineH * 2);
				}
				// y keeps the top of the detail rows, so the right-hand location column and its
				// box start at the same height.
				y = titleY;
				// The left detail rows put labels at marginL + 100 and values at marginL + 200.
				S = rw.dll.Properties.ResourcesPrint.pQuantity;
				print.DrawStringL(S, print.FONT_10, marginL + 100, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				S = tireEstRpt.tireEst.roTire.Qty.ToString();
				print.DrawStringL(S, print.FONT_10_BOLD, marginL + 200, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
                titleY = titleY + lineH;
				S = rw.dll.Properties.ResourcesPrint.pTireEstArtNo;
				print.DrawStringL(S, print.FONT_10, marginL + 100, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				S = tireEstRpt.tireEst.roTire.Desc1;
				print.DrawStringL(S, print.FONT_10_BOLD, marginL + 200, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY + lineH;
				S = rw.dll.Properties.ResourcesPrint.pTireEstSize;
				print.DrawStringL(S, print.FONT_10, marginL + 100, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				S = tireEstRpt.tireEst.roTire.Desc2;
				print.DrawStringL(S, print.FONT_10_BOLD, marginL + 200, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY + lineH;
				S = rw.dll.Properties.ResourcesPrint.pTireEstType;
				print.DrawStringL(S, print.FONT_10, marginL + 100, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				S = tireEstRpt.tireEst.roTire.Desc3;
				print.DrawStringL(S, print.FONT_10_BOLD, marginL + 200, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY + lineH;
				S = rw.dll.Properties.ResourcesPrint.pTireEstMan;
				print.DrawStringL(S, print.FONT_10, marginL + 100, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				S = tireEstRpt.tireEst.roTire.Desc4;
				print.DrawStringL(S, print.FONT_10_BOLD, marginL + 200, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY + (lineH * 2);
				S = rw.dll.Properties.ResourcesPrint.pBalanceC;
				print.DrawStringL(S, print.FONT_10, marginL + 100, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				S = tireEstRpt.tireEst.roBalance.LaborTitle;
				print.DrawStringL(S, print.FONT_10_BOLD, marginL + 200, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				titleY = titleY + lineH;
				S = rw.dll.Properties.ResourcesPrint.pValves;
				print.DrawStringL(S, print.FONT_10, marginL + 100, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// When no valve item is chosen (ItemID 0), the value is left blank but the label
				// still prints.
				if(tireEstRpt.tireEst.roValve.ItemID != 0)
				{
					S = tireEstRpt.tireEst.roValve.Desc1 + "/" + tireEstRpt.tireEst.roValve.Desc2;
					print.DrawStringL(S, print.FONT_10_BOLD, marginL + 200, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				titleY = titleY + lineH;
				S = rw.dll.Properties.ResourcesPrint.pAlign;
				print.DrawStringL(S, print.FONT_10, marginL + 100, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				S = tireEstRpt.tireEst.roAlign.LaborTitle;
				print.DrawStringL(S, print.FONT_10_BOLD, marginL + 200, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY + lineH;
				S = rw.dll.Properties.ResourcesPrint.pRdHazC;
				print.DrawStringL(S, print.FONT_10, marginL + 100, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Any nonzero RdHaz prints as yes.
				if(tireEstRpt.tireEst.RdHaz != 0)
					S = rw.dll.Properties.ResourcesPrint.pYesCap;
				else
					S = rw.dll.Properties.ResourcesPrint.pNo;
				print.DrawStringL(S, print.FONT_10_BOLD, marginL + 200, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				titleY = titleY + (lineH * 2);
				// Notes are wrapped to the space between marginL + 200 and marginR. The line count
				// is measured first, then the array of wrapped lines is fetched for that count and
				// each line is drawn one lineH apart.
				if(tireEstRpt.tireEst.roTire.Desc != null)
				{
					int lineCt = print.GetMultiLineCount(e, titleY, tireEstRpt.tireEst.roTire.Desc, print.FONT_10, marginL + 200, marginR, pDocSet.Web, ref pDocSet.err);
					// A count of zero skips both the notes label and the notes.
					if(lineCt != 0)
					{
						S = rw.dll.Properties.ResourcesPrint.pNotes;
						print.DrawStringL(S, print.FONT_10, marginL + 100, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pDocSet.arrDesc = print.GetMultiLineArray(e, titleY, tireEstRpt.tireEst.roTire.Desc, print.FONT_10, marginL + 200, marginR, lineCt, pDocSet.Web, ref pDocSet.err);
						for(int j = 0; j <= pDocSet.arrDesc.Length - 1; j++)
						{
							S = pDocSet.arrDesc[j];
							print.DrawStringL(S, print.FONT_10, marginL + 200, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							titleY = titleY + lineH;
						}
						titleY = titleY + lineH;
					}
				}

				// The right column rewinds to y. It lists one per line only the wheel positions
				// whose flags are set, followed by a blank line and the sidewall text.
				titleY = y;
				S = rw.dll.Properties.ResourcesPrint.pTireEstWhere;
				print.DrawStringL(S, print.FONT_10, marginL + 500, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY + (lineH * 2);
				if(tireEstRpt.tireEst.roTire.LF)
				{
					S = rw.dll.Properties.ResourcesPrint.pLF;
					print.DrawStringL(S, print.FONT_10, marginL + 500, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					titleY = titleY + lineH;
				}

				if(tireEstRpt.tireEst.roTire.RF)
				{
					S = rw.dll.Properties.ResourcesPrint.pRF;
					print.DrawStringL(S, print.FONT_10, marginL + 500, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					titleY = titleY + lineH;
				}

				if(tireEstRpt.tireEst.roTire.LR)
				{
					S = rw.dll.Properties.ResourcesPrint.pLR;
					print.DrawStringL(S, print.FONT_10, marginL + 500, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					titleY = titleY + lineH;
				}

				if(tireEstRpt.tireEst.roTire.RR)
				{
					S = rw.dll.Properties.ResourcesPrint.pRR;
					print.DrawStringL(S, print.FONT_10, marginL + 500, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					titleY = titleY + lineH;
				}
				if(tireEstRpt.tireEst.roTire.Spare)
				{
					S = rw.dll.Properties.ResourcesPrint.pSpare;
					print.DrawStringL(S, print.FONT_10, marginL + 500, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					titleY = titleY + lineH;
				}
				titleY = titleY + lineH;
				S = rw.dll.Properties.ResourcesPrint.pSidewalls + tireEstRpt.tireEst.roTire.SideWalls;
				print.DrawStringL(S, print.FONT_10, marginL + 500, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// The box spans from y down to one line below the sidewall row. Its width of 175
				// goes through print.pdf in the same way as the left offsets.
				print.DrawRectangle(print.DrawPen, print.pdf(marginL + 500, pDocSet.PDF, 7), y, print.pdf(175, pDocSet.PDF, 7), titleY - y + lineH, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// The estimate ends after this single page.
				e.HasMorePages = false;
			}
			catch(Exception ex)
			{
				// Any failure while drawing is routed to TrapError with this method's name,
				// pDocSet.Web and pDocSet.err.
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}

		/// <summary>
		/// Prints the vehicle labor history as a table. Each call redraws the report header and the
		/// customer and vehicle lines, then continues the rows from pDocSet.iRec, which stays set
		/// between calls. n is the index of the last record.
		/// </summary>
		private void pDocVehLaborHx_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				int titleY = 0;
				int lineH = 17;
				int n = vehLaborHxRpt.laborHx.Length - 1;
				string S = null;
				bool AllDone = false;
				bool pDone = false;
				int marginTop, marginBottom, marginL, marginR;

				marginTop = 0;
				marginBottom = 0;
				marginL = 0;
				marginR = 0;
				pub.pPrint.SetMargins(pDocSet, ref marginTop, ref marginBottom, ref marginL, ref marginR, ref lineH, e);
				titleY = marginTop;
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, marginL, titleY, e);
				pDocSet.title = rw.dll.Properties.ResourcesPrint.pVehicleLaborHx;
				pub.pPrint.PrintReportHeader(ref pDocSet, marginL, marginR, ref titleY, lineH, e);
				titleY = titleY + lineH;

				S = pub.cCust.GetCustString(vehLaborHxRpt.veh.cust, vehLaborHxRpt.FirstLast);
				print.DrawStringC(S, print.FONT_10_BOLD, marginL, marginR, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY + lineH;
				S = pub.cVehicle.GetVehicleString(vehLaborHxRpt.veh, false);
				print.DrawStringC(S, print.FONT_10_BOLD, marginL, marginR, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY + (2 * lineH);
				// The count shows the full history length on every page, not the number of rows on
				// the current page.
				S = rw.dll.Properties.ResourcesPrint.pLaborCount + vehLaborHxRpt.laborHx.Length;
				print.DrawStringL(S, print.FONT_10, marginL, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY + (2 * lineH);
				S = rw.dll.Properties.ResourcesPrint.pTitle;
				print.DrawStringL(S, print.FONT_10_BOLD, marginL, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Column headers are right-aligned at marginR minus 225, 150 and 75, and at
				// marginR. The row loop uses the same offsets, so headers and rows must change
				// together.
				S = rw.dll.Properties.ResourcesPrint.pDate;
				print.DrawStringR(S, print.FONT_10_BOLD, marginR - print.pdf(225, pDocSet.PDF, 7), titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				S = rw.dll.Properties.ResourcesPrint.pMileage;
				print.DrawStringR(S, print.FONT_10_BOLD, marginR - print.pdf(150, pDocSet.PDF, 7), titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				S = rw.dll.Properties.ResourcesPrint.pEstNo;
				print.DrawStringR(S, print.FONT_10_BOLD, marginR - print.pdf(75, pDocSet.PDF, 7), titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				S = rw.dll.Properties.ResourcesPrint.pRONo;
				print.DrawStringR(S, print.FONT_10_BOLD, marginR, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				titleY = titleY + lineH;
				print.DrawLine(print.DrawPen, print.pdf(marginL, pDocSet.PDF, 7), titleY, marginR, titleY, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Each pass draws one record, then checks whether the page has room left. A break
				// is taken once titleY reaches marginBottom - 2 * lineH, unless this is the last
				// record. Example: with lineH 17 and marginBottom 1000, a row that ends at 970 is
				// past 966, so PrintContOnNext is called and gets PageNo and AllDone by reference.
				while(AllDone == false)
				{
					if(pDone == true)
						break;
					S = vehLaborHxRpt.laborHx[pDocSet.iRec].roLine.LaborTitle;
					print.DrawStringL(S, print.FONT_10, marginL, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					S = pub.sr.FormatDate(vehLaborHxRpt.laborHx[pDocSet.iRec].Date);
					print.DrawStringR(S, print.FONT_10, marginR - print.pdf(225, pDocSet.PDF, 7), titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					S = vehLaborHxRpt.laborHx[pDocSet.iRec].Mileage.ToString();
					print.DrawStringR(S, print.FONT_10, marginR - print.pdf(150, pDocSet.PDF, 7), titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					S = vehLaborHxRpt.laborHx[pDocSet.iRec].EstID.ToString();
					print.DrawStringR(S, print.FONT_10, marginR - print.pdf(75, pDocSet.PDF, 7), titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					S = vehLaborHxRpt.laborHx[pDocSet.iRec].ROID.ToString();
					print.DrawStringR(S, print.FONT_10, marginR, titleY, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					titleY = titleY + lineH;
					if(titleY < marginBottom - (2 * lineH) || pDocSet.iRec == n)
					{
						AllDone = false;
					}
					else
					{
						pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref AllDone, marginL, marginR, ref titleY, lineH, e);
					}
					// iRec still advances after a page break, so the next page begins with the
					// following record. Only the last record calls FinishPrint, which receives
					// pDone by reference, and the check at the top of the loop exits once pDone is
					// true.
					if(pDocSet.iRec == n)
					{
						pub.pPrint.FinishPrint(ref pDocSet, ref pDone, true, marginL, marginR, titleY, e);
					}
					else
					{
						pDocSet.iRec++;
					}
				}
				// SetNextPage receives pDone and the event args after the loop has ended.
				pub.pPrint.SetNextPage(ref pDocSet, pDone, e);
			}
			catch(Exception ex)
			{
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
    }
}
