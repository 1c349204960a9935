/*
 * Draws one page of an estimate in answer to a PrintPage event, either on the printer Graphics or,
 * when pDocSet.PDF is set, through pDocSet.pdf. The header is drawn top-down from the margins. The
 * footer block is drawn bottom-up from y2Margin, and on the first page that block raises y2Margin
 * so the item table stops above it. The table loop prints one row per pass for the section named
 * by the type field, moving Sublet to Tire to Est to -1. Row cursors and counters are kept on
 * pDocSet or the class, so a section that runs past a page resumes on the next PrintPage call. A
 * full page ends through PrintContOnNext, and reaching -1 resets the section state and passes
 * bUpdateLastLine to SetNextPage.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

namespace rw.dll {
	public partial class pRO {

		#region PrintDocument
		/// <summary>
		/// Y grows downward: header and table rows add LineHeight to the cursor, while footer items
		/// subtract it. Any exception stops drawing and goes to TrapError, so the page keeps only
		/// what was already drawn.
		/// </summary>
		private void pDocEst_PrintPage(object sender, PrintPageEventArgs e) {
			try {
				int y1st_Header = 0;
				int yLinesEnd = 0;
				// This is only a default; SetMarginsInvoice takes LineHeight by ref, so the row
				// height used below is whatever that call leaves.
				int LineHeight = 17;
				string s = null;
				bool bDone = false;
				// Set only when the section cycle wraps from -1 back to Sublet; the loop breaks on
				// it at the start of the next pass, and SetNextPage receives it.
				bool bUpdateLastLine = false;
				RectangleF signatureRB = new RectangleF();
				
				// Margines
				int yStart = 0;
				int y2Margin = 0;
				int x1Margin = 0;
				int x2Margin = 0;
				pub.pPrint.SetMarginsInvoice(pDocSet, ref yStart, ref y2Margin, ref x1Margin, ref x2Margin, ref LineHeight, e);
				// y1st_Header is the moving cursor for the whole page; yStart is reused later to
				// remember where the table begins.
				y1st_Header = yStart;

				pub.pPrint.PrintReturnLink(pDocSet.BackURL, x1Margin, y1st_Header, e); 
				
				// PrintCoHeader advances the cursor by ref, so everything after it starts below
				// the company block.
				PrintCoHeader(pDocSet, LineHeight, x1Margin, x2Margin, ref y1st_Header, e);

                 s = pDocSet.co.TopMsg;
                 pub.print.DrawStringC(s, pub.print.FONT_10, x1Margin, x2Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

                y1st_Header += LineHeight;

				//'Est #
				if(roRpt.Revision) {
					s = "**** " + rw.dll.Properties.ResourcesPrint.pRevisionFor + roRpt.roList.EstID + " ****";
				} else {
					// With no revision flag, an EstID of 0 gives the quick-estimate title with no
					// number; any other ID follows the estimate-number label.
					if(roRpt.roList.EstID==0) {
						s = "**** " + rw.dll.Properties.ResourcesPrint.pQuickEst + " ****";
					} else {
						s = "**** " + rw.dll.Properties.ResourcesPrint.pEstimateNo + roRpt.roList.EstID + " ****";
					}
				}

				pub.print.DrawStringC(s, pub.print.FONT_12_BOLD, x1Margin, x2Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);


				//'Est Date Time page no
				if(roRpt.roList.EstDate!=null && roRpt.roList.EstDate!="") {
					string sSrvTime = pub.sr.FormatTime(roRpt.roList.EstDate);
					string sDefTime = pub.sr.FormatTime(Convert.ToDateTime("12:00 AM").ToString());
					if(pub.sr.FormatTime(roRpt.roList.EstDate)==pub.sr.FormatTime(Convert.ToDateTime("12:00 AM").ToString())) {
						s = Convert.ToDateTime(roRpt.roList.EstDate).ToShortDateString();
					} else {
						s = roRpt.roList.EstDate;
					}
				} else {
					s = DateTime.Now.ToString();
				}
				pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, x1Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				// Page numbering comes from pDocSet.PageNo and MaxPage; the date and this label
				// share one row, left and right aligned.
				s = rw.dll.Properties.ResourcesPrint.pPage + pDocSet.PageNo + rw.dll.Properties.ResourcesPrint.pOf + pDocSet.MaxPage;
				pub.print.DrawStringR(s, pub.print.FONT_10, x2Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Two rows down leaves a blank row before the customer and vehicle block.
				y1st_Header += LineHeight*2;


				//'Header
				PrintCustVehHeader(roRpt.roList, roRpt.roDet, true, roRpt.FirstLast, LineHeight, x1Margin, x2Margin, ref y1st_Header, e);



				// yLinesEnd is the top of the table's vertical divider, one row above the table
				// here; drawing column headers later moves it under the header row.
				yLinesEnd = y1st_Header - LineHeight;  //'where to end the line
				yStart = y1st_Header;
				// From here the cursor climbs from the bottom margin, and yStart remembers where
				// the table rows must begin afterwards.
				y1st_Header = y2Margin;

				//'Est signature
				if(pDocSet.FirstPage) {
					if(roRpt.roDet.EstSig!=null && roRpt.roDet.EstSig!="") {
						// The signature box sits 60 units above the bottom margin, and each offset
						// goes through pub.print.pdf with the PDF flag so both outputs use the
						// same call path.
						signatureRB.X = x1Margin + pub.print.pdf(530, pDocSet.PDF, 7.5f);
						signatureRB.Y = y1st_Header - pub.print.pdf(60, pDocSet.PDF);
						signatureRB.Width = pub.print.pdf(200, pDocSet.PDF);
						signatureRB.Height = pub.print.pdf(35, pDocSet.PDF);
						pub.pPrint.PrintSignature(roRpt.roDet.EstSig, signatureRB, pDocSet.PDF, false, ref e, ref pDocSet.pdf);
					}
				}

				// The e-mail/URL footer moves the cursor up by ref, so the estimate message lands
				// above it.
				PrintEmailURLFooter(LineHeight, x1Margin, x2Margin, ref y1st_Header, e);

				//'Est Msg
				s = pDocSet.co.EstMsg;
				pub.print.DrawStringC(s, pub.print.FONT_10, x1Margin, x2Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				if(pDocSet.FirstPage) {
					// The first-page block below stacks upward from here, so items drawn later
					// appear higher on the page.
					y1st_Header -= LineHeight;

					//'Due By
					if(roRpt.roDet.CustWait==true) {
						s = rw.dll.Properties.ResourcesPrint.pCustWait;
					} else {
						// Without the customer-waiting flag the due row joins the formatted due
						// date and time with a dash.
						s = rw.dll.Properties.ResourcesPrint.pDueC + pub.sr.FormatDate(roRpt.roDet.DateDue) + " - " + pub.sr.FormatTime(roRpt.roDet.TimeDue);
					}
					pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, x1Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					//'Authorization
					s = rw.dll.Properties.ResourcesPrint.pAuthorization + "______________________________________";
					// The authorization blank shares the due-by row, offset 375 units from the
					// left margin.
					pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, x1Margin + 375, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					
					//'Cancellation disclaimer
					y1st_Header -= LineHeight*3;

					PrintEstDisclaimer(LineHeight, x1Margin, x2Margin, ref y1st_Header, e);
					y1st_Header -= LineHeight;
					
					// The state code is upper-cased before comparing, so "fl" matches too; null or
					// any other state gets the default disclaimer.
					if(pDocSet.co.State!=null && pDocSet.co.State.ToUpper()=="FL") {
						PrintFloridaDisclaimer(x1Margin, x2Margin, ref y1st_Header, e);
					} else if(pDocSet.co.State!=null && pDocSet.co.State.ToUpper()=="MI") {
						PrintMichiganDisclaimer(false, x1Margin, x2Margin, ref y1st_Header, e);
					} else if(pDocSet.co.State!=null && pDocSet.co.State.ToUpper()=="WI") {
						PrintWisconsinDisclaimer(x1Margin, x2Margin, ref y1st_Header, e);
					} else {
						PrintDefaultDisclaimer(x1Margin, x2Margin, ref y1st_Header, e);
					}
    
					// Payment and parts text rows are followed by blank rules to write on: the
					// first rule underlines the parts text row, the next is full width, and the
					// third starts 70 units in.
					s = rw.dll.Properties.ResourcesPrint.pEstPay;
					pub.print.DrawStringL(s, pub.print.FONT_10, x1Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y1st_Header -= LineHeight;
					s = rw.dll.Properties.ResourcesPrint.pEstPartsEtc;
					pub.print.DrawStringL(s, pub.print.FONT_10, x1Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(x1Margin, pDocSet.PDF), y1st_Header, x2Margin, y1st_Header, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y1st_Header -= LineHeight;
					pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(x1Margin, pDocSet.PDF), y1st_Header, x2Margin, y1st_Header, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y1st_Header -= LineHeight;
					pub.print.DrawLine(pub.print.DrawPen, x1Margin + pub.print.pdf(70, pDocSet.PDF), y1st_Header, x2Margin, y1st_Header, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y1st_Header -= LineHeight;
					s = rw.dll.Properties.ResourcesPrint.pComments;
					pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, x1Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					y1st_Header -= LineHeight;

					//'srv rec up 
					if(roRpt.opt.PrintRecOnEst==true) {
						PrintServRecUp(LineHeight, x1Margin, x2Margin, ref y1st_Header, e);
						// When service recommendations are printed, two more rows are skipped only
						// if the RO has comments.
						if(roRpt.roDet.Comments!=null && roRpt.roDet.Comments!="") {
							y1st_Header -= LineHeight*2;
						}
					}

					//'Orig Est
					if(roRpt.Revision) {
						// A revision shows its own amount, as its e-mail does: the tax is included only
						// when CalcTaxOnEst is set.
						s = rw.dll.Properties.ResourcesPrint.pRevAmountCap + (roRpt.opt.CalcTaxOnEst ? roRpt.roList.Total : roRpt.roList.Total - roRpt.roList.Tax).ToString("f");
					} else {
						// A regular estimate shows CalcOrigEst of OrigEst and EstAdj rather than
						// the current total.
						s = rw.dll.Properties.ResourcesPrint.pOrigEstCap + pub.cRO.CalcOrigEst(roRpt.roDet.OrigEst, roRpt.roDet.EstAdj).ToString("f");
					}
					pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, x2Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

					if(roRpt.ShowPricing==true) {
						//'Tax
						y1st_Header -= LineHeight;
						// Tax and HazWasteR rows appear only when pricing is shown and the amount
						// is non-zero; labels start 150 units left of the right margin, amounts
						// end 10 units in.
						if(roRpt.roList.Tax!=0.00M) {
							s = rw.dll.Properties.ResourcesPrint.pTaxCapEst;
							pub.print.DrawStringL(s, pub.print.FONT_10, x2Margin - pub.print.pdf(150, pDocSet.PDF), y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							s = roRpt.roList.Tax.ToString("f");
							pub.print.DrawStringR(s, pub.print.FONT_10, x2Margin - pub.print.pdf(10, pDocSet.PDF), y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							y1st_Header -= LineHeight;
						}
						
						//'HazWaste
						if(roRpt.roList.HazWasteR!=0.00M) {
							s = rw.dll.Properties.ResourcesPrint.pHazWasteDC;
							pub.print.DrawStringL(s, pub.print.FONT_10, x2Margin - pub.print.pdf(150, pDocSet.PDF), y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							s = roRpt.roList.HazWasteR.ToString("f");
							pub.print.DrawStringR(s, pub.print.FONT_10, x2Margin - pub.print.pdf(10, pDocSet.PDF), y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							y1st_Header -= LineHeight;
						}
					}

					// The table's lower limit becomes the top of the footer block, so first-page
					// rows stop above it; on later pages y2Margin stays at the value
					// SetMarginsInvoice gave.
					y2Margin = y1st_Header;
				}  //FirstPage



				//===============================================
				//'Estimate section
				//===============================================
				//'start printing where it finished
				y1st_Header = yStart;
				// Each pass draws at most one row, checks for a full page, then advances the
				// cursors or moves to the next section.
				while(!bDone) {
					if(bUpdateLastLine) {
						break; 
					}



					//'Header
					switch(type) {
						// Labor and parts share each row: parts fill the left half up to the
						// divider at 345, labor titles and descriptions the right half from 350.
						case (int) PrintTypes.Est:
							if(roLabor!=null || roPart !=null) {
								// PrintHeaders is positive at a section start; 1 also draws column
								// headers. RecCount and RecCountP are the last indexes of the
								// labor and part arrays.
								if(PrintHeaders > 0) {
									if(roLabor!=null) {
										RecCount = roLabor.Length - 1;
									}
									if(roPart!=null) {
										RecCountP = roPart.Length - 1;
									}
									// On page 1 the labor and part counters restart from zero.
									if(pDocSet.PageNo == 1) {
										iPartCount = 0;
										iLaborCount = 0;
									}

									if(PrintHeaders==1) {
										s = rw.dll.Properties.ResourcesPrint.pQtyCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, x1Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										s = rw.dll.Properties.ResourcesPrint.pPartCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, x1Margin + 50, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										if(roRpt.ShowPricing==true) {
											s = rw.dll.Properties.ResourcesPrint.pTotalCapD;
											pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, pub.print.pdf(x1Margin + 345, pDocSet.PDF), y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										}
										s = rw.dll.Properties.ResourcesPrint.pEstProblem;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, x1Margin + 350, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										if(roRpt.ShowPricing==true) {
											s = rw.dll.Properties.ResourcesPrint.pTotalCapD;
											pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, x2Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										}
										pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(x1Margin, pDocSet.PDF), y1st_Header + LineHeight, x2Margin, y1st_Header + LineHeight, pDocSet.PDF, ref e, ref pDocSet.pdf);
									}
									// Clearing PrintHeaders makes later passes in this section
									// skip the header block; yLinesEnd moves to the first row
									// below the headers.
									PrintHeaders = 0;
									y1st_Header += LineHeight;
									yLinesEnd = y1st_Header;
								}


								//'title
								if(roLabor!=null && (pDocSet.iRec < RecCount + 1 || pDocSet.Desc)) {        //'labor
									// A labor record spans several passes: the first prints title
									// and price and switches to Desc mode; each later pass prints
									// one wrapped line of arrDesc, and the last line ends the
									// record.
									if(pDocSet.Desc) {
										if(pDocSet.arrDesc!=null) {
											//'Desc
											s = pDocSet.arrDesc[pDocSet.iDescCount];
											pub.print.DrawStringL(s, pub.print.FONT_10, x1Margin + 370, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
											// With three wrapped lines, indexes 0, 1 and 2 print;
											// on 2 Desc mode ends and iLaborCount moves to the
											// next labor record.
											if(pDocSet.iDescCount==pDocSet.arrDesc.Length - 1) {
												pDocSet.Desc = false;
												pDocSet.NextRecord = true;    //'shows that we are done with company
												iLaborCount += 1;
											}
											pDocSet.iDescCount += 1;
										} else {   //'No description found therefore move onto next record
											// With no wrapped text the record still ends on a
											// pass, leaving this row's description column empty.
											pDocSet.Desc = false;
											pDocSet.NextRecord = true;    //'shows that we are done with company
											iLaborCount += 1;
										}
									} else {
										// Wrap count is measured against the column from 370 units
										// in to the right margin; a count of 0 leaves arrDesc
										// null.
										int iCompCount = pub.print.GetMultiLineCount(e, y1st_Header, roLabor[iLaborCount].Desc, pub.print.FONT_10,
											x1Margin + pub.print.pdf(370, pDocSet.PDF, 5), x2Margin, pDocSet.Web, ref pDocSet.err);
										if(iCompCount==0) {
											pDocSet.arrDesc = null;
										} else {

											pDocSet.arrDesc = pub.print.GetMultiLineArray(e, y1st_Header, roLabor[iLaborCount].Desc, pub.print.FONT_10,
												x1Margin + pub.print.pdf(370, pDocSet.PDF, 5), x2Margin, iCompCount, pDocSet.Web, ref pDocSet.err);
										}
										pDocSet.iDescCount = 0;
										//'title
										RectangleF r = new RectangleF();
										r.X = x1Margin + 350;
										r.Y = y1st_Header;
										r.Width = x2Margin - r.X;
										r.Height = LineHeight;
										s = roLabor[iLaborCount].LaborTitle;
										pub.print.DrawStringL(s, pub.print.FONT_10, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

										//'Price
										if(roRpt.ShowPricing==true) {
											// Fixed labor prints Rate as the total; otherwise Rate
											// times HrsBilled, so 80 at 1.5 hours prints "120.00".
											if(roLabor[iLaborCount].Fixed) {
												s = roLabor[iLaborCount].Rate.ToString("f");
											} else {
												s = (roLabor[iLaborCount].Rate * (decimal)roLabor[iLaborCount].HrsBilled).ToString("f");
											}
											pub.print.DrawStringR(s, pub.print.FONT_10, x2Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										}

										pDocSet.Desc = true;
										pDocSet.NextRecord = false;
									}
								}

								//'type
								if(roPart!=null && iRecP < RecCountP + 1) {        //'Part
									//'qty
									if(roPart[iRecP].ItemTypeID==cPart.PartType) {
										// Items of PartType print Qty with default formatting; any
										// other item type uses two decimals.
										s = roPart[iRecP].Qty.ToString();
									} else {
										s = roPart[iRecP].Qty.ToString("f");
									}
									// Parts are indexed by iRecP, which also advances during labor
									// Desc passes, so parts fill successive rows beside a
									// multi-line labor entry.
									pub.print.DrawStringL(s, pub.print.FONT_10, x1Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

									//'partno
									RectangleF r = new RectangleF();
									r.X = x1Margin + 50;
									r.Y = y1st_Header;
									// With pricing, the part number is 120 wide and the name 130
									// from 170 in, leaving room for the price ending at 345;
									// without pricing, 130 and 165 from 180 in, reaching the
									// divider at 345.
									if(roRpt.ShowPricing) {
										r.Width = 120;
									} else {
										r.Width = 130;
									}
									r.Height = LineHeight;
									// HidePartNo swaps the part number for a dash; the name still
									// prints.
									if(roRpt.roDet.HidePartNo==true) {
										s = rw.dll.Properties.ResourcesPrint.pDash;
									} else {
										s = roPart[iRecP].Desc1;
									}
									pub.print.DrawStringL(s, pub.print.FONT_10, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

									//'partname
									r.Y = y1st_Header;
									if(roRpt.ShowPricing) {
										r.X = x1Margin + 170;
										r.Width = 130;
									} else {
										r.X = x1Margin + 180;
										r.Width = 165;
									}
									r.Height = LineHeight;
									s = roPart[iRecP].Desc2;
									pub.print.DrawStringL(s, pub.print.FONT_10, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

									//'Price
									if(roRpt.ShowPricing==true) {
										// Misc parts print Retail as the line total; others print
										// Retail times Qty, so 12.50 times 4 prints "50.00".
										if(roPart[iRecP].ItemTypeID==cMiscPart.MiscPartType) {
											s = roPart[iRecP].Retail.ToString("f");
										} else {
											s = (roPart[iRecP].Retail * (decimal)roPart[iRecP].Qty).ToString("f");
										}
										pub.print.DrawStringR(s, pub.print.FONT_10, pub.print.pdf(x1Margin + 345, pDocSet.PDF), y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
									}

									pDocSet.NextRecord = true;    //'shows that we are done with company
									iPartCount += 1;
								}

								// One row is used per pass, whether it held a labor title, a
								// description line, a part or both.
								y1st_Header += LineHeight;
							}
							break;

						case (int) PrintTypes.Sublet:
							if(roSublet!=null) {
								//'Header
								if(PrintHeaders > 0) {
									// The sublet count comes from roDet.subletCount, not from the
									// roSublet array length.
									RecCount = roRpt.roDet.subletCount - 1;
									iSubletCount = 0;

									//'Column headers
									if(PrintHeaders==1) {
										s = rw.dll.Properties.ResourcesPrint.pSubletLaborCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, x1Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

										if(roRpt.ShowPricing==true) {
											s = rw.dll.Properties.ResourcesPrint.pTotalCapD;
											pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, x2Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										}
										pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(x1Margin, pDocSet.PDF), y1st_Header + LineHeight, x2Margin, y1st_Header + LineHeight, pDocSet.PDF, ref e, ref pDocSet.pdf);
									}
									PrintHeaders = 0;
									y1st_Header += LineHeight;
									yLinesEnd = y1st_Header;
								}

								//'lbl desc   total
								s = roSublet[iSubletCount].LaborTitle.ToString();
								pub.print.DrawStringL(s, pub.print.FONT_10, x1Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								if(roRpt.ShowPricing==true) {
									s = roSublet[iSubletCount].Retail.ToString("f");
									pub.print.DrawStringR(s, pub.print.FONT_10, x2Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								}
								
								pDocSet.NextRecord = true;    //'shows that we are done with company
								iSubletCount += 1;
								y1st_Header += LineHeight;

								// After the last sublet (iRec equals RecCount), a spacer row, a
								// dotted rule and another spacer separate it from the next
								// section.
								if(pDocSet.iRec==RecCount) {
									y1st_Header += LineHeight;
									Pen penLine = new Pen(Color.Black, 0);
									penLine.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
									pub.print.DrawLine(penLine, pub.print.pdf(x1Margin, pDocSet.PDF), y1st_Header, x2Margin, y1st_Header, pDocSet.PDF, ref e, ref pDocSet.pdf);
									y1st_Header += LineHeight;
								}
							}


							break;

						case (int) PrintTypes.Tire:
							if(roTire!=null) {
								//'Header
								if(PrintHeaders > 0) {
									// The tire count likewise comes from roDet.tireCount.
									RecCount = roRpt.roDet.tireCount - 1;
									iTireCount = 0;

									//'Column headers
									if(PrintHeaders==1) {
										s = rw.dll.Properties.ResourcesPrint.pQtyCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, x1Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										s = rw.dll.Properties.ResourcesPrint.pTireCap;
										pub.print.DrawStringL(s, pub.print.FONT_10_BOLD, x1Margin + 50, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

										if(roRpt.ShowPricing==true) {
											s = rw.dll.Properties.ResourcesPrint.pTotalCapD;
											pub.print.DrawStringR(s, pub.print.FONT_10_BOLD, x2Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
										}
										pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(x1Margin, pDocSet.PDF), y1st_Header + LineHeight, x2Margin, y1st_Header + LineHeight, pDocSet.PDF, ref e, ref pDocSet.pdf);
									}
									PrintHeaders = 0;
									y1st_Header += LineHeight;
									yLinesEnd = y1st_Header;
								}

								//'qty
								s = roTire[iTireCount].Qty.ToString();
								pub.print.DrawStringL(s, pub.print.FONT_10, x1Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

								//'Desc 1
								RectangleF r = new RectangleF();
								r.X = x1Margin + 50;
								r.Y = y1st_Header;
								r.Width = 100;
								r.Height = LineHeight;
								// HideArtNo replaces Desc1 with a dash; Desc2 and Desc3 still
								// print.
								if(roRpt.roDet.HideArtNo) {
									s = rw.dll.Properties.ResourcesPrint.pDash;
								} else {
									s = roTire[iTireCount].Desc1;
								}
								pub.print.DrawStringL(s, pub.print.FONT_10, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

								//'Desc 2
								r.X = x1Margin + 150;
								r.Y = y1st_Header;
								r.Width = 120;
								r.Height = LineHeight;
								s = roTire[iTireCount].Desc2;
								pub.print.DrawStringL(s, pub.print.FONT_10, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

								//'Desc 3
								r.X = x1Margin + 270;
								r.Y = y1st_Header;
								r.Width = 180;
								r.Height = LineHeight;
								s = roTire[iTireCount].Desc3;
								pub.print.DrawStringL(s, pub.print.FONT_10, r, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

								//'price
								if(roRpt.ShowPricing==true) {
									// The tire total is Retail times Qty.
									s = (roTire[iTireCount].Retail * (decimal)roTire[iTireCount].Qty).ToString("f");
									pub.print.DrawStringR(s, pub.print.FONT_10, x2Margin, y1st_Header, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
								}


								pDocSet.NextRecord = true;    //'shows that we are done with company
								iTireCount += 1;
								y1st_Header += LineHeight;

								// As with sublets, the last tire row is followed by a spaced
								// dotted rule.
								if(pDocSet.iRec==RecCount) {
									y1st_Header += LineHeight;
									Pen penLine = new Pen(Color.Black, 0);
									penLine.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
									pub.print.DrawLine(penLine, pub.print.pdf(x1Margin, pDocSet.PDF), y1st_Header, x2Margin, y1st_Header, pDocSet.PDF, ref e, ref pDocSet.pdf);
									y1st_Header += LineHeight;
								}
							}



							break;
					}

					//'End loop
					//'lines
					if(!(y1st_Header < y2Margin - LineHeight*3))  {    //'leave room for totals
						pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(x1Margin, pDocSet.PDF), y1st_Header, x2Margin, y1st_Header, pDocSet.PDF, ref e, ref pDocSet.pdf);
						if(type==(int) PrintTypes.Est)  {    //'estimate
						// The estimate divider runs from yLinesEnd to the closing rule; other
						// sections have no divider.
						pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(x1Margin + 345, pDocSet.PDF), yLinesEnd, pub.print.pdf(x1Margin + 345, pDocSet.PDF), y1st_Header, pDocSet.PDF, ref e, ref pDocSet.pdf);
						}
   
						//'Print continued text since our work list is to big
						pub.pPrint.PrintContOnNext(ref pDocSet.PageNo, ref bDone, x1Margin, x2Margin, ref y1st_Header, LineHeight, e);
					} else {
						// Below the limit the loop keeps going for another row.
						bDone = false;
					}

					//'Get ready for next record
					//Don't go to next record due to we need to print more comment lines
					if(pDocSet.Desc==false) {
						// While labor or part rows remain, both cursors advance together only if
						// NextRecord is set; otherwise they stay put for another pass.
						if(pDocSet.iRec < RecCount || iRecP < RecCountP) {
							pDocSet.Desc = false;

							if(pDocSet.NextRecord) {
								pDocSet.iRec += 1;
								iRecP += 1;
							}
						} else {
							//'No more type 1's, move onto type 2
							pDocSet.iRec = 0;
							// The section is finished: every cursor and counter resets, and
							// PrintHeaders is set to 1 so the next section draws its column
							// headers.
							iRecP = 0;
							pDocSet.NextRecord = false;
							PrintHeaders = 1;
							pDocSet.iDescCount = 0;
							iLaborCount = 0;
							iPartCount = 0;
							iSubletCount = 0;
							iTireCount = 0;

							// Sections run Sublet, Tire, Est, then -1, which wraps back to Sublet.
							switch(type) {
								// In the -1 state no section prints, so the loop reaches here at
								// once; it closes the estimate table and resets paging for a new
								// run.
								case -1:
								//'Last record, lines right down
									if(roLabor!=null || roPart!=null) {
										pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(x1Margin, pDocSet.PDF), y1st_Header, x2Margin, y1st_Header, pDocSet.PDF, ref e, ref pDocSet.pdf);
										pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(x1Margin + 345, pDocSet.PDF), yLinesEnd, pub.print.pdf(x1Margin + 345, pDocSet.PDF), y1st_Header, pDocSet.PDF, ref e, ref pDocSet.pdf);
									}
									type = (int) PrintTypes.Sublet;
									// The next pass breaks the loop, so this page ends right after
									// the closing lines.
									bUpdateLastLine = true;
									pDocSet.FirstPage = true;
									pDocSet.PageNo = 1;         //reset and print sublets
									break;
								case (int) PrintTypes.Sublet:
									RecCount = 0;
									type = (int) PrintTypes.Tire;
									break;
								case (int) PrintTypes.Tire:
									RecCount = 0;
									type = (int) PrintTypes.Est;
									break;
								// Clearing both counts lets the -1 state reach this reset branch
								// at once, since iRec and iRecP are already 0.
								case (int) PrintTypes.Est:
									RecCount = 0;
									RecCountP = 0;
									type = -1;  
									break;
							}
						}
					} else {
						// In Desc mode only iRecP advances, so parts keep filling rows while labor
						// descriptions print.
						iRecP += 1;
					}

				}
				// SetNextPage takes pDocSet by ref along with bUpdateLastLine, after the loop has
				// left the cursors ready for the next call.
				pub.pPrint.SetNextPage(ref pDocSet, bUpdateLastLine, e);
			}
			catch (Exception ex) {
				// The error is passed with this object's ToString, the method name, the Web flag
				// and pDocSet.err by ref.
				pub.sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
		#endregion

	}
}
