/*
 * Draws three pRO print pages onto either the print device or a PDF (chosen by pDocSet.PDF): a
 * sales tax report, a California smog form and a technician work list. The two list reports share
 * one pattern. They set the margins, draw the header and column titles, then walk the records from
 * pDocSet.iRec. iRec, the page number and the saved grouping fields (SaveCoID, SaveROListID,
 * iROListCount, SaveEstID) live outside the handler, so each PrintPage call picks up where the
 * previous page stopped. The last record calls FinishPrint and clears the grouping fields. Every
 * handler catches its own exceptions and passes them to sr.TrapError with pDocSet.err.
 */
using System;
using System.Web.UI;
using System.Reflection;

using static rw.dll.pub;

namespace rw.dll
{
    /// <summary>
    /// class supports ro print
    /// </summary>
    public partial class pRO
    {
		//Creates the page the sales tax report is printed onto.
		private void pDocSalesTaxReport_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try

			{
				// arrLenght is the last index, not the count: 5 detail rows give 4. It is the
				// stopping point for iRec and guards the look-ahead to det[iRec + 1]. An empty det
				// gives -1, and the first det[iRec] access throws into the catch below.
				int iLeft = 0, iSpacing = 17, arrLenght = salesTaxRpt.det.Length - 1;
				string stmp;
				bool bMorePages = false,
				bFirstPass = false;
				System.Drawing.RectangleF strCont = new System.Drawing.RectangleF();
				int iTop = 0, iBottom = 0, iLM = 0, iRM = 0;
				// SetMargins fills the four margins by ref and may also change iSpacing. iLeft is
				// the running vertical position on the page and starts at the top margin.
				pub.pPrint.SetMargins(pDocSet, ref iTop, ref iBottom, ref iLM, ref iRM, ref iSpacing, e);
				iLeft = iTop;

				pub.pPrint.PrintReturnLink(pDocSet.BackURL, iLM, iLeft, e);

				pDocSet.title = rw.dll.Properties.ResourcesPrint.pTaxDetailTitle;
				pub.pPrint.PrintReportHeader(ref pDocSet, iLM, iRM, ref iLeft, iSpacing, e);

				// The count line uses roTaxDet.Length, not det.Length, so it counts a different
				// array from the one the loop walks.
				stmp = rw.dll.Properties.ResourcesPrint.pROCount + salesTaxRpt.roTaxDet.Length;
				print.DrawStringL(stmp, print.FONT_10, iLM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				iLeft += iSpacing * 2;

				int iRight = 0;
				// iRight is the width of the optional location column and stays 0 when only one
				// location prints. Every later left-anchored column is shifted by it, so the date,
				// estimate, RO and CT columns move right together.
				if (pDocSet.AllLoc)
				{
					stmp = rw.dll.Properties.ResourcesPrint.pNum;
					print.DrawStringL(stmp, print.FONT_10_BOLD, iLM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					iRight = print.pdf(23, pDocSet.PDF, 7);
				}
				stmp = rw.dll.Properties.ResourcesPrint.pDate;
				print.DrawStringL(stmp, print.FONT_10_BOLD, iLM + iRight, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				stmp = rw.dll.Properties.ResourcesPrint.pEstNo;
				print.DrawStringR(stmp, print.FONT_10_BOLD, iLM + print.pdf(130, pDocSet.PDF, 7) + iRight, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				stmp = rw.dll.Properties.ResourcesPrint.pRONo;
				print.DrawStringR(stmp, print.FONT_10_BOLD, iLM + print.pdf(200, pDocSet.PDF, 7) + iRight, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				stmp = rw.dll.Properties.ResourcesPrint.pCTNo;
				print.DrawStringR(stmp, print.FONT_10_BOLD, iLM + print.pdf(270, pDocSet.PDF, 7) + iRight, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// When Summ is true only the identifying columns and the tax column get titles.
				// The per-line detail columns are left out here and in the loop.
				if (salesTaxRpt.Summ == false)
				{
					stmp = rw.dll.Properties.ResourcesPrint.pTotalTax;
					print.DrawStringR(stmp, print.FONT_10_BOLD, iLM + print.pdf(350, pDocSet.PDF, 7), iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					stmp = rw.dll.Properties.ResourcesPrint.pPriceD;
					print.DrawStringR(stmp, print.FONT_10_BOLD, iRM - print.pdf(300, pDocSet.PDF, 7), iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					stmp = rw.dll.Properties.ResourcesPrint.pDiscount;
					print.DrawStringR(stmp, print.FONT_10_BOLD, iRM - print.pdf(225, pDocSet.PDF, 7), iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					stmp = rw.dll.Properties.ResourcesPrint.pRetailD;
					print.DrawStringR(stmp, print.FONT_10_BOLD, iRM - print.pdf(150, pDocSet.PDF, 7), iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					stmp = rw.dll.Properties.ResourcesPrint.pTaxRate;
					print.DrawStringR(stmp, print.FONT_10_BOLD, iRM - print.pdf(60, pDocSet.PDF, 7), iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				}
				stmp = rw.dll.Properties.ResourcesPrint.pTaxD;
				print.DrawStringR(stmp, print.FONT_10_BOLD, iRM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// Line
				iLeft += iSpacing;
				print.DrawLine(print.DrawPen, print.pdf(iLM, pDocSet.PDF, 7), iLeft, iRM, iLeft, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// The loop runs until bFirstPass or bMorePages turns true. Only PrintContOnNext
				// and FinishPrint can set them, through their ref arguments, so one call draws
				// records until a page break or the end of the report.
				while (bFirstPass == false)
				{
					if (bMorePages == true)
						break;
					// A new group starts when the company or RO list ID differs from the saved
					// pair. These are fields, not locals, so a group that runs across a page break
					// does not get its header repeated on the next page.
					if (SaveCoID != salesTaxRpt.det[pDocSet.iRec].roList.CompanyID || SaveROListID != salesTaxRpt.det[pDocSet.iRec].roList.ROListID )
					{												
						// The separator line is skipped for the very first record (iRec 0) and in
						// summary mode. Every later group in detail mode gets a rule above its
						// header.
						if (pDocSet.iRec != 0 && salesTaxRpt.Summ == false)
						{
							print.DrawLine(print.DrawPen, print.pdf(iLM, pDocSet.PDF, 7), iLeft, iRM, iLeft, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						// Location
						if (pDocSet.AllLoc)
						{
							stmp = salesTaxRpt.det[pDocSet.iRec].roList.CompanyID.ToString();
							if (salesTaxRpt.Summ == false)
							{
								print.DrawStringL(stmp, print.FONT_10_BOLD, iLM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							}
							else
							{
								print.DrawStringL(stmp, print.FONT_10, iLM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							}
						}
						// Date
						stmp = sr.FormatDate2(salesTaxRpt.det[pDocSet.iRec].roList.DatePosted);
						// Detail mode draws the group header in bold so it stands out from the
						// item lines below it. Summary mode uses the plain font, because the
						// header row is the only row.
						if (salesTaxRpt.Summ == false)
						{
							print.DrawStringL(stmp, print.FONT_10_BOLD, iLM + iRight, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						else
						{
							print.DrawStringL(stmp, print.FONT_10, iLM + iRight, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}

						// Zero IDs leave their column blank rather than printing 0; the same holds
						// for the RO and CT numbers below.
						if (salesTaxRpt.det[pDocSet.iRec].roList.EstID != 0)
						{
							// Est No
							stmp = salesTaxRpt.det[pDocSet.iRec].roList.EstID.ToString();
							if (salesTaxRpt.Summ == false)
							{
								print.DrawStringR(stmp, print.FONT_10_BOLD, iLM + print.pdf(130, pDocSet.PDF, 7) + iRight, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							}
							else
							{
								print.DrawStringR(stmp, print.FONT_10, iLM + print.pdf(130, pDocSet.PDF, 7) + iRight, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							}
						}
						if (salesTaxRpt.det[pDocSet.iRec].roList.ROID != 0)
						{
							// RO No
							stmp = salesTaxRpt.det[pDocSet.iRec].roList.ROID.ToString();
							if (salesTaxRpt.Summ == false)
							{
								print.DrawStringR(stmp, print.FONT_10_BOLD, iLM + print.pdf(200, pDocSet.PDF, 7) + iRight, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							}
							else
							{
								print.DrawStringR(stmp, print.FONT_10, iLM + print.pdf(200, pDocSet.PDF, 7) + iRight, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							}
						}
						if (salesTaxRpt.det[pDocSet.iRec].roList.CTID != 0)
						{
							//CT No
							stmp = salesTaxRpt.det[pDocSet.iRec].roList.CTID.ToString();
							if (salesTaxRpt.Summ == false)
							{
								print.DrawStringR(stmp, print.FONT_10_BOLD, iLM + print.pdf(270, pDocSet.PDF, 7) + iRight, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							}
							else
							{
								print.DrawStringR(stmp, print.FONT_10, iLM + print.pdf(270, pDocSet.PDF, 7) + iRight, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							}
						}
						// Only detail mode prints the group's tax total and moves down a line. In
						// summary mode iLeft is not advanced here, so the summary row stays on
						// this line unless PrintSalesTaxReportTotals moves it through its ref
						// iLeft.
						if (salesTaxRpt.Summ == false)
						{
							stmp = salesTaxRpt.det[pDocSet.iRec].roList.Tax.ToString("f");
							print.DrawStringR(stmp, print.FONT_10_BOLD, iLM + print.pdf(350, pDocSet.PDF, 7), iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							iLeft += iSpacing;
						}
						// Saving the pair only after the header is drawn makes the comparison
						// above false for the rest of the group's lines.
						SaveCoID = salesTaxRpt.det[pDocSet.iRec].roList.CompanyID;
						SaveROListID = salesTaxRpt.det[pDocSet.iRec].roList.ROListID;
					}
					if (salesTaxRpt.Summ == false)
					{
						// Each item type prints its label at iLM + 10 and its description into
						// fixed-width rectangles, so long text is drawn inside the box. Types not
						// matched draw no label or description but still get the numeric columns
						// below.
						switch (salesTaxRpt.det[pDocSet.iRec].roLine.ItemTypeID)
						{
							case cLabor.LaborType:
								stmp = rw.dll.Properties.ResourcesPrint.pLabor;
								print.DrawStringL(stmp, print.FONT_10, iLM + 10, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								strCont.X = iLM + 100;
								strCont.Y = iLeft;
								strCont.Width = 350;
								strCont.Height = iSpacing;
								stmp = salesTaxRpt.det[pDocSet.iRec].roLine.LaborTitle;
								print.DrawStringL(stmp, print.FONT_10, strCont, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								break;

							// Parts split into two boxes (145 and 200 wide); labor, sublet, fluid
							// and misc parts use one 350-wide box.
							case cPart.PartType:
								stmp = rw.dll.Properties.ResourcesPrint.pPart;
								print.DrawStringL(stmp, print.FONT_10, iLM + 10, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								strCont.X = iLM + 100;
								strCont.Y = iLeft;
								strCont.Width = 145;
								strCont.Height = iSpacing;
								stmp = salesTaxRpt.det[pDocSet.iRec].roLine.Desc1;
								print.DrawStringL(stmp, print.FONT_10, strCont, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								strCont.X = iLM + 250;
								strCont.Y = iLeft;
								strCont.Width = 200;
								strCont.Height = iSpacing;
								stmp = salesTaxRpt.det[pDocSet.iRec].roLine.Desc2;
								print.DrawStringL(stmp, print.FONT_10, strCont, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								break;

							case cSublet.SubletType:
								stmp = rw.dll.Properties.ResourcesPrint.pSublet;
								print.DrawStringL(stmp, print.FONT_10, iLM + 10, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								strCont.X = iLM + 100;
								strCont.Y = iLeft;
								strCont.Width = 350;
								strCont.Height = iSpacing;
								stmp = salesTaxRpt.det[pDocSet.iRec].roLine.LaborTitle;
								print.DrawStringL(stmp, print.FONT_10, strCont, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								break;

							case cFluid.FluidType:
								stmp = rw.dll.Properties.ResourcesPrint.pFluid;
								print.DrawStringL(stmp, print.FONT_10, iLM + 10, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								strCont.X = iLM + 100;
								strCont.Y = iLeft;
								strCont.Width = 350;
								strCont.Height = iSpacing;
								stmp = salesTaxRpt.det[pDocSet.iRec].roLine.Desc2;
								print.DrawStringL(stmp, print.FONT_10, strCont, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								break;

							case cMiscPart.MiscPartType:
								stmp = rw.dll.Properties.ResourcesPrint.pMiscPart;
								print.DrawStringL(stmp, print.FONT_10, iLM + 10, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								strCont.X = iLM + 100;
								strCont.Y = iLeft;
								strCont.Width = 350;
								strCont.Height = iSpacing;
								stmp = salesTaxRpt.det[pDocSet.iRec].roLine.Desc2;
								print.DrawStringL(stmp, print.FONT_10, strCont, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								break;

							// Tires use three boxes at offsets 100, 200 and 275, for Desc1, Desc2
							// and Desc3.
							case cTire.TireType:
								stmp = rw.dll.Properties.ResourcesPrint.pTire;
								print.DrawStringL(stmp, print.FONT_10, iLM + 10, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								strCont.X = iLM + 100;
								strCont.Y = iLeft;
								strCont.Width = 95;
								strCont.Height = iSpacing;
								stmp = salesTaxRpt.det[pDocSet.iRec].roLine.Desc1;
								print.DrawStringL(stmp, print.FONT_10, strCont, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								strCont.X = iLM + 200;
								strCont.Y = iLeft;
								strCont.Width = 70;
								strCont.Height = iSpacing;
								stmp = salesTaxRpt.det[pDocSet.iRec].roLine.Desc2;
								print.DrawStringL(stmp, print.FONT_10, strCont, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								strCont.X = iLM + 275;
								strCont.Y = iLeft;
								strCont.Width = 175;
								strCont.Height = iSpacing;
								stmp = salesTaxRpt.det[pDocSet.iRec].roLine.Desc3;
								print.DrawStringL(stmp, print.FONT_10, strCont, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								break;
						}
						print.DrawStringR(salesTaxRpt.det[pDocSet.iRec].roLine.Total.ToString("f"), print.FONT_10, iRM - print.pdf(300, pDocSet.PDF, 7), iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						// The discount column has three cases. A Value of 0 prints "-".
						// DiscountType 0 is a percentage: Value is divided by 100 because the "p"
						// format multiplies by 100, so 15 becomes 0.15 and prints as 15.00 %.
						// DiscountType 1 prints Value as currency. Any other type leaves the
						// column empty.
						if (salesTaxRpt.det[pDocSet.iRec].roLine.roLineDisc.Value == 0)
						{
							stmp = "-";
							print.DrawStringR(stmp, print.FONT_10, iRM - print.pdf(225, pDocSet.PDF, 7), iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						else if (salesTaxRpt.det[pDocSet.iRec].roLine.roLineDisc.DiscountType == 0)
						{
							stmp = (salesTaxRpt.det[pDocSet.iRec].roLine.roLineDisc.Value / 100).ToString("p");
							print.DrawStringR(stmp, print.FONT_10, iRM - print.pdf(225, pDocSet.PDF, 7), iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						else if (salesTaxRpt.det[pDocSet.iRec].roLine.roLineDisc.DiscountType == 1)
						{
							stmp = salesTaxRpt.det[pDocSet.iRec].roLine.roLineDisc.Value.ToString("c");
							print.DrawStringR(stmp, print.FONT_10, iRM - print.pdf(225, pDocSet.PDF, 7), iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
						print.DrawStringR(salesTaxRpt.det[pDocSet.iRec].roLine.Retail.ToString("f"), print.FONT_10, iRM - print.pdf(150, pDocSet.PDF, 7), iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						// The tax rate is shown to three decimals, e.g. 0.0825 prints as 0.083
						// (rounded).
						stmp = salesTaxRpt.det[pDocSet.iRec].roLine.TaxRate.ToString("0.000");
						print.DrawStringR(stmp, print.FONT_10, iRM - print.pdf(60, pDocSet.PDF, 7), iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						print.DrawStringR(salesTaxRpt.det[pDocSet.iRec].roLine.Tax.ToString("f"), print.FONT_10, iRM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					// This looks ahead to the next record. Because && short-circuits, the iRec !=
					// arrLenght test comes first and keeps det[iRec + 1] from being read past the
					// end. If the next record has the same company and RO list, the group
					// continues and nothing is drawn. Otherwise the group's totals print and
					// iROListCount moves to the next group.
					if (pDocSet.iRec != arrLenght && SaveCoID == salesTaxRpt.det[pDocSet.iRec + 1].roList.CompanyID && SaveROListID == salesTaxRpt.det[pDocSet.iRec + 1].roList.ROListID)
					{
					}
					else
					{
						PrintSalesTaxReportTotals(iSpacing, iLM, iRM, ref iLeft, pDocSet.iRec, iROListCount, e);
						iROListCount++;
					}
					if (salesTaxRpt.Summ == false)
					{
						iLeft += iSpacing;
					}
					// A page breaks once iLeft comes within seven line spacings of the bottom.
					// With iBottom 1000 and spacing 17 that is at 881 or lower. There is no break
					// on the last record, so the grand totals that follow stay on the same page.
					if (iLeft >= iBottom - (iSpacing * 7) && !(pDocSet.iRec == arrLenght))
					{	// page break
						pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref bFirstPass, iLM, iRM, ref iLeft, iSpacing, e);
					}
					else
					{
						bFirstPass = false;
					}
					// iRec moves forward only when records remain. On the last record the
					// grand-total line is drawn instead, and iRec is left pointing at it.
					if (pDocSet.iRec != arrLenght)
					{
						pDocSet.iRec++;
					}
					else
					{
						stmp = rw.dll.Properties.ResourcesPrint.pTaxDiscountDollar + salesTaxRpt.GTotalTaxableSales.ToString("f");
						print.DrawStringL(stmp, print.FONT_10_BOLD, iLM + 100, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						stmp = rw.dll.Properties.ResourcesPrint.pDiscountTax + salesTaxRpt.GTotalTaxDiscount.ToString("f");
						print.DrawStringL(stmp, print.FONT_10_BOLD, iLM + 470, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						// The printed total tax is GTotalTax plus GTotalTaxDiscount, not GTotalTax
						// alone.
						stmp = rw.dll.Properties.ResourcesPrint.pTotalTaxDCS + (salesTaxRpt.GTotalTax + salesTaxRpt.GTotalTaxDiscount).ToString("f");
						print.DrawStringR(stmp, print.FONT_10_BOLD, iRM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						pub.pPrint.FinishPrint(ref pDocSet, ref bMorePages, true, iLM, iRM, iLeft, e);
						// Clearing the saved group keys and the group counter lets a later print
						// of this report start with a fresh first group.
						SaveCoID = 0;
						SaveROListID = 0;
						iROListCount = 0;
					}
				}
				// bMorePages is passed along after the loop, once the page has been drawn.
				pub.pPrint.SetNextPage(ref pDocSet, bMorePages, e);
			}
			catch (Exception er)
			{
				sr.TrapError(er, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}

		// Creates page the SMOG form is printed onto.
		private void pDocSmog_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
			try

			{
				int iLeft = 0, iSpacing = 17;
				string stmp;
				int iTop = 0, iBottom = 0, iLM = 0, iRM = 0;
				pub.pPrint.SetMargins(pDocSet, ref iTop, ref iBottom, ref iLM, ref iRM, ref iSpacing, e);
				iLeft = iTop;
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, iLM, iLeft, e);
				// The company header comes first and advances iLeft by ref, so the title below
				// prints under it.
				pub.pRO.PrintCoHeader(pDocSet, iSpacing, iLM, iRM, ref iLeft, e);
				// The form title carries the estimate ID between asterisk markers and is centred
				// between the margins.
				stmp = "**** " + rw.dll.Properties.ResourcesPrint.pCASmog + roRpt.roList.EstID + " ****";
				print.DrawStringC(stmp, print.FONT_12_BOLD, iLM, iRM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Today's date is drawn left-aligned at the same iLeft as the centred title, so
				// both sit on one line before the position moves down two spacings.
				stmp = DateTime.Now.ToShortDateString();
				print.DrawStringL(stmp, print.FONT_10, iLM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				iLeft += iSpacing * 2;
				// Draw Customer Info
				PrintCustVehHeader(roRpt.roList, roRpt.roDet, false, roRpt.FirstLast, iSpacing, iLM, iRM, ref iLeft, e);
				//Draw Smog Form
				if (pDocSet.co.State != null && pDocSet.co.State.ToUpper() == "CA")
				{
					PrintCASmog(iLM, iRM, ref iLeft, e);
				}
				// This report is always a single page, so HasMorePages is cleared directly rather
				// than through SetNextPage.
				e.HasMorePages = false;
			}
			catch (Exception er)
			{
				sr.TrapError(er, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
        }
		//creates the page the technician list is printed onto.
		private void pDocTechList_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
				// As in the tax report, arrLenght is the last index of arrTechList, used to stop
				// iRec and to suppress the page break on the final row.
				int iLeft = 0, iSpacing = 17, arrLenght = techListRpt.arrTechList.Length-1;
				string stmp;
				bool bMorePages = false,
				bFirstPass = false;
				System.Drawing.RectangleF strCont = new System.Drawing.RectangleF();
				int iTop = 0, iBottom = 0, iLM = 0, iRM = 0;
				pub.pPrint.SetMargins(pDocSet, ref iTop, ref iBottom, ref iLM, ref iRM, ref iSpacing, e);
				iLeft = iTop;
				pub.pPrint.PrintReturnLink(pDocSet.BackURL, iLM, iLeft, e);			
				pDocSet.title = rw.dll.Properties.ResourcesPrint.pTechList;
				pub.pPrint.PrintReportHeader(ref pDocSet, iLM, iRM, ref iLeft, iSpacing, e);				
				// intT places the time back up among the header lines: one spacing above iLeft, or
				// two when a description line was printed. The time then shares a line with the
				// header instead of taking a new one.
				int intT = iLeft;
				if (pDocSet.description != null && pDocSet.description != "")
				{
					intT -= iSpacing;
				}
				stmp = System.DateTime.Now.ToString("hh:mm tt");
				print.DrawStringL(stmp, print.FONT_10, iLM, intT - iSpacing, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);				
				iLeft += iSpacing;

				// The count shows the number of tech list entries, under the same resource label
				// the tax report uses.
				stmp = rw.dll.Properties.ResourcesPrint.pROCount + techListRpt.arrTechList.Length;
				print.DrawStringL(stmp, print.FONT_10, iLM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				iLeft += iSpacing * 2;
									
				stmp = rw.dll.Properties.ResourcesPrint.pTechnician;
				print.DrawStringL(stmp, print.FONT_10_BOLD, iLM + 50, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				stmp = rw.dll.Properties.ResourcesPrint.pItemType;
				print.DrawStringL(stmp, print.FONT_10_BOLD, iLM + 200, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				stmp = rw.dll.Properties.ResourcesPrint.pDesc;
				print.DrawStringL(stmp, print.FONT_10_BOLD, iLM + 300, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);				
				stmp = rw.dll.Properties.ResourcesPrint.pHrsQty;
				print.DrawStringR(stmp, print.FONT_10_BOLD, iRM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// Line
				iLeft += iSpacing;
				print.DrawLine(print.DrawPen, print.pdf(iLM, pDocSet.PDF, 7), iLeft, iRM, iLeft, pDocSet.PDF, ref e, ref pDocSet.pdf);
				while (bFirstPass == false)
				{
					if (bMorePages == true)
						break;
					// Rows are grouped by estimate. SaveEstID persists across pages, so an
					// estimate split by a page break does not get its heading printed again.
					if (SaveEstID != techListRpt.arrTechList[pDocSet.iRec].EstNo)
					{
						stmp = rw.dll.Properties.Resources.sEstNo + techListRpt.arrTechList[pDocSet.iRec].EstNo + " - " + techListRpt.arrTechList[pDocSet.iRec].Vehicle;
						print.DrawStringL(stmp, print.FONT_10_BOLD, iLM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
						iLeft += iSpacing;
						SaveEstID = techListRpt.arrTechList[pDocSet.iRec].EstNo;
					}
					// Completed items get a gray italic marker at the left margin, and every
					// column of the row below uses the same gray italic style. Open items use the
					// plain black font.
					if (techListRpt.arrTechList[pDocSet.iRec].TechComplete)
					{
						stmp = rw.dll.Properties.ResourcesPrint.pDone;
						print.DrawStringL(stmp, print.FONT_10_ITAL, iLM, iLeft, print.BGray, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}

					// An empty or null first technician prints the unassigned label instead of a
					// blank.
					if (techListRpt.arrTechList[pDocSet.iRec].Tech1 == null || techListRpt.arrTechList[pDocSet.iRec].Tech1 == "")
                    {
						stmp = rw.dll.Properties.ResourcesPrint.pUnassignedCap;
					}
					else
                    {
						stmp = techListRpt.arrTechList[pDocSet.iRec].Tech1;
					}
					if (techListRpt.arrTechList[pDocSet.iRec].TechComplete)
					{
						print.DrawStringL(stmp, print.FONT_10_ITAL, iLM + 50, iLeft, print.BGray, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					else
					{
						print.DrawStringL(stmp, print.FONT_10, iLM + 50, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					// The item type label reuses stmp, which still holds the technician text until
					// one of the five listed types replaces it.
					switch (techListRpt.arrTechList[pDocSet.iRec].ItemTypeID)
					{
						case cLabor.LaborType:
							stmp = rw.dll.Properties.ResourcesPrint.pLabor;
							break;

						case cPart.PartType:
							stmp = rw.dll.Properties.ResourcesPrint.pPart;
							break;

						case cSublet.SubletType:
							stmp = rw.dll.Properties.ResourcesPrint.pSublet;
							break;

						case cFluid.FluidType:
							stmp = rw.dll.Properties.ResourcesPrint.pFluid;
							break;

						case cTire.TireType:
							stmp = rw.dll.Properties.ResourcesPrint.pTire;
							break;
					}
					if (techListRpt.arrTechList[pDocSet.iRec].TechComplete)
					{
						print.DrawStringL(stmp, print.FONT_10_ITAL, iLM + 200, iLeft, print.BGray, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					else
					{
						print.DrawStringL(stmp, print.FONT_10, iLM + 200, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					// The description is drawn into a 400-wide, one-line box starting 300 past the
					// left margin.
					strCont.X = iLM + 300;
					strCont.Y = iLeft;
					strCont.Width = 400;
					strCont.Height = iSpacing;
					stmp = techListRpt.arrTechList[pDocSet.iRec].Description;
					if (techListRpt.arrTechList[pDocSet.iRec].TechComplete)
					{
						print.DrawStringL(stmp, print.FONT_10_ITAL, strCont, print.BGray, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					else
					{
						print.DrawStringL(stmp, print.FONT_10, strCont, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					// Quantity formatting depends on type. Labor hours get two decimals (1.5 gives
					// 1.50) and fluids three decimals. Parts and tires use the default number
					// format, and sublets print nothing.
					switch (techListRpt.arrTechList[pDocSet.iRec].ItemTypeID)
					{
						case cLabor.LaborType:
							stmp = techListRpt.arrTechList[pDocSet.iRec].HrsQty.ToString("f");
							break;

						case cPart.PartType:
							stmp = techListRpt.arrTechList[pDocSet.iRec].HrsQty.ToString();
							break;

						case cSublet.SubletType:
							stmp = "";
							break;

						case cFluid.FluidType:
							stmp = techListRpt.arrTechList[pDocSet.iRec].HrsQty.ToString("0.000");
							break;

						case cTire.TireType:
							stmp = techListRpt.arrTechList[pDocSet.iRec].HrsQty.ToString();
							break;
					}
					if (techListRpt.arrTechList[pDocSet.iRec].TechComplete)
					{
						print.DrawStringR(stmp, print.FONT_10_ITAL, iRM, iLeft, print.BGray, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					else
					{
						print.DrawStringR(stmp, print.FONT_10, iRM, iLeft, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					}
					iLeft += iSpacing;
					// The tech list breaks a page within two line spacings of the bottom, closer
					// than the tax report's seven, because no totals block follows each row.
					if (iLeft >= iBottom - (iSpacing * 2) && !(pDocSet.iRec == arrLenght))
					{	// page break
						pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref bFirstPass, iLM, iRM, ref iLeft, iSpacing, e);
					}
					else
					{
						bFirstPass = false;
					}
					if (pDocSet.iRec != arrLenght)
					{
						pDocSet.iRec++;
					}
					else
					{
						pub.pPrint.FinishPrint(ref pDocSet, ref bMorePages, true, iLM, iRM, iLeft, e);
						// Clearing SaveEstID lets the next print of this list show its first
						// estimate heading.
						SaveEstID = 0;
					}
				}
				pub.pPrint.SetNextPage(ref pDocSet, bMorePages, e);
			}
			catch (Exception er)
			{
				sr.TrapError(er, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
	}
}
