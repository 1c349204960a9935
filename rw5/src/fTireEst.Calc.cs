using System;
using System.Data;
using System.Windows.Forms;

using System.Data.OleDb;
using Microsoft.Win32;
using System.Collections.Generic;

using rw.dll;


namespace rw5
{
    public partial class fTireEst : System.Windows.Forms.Form
    {
        private void CalcFromCost()
        {
            if (!skip)
            {
                // Setting the text boxes below raises their change handlers. skip stops those
                // handlers from re-entering the calculation.
                skip = true;
             
                // Calc From Matrix
                if (pub.set.price.UseTireMatrix == true)
                {
                    // CalcMatrix writes its result back into stat[0] through the ref, so Retail
                    // and RetailMU are read from stat[0] afterwards.
                    pub.cPartMatrix.CalcMatrix(pub.set.price.tireMatrix, ref tireEst.tire.stat[0], pub.set.price.UseMargins);
                    tbRetail.Text = tireEst.tire.stat[0].Retail.ToString("f");
                    tireEst.roTire.Retail = tireEst.tire.stat[0].Retail;
                    tbMarkup.Text = tireEst.tire.stat[0].RetailMU.ToString("f");
                }
                // Calc From Customer Markup
                else if (this.roList.cust.TireMarkup != 0)
                {
                    // A nonzero customer tire markup takes precedence over the price level. It
                    // prices from roTire.Cost, not stat[0].Cost.
                    tireEst.roTire.Retail = pub.rw.CalcRetail(tireEst.roTire.Cost, this.roList.cust.TireMarkup, pub.set.price.UseMargins);
                    tbRetail.Text = tireEst.roTire.Retail.ToString("f");
                }
                else
                {
                    // PriceLevelID 1 to 5 each pick their own markup field. Any other value
                    // changes nothing here. When KeepTire is false the retail stays and the markup
                    // is recomputed from it. When it is true the stored markup stays and the
                    // retail is recomputed.
                    switch (this.roList.cust.PriceLevelID)
                    {
                        // Calc From Retail Markup
                        case 1:
                            if (pub.set.price.markup.KeepTire == false)
                            {
                                tireEst.tire.stat[0].Level1MU = pub.rw.CalcMarkup(tireEst.tire.stat[0].Cost, tireEst.tire.stat[0].Retail, pub.set.price.UseMargins);
                                tbMarkup.Text = tireEst.tire.stat[0].Level1MU.ToString("0.0");
                            }
                            else
                            {
                                tireEst.roTire.Retail = pub.rw.CalcRetail(tireEst.tire.stat[0].Cost, tireEst.tire.stat[0].Level1MU, pub.set.price.UseMargins);
                                tbRetail.Text = tireEst.roTire.Retail.ToString("f");
                            }
                            break;

                        // Calc From Wholesale Markup
                        case 2:
                            if (pub.set.price.markup.KeepTire == false)
                            {
                                tireEst.tire.stat[0].Level2MU = pub.rw.CalcMarkup(tireEst.tire.stat[0].Cost, tireEst.tire.stat[0].Retail, pub.set.price.UseMargins);
                                tbMarkup.Text = tireEst.tire.stat[0].Level2MU.ToString("0.0");
                            }
                            else
                            {
                                tireEst.roTire.Retail = pub.rw.CalcRetail(tireEst.tire.stat[0].Cost, tireEst.tire.stat[0].Level2MU, pub.set.price.UseMargins);
                                tbRetail.Text = tireEst.roTire.Retail.ToString("f");
                            }
                            break;

                        // Calc From Shop Markup
                        case 3:
                            if (pub.set.price.markup.KeepTire == false)
                            {
                                tireEst.tire.stat[0].Level3MU = pub.rw.CalcMarkup(tireEst.tire.stat[0].Cost, tireEst.tire.stat[0].Retail, pub.set.price.UseMargins);
                                tbMarkup.Text = tireEst.tire.stat[0].Level3MU.ToString("0.0");
                            }
                            else
                            {
                                tireEst.roTire.Retail = pub.rw.CalcRetail(tireEst.tire.stat[0].Cost, tireEst.tire.stat[0].Level3MU, pub.set.price.UseMargins);
                                tbRetail.Text = tireEst.roTire.Retail.ToString("f");
                            }
                            break;

                        // Calc From Retail To Customer Markup
                        case 4:
                            if (pub.set.price.markup.KeepTire == false)
                            {
                                tireEst.tire.stat[0].RetailMU = pub.rw.CalcMarkup(tireEst.tire.stat[0].Cost, tireEst.tire.stat[0].Retail, pub.set.price.UseMargins);
                                tbMarkup.Text = tireEst.tire.stat[0].RetailMU.ToString("0.0");
                            }
                            else
                            {
                                tireEst.roTire.Retail = pub.rw.CalcRetail(tireEst.tire.stat[0].Cost, tireEst.tire.stat[0].RetailMU, pub.set.price.UseMargins);
                                tbRetail.Text = tireEst.roTire.Retail.ToString("f");
                            }
                            break;

                        // Calc From List Markup
                        case 5:
                            if (pub.set.price.markup.KeepTire == false)
                            {
                                tireEst.tire.stat[0].ListMU = pub.rw.CalcMarkup(tireEst.tire.stat[0].Cost, tireEst.tire.stat[0].Retail, pub.set.price.UseMargins);
                                tbMarkup.Text = tireEst.tire.stat[0].ListMU.ToString("0.0");
                            }
                            else
                            {
                                tireEst.roTire.Retail = pub.rw.CalcRetail(tireEst.tire.stat[0].Cost, tireEst.tire.stat[0].ListMU, pub.set.price.UseMargins);
                                tbRetail.Text = tireEst.roTire.Retail.ToString("f");
                            }
                            break;
                    }
                }

                // This keeps stat[0] in step with the retail on the estimate, because CalcTotals
                // reads stat[0].Retail for the gross-profit colouring.
                tireEst.tire.stat[0].Retail = tireEst.roTire.Retail;
                // CalcTotals clears skip itself before returning.
                CalcTotals();
                skip = false;
            }
        }

        private void CalcFromQty()
        {
            if (!skip)
            {
                // A quantity that is not numeric counts as zero, so every per-tire line totals
                // zero.
                if (pub.sr.IsNumeric(tbQty.Text))
                {
                    tireEst.roTire.Qty = Convert.ToInt32(tbQty.Text);
                }
                else
                {
                    tireEst.roTire.Qty = 0;
                }

                // The search text is remembered only while the filter is off. The filter branch
                // below restores this saved value.
                if (chkFilter.Checked == false) SaveSearch = tbSearch.Text;

                // The row index is read before PopGrid rebuilds the grid, so the same tire can be
                // selected again afterwards.
                if (newTire == false)
                {
                    if (pub.cTire.Record != -1)
                    {
                        tireEst.tire.TireID = Convert.ToInt32(dgv.Rows[pub.cTire.Record].Cells["TireID"].Value);
                        tireEst.tire = pub.cTire.GetTire(pub.CID, pub.co.CompanyID, tireEst.tire.TireID, pub.set.price.UseMargins, pub.rwCnn.cnn, false, ref pub.err);
                    }

                    int record = -1;
                    if (chkFilter.Checked == true)
                    {
                        if (dgv.SelectedRows.Count > 0) record = dgv.SelectedRows[0].Index;
                    }
                    else
                    {
                        record = pub.cTire.Record;
                    }

                    PopGrid();
                    FormatGrid();

                    if (chkFilter.Checked == true)
                    {
                        // Clearing and then resetting the search with skip false lets the search
                        // handler apply the filter again to the rebuilt grid.
                        skip = true; tbSearch.Text = ""; skip = false;
                        tbSearch.Text = SaveSearch; skip = true; tbSearch.Text = SaveSearch; skip = false;
                        dgv.ClearSelection();

                        // Only rows after the first are reselected and scrolled into view.
                        if (record > 0)
                        {
                            dgv.Rows[record].Selected = true;
                            dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(pub.cTire.RecCount, record);
                            SetButtons(true);
                        }
                    }
                    else
                    {
                        FindRecord();
                    }

                    // This stores the grid index that was used for this pass.
                    pub.cTire.Record = record;
     
                }
             
                CalcTotals();

                tbQty.Focus();
                // This puts the caret at the end of the quantity so typing continues from there.
                if (tbQty.Text.Length != 0) tbQty.Select(tbQty.Text.Length, 0);
            }
        }

        private void CalcRdHaz()
        {
            if (chkRdHaz.Checked == false)
            {
                tireEst.RdHaz = 0;
                tbRdHaz.Text = "0.00";
            }
            else
            {
                // A percent fee is taken on one tire's retail and rounded to cents through "f".
                // For example, a retail of 150.00 at 10 percent gives 15.00. RdHazMax caps both
                // the percent and the flat amount, so a max of 12.00 turns that into 12.00.
                if (pub.set.tireEstSet.RdHazPercent == true)
                {
                    tireEst.RdHaz = Convert.ToDecimal((tireEst.roTire.Retail * ((decimal)pub.set.tireEstSet.RdHaz / 100)).ToString("f"));
                }
                else
                {
                    tireEst.RdHaz = (decimal)pub.set.tireEstSet.RdHaz;
                }

                if (pub.set.tireEstSet.RdHazMax < tireEst.RdHaz)
                {
                    tireEst.RdHaz = pub.set.tireEstSet.RdHazMax;
                }

                tbRdHaz.Text = tireEst.RdHaz.ToString("f");
            }
        }

        private void CalcStDisp()
        {
            // StDisp
            if (pub.set.tireEstSet.StDispPercent == true)
            {
                // This is the same rounding and cap as road hazard, but it is always applied.
                // There is no checkbox.
                tireEst.StDisp = Convert.ToDecimal((tireEst.roTire.Retail * ((decimal)pub.set.tireEstSet.StDisp / 100)).ToString("f"));
            }
            else
            {
                tireEst.StDisp = (decimal)pub.set.tireEstSet.StDisp;
            }

            if (pub.set.tireEstSet.StDispMax < tireEst.StDisp)
            {
                tireEst.StDisp = pub.set.tireEstSet.StDispMax;
            }

            tbStDisp.Text = tireEst.StDisp.ToString("f");
        }

        // CalcTotals' empty order detail, a field rather than a local: Mono's interpreter limits a method's locals to
        // 64 KB, and the detail and the throwaway order list together are 79 KB.
        // Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
        private rw.dll.cRO.RODetail[] rrodBox = new rw.dll.cRO.RODetail[1];
        private ref rw.dll.cRO.RODetail rrod => ref rrodBox[0];

        private void CalcTotals()
        {
            tax = 0;
            total = 0;
            int tlevel = 0;
            skip = true;

            // GetTirePrice must run first. The fees below take their percent from roTire.Retail.
            GetTirePrice();
    
            tbTires.Text = tireEst.roTire.Retail.ToString("f");

            CalcRdHaz();
            CalcStDisp();
            CalcDispFee();

            // tlevel 1 uses the standard rates and tlevel 2 uses the S-prefixed rates. Any other
            // value adds no tax. Level 2 is reached when the customer's Taxable is set to 2, with an
            // RO open, or with no RO open and tax on estimates turned off.
            if ((roList.ROListID == 0 && pub.set.opt.CalcTaxOnEst == true) || (roList.ROListID != 0 && roList.cust.Taxable != 0 && roList.cust.Taxable != 2))
            {
                tlevel = 1;
            }
            else
            {
                tlevel = roList.cust.Taxable;
            }

            decimal a = 0, b = 0;
            a = tireEst.roTire.Retail * (decimal)tireEst.roTire.Qty;
            b = tireEst.tire.stat[0].Cost * (decimal)tireEst.roTire.Qty;
            // A customer tire markup also scales the tire line down. For example, 4 tires at
            // 100.00 with a markup of 10 give 400 × 0.90 = 360.00. Tire tax follows this reduced
            // amount.
            if (roList.cust.TireMarkup != 0) a *= (100 - (decimal)roList.cust.TireMarkup) / 100;
            tbTotalTires.Text = a.ToString("f");
            pub.rw.SetGPColor(tbMarkup, tireEst.tire.stat[0].Cost, tireEst.tire.stat[0].Retail, pub.set.goals[0].GPTires, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
            pub.rw.SetGPColor(tbTotalTires, tireEst.tire.stat[0].Cost, tireEst.tire.stat[0].Retail, pub.set.goals[0].GPTires, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
            total += a;
            if (tlevel == 1)
            {
                tax += a * ((decimal)pub.set.price.tax.Tires / 100);
            }
            else if (tlevel == 2)
            {
                tax += a * ((decimal)pub.set.price.tax.STires / 100);
            }

            // Balance and weights share one display box, but each is rounded to cents and added to
            // the total separately.
            tbTotalBal.Text = ((float)Convert.ToDecimal((tireEst.BalanceDollar + tireEst.WeightDollar).ToString("f")) * tireEst.roTire.Qty).ToString("f");
            total += Convert.ToDecimal(((decimal)(tireEst.BalanceDollar * (decimal)tireEst.roTire.Qty)).ToString("f"));
            total += Convert.ToDecimal(((float)Convert.ToDecimal((tireEst.WeightDollar).ToString("f")) * (float)tireEst.roTire.Qty).ToString("f"));

            if (tlevel == 1)
            {
                // A tax rate on the balance labor itself overrides the shop labor rate.
                if (tireEst.balance.TaxRate != 0)
                {
                    tax += tireEst.BalanceDollar * (decimal)tireEst.roTire.Qty * ((decimal)tireEst.balance.TaxRate / 100);
                }
                else
                {
                    tax += tireEst.BalanceDollar * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.Labor / 100);
                }
                tax += tireEst.WeightDollar * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.Parts / 100);
            }
            else if (tlevel == 2)
            {
                if (tireEst.balance.TaxRate != 0)
                {
                    tax += tireEst.BalanceDollar * (decimal)tireEst.roTire.Qty * ((decimal)tireEst.balance.TaxRate / 100);
                }
                else
                {
                    tax += tireEst.BalanceDollar * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.SLabor / 100);
                }
                tax += tireEst.WeightDollar * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.SParts / 100);
            }

            tbTotalValves.Text = (tireEst.ValveDollar * (decimal)tireEst.roTire.Qty).ToString("f");
            total += Convert.ToDecimal((tireEst.ValveDollar * (decimal)tireEst.roTire.Qty).ToString("f"));
            if (tlevel == 1)
            {
                tax += tireEst.ValveDollar * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.Parts / 100);
            }
            else if (tlevel == 2)
            {
                tax += tireEst.ValveDollar * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.SParts / 100);
            }

            // Alignment is charged once per estimate and is not multiplied by quantity.
            tbTotalAlign.Text = tireEst.AlignDollar.ToString("f");
            total += tireEst.AlignDollar;
            if (tlevel == 1)
            {
                if (tireEst.align.TaxRate != 0)
                {
                    tax += tireEst.AlignDollar * ((decimal)tireEst.align.TaxRate / 100);
                }
                else
                {
                    tax += tireEst.AlignDollar * ((decimal)pub.set.price.tax.Labor / 100);
                }
            }
            else if (tlevel == 2)
            {
                if (tireEst.align.TaxRate != 0)
                {
                    tax += tireEst.AlignDollar * ((decimal)tireEst.align.TaxRate / 100);
                }
                else
                {
                    tax += tireEst.AlignDollar * ((decimal)pub.set.price.tax.SLabor / 100);
                }
            }

            tbTotalRdHaz.Text = (tireEst.RdHaz * (decimal)tireEst.roTire.Qty).ToString("f");
            // Each line is rounded to cents before it goes into the subtotal. Tax accumulates
            // unrounded and is rounded only when shown.
            total += Convert.ToDecimal((tireEst.RdHaz * (decimal)tireEst.roTire.Qty).ToString("f"));
            if (tlevel == 1)
            {
                tax += tireEst.RdHaz * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.RdHaz / 100);
            }
            else if (tlevel == 2)
            {
                tax += tireEst.RdHaz * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.SRdHaz / 100);
            }

            tbTotalStDisp.Text = (tireEst.StDisp * (decimal)tireEst.roTire.Qty).ToString("f");
            total += Convert.ToDecimal((tireEst.StDisp * (decimal)tireEst.roTire.Qty).ToString("f"));
            if (tlevel == 1)
            {
                tax += tireEst.StDisp * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.StDisp / 100);
            }
            if (tlevel == 2)
            {
                tax += tireEst.StDisp * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.SStDisp / 100);
            }

            tbTotalDispFee.Text = (tireEst.DispFee * (decimal)tireEst.roTire.Qty).ToString("f");
            total += Convert.ToDecimal((tireEst.DispFee * (decimal)tireEst.roTire.Qty).ToString("f"));
            if (tlevel == 1)
            {
                tax += tireEst.DispFee * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.DispFee / 100);
            }
            if (tlevel == 2)
            {
                tax += tireEst.DispFee * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.SDispFee / 100);
            }

            tbFET.Text = tireEst.FET.ToString("f");
            tbTotalFET.Text = (tireEst.FET * (decimal)tireEst.roTire.Qty).ToString("f");
            total += Convert.ToDecimal((tireEst.FET * (decimal)tireEst.roTire.Qty).ToString("f"));
            if (tlevel == 1)
            {
                tax += tireEst.FET * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.FET / 100);
            }
            else if (tlevel == 2)
            {
                tax += tireEst.FET * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.SFET / 100);
            }

            tbTotalTireVar.Text = (tireEst.TireVar * (decimal)tireEst.roTire.Qty).ToString("f");
            total += Convert.ToDecimal((tireEst.TireVar * (decimal)tireEst.roTire.Qty).ToString("f"));
            if (tlevel == 1)
            {
                tax += tireEst.TireVar * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.TireVar / 100);
            }
            else if (tlevel == 2)
            {
                tax += tireEst.TireVar * (decimal)tireEst.roTire.Qty * ((decimal)pub.set.price.tax.STireVar / 100);
            }

            decimal ho = 0, hr = 0;
            
            // This throwaway RO carries labor, parts and tire retail so that shop supplies and
            // hazardous waste are priced on the same basis as a real RO. Fees are left out. TiresR
            // is retail times quantity, without the customer-markup reduction. ho and hr are not
            // used after these calls.
            rw.dll.cRO.ROList temp = new rw.dll.cRO.ROList();
            temp.LaborR = tireEst.BalanceDollar * (decimal)tireEst.roTire.Qty + tireEst.AlignDollar;
            temp.PartsR = (tireEst.ValveDollar+tireEst.WeightDollar) * (decimal)tireEst.roTire.Qty;
            temp.TiresR = tireEst.roTire.Retail * (decimal)tireEst.roTire.Qty;
            rrod = new rw.dll.cRO.RODetail();
            pub.cRO.CalcMiscPart(temp, rrod, ref ho, ref MiscPart, 0, pub.set.price, pub.set.opt.CalcMPCost);
            pub.cRO.CalcHazWaste(temp, rrod, ref hr, ref HazWaste, pub.set.price, pub.set.opt.CalcHazWasteCost);

            tbMiscPart.Text = MiscPart.ToString("f");
            tbHazWaste.Text = HazWaste.ToString("f");

            // MiscPart and HazWaste are form fields set through ref by the two calls above.
            total += MiscPart + HazWaste;
            if (tlevel == 1)
            {
                tax += MiscPart * ((decimal)pub.set.price.tax.MiscParts / 100);
                tax += HazWaste * ((decimal)pub.set.price.tax.HazWaste / 100);
            }
            else if (tlevel == 2)
            {
                tax += MiscPart * ((decimal)pub.set.price.tax.SMiscParts / 100);
                tax += HazWaste * ((decimal)pub.set.price.tax.SHazWaste / 100);
            }

            tbSubtotal.Text = total.ToString("f");
            tbTax.Text = tax.ToString("f");
            // The grand total is built from the subtotal and the tax, each rounded to cents first.
            // For example, 512.345 and 41.004 give 512.35 + 41.00 = 553.35.
            tbGTotal.Text = ((float)Convert.ToDecimal(total.ToString("f")) + (float)Convert.ToDecimal(tax.ToString("f"))).ToString("f");

            skip = false;
        }

        /// <summary>
        /// This returns the weight charge. It is either a percent of the labor total at the
        /// customer's price level and labor discount, or a flat amount.
        /// </summary>
        private decimal CalcWeights(rw.dll.cLabor.Labor labor)
        {
            decimal tword = 0;
            if (pub.set.tireEstSet.WeightsPercent == true)
            {
                tword = pub.cLabor.CalcLaborTotal(labor, roList.cust.PriceLevelID, roList.cust.LaborDiscount) * ((decimal)pub.set.tireEstSet.Weights / 100);
            }
            else
            {
                tword = (decimal)pub.set.tireEstSet.Weights;
            }
            return tword;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is null when the designer added no components.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
