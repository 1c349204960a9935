/*
 * Draws single pages of three printed reports: the sales history detail, a repair order invoice,
 * and a list of repair orders or estimates. The print system raises a PrintPage event for each
 * page, and each handler lays out that page. It sets margins through pub.pPrint, draws titles and
 * column headings, then draws rows until the page is full or the data runs out. State that lasts
 * across pages is kept in pDocSet: the record index, page number, first-page flag and PDF output.
 * The report data is read from salesHxRpt, roRpt and roListRpt. Exceptions end the page early and
 * go to sr.TrapError.
 */
using System;
using System.Web.UI;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using static rw.dll.pub;

namespace rw.dll
{
	public partial class pRO
	{
		#region Sales History
		#region Sales History Detail
		/// <summary>
		/// Picks a title from the DR, hx and Type flags, prints a count line and column headings,
		/// then calls PrintSalesHxDetail repeatedly until it reports that the page is full or the
		/// list is finished.
		/// </summary>
		void pDocSalesHxDet_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				int y = 0;
				int ItemHeight = 17;
				// Stays -1 when roList is null, and becomes -1 for an empty array, so either case
				// prints the "no sales" message instead of running the detail loop.
				int iROEnd = -1;
				string s;
				bool done = false;
				bool pageDone = false;

				if (salesHxRpt.roList != null)
					iROEnd = salesHxRpt.roList.Length - 1;
				int posPLineQty;
				// This column offset for the quantity is passed to both the heading printer and
				// the row printer, so both draw it at the same place.
				if (salesHxRpt.TireProg)
					posPLineQty = 38;
				else
					posPLineQty = 50;
				// Set margins and starting Y coordinate
				int top = 0, bottom = 0, left = 0, right = 0;
				// The margins and ItemHeight come back through ref, so all later positions use the
				// values set here.
				pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref ItemHeight, e);
				y = top;
				// Display a Return to URL link
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

				// On its first page the daily report starts at SaveDRy, which is kept outside this
				// method. On later pages it moves up one row from top, and other reports add two
				// rows. For example, with top=50 and ItemHeight=17, a non-daily page starts at 84
				// and a later daily page at 33.
				if (salesHxRpt.DR && pDocSet.FirstPage)
					y = SaveDRy;
				else
					y = top;
				if (!salesHxRpt.DR || pDocSet.FirstPage)
					y += ItemHeight * 2;
				else
					y -= ItemHeight;

				pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref ItemHeight, e);
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

				if (salesHxRpt.DR)
				{
					pDocSet.title = rw.dll.Properties.ResourcesPrint.pDailySalesDet;
					print.DrawStringC(pDocSet.title, print.FONT_12_BOLD_UNDER, left, right, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					if (pDocSet.description != null && pDocSet.description != "")
					{
						// The description sits 1.2 rows under the title, so with ItemHeight 17 the
						// cast gives a step of 20.
						y += (int)(ItemHeight * 1.2);
						print.DrawStringC(pDocSet.description, print.FONT_10, left, right, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					y += ItemHeight;
				}
				else if (!salesHxRpt.hx)
				{	// WIP
					pDocSet.title = rw.dll.Properties.ResourcesPrint.pSalesWIPDet;
					print.DrawStringC(pDocSet.title, print.FONT_12_BOLD_UNDER, left, right, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				else
				{
						// Any Type other than stRO, stRec or stWar gets the voided-transactions
						// title. Only this history branch calls PrintReportHeader, which moves y
						// forward through ref.
						switch((SalesTypeEnum)salesHxRpt.Type) {
						case SalesTypeEnum.stRO:
							pDocSet.title = rw.dll.Properties.ResourcesPrint.pSalesHistoryDet;
							break;

						case SalesTypeEnum.stRec:
							pDocSet.title = rw.dll.Properties.ResourcesPrint.pSalesHistoryDetComeback;
							break;

						case SalesTypeEnum.stWar:
							pDocSet.title = rw.dll.Properties.ResourcesPrint.pSalesHistoryDetWar;
							break;

						default:
							pDocSet.title = rw.dll.Properties.ResourcesPrint.pVoidedTrans;
							break;

					}

					pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, ItemHeight, e);
				}

				// Print count
				if (!salesHxRpt.DR && salesHxRpt.hx)
				{
					// History and work-in-progress reports use different count labels, and the
					// daily report prints no count. A null list is shown as a count of 0.
					if (salesHxRpt.roList != null)
						s = rw.dll.Properties.ResourcesPrint.pSalesHxCount + salesHxRpt.roList.Length.ToString();
					else
						s = rw.dll.Properties.ResourcesPrint.pSalesHxCount + "0";
					print.DrawStringL(s, print.FONT_10, left, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				else if (!salesHxRpt.hx)
				{	// WIP
					if (salesHxRpt.roList != null)
						s = rw.dll.Properties.ResourcesPrint.pCountC + salesHxRpt.roList.Length.ToString();
					else
						s = rw.dll.Properties.ResourcesPrint.pCountC + "0";
					print.DrawStringL(s, print.FONT_10, left, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				y += ItemHeight * 2;

				int drawWidth = 0;
				// drawWidth is filled in by the heading printer and then passed unchanged to every
				// PrintSalesHxDetail call.
				PrintSalesHxDetailHeader(ItemHeight, left, right, ref y, ref drawWidth, posPLineQty, e);

				// With no rows, only the centred message is drawn, and SetNextPage is not called
				// on this path.
				if (iROEnd == -1)
				{
					y += ItemHeight;
					s = rw.dll.Properties.ResourcesPrint.pNoSales;
					print.DrawStringC(s, print.FONT_10_BOLD, left, right, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				else
				{
					// PrintSalesHxDetail sets done after the last record and pageDone when the
					// page fills, and either flag ends the loop. SetNextPage is then given
					// pageDone.
					while (!done)
					{
						if (pageDone)
							break;

						PrintSalesHxDetail(ItemHeight, left, right, bottom, ref y, drawWidth, posPLineQty, ref done, ref pageDone, salesHxRpt.roList, iROEnd, e);
					}
					pub.pPrint.SetNextPage(ref pDocSet, pageDone, e);
				}
			}
			catch (Exception ex)
			{
				// Reports the class name, method name, Web flag and pDocSet.err. The rest of the
				// page is skipped.
				sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
		#endregion
		#endregion
		#region Repair Order
		/// <summary>
		/// Lays the page out in two directions. The company, customer and vehicle header is drawn
		/// downward from top. The footer block is drawn upward from bottom. Detail lines then start
		/// at DetailY and are kept above MinRecY.
		/// </summary>
		void pDocRO_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				int ROy0 = 0;				// starting y
				int MinRecY = 0;			// minimum recommendation y
				int DetailY = 0;			// starting y of detail lines
				int ItemHeight = 17;
				int iROEnd = -1;
				string s;
				bool done = false;
				bool pageDone = false;
				bool BeginUnderlinePLine = false;

				// iROEnd is used only by the mixed-format detail printer further down.
				if (roRpt.roDet.roLine != null)
					iROEnd = roRpt.roDet.roLine.Length - 1;

				RectangleF box = new RectangleF();

				// Set margins and starting Y coordinate
				int top = 0, bottom = 0, left = 0, right = 0;
				pub.pPrint.SetMarginsInvoice(pDocSet, ref top, ref bottom, ref left, ref right, ref ItemHeight, e);

				ROy0 = top;
				// Display a Return to URL link
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, ROy0, e);

				// The invoice number is printed at top right only when the option is set and ROID
				// is nonzero.
				if (roRpt.opt.PrintInvoiceNo)
				{
					if (roRpt.roList.ROID != 0)
					{
						s = rw.dll.Properties.ResourcesPrint.pInvoice + "#: " + roRpt.roList.ROID.ToString();
						print.DrawStringR(s, print.FONT_14_BOLD, right, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
				}

				PrintCoHeader(pDocSet, ItemHeight, left, right, ref ROy0, e);

				s = pDocSet.co.TopMsg;
				print.DrawStringC(s, print.FONT_10, left, right, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				ROy0 += ItemHeight;
				// Chooses the banner text. A previous customer ticket shows its number, or a
				// generic label when CTID is 0. ROID 0 means an estimate: estimate status shows
				// the estimate number, and any other status shows a preview label. Otherwise the
				// RO number is shown, with the estimate number added only when PrintInvoiceNo is
				// off.
				if (roRpt.roList.StatusID == (int)ROStatusCode.ST_PreviousCT)
				{
					if (roRpt.roList.CTID == 0)
						s = "**** " + rw.dll.Properties.ResourcesPrint.pPrevCT + " ****";
					else
						s = "**** " + rw.dll.Properties.ResourcesPrint.pCTNo + roRpt.roList.CTID.ToString() + " ****";
				}
				else
				{
					if (roRpt.roList.ROID == 0)
					{
						if (roRpt.roList.StatusID == (int)ROStatusCode.ST_Estimate)
							s = "**** " + rw.dll.Properties.ResourcesPrint.pEstimateNoC + roRpt.roList.EstID + " ****";
						else
							s = "**** " + rw.dll.Properties.ResourcesPrint.pPrevOfEst + roRpt.roList.EstID + " ****";
					}
					else
					{
						if (roRpt.opt.PrintInvoiceNo)
							s = "**** " + rw.dll.Properties.ResourcesPrint.pRONo + roRpt.roList.ROID.ToString() + " ****";
						else
							s = "**** " + rw.dll.Properties.ResourcesPrint.pRONo + roRpt.roList.ROID.ToString() + rw.dll.Properties.ResourcesPrint.pOfEstNo + roRpt.roList.EstID.ToString() + " ****";
					}
				}
				print.DrawStringC(s, print.FONT_12_BOLD, left, right, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Display warranty message
				if (roRpt.roDet.WarrantyWork)
				{
					ROy0 += ItemHeight;
					s = rw.dll.Properties.ResourcesPrint.pROWarranty;
					print.DrawStringC(s, print.FONT_12_BOLD, left, right, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				// An empty or null DateOut falls back to today's date, in the current culture's
				// short format.
				if (roRpt.roList.DateOut != null && roRpt.roList.DateOut != "")
					s = sr.FormatDate(roRpt.roList.DateOut);
				else
					s = DateTime.Now.ToShortDateString();
				print.DrawStringL(s, print.FONT_10, left, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = rw.dll.Properties.ResourcesPrint.pPage + pDocSet.PageNo.ToString() + rw.dll.Properties.ResourcesPrint.pOf + pDocSet.MaxPage.ToString();
				print.DrawStringR(s, print.FONT_10, right, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				ROy0 += ItemHeight * 2;

				// Print RO header
				PrintCustVehHeader(roRpt.roList, roRpt.roDet, false, roRpt.FirstLast, ItemHeight, left, right, ref ROy0, e);

				// Print Notes
				if (pDocSet.FirstPage)
				{
					// Notes print only on the first page, and only when enabled and non-empty.
					// Desc is cleared after they are printed.
					if (roRpt.roDet.PrintNotes && roRpt.roDet.Notes != null && roRpt.roDet.Notes != "")
					{
						PrintNotes(ItemHeight, left, right, ref ROy0, e);
						pDocSet.Desc = false;
					}
				}

				// Saves where the detail lines will start, then jumps to the bottom so the footer
				// can be built upward. On pages after the first, MinRecY stays at bottom, so
				// detail lines may use the space down to the bottom margin.
				DetailY = ROy0;
				ROy0 = bottom;
				MinRecY = bottom;

				// The footer call may move ROy0 through ref, and BottomMsg is drawn at whatever
				// position it returns.
				PrintEmailURLFooter(ItemHeight, left, right, ref ROy0, e);

				s = pDocSet.co.BottomMsg;
				print.DrawStringC(s, print.FONT_10, left, right, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// Everything in this block is stacked upward by subtracting from ROy0, so each
				// element sits above the one drawn before it.
				if (pDocSet.FirstPage)
				{
					// Display Signature lines
					ROy0 -= ItemHeight;

					int numDesc = 0;
					int numRight = 0;

					if (roRpt.opt.PrintSig)
					{
						ROy0 -= ItemHeight;
						string req = null;
						// The asterisk is added only when a first payment exists, CCCo is nonzero
						// and that payment was accepted by card. The terms block below uses the
						// same test.
						if (roRpt.roDet.arrPay != null && roRpt.roDet.arrPay.Length != 0 && roRpt.CCCo != 0 && roRpt.roDet.arrPay[0].CCAccepted)
							req = "*";
						// Places a signature image, when one is stored, in a box to the right of
						// the signature line. Its offsets are passed through print.pdf together
						// with the PDF flag.
						if (roRpt.roDet.ROSig != null && roRpt.roDet.ROSig != "")
						{
							box.X = left + print.pdf(420, pDocSet.PDF, 7.5F);
							box.Y = ROy0 - print.pdf(10, pDocSet.PDF, 7.0F);
							box.Width = print.pdf(200, pDocSet.PDF, 7.0F);
							box.Height = print.pdf(35, pDocSet.PDF, 7.0F);
							pub.pPrint.PrintSignature(roRpt.roDet.ROSig, box, pDocSet.PDF, false, ref e, ref pDocSet.pdf);
						}
						s = req + rw.dll.Properties.ResourcesPrint.pSignature + "________________________________________";
						print.DrawStringL(s, print.FONT_10, left, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						ROy0 -= ItemHeight * 2;
					}

					if (roRpt.roDet.arrPay != null && roRpt.roDet.arrPay.Length != 0 && roRpt.CCCo != 0 && roRpt.roDet.arrPay[0].CCAccepted)
					{
						if (roRpt.roDet.arrPay[0].CCTerms != null && roRpt.roDet.arrPay[0].CCTerms != "")
						{
							// Turns "[]" markers into line breaks before wrapping. The result is
							// written back into arrPay[0].CCTerms, so the stored text itself is
							// changed.
							roRpt.roDet.arrPay[0].CCTerms = roRpt.roDet.arrPay[0].CCTerms.Replace("[]", "\r\n");

							int f = ROy0;

							numDesc = print.GetMultiLineCount(e, f, roRpt.roDet.arrPay[0].CCTerms, print.FONT_7, left, right, pDocSet.Web, ref pDocSet.err);
							if (numDesc != 0)
							{
								pDocSet.arrDesc = print.GetMultiLineArray(e, f, roRpt.roDet.arrPay[0].CCTerms, print.FONT_7, left, right, numDesc, pDocSet.Web, ref pDocSet.err);
								// The lines are reversed because they are drawn bottom-up: the
								// last line goes lowest and each next line sits 0.8 of a row
								// higher, which is 13 units when ItemHeight is 17.
								Array.Reverse(pDocSet.arrDesc);
								for (int i = 0; !(i > pDocSet.arrDesc.Length - 1); i++)
								{
									s = pDocSet.arrDesc[i];
									print.DrawStringL(s, print.FONT_7, left, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
									ROy0 -= (int)(ItemHeight * .8);
								}
							}
						}

						ROy0 -= (int)(ItemHeight * .8);
						s = rw.dll.Properties.ResourcesPrint.pCCDisclaimer;
						print.DrawStringL(s, print.FONT_7, left, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						ROy0 -= ItemHeight;

					}
					// The block is as tall as the larger of the wrapped disclaimer count and the
					// totals height, with a minimum of six rows. For example, with counts 3 and 8
					// and ItemHeight 17, numRight is ROy0 - 136.
					int RODescCount = print.GetMultiLineCount(e, ROy0, pDocSet.co.InvDisclaimer, print.FONT_10, left, left + 325, pDocSet.Web, ref pDocSet.err);
					int TotalCount = GetTotalsHeight();
					if (RODescCount < 6 && TotalCount < 6)
						numRight = ROy0 - (ItemHeight * 6);
					else if (RODescCount > TotalCount)
						numRight = ROy0 - (ItemHeight * RODescCount);
					else
						numRight = ROy0 - (ItemHeight * TotalCount);

					// numRight is the top of the block. The disclaimer, payment and totals all
					// restart from it, so they print side by side as columns.
					ROy0 = numRight;
					print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), ROy0, right, ROy0, pDocSet.PDF, ref e, ref pDocSet.pdf);

					// Print RO invoice discalimer lines
					PrintInvDisclaimer(ItemHeight, left, right, ref ROy0, e);

					// Display Payment Information
					ROy0 = numRight;
					PrintPayInfo(ItemHeight, left, right, ref ROy0, e);

					// Display totals below totalLine
					ROy0 = numRight;
					PrintROTotals(ItemHeight, left, right, ref ROy0, e);

					// Display WI Discalimer
					ROy0 = numRight;
					// The Wisconsin lines are drawn bottom-up, so pWiscDisc2 ends up below
					// pWiscDisc1, with a rule drawn one row above.
					ROy0 -= ItemHeight;
					if (pDocSet.co.State != null && pDocSet.co.State.ToUpper() == "WI")
					{
						print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), ROy0 - ItemHeight, right, ROy0 - ItemHeight, pDocSet.PDF, ref e, ref pDocSet.pdf);
						s = rw.dll.Properties.ResourcesPrint.pWiscDisc2;
						print.DrawStringL(s, print.FONT_10_BOLD, left, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						ROy0 -= ItemHeight;
						s = rw.dll.Properties.ResourcesPrint.pWiscDisc1;
						print.DrawStringL(s, print.FONT_10_BOLD, left, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						ROy0 -= ItemHeight;
					}

					// Original estimate
					if (roRpt.roDet.PrintOGEst)
					{
						// The original estimate comes from CalcOrigEst with the estimate
						// adjustment applied, shown with two decimals.
						s = rw.dll.Properties.ResourcesPrint.pOrigEstCap + pub.cRO.CalcOrigEst(roRpt.roDet.OrigEst, roRpt.roDet.EstAdj).ToString("f");
						print.DrawStringR(s, print.FONT_10_BOLD, right, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						ROy0 -= ItemHeight;
					}

					// Print include of originalestimate line
					if (roRpt.opt.PrintIncOfOrigEst && roRpt.roDet.OrigEst < roRpt.roList.Subtotal)
					{
						s = rw.dll.Properties.ResourcesPrint.pIncOfOrigEst + "__________________________";
						print.DrawStringL(s, print.FONT_9, left, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						ROy0 -= ItemHeight;
					}

					// Print revisions lines
					PrintRevisions(ItemHeight, left, right, ref ROy0, e);

					// Print Service Recommendations
					PrintServRecUp(ItemHeight, left, right, ref ROy0, e);

					// Set lowest position for detail lines
					MinRecY = ROy0;
				}
				// Print RO Parts Headers using new settings
				ROy0 = DetailY;

				// Mixed Format
				if (roRpt.roDet.PrintROMixed && roRpt.roDet.roLine != null && roRpt.roDet.roLine.Length != 0)
				{
					s = rw.dll.Properties.ResourcesPrint.pQtyCap;
					print.DrawStringL(s, print.FONT_10_BOLD, left + 25, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					s = rw.dll.Properties.ResourcesPrint.pNum;
					print.DrawStringL(s, print.FONT_10_BOLD, left + 75, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					s = rw.dll.Properties.ResourcesPrint.pDescCap;
					print.DrawStringL(s, print.FONT_10_BOLD, left + 200, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					s = rw.dll.Properties.ResourcesPrint.pTechCap;
					print.DrawStringR(s, print.FONT_10_BOLD, right - print.pdf(250, pDocSet.PDF, 7), ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					if (roRpt.roDet.PrintHrsBilled)
					{
						s = rw.dll.Properties.ResourcesPrint.pHrsCap;
						print.DrawStringR(s, print.FONT_10_BOLD, right - print.pdf(175, pDocSet.PDF, 7), ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					if (roRpt.roDet.PrintHrsBilled)
						s = rw.dll.Properties.ResourcesPrint.pRateEachCap;
					else
						s = rw.dll.Properties.ResourcesPrint.pEachCapD;
					print.DrawStringR(s, print.FONT_10_BOLD, right - print.pdf(65, pDocSet.PDF, 7), ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					s = rw.dll.Properties.ResourcesPrint.pTotalCapD;
					print.DrawStringR(s, print.FONT_10_BOLD, right, ROy0, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					ROy0 += ItemHeight;
					print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), ROy0, right, ROy0, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}

				// The mixed format uses iROEnd to find the last line. The other format carries
				// BeginUnderlinePLine across calls, and that flag starts false on every page.
				while (!done)
				{
					if (pageDone)
						break;
					if (roRpt.roDet.PrintROMixed)
						PrintRODetailMixed(ItemHeight, left, right, MinRecY, ref ROy0, ref done, ref pageDone, iROEnd, e);
					else
						PrintRODetail(ItemHeight, left, right, MinRecY, ref ROy0, ref done, ref pageDone, ref BeginUnderlinePLine, e);
				}
				// Set up new page or exit
				pub.pPrint.SetNextPage(ref pDocSet, pageDone, e);
			}
			catch (Exception ex)
			{
				sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
		#endregion
		#region RO List
		/// <summary>
		/// Prints the title, count and column headings, then draws one row per record starting at
		/// pDocSet.iRec. The grand total is added after the last record.
		/// </summary>
		void pDocROList_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{
				int top = 0, bottom = 0, left = 0, right = 0;
				int y = 0;
				int ItemHeight = 17;
				// The loop reads roList[pDocSet.iRec] before any end test, so this handler needs a
				// non-null list with at least one row.
				int iRESend = roListRpt.roList.Length - 1;
				string s;
				bool done = false;
				bool pageDone = false;

				RectangleF r = new RectangleF();

				// Set margins and starting Y coordinate
				pub.pPrint.SetMargins(pDocSet, ref top, ref bottom, ref left, ref right, ref ItemHeight, e);
				y = top;
				// Display a Return to URL link
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, left, y, e);

				// A Type value with no case here leaves pDocSet.title as it was.
				switch (roListRpt.Type)
				{
					case (int)ROListTypeEnum.toEstimates:
						pDocSet.title = rw.dll.Properties.ResourcesPrint.pEstListTitle;
						break;

					case (int)ROListTypeEnum.toInvoices:
						pDocSet.title = rw.dll.Properties.ResourcesPrint.pROListTitle;
						break;

					case (int)ROListTypeEnum.toCustomerTickets:
						pDocSet.title = rw.dll.Properties.ResourcesPrint.pCTListTitle;
						break;

					case (int)ROListTypeEnum.toOtherStatus:
						pDocSet.title = rw.dll.Properties.ResourcesPrint.pOtherListTitle;
						break;

					case (int)ROListTypeEnum.toAll:
						pDocSet.title = rw.dll.Properties.ResourcesPrint.pAllListTitle;
						break;
					case (int)ROListTypeEnum.toReminder:
						pDocSet.title = rw.dll.Properties.ResourcesPrint.pReminderListTitle;
						break;
				}

				pub.pPrint.PrintReportHeader(ref pDocSet, left, right, ref y, ItemHeight, e);

				s = rw.dll.Properties.ResourcesPrint.pROCount + roListRpt.roList.Length;
				print.DrawStringL(s, print.FONT_10, left, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += ItemHeight * 2;

				// Reminder lists show follow-up date, RO and CT columns. Other lists show status
				// and, when enabled, the cone column.
				if (roListRpt.Type == (int)ROListTypeEnum.toReminder)
					s = rw.dll.Properties.ResourcesPrint.pFollowUp;
				else
					s = rw.dll.Properties.ResourcesPrint.pDate;
				print.DrawStringL(s, print.FONT_10_BOLD, left, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = rw.dll.Properties.ResourcesPrint.pEstNo;
				print.DrawStringR(s, print.FONT_10_BOLD, left + print.pdf(155, pDocSet.PDF, 7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				if (roListRpt.Type == (int)ROListTypeEnum.toReminder)
				{
					s = rw.dll.Properties.ResourcesPrint.pRONo;
					print.DrawStringR(s, print.FONT_10_BOLD, left + print.pdf(200, pDocSet.PDF, 7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					s = rw.dll.Properties.ResourcesPrint.pCTNo;
					print.DrawStringR(s, print.FONT_10_BOLD, left + print.pdf(250, pDocSet.PDF, 7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				else
				{
					s = rw.dll.Properties.ResourcesPrint.pStatus;
					print.DrawStringL(s, print.FONT_10_BOLD, left + 175, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					if (roListRpt.ShowConeNo)
					{
						s = rw.dll.Properties.ResourcesPrint.pCone;
						print.DrawStringL(s, print.FONT_10_BOLD, left + 250, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
				}
				s = rw.dll.Properties.ResourcesPrint.pCust;
				print.DrawStringL(s, print.FONT_10_BOLD, left + 300, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				s = rw.dll.Properties.ResourcesPrint.pVeh;
				print.DrawStringL(s, print.FONT_10_BOLD, left + 500, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				s = rw.dll.Properties.ResourcesPrint.pTotalD;
				print.DrawStringR(s, print.FONT_10_BOLD, right, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y += ItemHeight;
				print.DrawLine(print.DrawPen, print.pdf(left, pDocSet.PDF, 7), y, right, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

				while (!done)
				{
					if (pageDone)
						break;

					// pDocSet.iRec lives outside this call, so each new page resumes at the first
					// record not yet printed.
					s = sr.FormatDate(roListRpt.roList[pDocSet.iRec].DateIn);
					print.DrawStringL(s, print.FONT_10, left, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					s = roListRpt.roList[pDocSet.iRec].EstID.ToString();
					print.DrawStringR(s, print.FONT_10, left + print.pdf(155, pDocSet.PDF, 7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					if (roListRpt.Type == (int)ROListTypeEnum.toReminder)
					{
						// An RO or CT number is drawn only when it is nonzero, so 0 prints as a
						// blank cell.
						if (roListRpt.roList[pDocSet.iRec].ROID != 0)
						{
							s = roListRpt.roList[pDocSet.iRec].ROID.ToString();
							print.DrawStringR(s, print.FONT_10, left + print.pdf(200, pDocSet.PDF, 7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						if (roListRpt.roList[pDocSet.iRec].CTID != 0)
						{
							s = roListRpt.roList[pDocSet.iRec].CTID.ToString();
							print.DrawStringR(s, print.FONT_10, left + print.pdf(250, pDocSet.PDF, 7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
					}
					else
					{
						s = roListRpt.roList[pDocSet.iRec].Status;
						print.DrawStringL(s, print.FONT_10, left + 175, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						if (roListRpt.ShowConeNo)
						{
							s = roListRpt.roList[pDocSet.iRec].Cone;
							print.DrawStringL(s, print.FONT_10, left + 250, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
					}
					// Customer and vehicle text are drawn into rectangles 200 and 250 units wide,
					// which limits how far each can run.
					r.X = left + 300;
					r.Y = y;
					r.Width = 200;
					r.Height = ItemHeight;

					s = pub.cCust.GetCustString(roListRpt.roList[pDocSet.iRec].cust, roListRpt.FirstLast);
					print.DrawStringL(s, print.FONT_10, r, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					r.X = left + 500;
					r.Y = y;
					r.Width = 250;
					r.Height = ItemHeight;
					s = pub.cVehicle.GetVehicleString(roListRpt.roList[pDocSet.iRec].veh, true);
					print.DrawStringL(s, print.FONT_10, r, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					s = roListRpt.roList[pDocSet.iRec].Total.ToString("f");
					print.DrawStringR(s, print.FONT_10, right, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y += ItemHeight;

					// Breaks the page once y comes within two rows of bottom, unless this is the
					// last row. For example, with bottom 1000 and ItemHeight 17, the break happens
					// when y reaches 966. Setting pageDone to false keeps the loop going.
					if (y >= bottom - (ItemHeight * 2) && pDocSet.iRec != iRESend)
						pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref pageDone, left, right, ref y, ItemHeight, e);
					else
						pageDone = false;

					// After the last record, FinishPrint sets done. A grand total is added for
					// every list type except reminders.
					if (pDocSet.iRec != iRESend)
						pDocSet.iRec = pDocSet.iRec + 1;
					else
					{
						pub.pPrint.FinishPrint(ref pDocSet, ref done, true, left, right, y, e);
						if (roListRpt.Type != (int)ROListTypeEnum.toReminder)
						{
							s = rw.dll.Properties.ResourcesPrint.pGTotalD;
							print.DrawStringR(s, print.FONT_10_BOLD, right - print.pdf(75, pDocSet.PDF, 7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							s = roListRpt.Total.ToString("f");
							print.DrawStringR(s, print.FONT_10_BOLD, right, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
					}
				}
				// Set up new page or exit
				pub.pPrint.SetNextPage(ref pDocSet, done, e);
			}
			catch (Exception ex)
			{
				// Errors are passed with the same context as in the other handlers, and the rest
				// of the page is skipped.
				sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
		#endregion
	}
}
