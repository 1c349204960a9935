using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace rw5
{
    public partial class fTireEdit : Form
    {
        #region CALCULATE

        /// <summary>
        /// Recomputes every price figure after a cost change. The skip flag stays set while text
        /// boxes are rewritten, because setting Text raises TextChanged, and handlers that check
        /// skip, as these methods do, must not start their own recalculation.
        /// </summary>
        private void CalcFromCost()
        {
            if (!skip)
            {
                // A tire with TireID 0 has not been saved yet, so its inventory cost starts out
                // equal to the cost just entered.
                if (tire.TireID == 0)
                {
                    tire.stat[0].InvCost = tire.stat[0].Cost;
                    this.tbInvCost.Text = tire.stat[0].InvCost.ToString("f");
                }
                // The inventory total is shown only when the user's access reaches the view level.
                // Below that level the box keeps whatever it showed before.
                if (accessViewCostMU <= access)
                { this.tbInvCostTotal.Text = pub.rw.CalcInventoryCost(tire.stat[0].InvCost, tire.stat[0].Cost, tire.stat[0].QOH, pub.set.opt.UseWeightedInvCost).ToString("c"); }
                skip = true;
                // In matrix mode, CalcMatrix writes every level, retail, list price and markup
                // into stat[0] through ref. The boxes are then refilled from those fields.
                if (pub.set.price.UseTireMatrix)
                {
                    pub.cPartMatrix.CalcMatrix(pub.set.price.tireMatrix, ref tire.stat[0], pub.set.price.UseMargins);
                    this.tbLevel1.Text = tire.stat[0].Level1.ToString("f");
                    this.tbLevel2.Text = tire.stat[0].Level2.ToString("f");
                    this.tbLevel3.Text = tire.stat[0].Level3.ToString("f");
                    // Both retail boxes show the same Retail value.
                    this.tbRetail1.Text = tire.stat[0].Retail.ToString("f");
                    this.tbRetail2.Text = tire.stat[0].Retail.ToString("f");
                    this.tbList.Text = tire.stat[0].List.ToString("f");
                    this.tbLevel1MU.Text = tire.stat[0].Level1MU.ToString("f");
                    this.tbLevel2MU.Text = tire.stat[0].Level2MU.ToString("f");
                    this.tbLevel3MU.Text = tire.stat[0].Level3MU.ToString("f");
                    this.tbRetailMU.Text = tire.stat[0].RetailMU.ToString("f");
                    this.tbListMU.Text = tire.stat[0].ListMU.ToString("f");
                }
                else
                {
                    // For an unsaved tire with KeepTire set, the markups are kept and the prices
                    // are recomputed from the new cost. Otherwise the prices are kept and the
                    // markups are recomputed. Each of the five figures below follows the same
                    // rule.
                    if (tire.TireID == 0 && pub.set.price.markup.KeepTire)
                    { this.tbLevel1.Text = pub.rw.CalcRetail(tire.stat[0].Cost, tire.stat[0].Level1MU, pub.set.price.UseMargins).ToString("f"); }
                    else
                    { this.tbLevel1MU.Text = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Level1, pub.set.price.UseMargins).ToString("0.0"); }
                    if (tire.TireID == 0 && pub.set.price.markup.KeepTire)
                    { this.tbLevel2.Text = pub.rw.CalcRetail(tire.stat[0].Cost, tire.stat[0].Level2MU, pub.set.price.UseMargins).ToString("f"); }
                    else
                    { this.tbLevel2MU.Text = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Level2, pub.set.price.UseMargins).ToString("0.0"); }
                    if (tire.TireID == 0 && pub.set.price.markup.KeepTire)
                    { this.tbLevel3.Text = pub.rw.CalcRetail(tire.stat[0].Cost, tire.stat[0].Level3MU, pub.set.price.UseMargins).ToString("f"); }
                    else
                    { this.tbLevel3MU.Text = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Level3, pub.set.price.UseMargins).ToString("0.0"); }
                    if (tire.TireID == 0 && pub.set.price.markup.KeepTire)
                    {
                        this.tbRetail1.Text = pub.rw.CalcRetail(tire.stat[0].Cost, tire.stat[0].RetailMU, pub.set.price.UseMargins).ToString("f");
                        this.tbRetail2.Text = pub.rw.CalcRetail(tire.stat[0].Cost, tire.stat[0].RetailMU, pub.set.price.UseMargins).ToString("f");
                    }
                    else
                    { this.tbRetailMU.Text = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Retail, pub.set.price.UseMargins).ToString("0.0"); }
                    if (tire.TireID == 0 && pub.set.price.markup.KeepTire)
                    { this.tbList.Text = pub.rw.CalcRetail(tire.stat[0].Cost, tire.stat[0].ListMU, pub.set.price.UseMargins).ToString("f"); }
                    else
                    { this.tbListMU.Text = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].List, pub.set.price.UseMargins).ToString("0.0"); }
                }
                // This runs before skip is cleared, so any text changes it causes are also ignored
                // by the skip-checking handlers.
                SetGPColors();
                skip = false;
            }
        }

        private void CalcFromInvCost()
        {
            this.tbInvCostTotal.Text = pub.rw.CalcInventoryCost(tire.stat[0].InvCost, tire.stat[0].Cost, tire.stat[0].QOH, pub.set.opt.UseWeightedInvCost).ToString("c");
        }

        /// <summary>
        /// A price edit updates its markup only for users at or above the edit access level. For
        /// anyone else the markup is left unchanged.
        /// </summary>
        private void CalcFromLevel1()
        {
            if (!skip)
            {
                if (accessEditCostMU <= access)
                {
                    skip = true;
                    tire.stat[0].Level1MU = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Level1, pub.set.price.UseMargins);
                    // Markups display with one decimal, so 33.333 shows as "33.3". Prices use "f",
                    // which is two decimals in most cultures.
                    this.tbLevel1MU.Text = tire.stat[0].Level1MU.ToString("0.0");
                    skip = false;
                    SetGPColors();
                }
            }
        }

        /// <summary>
        /// No access check here: a markup edit always reprices the level.
        /// </summary>
        private void CalcFromLevel1MU()
        {
            if (!skip)
            {
                skip = true;
                tire.stat[0].Level1 = pub.rw.CalcRetail(tire.stat[0].Cost, tire.stat[0].Level1MU, pub.set.price.UseMargins);
                this.tbLevel1.Text = tire.stat[0].Level1.ToString("f");
                skip = false;
                SetGPColors();
            }
        }

        private void CalcFromLevel2()
        {
            if (!skip)
            {
                if (accessEditCostMU <= access)
                {
                    skip = true;
                    tire.stat[0].Level2MU = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Level2, pub.set.price.UseMargins);
                    this.tbLevel2MU.Text = tire.stat[0].Level2MU.ToString("0.0");
                    skip = false;
                    SetGPColors();
                }
            }
        }

        private void CalcFromLevel2MU()
        {
            if (!skip)
            {
                skip = true;
                tire.stat[0].Level2 = pub.rw.CalcRetail(tire.stat[0].Cost, tire.stat[0].Level2MU, pub.set.price.UseMargins);
                this.tbLevel2.Text = tire.stat[0].Level2.ToString("f");
                skip = false;
                SetGPColors();
            }
        }

        private void CalcFromLevel3()
        {
            if (!skip)
            {
                if (accessEditCostMU <= access)
                {
                    skip = true;
                    tire.stat[0].Level3MU = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Level3, pub.set.price.UseMargins);
                    this.tbLevel3MU.Text = tire.stat[0].Level3MU.ToString("0.0");
                    skip = false;
                    SetGPColors();
                }
            }
        }

        private void CalcFromLevel3MU()
        {
            if (!skip)
            {
                skip = true;
                tire.stat[0].Level3 = pub.rw.CalcRetail(tire.stat[0].Cost, tire.stat[0].Level3MU, pub.set.price.UseMargins);
                this.tbLevel3.Text = tire.stat[0].Level3.ToString("f");
                skip = false;
                SetGPColors();
            }
        }

        private void CalcFromList()
        {
            if (!skip)
            {
                if (accessEditCostMU <= access)
                {
                    skip = true;
                    tire.stat[0].ListMU = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].List, pub.set.price.UseMargins);
                    this.tbListMU.Text = tire.stat[0].ListMU.ToString("0.0");
                    skip = false;
                    SetGPColors();
                }
            }
        }

        private void CalcFromListMU()
        {
            if (!skip)
            {
                skip = true;
                tire.stat[0].List = pub.rw.CalcRetail(tire.stat[0].Cost, tire.stat[0].ListMU, pub.set.price.UseMargins);
                this.tbList.Text = tire.stat[0].List.ToString("f");
                skip = false;
                SetGPColors();
            }
        }

        /// <summary>
        /// Nothing happens while the quantity box is read-only. Otherwise a quantity edit enables
        /// Save even for users who cannot see the inventory total.
        /// </summary>
        private void CalcFromQOH()
        {
            if (!this.tbQOH.ReadOnly)
            {
                if (!skip)
                {
                    if (accessViewCostMU <= access)
                    {
                        this.tbInvCostTotal.Text = pub.rw.CalcInventoryCost(tire.stat[0].InvCost, tire.stat[0].Cost, tire.stat[0].QOH, pub.set.opt.UseWeightedInvCost).ToString("c");
                    }
                    this.btSave.Enabled = true;
                    SetGPColors();
                }
            }
        }

        private void CalcFromRetail1()
        {
            if (!skip)
            {
                // The other retail box is copied only when this one holds a number. Partial or
                // invalid text then does not overwrite the matching box in the middle of an edit.
                if (pub.sr.IsNumeric(tbRetail1.Text))
                {
                    skip = true;
                    // skip stops the copy into tbRetail2 from running CalcFromRetail2 and copying
                    // back.
                    this.tbRetail2.Text = tire.stat[0].Retail.ToString("f");
                    skip = false;
                }
                if (accessEditCostMU <= access)
                {
                    skip = true;
                    tire.stat[0].RetailMU = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Retail, pub.set.price.UseMargins);
                    this.tbRetailMU.Text = tire.stat[0].RetailMU.ToString("0.0");
                    skip = false;
                    SetGPColors();
                }
            }
        }

        private void CalcFromRetail2()
        {
            if (!skip)
            {
                if (pub.sr.IsNumeric(tbRetail2.Text))
                {
                    skip = true;
                    this.tbRetail1.Text = tire.stat[0].Retail.ToString("f");
                    skip = false;
                }
                // This markup update is gated by the view access level, not the edit level used in
                // CalcFromRetail1.
                if (accessViewCostMU <= access)
                {
                    skip = true;
                    tire.stat[0].RetailMU = pub.rw.CalcMarkup(tire.stat[0].Cost, tire.stat[0].Retail, pub.set.price.UseMargins);
                    this.tbRetailMU.Text = tire.stat[0].RetailMU.ToString("0.0");
                    skip = false;
                    SetGPColors();
                }
            }
        }

        /// <summary>
        /// A retail markup change refreshes both retail boxes so they stay identical.
        /// </summary>
        private void CalcFromRetailMU()
        {
            if (!skip)
            {
                skip = true;
                tire.stat[0].Retail = pub.rw.CalcRetail(tire.stat[0].Cost, tire.stat[0].RetailMU, pub.set.price.UseMargins);
                this.tbRetail1.Text = tire.stat[0].Retail.ToString("f");
                this.tbRetail2.Text = tire.stat[0].Retail.ToString("f");
                skip = false;
                SetGPColors();
            }
        }

        #endregion
        #region CONTROLS

        #region speed

        private void tbSpeed_TextChanged(object sender, EventArgs e)
        { pub.rw.TextBoxChanged(tbSpeed, ref tire.Speed, ref btSave); }

        #endregion
        #region stockinglevel

        private void tbStockingLevel_Enter(object sender, EventArgs e)
        { pub.rw.EnterTextBox(this.tbStockingLevel, pub.set.av.colors.ControlFocus.color); }

        private void tbStockingLevel_KeyDown(object sender, KeyEventArgs e)
        { pub.rw.KeyDownTextBox(tbStockingLevel, e); }

        /// <summary>
        /// No display format is passed for the stocking level, unlike the currency-formatted
        /// technician commission.
        /// </summary>
        private void tbStockingLevel_Leave(object sender, EventArgs e)
        { pub.rw.LeaveTextBox(tbStockingLevel, tire.stat[0].StockingLevel, (string)null, this.skip); }

        private void tbStockingLevel_TextChanged(object sender, EventArgs e)
        { pub.rw.TextBoxChanged(tbStockingLevel, ref tire.stat[0].StockingLevel, ref btSave, skip: this.skip); }

        #endregion
        #region techcomm

        private void tbTechComm_Enter(object sender, EventArgs e)
        { pub.rw.EnterTextBox(tbTechComm, pub.set.av.colors.ControlFocus.color); }

        private void tbTechComm_KeyDown(object sender, KeyEventArgs e)
        { pub.rw.KeyDownTextBox(tbTechComm, e); }

        /// <summary>
        /// Plus2Currency is passed through to control how the commission is formatted on leaving
        /// the box.
        /// </summary>
        private void tbTechComm_Leave(object sender, EventArgs e)
        { pub.rw.LeaveTextBox(tbTechComm, tire.stat[0].CommTech, "f", pub.set.opt.Plus2Currency); }

        private void tbTechComm_TextChanged(object sender, EventArgs e)
        { pub.rw.TextBoxChanged(tbTechComm, ref tire.stat[0].CommTech, ref btSave, skip: this.skip); }

        #endregion
        #region type

        private void tbType_Enter(object sender, EventArgs e)
        { pub.rw.EnterTextBox(tbType, pub.set.av.colors.ControlFocus.color); }

        private void tbType_Leave(object sender, EventArgs e)
        { pub.rw.LeaveTextBox(tbType); }

        private void tbType_TextChanged(object sender, EventArgs e)
        { pub.rw.TextBoxChanged(tbType, ref tire.Type, ref btSave); }

        #endregion
        #region warranty

        private void tbWarranty_Enter(object sender, EventArgs e)
        { pub.rw.EnterTextBox(tbWarranty, pub.set.av.colors.ControlFocus.color); }

        private void tbWarranty_Leave(object sender, EventArgs e)
        { pub.rw.LeaveTextBox(tbWarranty); }

        private void tbWarranty_TextChanged(object sender, EventArgs e)
        { pub.rw.TextBoxChanged(tbWarranty, ref tire.stat[0].Warranty, ref btSave); }

        #endregion

        #endregion

        /// <summary>
        /// components is created only when the designer adds such components, so it can be null
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
