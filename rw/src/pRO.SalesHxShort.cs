/*
 * Renders one printed page of the short sales report for the pRO class, either work in progress or
 * posted history depending on salesHxRpt.hx. Each call sets margins, prints the return link, title
 * header, record count and column headings, then draws one row per record from salesHxRpt.roList,
 * starting at pDocSet.iRec, until the page fills or the list runs out. The record cursor lives in
 * pDocSet.iRec, so it carries over between PrintPage calls and the next page resumes after the
 * last row drawn. After the final record a totals block is drawn and FinishPrint is called.
 * SetNextPage then receives the resulting Flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web;
using System.Xml.Serialization;
using System.Drawing.Printing;
using System.Security.Policy;
using sdr.dll;
using System.Data.SqlClient;
using rw.dll.Properties;

namespace rw.dll
{
    public partial class pRO
    {
		//**************************************************************************
		private void pDocSalesHxShort_PrintPage(object sender, PrintPageEventArgs e)
		{
			try {
				int yPos = 0;
				string s = null;
				// Default line height in layout units; SetMargins may replace it through its ref
				// argument, and every later vertical step is a multiple of it.
				int interval = 17;
				bool nEnd = false;
				bool Flag = false;
				// Index of the last record; an empty list gives -1, which the row loop uses to
				// skip drawing rows.
				int pRecMax = salesHxRpt.roList.Length - 1;
				SizeF textSize = new SizeF();
				RectangleF rc = new RectangleF();

				int yAx = 0;
				int yLimit = 0;
				int xAx = 0;
				int xLimit = 0;

				// SetMargins fills the four bounds by ref: yAx/xAx are the top and left start, and
				// yLimit/xLimit are the bottom and right edges used for page breaks and
				// right-aligned columns.
				pub.pPrint.SetMargins(pDocSet, ref yAx, ref yLimit, ref xAx, ref xLimit, ref interval, e);
				yPos = yAx;
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, xAx, yPos, e);

				// The report title depends on the mode: the WIP resource when hx is false, the
				// history resource otherwise.
				if (!salesHxRpt.hx) {
					s = ResourcesPrint.pSalesWIPShort;
				} else {
					s = ResourcesPrint.pSalesHistoryShort;
				}
				// The title is stored on pDocSet before PrintReportHeader runs, because the header
				// call receives pDocSet by ref rather than the string.
				pDocSet.title = s;
				pub.pPrint.PrintReportHeader(ref pDocSet, xAx, xLimit, ref yPos, interval, e);

				// The count line tests for a null list only in WIP mode; in history mode the list
				// length is appended directly.
				if (!salesHxRpt.hx) {
					if (salesHxRpt.roList != null) {
						s = ResourcesPrint.pCountC + salesHxRpt.roList.Length;
					} else {
						s = ResourcesPrint.pCountC + "0";
					}
					pub.print.DrawStringL(s, pub.print.FONT_10, xAx, yPos,
								  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				} else {
					s = ResourcesPrint.pSalesHxCount + salesHxRpt.roList.Length;
					pub.print.DrawStringL(s, pub.print.FONT_10, xAx, yPos,
								  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}

				// Two line steps leave a blank line between the count line and the column
				// headings.
				yPos += interval * 2;
				// Horizontal shift for the date column; it stays 0 unless the all-locations column
				// is printed first.
				int addON = 0;
				if (pDocSet.AllLoc) {
					s = ResourcesPrint.pNum;
					pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xAx, yPos,
								  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					addON = pub.print.pdf(23,pDocSet.PDF,7);
				}
				s = ResourcesPrint.pDate;
				pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xAx + addON, yPos,
							  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Estimate, RO and CT headings are right-aligned at offsets 110, 160 and 210, each
				// passed through pub.print.pdf, and the row values below use the same offsets so
				// numbers line up under their headings.
				s = ResourcesPrint.pEstNo;
				pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(110,pDocSet.PDF,7), yPos,
							  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = ResourcesPrint.pRONo;
				pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(160,pDocSet.PDF,7), yPos,
							   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = ResourcesPrint.pCTNo;
				pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(210,pDocSet.PDF,7), yPos,
							   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = ResourcesPrint.pCust;
				// Customer and vehicle headings use raw offsets of 225 and 365 from xAx, matching
				// the clipping rectangles used for the row text.
				pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xAx + 225, yPos,
							   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = ResourcesPrint.pVeh;
				pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xAx + 365, yPos,
							   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// Money columns step right from offset 550: tires 550 (only with TireProg), labor
				// 610, parts 670, sublet 730, other 785. The last four columns are measured back
				// from xLimit instead: 180, 105, 60 and 0.
				int xInc = 550;
				if (salesHxRpt.TireProg) {
					s = ResourcesPrint.pTiresD;
					pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(xInc,pDocSet.PDF,7), yPos,
								   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				xInc += 60;
				s = ResourcesPrint.pLaborD;
				pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(xInc,pDocSet.PDF,7), yPos,
							   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				xInc += 60;

				s = ResourcesPrint.pPartsD;
				pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(xInc, pDocSet.PDF, 7), yPos,
							   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				xInc += 60;

				s = ResourcesPrint.pSubletD;
				pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(xInc, pDocSet.PDF, 7), yPos,
							   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				xInc += 55;
				s = ResourcesPrint.pOtherD;
				pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(xInc, pDocSet.PDF, 7), yPos,
							   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = ResourcesPrint.pSubtotalD;
				pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xLimit - pub.print.pdf(180,pDocSet.PDF,7), yPos,
							   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = ResourcesPrint.pDiscountD;
				pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xLimit - pub.print.pdf(105,pDocSet.PDF,7), yPos,
							   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = ResourcesPrint.pTaxD;
				pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xLimit - pub.print.pdf(60,pDocSet.PDF,7), yPos,
							   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = ResourcesPrint.pTotalD;
				pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xLimit, yPos,
							   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Moves below the headings and draws a full-width rule from the left margin to
				// xLimit.
				yPos += interval;
				pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(xAx,pDocSet.PDF,7), yPos, xLimit, yPos, pDocSet.PDF, ref e, ref pDocSet.pdf );

				// The loop stops only when PrintContOnNext sets nEnd through its ref argument or
				// FinishPrint sets Flag.
				while (!nEnd) {
					if (Flag) {
						break;
					}
					// With an empty list (pRecMax is -1) no row is drawn. iRec < pRecMax is then
					// false, so the totals block prints straight away.
					if (pRecMax >= 0) {
					if (pDocSet.AllLoc) {
						s = salesHxRpt.roList[pDocSet.iRec].CompanyID.ToString();
						pub.print.DrawStringL(s, pub.print.FONT_10, xAx, yPos,
									  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}

					// With all locations the date follows the location number at xAx + addON and
					// is cut by its final three characters so it fits; a single location prints
					// the full formatted date at xAx. WIP rows use DateIn, history rows use
					// DatePosted.
					if (pDocSet.AllLoc) {
						if (!salesHxRpt.hx) {
							s = pub.sr.FormatDate2(salesHxRpt.roList[pDocSet.iRec].DateIn);
							s = s.Substring(0, s.Length - 3);
                            
                            pub.print.DrawStringL(s, pub.print.FONT_10, xAx + addON, yPos,
                                          pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						} else {
							s = pub.sr.FormatDate2(salesHxRpt.roList[pDocSet.iRec].DatePosted);
							s = s.Substring(0, s.Length - 3);
							pub.print.DrawStringL(s, pub.print.FONT_10, xAx + addON, yPos,
										  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
					} else {
						if (!salesHxRpt.hx) {
							s = pub.sr.FormatDate2(salesHxRpt.roList[pDocSet.iRec].DateIn);
						} else {
							s = pub.sr.FormatDate2(salesHxRpt.roList[pDocSet.iRec].DatePosted);
						}
						pub.print.DrawStringL(s, pub.print.FONT_10, xAx, yPos,
									  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}

					// A zero estimate, RO or CT number leaves its cell blank instead of printing
					// 0.
					if (salesHxRpt.roList[pDocSet.iRec].EstID != 0) {
						s = salesHxRpt.roList[pDocSet.iRec].EstID.ToString();
						pub.print.DrawStringR(s, pub.print.FONT_10, xAx + pub.print.pdf(110,pDocSet.PDF,7), yPos,
									  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					if (salesHxRpt.roList[pDocSet.iRec].ROID != 0) {
						s = salesHxRpt.roList[pDocSet.iRec].ROID.ToString();
						pub.print.DrawStringR(s, pub.print.FONT_10, xAx + pub.print.pdf(160,pDocSet.PDF,7), yPos,
									  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					if (salesHxRpt.roList[pDocSet.iRec].CTID != 0) {
						s = salesHxRpt.roList[pDocSet.iRec].CTID.ToString();
						pub.print.DrawStringR(s, pub.print.FONT_10, xAx + pub.print.pdf(210,pDocSet.PDF,7), yPos,
									  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					// Customer text is drawn inside a 140-wide rectangle one line high, so long
					// names are confined to the column; FirstLast is passed through to choose the
					// name form.
					s = pub.cCust.GetCustString(salesHxRpt.roList[pDocSet.iRec].cust,salesHxRpt.FirstLast);
					rc.X = xAx + 225;
					rc.Y = yPos;
					rc.Width = 140;
					rc.Height = interval;
					pub.print.DrawStringL(s, pub.print.FONT_10, rc,
								  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					// The vehicle column is 140 wide when the tires column exists at 550 and
					// widens to 180 when it does not.
					s = pub.cVehicle.GetVehicleString(salesHxRpt.roList[pDocSet.iRec].veh, true);
					rc.X = xAx + 365;
					rc.Y = yPos;
					if (salesHxRpt.TireProg) {
						rc.Width = 140;
					} else {
						rc.Width = 180;
					}
					rc.Height = interval;
					pub.print.DrawStringL(s, pub.print.FONT_10, rc,
								  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					// Amounts use the "f" fixed-point format, so they show the current culture's
					// default number of decimal digits.
					xInc = 550;
					if (salesHxRpt.TireProg) {
						s = salesHxRpt.roList[pDocSet.iRec].TiresR.ToString("f");
						pub.print.DrawStringR(s, pub.print.FONT_10, xAx + pub.print.pdf(xInc,pDocSet.PDF,7), yPos,
									   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					xInc += 60;
					s = salesHxRpt.roList[pDocSet.iRec].LaborR.ToString("f");
					pub.print.DrawStringR(s, pub.print.FONT_10, xAx + pub.print.pdf(xInc,pDocSet.PDF,7), yPos,
								   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					xInc += 60;
					s = salesHxRpt.roList[pDocSet.iRec].PartsR.ToString("f");
					pub.print.DrawStringR(s, pub.print.FONT_10, xAx + pub.print.pdf(xInc, pDocSet.PDF, 7), yPos,
								   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					xInc += 60;
					s = salesHxRpt.roList[pDocSet.iRec].SubletR.ToString("f");
					pub.print.DrawStringR(s, pub.print.FONT_10, xAx + pub.print.pdf(xInc, pDocSet.PDF, 7), yPos,
								   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					xInc += 55;
					s = salesHxRpt.roList[pDocSet.iRec].TotalOther.ToString("f");
					pub.print.DrawStringR(s, pub.print.FONT_10, xAx + pub.print.pdf(xInc, pDocSet.PDF, 7), yPos,
								   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					s = salesHxRpt.roList[pDocSet.iRec].Subtotal.ToString("f");
					pub.print.DrawStringR(s, pub.print.FONT_10, xLimit - pub.print.pdf(180,pDocSet.PDF,7), yPos,
								   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					s = salesHxRpt.roList[pDocSet.iRec].discount.DiscountDollarTotal.ToString("f");
					pub.print.DrawStringR(s, pub.print.FONT_10, xLimit - pub.print.pdf(105,pDocSet.PDF,7), yPos,
								   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					s = salesHxRpt.roList[pDocSet.iRec].Tax.ToString("f");
					pub.print.DrawStringR(s, pub.print.FONT_10, xLimit - pub.print.pdf(60,pDocSet.PDF,7), yPos,
								   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					s = salesHxRpt.roList[pDocSet.iRec].Total.ToString("f");
					pub.print.DrawStringR(s, pub.print.FONT_10, xLimit, yPos,
								   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}

					// Page break check: with interval 17 and yLimit 1000 a break happens once yPos
					// reaches 949, but only while more records remain. The last row never forces a
					// break.
					yPos += interval;
					if ((yPos >= (yLimit - (interval * 3))) && (pDocSet.iRec < pRecMax)) {
						pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref nEnd, xAx, xLimit, ref yPos, interval, e);
					} else {
						// Keeps the loop running when no page break was taken.
						nEnd = false;
					}

					// The cursor advances even after a page break, because the current record has
					// already been drawn, so the next page starts with the following record.
					if (pDocSet.iRec < pRecMax) {
						pDocSet.iRec += 1;
					} else {
						yPos += (int)textSize.Height;
						pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(xAx,pDocSet.PDF,7), yPos, xLimit, yPos, pDocSet.PDF, ref e, ref pDocSet.pdf);
						// The totals label sits half a line down, at 400 with the tires column and
						// at 460 without it, so it stays left of the first totals figure.
						s = ResourcesPrint.pTotalsDC;
						if (salesHxRpt.TireProg) {
							pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xAx + 400, yPos + (int)(interval * .5),
										  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						} else {
							pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, xAx + 460, yPos + (int)(interval * .5),
										  pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}

						// Grand totals use offsets 550, 610, 670, 725 and 780 and alternate
						// between two lines: tires, parts, other, discount and total at yPos,
						// while labor, sublet, subtotal and tax sit one interval lower.
						xInc = 550;
						if (salesHxRpt.TireProg) {
							s = salesHxRpt.TotTiresR.ToString("f");
							pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(xInc,pDocSet.PDF,7), yPos,
										   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						xInc += 60;
						s = salesHxRpt.TotLaborR.ToString("f");
						pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(xInc,pDocSet.PDF,7), yPos + interval,
									   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						xInc += 60;
						s = salesHxRpt.TotPartsR.ToString("f");
						pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(xInc, pDocSet.PDF, 7), yPos,
									   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						xInc += 55;
						s = salesHxRpt.TotSubletR.ToString("f");
						pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(xInc, pDocSet.PDF, 7), yPos + interval,
									   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						xInc += 55;
						s = salesHxRpt.TotOtherR.ToString("f");
						pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xAx + pub.print.pdf(xInc, pDocSet.PDF, 7), yPos,
									   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						s = salesHxRpt.TotSubtotal.ToString("f");
						pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xLimit - pub.print.pdf(180,pDocSet.PDF,7), yPos + interval,
									   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						s = salesHxRpt.TotDiscount.ToString("f");
						pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xLimit - pub.print.pdf(105,pDocSet.PDF,7), yPos,
									   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						s = salesHxRpt.TotTax.ToString("f");
						pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xLimit - pub.print.pdf(60,pDocSet.PDF,7), yPos + interval,
									   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						xInc += 60;
						s = salesHxRpt.TotTotal.ToString("f");
						pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, xLimit, yPos,
									   pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						// FinishPrint receives Flag by ref; this ends the loop at the next pass
						// and is passed to SetNextPage.
						pub.pPrint.FinishPrint(ref pDocSet, ref Flag, false, xAx, xLimit, yPos, e);
					}
				}
				// Runs for both outcomes: with Flag false it follows a page break and more pages
				// are expected, and with Flag true the report has finished.
				pub.pPrint.SetNextPage(ref pDocSet, Flag, e);

			} catch (Exception err) {
				// Errors are reported with the class and method name together with pDocSet.Web and
				// pDocSet.err and are not rethrown, so a failing page skips SetNextPage.
				pub.sr.TrapError(err, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}

		}//end sub
	}
}
