/*
 * Prints two blocks of a repair-order style report through the pub.print helpers, which take
 * pDocSet.PDF and pDocSet.pdf along with the page event arguments on every call. The first method
 * writes a right-hand totals column with one row per category, then the subtotal, discount, tax,
 * grand total and an optional balance due. When menu pricing is on, it first reworks the labor,
 * category, tax and subtotal figures from kit lines and prints those instead of the stored ones.
 * The second method draws the header row of a sales history detail listing, with columns placed at
 * running offsets from the left margin. Both methods share a y cursor passed by reference and
 * advance it by LineHeight for each row they finish.
 */
using System;
using System.Drawing.Printing;
using sdr.dll;
using pCommon = rw.dll.Properties.ResourcesPrint;

namespace rw.dll {
	public partial class pRO {
		/// <summary>
		/// Prints the totals block starting at y and returns y below the last row printed. Labels
		/// are drawn left-aligned at an offset from rm, and values right-aligned at rm on the same
		/// y, so each pair forms one row.
		/// </summary>
		void PrintROTotals(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e) {
			string tMemo = null;
			// These working copies start as the stored totals. They change only in the menu
			// pricing pass below and are printed only when MenuPricing is true; otherwise the
			// roList values are printed directly.
			decimal cTax = roRpt.roList.Tax;
			decimal cLabor = roRpt.roList.LaborR;
			decimal cParts = roRpt.roList.PartsR;
			decimal cFluids = roRpt.roList.FluidsR;
			decimal cMp = roRpt.roList.MiscPartsR;
			decimal cSublet = roRpt.roList.SubletR;
			decimal cTires = roRpt.roList.TiresR;
			decimal cSubtotal = roRpt.roList.Subtotal;

			// For each kit line (nonzero PartKitID) of item type 2 to 6, the line's amount moves
			// out of its own category into labor, and its tax moves out of the tax total into both
			// labor and the subtotal. For example, with a type 2 line of Retail 10, Qty 3 and
			// TaxRate 8, the amount is 30 and the tax is 2.40, so cParts drops by 30, cLabor rises
			// by 32.40, cTax drops by 2.40 and cSubtotal rises by 2.40.
			if (roRpt.roDet.MenuPricing == true) {
				if (roRpt.roDet.roLine != null) {
					// A null roLine array skips the pass, and an empty one loops zero times, so
					// the working copies keep their stored values in both cases.
					for (int i = 0; i <= roRpt.roDet.roLine.Length - 1; i++) {
						if (roRpt.roDet.roLine[i].PartKitID != 0) {
							// Item types outside 2 to 6 hit no case and leave every working value
							// unchanged.
							switch (Convert.ToInt32(roRpt.roDet.roLine[i].ItemTypeID)) {
								case 2:
									// TaxRate is a percentage, so it is divided by 100 before it
									// is applied to Retail times Qty.
									cTax = cTax - (((Convert.ToDecimal(roRpt.roDet.roLine[i].Retail) * Convert.ToDecimal(roRpt.roDet.roLine[i].Qty)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100)));
									cSubtotal = cSubtotal + ((Convert.ToDecimal(roRpt.roDet.roLine[i].Retail) * Convert.ToDecimal(roRpt.roDet.roLine[i].Qty)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100));
									cParts = cParts - (Convert.ToDecimal(roRpt.roDet.roLine[i].Retail) * Convert.ToDecimal(roRpt.roDet.roLine[i].Qty));
									cLabor = cLabor + (Convert.ToDecimal(roRpt.roDet.roLine[i].Qty) * Convert.ToDecimal(roRpt.roDet.roLine[i].Retail));
									cLabor = cLabor + ((Convert.ToDecimal(roRpt.roDet.roLine[i].Qty) * Convert.ToDecimal(roRpt.roDet.roLine[i].Retail)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100));
									break;
								// Types 3 and 5 use Retail alone and ignore Qty. For example,
								// Retail 50 at TaxRate 6 lowers cSublet by 50 and cTax by 3,
								// raises cLabor by 53, and raises cSubtotal by 3.
								case 3:
									cTax = cTax - ((Convert.ToDecimal(roRpt.roDet.roLine[i].Retail)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100));
									cSubtotal = cSubtotal + ((Convert.ToDecimal(roRpt.roDet.roLine[i].Retail)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100));
									cSublet = cSublet - (Convert.ToDecimal(roRpt.roDet.roLine[i].Retail));
									cLabor = cLabor + Convert.ToDecimal(roRpt.roDet.roLine[i].Retail);
									cLabor = cLabor + ((Convert.ToDecimal(roRpt.roDet.roLine[i].Retail) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100)));
									break;
								// Type 4 follows the same Retail times Qty pattern as type 2, but
								// the amount is taken out of cFluids.
								case 4:
									cTax = cTax - (((Convert.ToDecimal(roRpt.roDet.roLine[i].Retail) * Convert.ToDecimal(roRpt.roDet.roLine[i].Qty)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100)));
									cSubtotal = cSubtotal + ((Convert.ToDecimal(roRpt.roDet.roLine[i].Retail) * Convert.ToDecimal(roRpt.roDet.roLine[i].Qty)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100));
									cFluids = cFluids - (Convert.ToDecimal(roRpt.roDet.roLine[i].Retail) * Convert.ToDecimal(roRpt.roDet.roLine[i].Qty));
									cLabor = cLabor + (Convert.ToDecimal(roRpt.roDet.roLine[i].Qty) * Convert.ToDecimal(roRpt.roDet.roLine[i].Retail));
									cLabor = cLabor + ((Convert.ToDecimal(roRpt.roDet.roLine[i].Qty) * Convert.ToDecimal(roRpt.roDet.roLine[i].Retail)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100));
									break;
								// Type 5 follows the Retail-only pattern of type 3, with the
								// amount taken out of cMp.
								case 5:
									cTax = cTax - ((Convert.ToDecimal(roRpt.roDet.roLine[i].Retail)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100));
									cSubtotal = cSubtotal + ((Convert.ToDecimal(roRpt.roDet.roLine[i].Retail)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100));
									cMp = cMp - (Convert.ToDecimal(roRpt.roDet.roLine[i].Retail));
									cLabor = cLabor + Convert.ToDecimal(roRpt.roDet.roLine[i].Retail);
									cLabor = cLabor + (Convert.ToDecimal(roRpt.roDet.roLine[i].Retail) * Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100);
									break;
								// Type 6 follows the Retail times Qty pattern, with the amount
								// taken out of cTires.
								case 6:
									cTax = cTax - (((Convert.ToDecimal(roRpt.roDet.roLine[i].Retail) * Convert.ToDecimal(roRpt.roDet.roLine[i].Qty)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100)));
									cSubtotal = cSubtotal + ((Convert.ToDecimal(roRpt.roDet.roLine[i].Retail) * Convert.ToDecimal(roRpt.roDet.roLine[i].Qty)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100));
									cTires = cTires - (Convert.ToDecimal(roRpt.roDet.roLine[i].Retail) * Convert.ToDecimal(roRpt.roDet.roLine[i].Qty));
									cLabor = cLabor + (Convert.ToDecimal(roRpt.roDet.roLine[i].Qty) * Convert.ToDecimal(roRpt.roDet.roLine[i].Retail));
									cLabor = cLabor + ((Convert.ToDecimal(roRpt.roDet.roLine[i].Qty) * Convert.ToDecimal(roRpt.roDet.roLine[i].Retail)) * (Convert.ToDecimal(roRpt.roDet.roLine[i].TaxRate) / 100));
									break;
							}
						}
					}
				}
			}

			// Whether a category row appears depends on the stored roList value, even under menu
			// pricing. A category emptied by the pass still prints, for example as 0.00, and labor
			// stays hidden when LaborR is 0, even if cLabor gained kit amounts.
			if (roRpt.roList.LaborR != 0) {
				tMemo = pCommon.pTotalLabor;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				if (roRpt.roDet.MenuPricing == true) {
					// Format "f" gives fixed-point with the current culture's default number of
					// decimal digits and no currency symbol.
					tMemo = cLabor.ToString("f");
				} else {
					tMemo = roRpt.roList.LaborR.ToString("f");
				}
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				// Each printed row advances y by one line, so rows whose total is zero take up no
				// space.
				y = y + LineHeight;
			}

			// Parts, sublet, fluids, misc parts and tires follow the same pattern as labor:
			// printed when the stored value is nonzero, with the adjusted copy shown under menu
			// pricing.
			if (roRpt.roList.PartsR != 0) {
				tMemo = pCommon.pTotalParts;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				if (roRpt.roDet.MenuPricing == true) {
					tMemo = cParts.ToString("f");
				} else {
					tMemo = roRpt.roList.PartsR.ToString("f");
				}
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.SubletR != 0) {
				tMemo = pCommon.pTotalSublet;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				if (roRpt.roDet.MenuPricing == true) {
					tMemo = cSublet.ToString("f");
				} else {
					tMemo = roRpt.roList.SubletR.ToString("f");
				}
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.FluidsR != 0) {
				tMemo = pCommon.pTotalFluids;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				if (roRpt.roDet.MenuPricing == true) {
					tMemo = cFluids.ToString("f");
				} else {
					tMemo = roRpt.roList.FluidsR.ToString("f");
				}
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.MiscPartsR != 0) {
				tMemo = pCommon.pTotalMP;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				if (roRpt.roDet.MenuPricing == true) {
					tMemo = cMp.ToString("f");
				} else {
					tMemo = roRpt.roList.MiscPartsR.ToString("f");
				}
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.TiresR != 0) {
				tMemo = pCommon.pTotalTires;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				if (roRpt.roDet.MenuPricing == true) {
					tMemo = cTires.ToString("f");
				} else {
					tMemo = roRpt.roList.TiresR.ToString("f");
				}
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			// The hazardous waste row and the fee rows after it have no menu pricing variant and
			// always print the stored roList value.
			if (roRpt.roList.HazWasteR != 0) {
				tMemo = pCommon.pTotalHazWaste;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				tMemo = roRpt.roList.HazWasteR.ToString("f");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.RdHazR != 0) {
				tMemo = pCommon.pTotalRdHaz;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				tMemo = roRpt.roList.RdHazR.ToString("f");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.StDispR != 0) {
				tMemo = pCommon.pTotalStDisp;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				tMemo = roRpt.roList.StDispR.ToString("f");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.DispFeeR != 0) {
				tMemo = pCommon.pTotalDispFee;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				tMemo = roRpt.roList.DispFeeR.ToString("f");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.FETR != 0) {
				tMemo = pCommon.pTotalFET;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				tMemo = roRpt.roList.FETR.ToString("f");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.TireVarR != 0) {
				// The label is pCommon.pTotalCAP followed by the report's TireVarCap caption.
				tMemo = pCommon.pTotalCAP + roRpt.TireVarCap;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				tMemo = roRpt.roList.TireVarR.ToString("f");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			// The five variable charge rows take their label suffixes from roRpt.var.Var1 to Var5
			// and print only when their stored amounts are nonzero.
			if (roRpt.roList.Var1R != 0) {
				tMemo = pCommon.pTotalCAP + roRpt.var.Var1;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				tMemo = roRpt.roList.Var1R.ToString("f");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.Var2R != 0) {
				tMemo = pCommon.pTotalCAP + roRpt.var.Var2;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				tMemo = roRpt.roList.Var2R.ToString("f");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.Var3R != 0) {
				tMemo = pCommon.pTotalCAP + roRpt.var.Var3;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				tMemo = roRpt.roList.Var3R.ToString("f");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.Var4R != 0) {
				tMemo = pCommon.pTotalCAP + roRpt.var.Var4;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				tMemo = roRpt.roList.Var4R.ToString("f");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			if (roRpt.roList.Var5R != 0) {
				tMemo = pCommon.pTotalCAP + roRpt.var.Var5;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				tMemo = roRpt.roList.Var5R.ToString("f");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			// This rule is drawn at the current y without advancing it, so it shares its y with
			// the subtotal row that follows.
			pub.print.DrawLine(pub.print.DrawPen, rm - pub.print.pdf(250, pDocSet.PDF, 7.5f), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

			tMemo = pCommon.pSubtotalCap;
			pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			if (roRpt.roDet.MenuPricing == true) {
				// Under menu pricing, the subtotal includes the kit tax moved out of cTax, so the
				// printed subtotal and tax still add up to the same figure as the stored pair.
				tMemo = cSubtotal.ToString("f");
			} else {
				tMemo = roRpt.roList.Subtotal.ToString("f");
			}
			pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			y = y + LineHeight;

			// The discount row appears only when DiscountDollarTotal is nonzero, and menu pricing
			// never adjusts it.
			if (roRpt.roList.discount.DiscountDollarTotal != 0) {
				tMemo = pCommon.pDiscountCap;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				tMemo = roRpt.roList.discount.DiscountDollarTotal.ToString("f");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

			tMemo = pCommon.pTaxCap;
			pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			if (roRpt.roDet.MenuPricing == true) {
				tMemo = cTax.ToString("f");
			} else {
				tMemo = roRpt.roList.Tax.ToString("f");
			}
			pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			y = y + LineHeight;

			// A second rule at the current y separates the tax row from the grand total.
			pub.print.DrawLine(pub.print.DrawPen, rm - pub.print.pdf(250, pDocSet.PDF, 7.5f), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

			tMemo = "** " + pCommon.pTotalCAP + " **";
			pub.print.DrawStringL(tMemo, pub.print.FONT_10_BOLD, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			// The grand total uses currency format "c", unlike the "f" rows above. It is always
			// the stored Total, so menu pricing moves amounts between rows without changing this
			// figure.
			tMemo = roRpt.roList.Total.ToString("c");
			pub.print.DrawStringR(tMemo, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			y = y + LineHeight;

			// The balance due row is printed only when the PrintBalDue option is set, and uses
			// currency format like the total.
			if (roRpt.opt.PrintBalDue == true) {
				tMemo = pCommon.pBalDue;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10, rm - pub.print.pdf(250, pDocSet.PDF, 1), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				tMemo = roRpt.roList.RemBal.ToString("c");
				pub.print.DrawStringR(tMemo, pub.print.FONT_10, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				y = y + LineHeight;
			}

		}

		/// <summary>
		/// Draws one bold header row for the sales history detail listing, then advances y and
		/// rules a line under it. When AllLoc is set, iMove is set to an offset that pushes the
		/// date column right to make room for a number column. Otherwise iMove keeps whatever value
		/// the caller passed, and the caller gets it back through the ref.
		/// </summary>
		public void PrintSalesHxDetailHeader(int LineHeight, int lm, int rm, ref int y, ref int iMove, int DefWidth, PrintPageEventArgs e) {
			string tMemo = null;

			if (pDocSet.AllLoc == true) {
				tMemo = pCommon.pNum;
				pub.print.DrawStringL(tMemo, pub.print.FONT_10_BOLD, lm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				iMove = pub.print.pdf(23, pDocSet.PDF, 7);
			}
			tMemo = pCommon.pDate;
			pub.print.DrawStringL(tMemo, pub.print.FONT_10_BOLD, lm + iMove, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			tMemo = pCommon.pEstNo;
			// The estimate, RO and CT number headers are right-aligned at fixed offsets of 110,
			// 160 and 210 from lm, so they ignore iMove.
			pub.print.DrawStringR(tMemo, pub.print.FONT_10_BOLD, lm + pub.print.pdf(110, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			tMemo = pCommon.pRONo;
			pub.print.DrawStringR(tMemo, pub.print.FONT_10_BOLD, lm + pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			tMemo = pCommon.pCTNo;
			pub.print.DrawStringR(tMemo, pub.print.FONT_10_BOLD, lm + pub.print.pdf(210, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			// DefX is the running right edge of the next column, in units passed to pub.print.pdf
			// before lm is added. The first columns use fixed steps, and the later ones step by
			// DefWidth. For example, with DefWidth 40 the columns fall at tires 250, labor 305,
			// parts 360, sublet 410, fluids 450, shop 490, haz 530, with the next slot at 570.
			int DefX = 250;

			// The tires heading is drawn only for the tire program, but DefX still advances by 55
			// afterward, so the labor column keeps its position either way.
			if (salesHxRpt.TireProg == true) {
				tMemo = pCommon.pTires;
				pub.print.DrawStringR(tMemo, pub.print.FONT_10_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			}
			DefX = DefX + 55;
			tMemo = pCommon.pLabor;
			pub.print.DrawStringR(tMemo, pub.print.FONT_10_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			DefX = DefX + 55;
			tMemo = pCommon.pParts;
			pub.print.DrawStringR(tMemo, pub.print.FONT_10_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			DefX = DefX + 50;
			tMemo = pCommon.pSublet;
			// From sublet onward the headings switch to the 9-point bold font, and the columns are
			// spaced by the caller's DefWidth.
			pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			DefX = DefX + DefWidth;
			tMemo = pCommon.pFluids;
			pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			DefX = DefX + DefWidth;
			tMemo = pCommon.pShop;
			pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			DefX = DefX + DefWidth;
			tMemo = pCommon.pHaz;
			pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			// DefX moves past the haz column before the tire program check. Without the tire
			// program, the first user variable caption takes this slot, directly after haz.
			DefX = DefX + DefWidth;
			// Only with the tire program do the road hazard, standard disposal, disposal fee, FET
			// and tire variable columns appear, each taking one DefWidth step.
			if (salesHxRpt.TireProg == true) {
				tMemo = pCommon.pRdHz;
				pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				DefX = DefX + DefWidth;
				tMemo = pCommon.pStDsp;
				pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				DefX = DefX + DefWidth;
				tMemo = pCommon.pDspFee;
				pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				DefX = DefX + DefWidth;
				tMemo = pCommon.pFET;
				pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

				DefX = DefX + DefWidth;
				// A null or empty caption draws nothing and does not advance DefX, so later
				// columns shift left. Captions over four characters are cut to four and given a
				// period, so "Environmental" would print as "Envi.".
				if (salesHxRpt.TireVarCap != null && salesHxRpt.TireVarCap != "") {
					if (salesHxRpt.TireVarCap.Length > 4) {
						tMemo = salesHxRpt.TireVarCap.Substring(0, 4) + ".";
					} else {
						tMemo = salesHxRpt.TireVarCap;
					}
					pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
					DefX = DefX + DefWidth;
				}
			}

			// User variables 1 to 5 follow the same rule as the tire variable caption: a column
			// only when the caption is non-empty, shortened to four characters plus a period when
			// longer.
			if (salesHxRpt.var.Var1 != null && salesHxRpt.var.Var1 != "") {
				if (salesHxRpt.var.Var1.Length > 4) {
					tMemo = salesHxRpt.var.Var1.Substring(0, 4) + ".";
				} else {
					tMemo = salesHxRpt.var.Var1;
				}
				pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				DefX = DefX + DefWidth;
			}

			if (salesHxRpt.var.Var2 != null && salesHxRpt.var.Var2 != "") {
				if (salesHxRpt.var.Var2.Length > 4) {
					tMemo = salesHxRpt.var.Var2.Substring(0, 4) + ".";
				} else {
					tMemo = salesHxRpt.var.Var2;
				}
				pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				DefX = DefX + DefWidth;
			}

			if (salesHxRpt.var.Var3 != null && salesHxRpt.var.Var3 != "") {
				if (salesHxRpt.var.Var3.Length > 4) {
					tMemo = salesHxRpt.var.Var3.Substring(0, 4) + ".";
				} else {
					tMemo = salesHxRpt.var.Var3;
				}
				pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				DefX = DefX + DefWidth;
			}

			if (salesHxRpt.var.Var4 != null && salesHxRpt.var.Var4 != "") {
				if (salesHxRpt.var.Var4.Length > 4) {
					tMemo = salesHxRpt.var.Var4.Substring(0, 4) + ".";
				} else {
					tMemo = salesHxRpt.var.Var4;
				}
				pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				DefX = DefX + DefWidth;
			}

			if (salesHxRpt.var.Var5 != null && salesHxRpt.var.Var5 != "") {
				if (salesHxRpt.var.Var5.Length > 4) {
					tMemo = salesHxRpt.var.Var5.Substring(0, 4) + ".";
				} else {
					tMemo = salesHxRpt.var.Var5;
				}
				pub.print.DrawStringR(tMemo, pub.print.FONT_9_BOLD, lm + pub.print.pdf(DefX, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
				DefX = DefX + DefWidth;
			}

			// Subtotal, discount, tax and total are anchored back from rm at 160, 105, 60 and 0.
			// They do not depend on DefX, so they stay at the right edge however many optional
			// columns appear.
			tMemo = pCommon.pSubtotal;
			pub.print.DrawStringR(tMemo, pub.print.FONT_10_BOLD, rm - pub.print.pdf(160, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			tMemo = pCommon.pDiscount;
			pub.print.DrawStringR(tMemo, pub.print.FONT_10_BOLD, rm - pub.print.pdf(105, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			tMemo = pCommon.pTax;
			pub.print.DrawStringR(tMemo, pub.print.FONT_10_BOLD, rm - pub.print.pdf(60, pDocSet.PDF, 7), y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			tMemo = pCommon.pTotal;
			pub.print.DrawStringR(tMemo, pub.print.FONT_10_BOLD, rm, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			DefX = DefX + DefWidth;

			// y moves down one line before the rule is drawn, so the line sits under the header
			// text and the caller's detail rows start at the returned y.
			y = y + LineHeight;
			pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y, rm, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
		}
	}
}
