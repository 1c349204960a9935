/*
 * Draws one page of a payment history or daily collections report, on paper or to PDF, from the
 * data in payRpt. Layout state lives in pDocSet and persists between calls: iRec, FirstPage,
 * PageNo and the pdf target. SaveMethodID is also a field, so it survives page breaks. The first
 * call prints the title and a three-column summary. Unless payRpt.Summary is set, each call then
 * prints payment rows from pDocSet.iRec until the page fills or the last record is reached.
 * SetNextPage is then told whether printing finished.
 */
using System;
using System.Reflection;

namespace rw.dll
{
	public partial class pCust
	{
		//Print Doc: DocPaymentHx - Payment History
		private void pDocPaymentHx_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{			
				// y is the vertical cursor shared by every draw call below; each printed row moves
				// it down by lineH or a multiple of it.
				int y = 0;
				int tmpH2 = 0;
				// 17 is only a starting value, because SetMargins overwrites lineH by ref.
				int lineH = 17;
				string tmp = null;
				bool bNextPage = false;
				bool bFinish = false;
				// RecCount holds the index of the last payment, not a count. For example, 12
				// payments give 11, and a null pay array leaves -1, which later selects the
				// no-collections message.
				int RecCount = -1;
				if (!(payRpt.pay == null))
				{
					RecCount = payRpt.pay.Length - 1;
				}

				int printTop = 0;
				int printRight = 0;
                int printLeft = 0;
                int printBottom = 0;
				// SetMargins fills all four bounds and lineH by ref, in the order top, bottom, left,
				// right.
				pub.pPrint.SetMargins(pDocSet, ref printTop, ref printBottom, ref printLeft, ref printRight, ref lineH, e);

				// Everything is positioned relative to the top margin returned by SetMargins.
				y = printTop;
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, printLeft, y, e);

				//Report Title
				if (payRpt.DR)
				{
					// A daily report gets two title lines: this one is drawn directly, and the
					// daily collections text below becomes pDocSet.title for PrintReportHeader.
					tmp = Properties.ResourcesPrint.pDailyReport + pDocSet.description;
					pub.print.DrawStringC(tmp, pub.print.FONT_14_BOLD, printLeft, printRight, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y += lineH + 5;
					tmp = Properties.ResourcesPrint.pDailyCollections;
				}
				else
				{
					// Type chooses the report title. A value outside 0 to 4 matches no case, so
					// tmp stays null and the title is set to null.
					switch (payRpt.Type)
					{
						case 0:
							tmp = Properties.ResourcesPrint.pPaymentHx;
							break;
						case 1:
							tmp = Properties.ResourcesPrint.pAllVoids;
							break;
						case 2:
							tmp = Properties.ResourcesPrint.pVoidedPay;
							break;
						case 3:
							tmp = Properties.ResourcesPrint.pSplitPay;
							break;
						case 4:
							tmp = Properties.ResourcesPrint.pSplitPaySumm;
							break;
					}
				}
				pDocSet.title = tmp;
				pub.pPrint.PrintReportHeader(ref pDocSet, printLeft, printRight, ref y, lineH, e);
				y += lineH;
				
				// The summary block prints once per report; FirstPage is cleared at the end of the
				// block, so later pages start straight with the detail table.
				if (pDocSet.FirstPage)
				{
					//Summary Section
					tmp = Properties.ResourcesPrint.pCashAndCheckTotal;
					// The three summary columns are cash and check, card and ATM, and other. Their
					// headings span 50 to 225, 275 to 525 and 575 to 800, each underlined one line
					// below.
					pub.print.DrawStringC(tmp, pub.print.FONT_10_BOLD, printLeft + pub.print.pdf(50,  pDocSet.PDF, 7), printLeft + pub.print.pdf(225,  pDocSet.PDF, 7), y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					pub.print.DrawLine(pub.print.DrawPen, printLeft + pub.print.pdf(50,  pDocSet.PDF, 7), y + lineH, printLeft + pub.print.pdf(225,  pDocSet.PDF, 7), y + lineH,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					tmp = Properties.ResourcesPrint.pCCAndATMTotal;
					pub.print.DrawStringC(tmp, pub.print.FONT_10_BOLD, printLeft + pub.print.pdf(275,  pDocSet.PDF, 7), printLeft + pub.print.pdf(525,  pDocSet.PDF, 7), y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					pub.print.DrawLine(pub.print.DrawPen, printLeft + pub.print.pdf(275,  pDocSet.PDF, 7), y + lineH, printLeft + pub.print.pdf(525,  pDocSet.PDF, 7), y + lineH,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					tmp = Properties.ResourcesPrint.pOther;
					pub.print.DrawStringC(tmp, pub.print.FONT_10_BOLD, printLeft + pub.print.pdf(575,  pDocSet.PDF, 7), printLeft + pub.print.pdf(800,  pDocSet.PDF, 7), y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					pub.print.DrawLine(pub.print.DrawPen, printLeft + pub.print.pdf(575,  pDocSet.PDF, 7), y + lineH, printLeft + pub.print.pdf(800,  pDocSet.PDF, 7), y + lineH,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					y += lineH;
					// tmpH2 remembers the first row under the headings, so each column can restart
					// at the same height and the three columns line up side by side.
					tmpH2 = y;
					int tmpCountC;
					int tmpCountD;
					// Column one lists methods of PayType 1 or 2, skipping any with a zero total,
					// so it can print fewer rows than CashCheckCount.
					if (payRpt.paySumm.CashCheckCount > 0)
					{
						for (int i = 0; i <= payRpt.paySumm.arrPayMethod.Length - 1; i++)
						{
							if (payRpt.paySumm.arrPayMethod[i].PayType == 1 || payRpt.paySumm.arrPayMethod[i].PayType == 2)
							{
								if (!(payRpt.paySumm.arrPayMethod[i].Total == 0))
								{
									tmp = payRpt.paySumm.arrPayMethod[i].Title + " " + Properties.ResourcesPrint.pDollarColon;
									pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft + 50, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
									tmp = payRpt.paySumm.arrPayMethod[i].Total.ToString("f");
									pub.print.DrawStringR(tmp, pub.print.FONT_10, printLeft + pub.print.pdf(225,  pDocSet.PDF, 7), y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
									if (payRpt.DR)
									{
										// On daily reports a short line is drawn beside each
										// amount, between 230 and 250.
										pub.print.DrawLine(pub.print.DrawPen, printLeft + pub.print.pdf(230,  pDocSet.PDF, 7), y + lineH, printLeft + pub.print.pdf(250,  pDocSet.PDF, 7), y + lineH,  pDocSet.PDF, ref e, ref pDocSet.pdf);
									}
									y += lineH;
								}
							}
						}
						// The rule above the column total is drawn at the current y, and the total
						// is printed on that same row.
						pub.print.DrawLine(pub.print.DrawPen, printLeft + pub.print.pdf(150,  pDocSet.PDF, 7), y, printLeft + pub.print.pdf(225,  pDocSet.PDF, 7), y,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						tmp = Properties.ResourcesPrint.pDollarSign + " " + payRpt.paySumm.TotalCashCheck.ToString("f");
						pub.print.DrawStringR(tmp, pub.print.FONT_10_BOLD, printLeft + pub.print.pdf(225, pDocSet.PDF, 7), y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						if (payRpt.DR)
						{
							pub.print.DrawLine(pub.print.DrawPen, printLeft + pub.print.pdf(230,  pDocSet.PDF, 7), y + lineH, printLeft + pub.print.pdf(250,  pDocSet.PDF, 7), y + lineH,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
					}
					else
					{
						//No Payments
						tmp = Properties.ResourcesPrint.pNone;
						pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft + 50, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					// Daily reports add payouts, deposit and employee rows under column one.
					// Payouts shows the petty cash amount, or a blank line when it is zero.
					if (payRpt.DR)
					{
						//Pay Outs
						y += lineH * 2;
						tmp = Properties.ResourcesPrint.pPayouts + " " + Properties.ResourcesPrint.pDollarSign + ":";
						pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft + 50, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						if (payRpt.paySumm.TotalPettyCash == 0)
						{
							pub.print.DrawLine(pub.print.DrawPen, printLeft + pub.print.pdf(125,  pDocSet.PDF, 7), y + lineH, printLeft + pub.print.pdf(225,  pDocSet.PDF, 7), y + lineH,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						else
						{
							tmp = payRpt.paySumm.TotalPettyCash.ToString("f");
							pub.print.DrawStringR(tmp, pub.print.FONT_10, printLeft + pub.print.pdf(225,  pDocSet.PDF, 7), y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						y += lineH;
						tmp = Properties.ResourcesPrint.pDeposit + " " + Properties.ResourcesPrint.pDollarSign + ":";
						pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft + 50, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, printLeft + pub.print.pdf(125,  pDocSet.PDF, 7), y + lineH, printLeft + pub.print.pdf(225,  pDocSet.PDF, 7), y + lineH,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						y += lineH;
						tmp = Properties.ResourcesPrint.pEmp;
						pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft + 50, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.print.DrawLine(pub.print.DrawPen, printLeft + pub.print.pdf(125,  pDocSet.PDF, 7), y + lineH, printLeft + pub.print.pdf(225,  pDocSet.PDF, 7), y + lineH,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					}

					// Reset to the heading row so column two starts level with column one.
					y = tmpH2;
					if (payRpt.paySumm.CCCount > 0)
					{
						for (int i = 0; i <= payRpt.paySumm.arrPayMethod.Length - 1; i++)
						{
							// Column two takes PayType 3 or 4 and uses the same skip-zero and
							// daily-line rules as column one.
							if (payRpt.paySumm.arrPayMethod[i].PayType == 3 || payRpt.paySumm.arrPayMethod[i].PayType == 4)
							{
								if (!(payRpt.paySumm.arrPayMethod[i].Total == 0))
								{
									tmp = payRpt.paySumm.arrPayMethod[i].Title + " " + Properties.ResourcesPrint.pDollarColon;
									pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft + 275, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
									tmp = payRpt.paySumm.arrPayMethod[i].Total.ToString("f");
									pub.print.DrawStringR(tmp, pub.print.FONT_10, printLeft + pub.print.pdf(525,  pDocSet.PDF, 7), y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
									if (payRpt.DR)
									{
										pub.print.DrawLine(pub.print.DrawPen, printLeft + pub.print.pdf(530,  pDocSet.PDF, 7), y + lineH, printLeft + pub.print.pdf(550,  pDocSet.PDF, 7), y + lineH,  pDocSet.PDF, ref e, ref pDocSet.pdf);
									}
									y += lineH;
								}
							}
						}
						pub.print.DrawLine(pub.print.DrawPen, printLeft + pub.print.pdf(450,  pDocSet.PDF, 7), y, printLeft + pub.print.pdf(525,  pDocSet.PDF, 7), y,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						tmp = Properties.ResourcesPrint.pDollarSign + " " + payRpt.paySumm.TotalCC.ToString("f");
						pub.print.DrawStringR(tmp, pub.print.FONT_10_BOLD, printLeft + pub.print.pdf(525,  pDocSet.PDF, 7), y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						if (payRpt.DR)
						{
							pub.print.DrawLine(pub.print.DrawPen, printLeft + pub.print.pdf(530,  pDocSet.PDF, 7), y + lineH, printLeft + pub.print.pdf(550,  pDocSet.PDF, 7), y + lineH,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
					}
					else
					{
						//No Payments
						tmp = Properties.ResourcesPrint.pNone;
						pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft + 275, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					y = tmpH2;
					// Column three takes PayType 5 and right-aligns its amounts to printRight
					// rather than to a fixed offset.
					if (payRpt.paySumm.OtherCount > 0)
					{
						for (int i = 0; i <= payRpt.paySumm.arrPayMethod.Length - 1; i++)
						{
							if (payRpt.paySumm.arrPayMethod[i].PayType == 5)
							{
								if (!(payRpt.paySumm.arrPayMethod[i].Total == 0))
								{
									tmp = payRpt.paySumm.arrPayMethod[i].Title + " " + Properties.ResourcesPrint.pDollarColon;
									pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft + 575, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
									tmp = payRpt.paySumm.arrPayMethod[i].Total.ToString("f");
									pub.print.DrawStringR(tmp, pub.print.FONT_10, printRight, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
									y += lineH;
								}
							}
						}
						pub.print.DrawLine(pub.print.DrawPen, printRight - pub.print.pdf(75,  pDocSet.PDF, 7), y, printRight, y,  pDocSet.PDF, ref e, ref pDocSet.pdf);
						tmp = Properties.ResourcesPrint.pDollarSign + " " + payRpt.paySumm.TotalOther.ToString("f");
						pub.print.DrawStringR(tmp, pub.print.FONT_10_BOLD, printRight, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					else
					{
						//No Payments
						tmp = Properties.ResourcesPrint.pNone;
						pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft + 575, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					}

					//Total Income
					y += lineH * 2;
					tmp = Properties.ResourcesPrint.pTotalIncomeDC;
					pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft + 575, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					tmp = payRpt.paySumm.TotalIncome.ToString("f");
					pub.print.DrawStringR(tmp, pub.print.FONT_10_BOLD, printRight, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);

					//Grand Total
					y += lineH;
					tmp = Properties.ResourcesPrint.pGrandTotalDC;
					pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft + 575, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					tmp = payRpt.paySumm.GrandTotal.ToString("f");
					pub.print.DrawStringR(tmp, pub.print.FONT_10_BOLD, printRight, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					// y returns to the heading row and is then advanced past the tallest column,
					// measured by counts rather than by rows actually drawn.
					y = tmpH2;

					// On daily reports the cash/check count is raised by 6 in total (4, then 2).
					// For example, with CashCheckCount 3, CCCount 5 and OtherCount 2, tmpCountC
					// becomes 9 and y moves down 9 × 17 = 153 at the default lineH. Ties go to the
					// first branch.
					tmpCountC = payRpt.paySumm.CashCheckCount;
					if (payRpt.DR)
					{
						tmpCountC += 4;
					}
					tmpCountD = payRpt.paySumm.OtherCount;
					if (payRpt.DR)
					{
						tmpCountC += 2;
					}
					if (tmpCountC >= payRpt.paySumm.CCCount && tmpCountC >= tmpCountD)
					{
						y += lineH * tmpCountC;
					}
					else if (payRpt.paySumm.CCCount >= tmpCountC && payRpt.paySumm.CCCount >= tmpCountD)
					{
						y += lineH * payRpt.paySumm.CCCount;
					}
					else if (tmpCountD >= tmpCountC && tmpCountD >= payRpt.paySumm.CCCount)
					{
						y += lineH * tmpCountD;
					}

					// Two blank lines separate the summary from what follows.
					y += lineH * 2;

					pDocSet.FirstPage = false;
				}
				// In summary mode the detail table is skipped and the page ends with a single
				// rule.
				if (!(payRpt.Summary))
				{
					// Adding 1 to RecCount gives the payment count, so this shows 0 when there are
					// no payments.
					tmp = Properties.ResourcesPrint.pCountC + (RecCount + 1);
					pub.print.DrawStringL(tmp, pub.print.FONT_10, printLeft, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					y += lineH * 2;

					//-----Payments section

					int tmpTopOffSet = 0;
					// The detail column header is drawn on every page that reaches this point, not
					// only the first.
					PrintPayDetailHeader(lineH, printLeft, printRight, ref y, tmpTopOffSet, e);

					if (RecCount == -1)
					{
						y += lineH;
						tmp = Properties.ResourcesPrint.pNoCollections;
						pub.print.DrawStringC(tmp, pub.print.FONT_10_BOLD, printLeft, printRight, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					else
					{
						//Payment
						while (!bNextPage)
						{
							if (bFinish)
							{
								break;
							}

							// A change of PayMethodID from the previous record draws a separating
							// rule, except before record 0. Because SaveMethodID is a field, this
							// comparison spans page breaks.
							if (SaveMethodID != payRpt.pay[pDocSet.iRec].payMethod.PayMethodID)
							{
								if (!(pDocSet.iRec == 0))
								{
									pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(printLeft,  pDocSet.PDF, 7), y, printRight, y,  pDocSet.PDF, ref e, ref pDocSet.pdf);
								}
								SaveMethodID = payRpt.pay[pDocSet.iRec].payMethod.PayMethodID;
							}

							PrintPayHxDetail(lineH, printLeft, printRight, ref y, tmpTopOffSet, payRpt.pay, pDocSet.iRec, payRpt.FirstLast, payRpt.ROComplete, e);

							// Detail rows are 3 units taller than summary rows.
							y += lineH + 3;

							// A new page starts once y is within two lines of the bottom, unless
							// this is the last record, which keeps the closing totals on the same
							// page. With printBottom 1000 and lineH 17, the break comes at y 966
							// or more.
							if (y >= printBottom - lineH * 2 && !(pDocSet.iRec == RecCount))
							{
								pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref bNextPage, printLeft, printRight, ref y, lineH, e);
							}
							else
							{
								bNextPage = false;
							}

							// On the last record iRec stays put and FinishPrint sets bFinish by
							// ref, so the next pass of the loop breaks out.
							if (!(pDocSet.iRec == RecCount))
							{
								pDocSet.iRec += 1;
							}
							else
							{
								pub.pPrint.FinishPrint(ref pDocSet, ref bFinish, true, printLeft, printRight, y, e);
								// Only the plain payment history (Type 0) shows total sales and
								// the receivable, computed as TotalSales minus GrandTotal. For
								// example, 500.00 minus 320.00 prints 180.00.
								if (payRpt.Type == 0)
								{
									tmp = Properties.ResourcesPrint.pTotalSalesDC + " " + payRpt.TotalSales.ToString("f");
									pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
									tmp = Properties.ResourcesPrint.pTotalARDC + " " + (payRpt.TotalSales - payRpt.paySumm.GrandTotal).ToString("f");
									pub.print.DrawStringL(tmp, pub.print.FONT_10_BOLD, printLeft + 320, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
								}
								tmp = Properties.ResourcesPrint.pTotalCollectedDC + " " + payRpt.paySumm.GrandTotal.ToString("f");
								// On daily reports the collected total is shifted 25 units left,
								// and a short line is drawn in the freed space.
								if (payRpt.DR)
								{
									pub.print.DrawStringR(tmp, pub.print.FONT_10_BOLD, printRight - pub.print.pdf(25,  pDocSet.PDF, 7), y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
									pub.print.DrawLine(pub.print.DrawPen, printRight - pub.print.pdf(25,  pDocSet.PDF, 7), y + lineH, printRight, y + lineH,  pDocSet.PDF, ref e, ref pDocSet.pdf);
								}
								else
								{
									pub.print.DrawStringR(tmp, pub.print.FONT_10_BOLD, printRight, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
								}
								// Clearing SaveMethodID means a later print of the report starts
								// with no remembered group.
								SaveMethodID = 0;
								y += lineH * 2;
								tmp = Properties.ResourcesPrint.pPartialPayment;
								pub.print.DrawStringR(tmp, pub.print.FONT_8, printRight, y, pub.print.BB,  pDocSet.PDF, ref e, ref pDocSet.pdf);
							}
						}
						// The loop ends either by a page break or by finishing; bFinish tells
						// SetNextPage which of the two happened.
						pub.pPrint.SetNextPage(ref pDocSet, bFinish,  e);
					}
				}
				else
				{
					pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(printLeft,  pDocSet.PDF, 7), y, printRight, y,  pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
			}
			catch (Exception ex)
			{
				// Any exception is reported through TrapError with the class and method name
				// instead of leaving the page handler.
				pub.sr.TrapError(ex, ToString(), MethodInfo.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
	}
}
