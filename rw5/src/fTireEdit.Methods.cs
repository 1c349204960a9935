/*
 * Prepares the tire edit form and connects each text box to the shared pub.rw helpers. SetUpForm
 * runs first: it lays out controls, reads the user's access levels, and hides or disables controls
 * based on the enabled modules and the login. For a part kit part it also swaps the part kit's
 * cost and retail into tire.stat[0]. Each text box then follows the same pattern: Enter highlights
 * it, TextChanged writes the text into a field of tire or tire.stat[0] by reference, and Leave
 * reformats it. Price and markup boxes also call a CalcFrom method after the write, so the related
 * boxes are recomputed from the new value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace rw5
{
    public partial class fTireEdit : Form
    {
        /// <summary>
        /// Displays the corresponding form controls
        /// </summary>
        private void SetUpForm()
        {

            // position the two tabs controls
            tbInfo.Location = new System.Drawing.Point(10, 60);
            // Both info boxes share a top of 60, and tbInfoQty starts at x 270, so the two sit
            // side by side above the tabs.
            tbInfoQty.Location = new System.Drawing.Point(270, 60);

            // position "User/Loc Only" controls
            chkAllLoc.Left = (Width - chkAllLoc.Width) - 30;

            // Get the original cost and retail if this is a part kit tire
            if (pkp.PartKitPartID != 0)
            {
                // The tire's own cost and retail are saved here, before the part kit block below
                // can overwrite tire.stat[0].Cost and Retail with the part kit values. Moving
                // these two lines after that block would save the part kit prices instead.
                OGCost = tire.stat[0].Cost;
                OGRetail = tire.stat[0].Retail;
            }

            // get security accesses for controls
            accessEdit = pub.cSecurity.GetAccessLevel(pub.set.sec, "tireEdit");
            // Each key string looks up its own level in pub.set.sec. The results are only stored
            // in form fields here and are not applied to any control in this method.
            accessEditCostMU = pub.cSecurity.GetAccessLevel(pub.set.sec, "tireEditCostMU");
            accessEditRetail = pub.cSecurity.GetAccessLevel(pub.set.sec, "tireEditRetail");
            accessViewCostMU = pub.cSecurity.GetAccessLevel(pub.set.sec, "tireViewCostMU");
            accessSupp = pub.cSecurity.GetAccessLevel(pub.set.sec, "tireSupp");

            // Each price level label is the configured level name, a space, and the sDollarSign
            // resource, so renaming a level in settings renames its label.
            lblLevel1.Text = pub.set.price.Level1 + " " + rw.dll.Properties.Resources.sDollarSign;
            lblLevel2.Text = pub.set.price.Level2 + " " + rw.dll.Properties.Resources.sDollarSign;
            lblLevel3.Text = pub.set.price.Level3 + " " + rw.dll.Properties.Resources.sDollarSign;

            // With margins turned on, only the markup caption changes to the profit margin text.
            // The boxes themselves stay bound to the same Level and Retail MU fields.
            if (pub.set.price.UseMargins)
                lblMarkup.Text = rw.dll.Properties.Resources.sProfitMargin;

            // Only chkAllLoc stays disabled from this step. chkLocked.Enabled is set again from
            // the admin flag a few lines down, so an admin gets it back in demo mode unless the
            // Express block turns it off again.
            if (pub.set.modules.Demo)
            {
                chkLocked.Enabled = false;
                chkAllLoc.Enabled = false;
            }

            // The multi-location tab stays only when the module is on and the user is an admin.
            // Either condition failing removes it.
            if (pub.set.modules.ML == false || !pub.login.Admin)
                tcTire.Controls.Remove(tpML);

            chkLocked.Enabled = pub.login.Admin;
            // The other stores link depends only on the module, not on the admin flag used for the
            // tab above.
            llOtherStores.Visible = pub.set.modules.ML;


            // Without barcodes, the QOH panel moves down 10 pixels and the barcode controls are
            // hidden. llCheckPK is then moved to x 130.
            if (pub.set.opt.UseBarcodes == false)
            {
                pnlQOH.Top = pnlQOH.Top + 10;
                lblBarcode.Visible = false;
                tbBarcode.Visible = false;
                llPrintBarcode.Visible = false;
                llCheckPK.Left = 130;
            }

            // adjust for pk
            if (pkp.PartKitPartID != 0)
            {
                // In part kit mode the form edits a single part kit part. New, next, previous,
                // check and delete are hidden, and the close button moves up to 70.
                Text = rw.dll.Properties.Resources.tireEditTirePK;
                btNew.Visible = false;
                btNext.Visible = false;
                btPrev.Visible = false;
                btClose.Top = 70;
                llCheckPK.Visible = false;
                llDelete.Visible = false;

                // if PKP cost and retail = 0, revert to tire cost and retail
                if (pkp.Cost == 0)
                {
                    // A part kit cost of 0 means no override: the part kit takes the tire's cost
                    // and tire.stat[0] is unchanged. For a nonzero cost, the label shows the
                    // tire's cost and the box edits the part kit cost. For example, a tire cost of
                    // 50 with a part kit cost of 45 shows 50.00 in the label (formatted with "c")
                    // and 45 in tbCost. The bold italic font marks the override, and PKPNonOGCost
                    // records it.
                    pkp.Cost = tire.stat[0].Cost;
                }
                // set labels and cost/retail to PK original
                else
                {
                    lblOrigCost.Visible = true;
                    lblOrigCost.Text = rw.dll.Properties.Resources.sOrigCS + tire.stat[0].Cost.ToString("c");
                    tire.stat[0].Cost = pkp.Cost;
                    tbCost.Font = pub.print.FONTMS_10_BOLD_ITAL;
                    PKPNonOGCost = true;
                }
                // Retail follows the same rule as cost. A part kit retail of 0 takes the tire's
                // retail. Otherwise the tire's retail goes into lblOrigRetail, tire.stat[0].Retail
                // is replaced, tbRetail1 turns bold italic, and PKPNonOGRetail is set.
                if (pkp.Retail == 0)
                {
                    pkp.Retail = tire.stat[0].Retail;
                }
                else
                {
                    lblOrigRetail.Visible = true;
                    lblOrigRetail.Text = rw.dll.Properties.Resources.sOrigCS + tire.stat[0].Retail.ToString("c");
                    tire.stat[0].Retail = pkp.Retail;
                    tbRetail1.Font = pub.print.FONTMS_10_BOLD_ITAL;
                    PKPNonOGRetail = true;
                }
            }

            // adjust for restricted data if a tire from another store
            if (pkp.PartKitPartID == 0)
            {
                // The restriction is checked only when the tire selection form exists and a row is
                // selected. A Record of -1 skips it, leaving all panels editable.
                if (pub.fTireSel != null && pub.cTire.Record != -1)
                {
                    // The CompanyID cell of the selected selection-grid row is compared with the
                    // current company. On a mismatch, the title, price and inventory panels are
                    // disabled so another store's tire cannot be edited there. Convert.ToInt32
                    // turns a null cell into 0.
                    if (Convert.ToInt32(pub.fTireSel.dgv.Rows[pub.cTire.Record].Cells["CompanyID"].Value) != pub.co.CompanyID)
                    {
                        pnlTitle.Enabled = false;
                        pnlPrice.Enabled = false;
                        pnlInv.Enabled = false;
                    }
                }
            }

            // adjust for express
            if (pub.set.modules.Express)
            {
                // Express mode disables the advanced fields, groups and print links, and removes
                // the sales and supplier history tabs. Removing tabs here, or tpML above, shifts
                // the positions that tcTire_SelectedIndexChanged switches on.
                chkLocked.Enabled = false;
                chkStocked.Enabled = false;
                chkNoHazWaste.Enabled = false;
                chkNoMiscPart.Enabled = false;
                chkPKHolder.Enabled = false;
                tbWarranty.Enabled = false;
                tbProdCode.Enabled = false;
                tbDealerNo.Enabled = false;
                tbSpeed.Enabled = false;
                tbLoad.Enabled = false;
                tbPerform.Enabled = false;
                tbAdj.Enabled = false;
                chkStocked.Enabled = false;
                chkNoHazWaste.Enabled = false;
                chkNoMiscPart.Enabled = false;
                chkPKHolder.Enabled = false;
                gbOther.Enabled = false;
                gbTier.Enabled = false;
                gbInvCost.Enabled = false;
                gbComm.Enabled = false;
                llPrint.Enabled = false;
                llPrintBarcode.Enabled = false;
                llCheckPK.Enabled = false;
                tcTire.TabPages.Remove(tpSalesHx);
                tcTire.TabPages.Remove(tpSuppHx);
            }

            // handle manager's login
            access = pub.login.emp.AccessLevelID;
            // The manager link is hidden when the employee's access level is 5 or higher, or when
            // the company does not use passwords. It stays visible only for a lower level with
            // passwords on.
            if (access >= 5 || !pub.co.UsePasswords)
                llManager.Visible = false;

            access = pub.login.emp.AccessLevelID;
            if (access >= 5 || !pub.co.UsePasswords)
                llManager.Visible = false;

            // The five access fields are read again from pub.set.sec, so they hold these values
            // when SetUpForm returns.
            accessEdit = pub.cSecurity.GetAccessLevel(pub.set.sec, "tireEdit");
            accessEditCostMU = pub.cSecurity.GetAccessLevel(pub.set.sec, "tireEditCostMU");
            accessEditRetail = pub.cSecurity.GetAccessLevel(pub.set.sec, "tireEditRetail");
            accessViewCostMU = pub.cSecurity.GetAccessLevel(pub.set.sec, "tireViewCostMU");
            accessSupp = pub.cSecurity.GetAccessLevel(pub.set.sec, "tireSupp");

            access = pub.login.emp.AccessLevelID;
            // The admin flag is copied into the form's admin field along with access, so both
            // reflect the current login after setup.
            admin = pub.login.Admin;
            if (access >= 5 || !pub.co.UsePasswords)
                llManager.Visible = false;

        }
        /// <summary>
        /// Sets and formats the columns of the tire supp dgv
        /// </summary>
        private void SetUpSuppColumns()
        {
            // Setting ColumnCount creates seven text box columns. The names below make cells
            // addressable by name, and their order fixes each value's position when a row is added
            // as a values array.
            dgvSupp.ColumnCount = 7;

            dgvSupp.Columns[0].Name = "SupplierID";
            dgvSupp.Columns[1].Name = "CompanyID";
            dgvSupp.Columns[2].Name = "Supplier";
            dgvSupp.Columns[3].Name = "Date";
            dgvSupp.Columns[4].Name = "Cost";
            dgvSupp.Columns[5].Name = "Best";
            dgvSupp.Columns[6].Name = "Qty";
        }

        /// <summary>
        /// Changes the displayed data when a new tab is selected.
        /// </summary>
        private void tcTire_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The info strings are refreshed on every tab change, before the switch decides
            // whether the info boxes are shown.
            GetInfoStrings();

            switch (tcTire.SelectedIndex)
            {
                // The cases are tab positions, not specific pages. The first tab hides both info
                // boxes.
                case 0:
                    tbInfo.Visible = false;
                    tbInfoQty.Visible = false;
                    break;
                case 1:
                    // The chart is rebuilt each time the second tab is selected, before the info
                    // boxes are shown.
                    CreateChart();
                    tbInfo.Visible = true;
                    tbInfoQty.Visible = true;
                    break;
                case 2:
                    tbInfo.Visible = true;
                    tbInfoQty.Visible = true;
                    // The supplier grid selection is cleared and btSuppHx disabled, so the history
                    // button does not act on a row selected before the switch.
                    dgvSupp.ClearSelection();
                    btSuppHx.Enabled = false;
                    break;
                case 3:
                    // The multi-location data is reloaded on every visit to the fourth tab, and
                    // its grid selection is then cleared.
                    PopMLData();
                    tbInfo.Visible = false;
                    tbInfoQty.Visible = false;

                    // clear dgvMLData
                    dgvMLData.ClearSelection();
                    break;
            }
            // move focus off the select index change to prevent issues with
            // double affecting records
            btClose.Focus();
        }

        #region Misc Info
        /// <summary>
        /// Every text box in this region uses the same helper calls. Enter paints the box with the
        /// configured focus color, and Leave restores it.
        /// </summary>
        private void tbAdj_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbAdj, pub.set.av.colors.ControlFocus.color);
        }
        private void tbAdj_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbAdj);
        }
        private void tbAdj_TextChanged(object sender, EventArgs e)
        {
            // TextBoxChanged receives tire.Adj and btSave by reference, so the typed text is
            // stored straight into the record field without a separate copy step at save time.
            pub.rw.TextBoxChanged(tbAdj, ref tire.Adj, ref btSave);
        }
        private void tbArtNo_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbArtNo, pub.set.av.colors.ControlFocus.color);
        }
        private void tbArtNo_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbArtNo);
        }
        private void tbArtNo_TextChanged(object sender, EventArgs e)
        {
            // ArtNo, Barcode, DealerNo, Load, Man, Performance, Code and Size are stored on the
            // tire itself. Cost, prices, QOH, Location and LastSold go to tire.stat[0].
            pub.rw.TextBoxChanged(tbArtNo, ref tire.ArtNo, ref btSave);
        }
        private void tbBarcode_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbBarcode, pub.set.av.colors.ControlFocus.color);
        }
        private void tbBarcode_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbBarcode);
        }
        private void tbBarcode_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbBarcode, ref tire.Barcode, ref btSave);
        }
        private void tbCost_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbCost, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// The arrow keys walk the price boxes in a loop: List, Cost, Retail1, Level1, Level2,
        /// Level3, Retail2, and back to List. Cost and Retail1 have no markup partner, so Left and
        /// Right fall through to the default handler here.
        /// </summary>
        private void tbCost_KeyDown(object sender, KeyEventArgs e)
        {
            //------------------------------
            // KEYBOARD NAV FOR LEVELS
            //------------------------------
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbList.Focus();
                    break;
                case Keys.Down:
                    tbRetail1.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbCost, e);
                    break;
            }
        }
        private void tbCost_Leave(object sender, EventArgs e)
        {
            // Unlike the plain text boxes, price boxes pass the stored value, the "f" format and
            // the Plus2Currency option to LeaveTextBox so the shown value can be reformatted on
            // exit.
            pub.rw.LeaveTextBox(tbCost, tire.stat[0].Cost, "f", pub.set.opt.Plus2Currency);
        }
        private void tbCost_TextChanged(object sender, EventArgs e)
        {
            // The new cost must be written into tire.stat[0].Cost before CalcFromCost runs,
            // because the calculation reads the stored value and not the box text. The skip flag
            // is passed through with it.
            pub.rw.TextBoxChanged(tbCost, ref tire.stat[0].Cost, ref btSave, skip);
            CalcFromCost();
        }
        private void tbDealerNo_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbDealerNo, pub.set.av.colors.ControlFocus.color);
        }
        private void tbDealerNo_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbDealerNo);
        }
        private void tbDealerNo_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbDealerNo, ref tire.DealerNo, ref btSave);
        }
        private void tbFET_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbFET, pub.set.av.colors.ControlFocus.color);
        }
        private void tbFET_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.EnterTextBox(tbFET, pub.set.av.colors.ControlFocus.color);
        }

        private void tbFET_Leave(object sender, EventArgs e)
        {
            // FET uses the same currency formatting on leave as the other price boxes, but its
            // TextChanged triggers no recalculation.
            pub.rw.LeaveTextBox(tbFET, tire.stat[0].FET, "f", pub.set.opt.Plus2Currency);
        }
        private void tbFET_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbFET, ref tire.stat[0].FET, ref btSave, skip);
        }
        private void tbInvCost_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbInvCost, pub.set.av.colors.ControlFocus.color);
        }
        private void tbInvCost_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.EnterTextBox(tbInvCost, pub.set.av.colors.ControlFocus.color);
        }
        private void tbInvCost_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbInvCost, tire.stat[0].InvCost, "f", pub.set.opt.Plus2Currency);
        }
        private void tbInvCost_TextChanged(object sender, EventArgs e)
        {
            // The inventory cost is written first so that CalcFromInvCost sees the new value.
            pub.rw.TextBoxChanged(tbInvCost, ref tire.stat[0].InvCost, ref btSave, skip);
            CalcFromInvCost();
        }
        private void tbLastSold_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLastSold, pub.set.av.colors.ControlFocus.color);
        }
        private void tbLastSold_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLastSold);
        }
        private void tbLastSold_TextChanged(object sender, EventArgs e)
        {
            // LastSold goes through the plain TextBoxChanged overload without the skip argument,
            // unlike the numeric price fields.
            pub.rw.TextBoxChanged(tbLastSold, ref tire.stat[0].LastSold, ref btSave);
        }
        private void tbLevel1_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel1, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// In the price column, Up and Down move through the loop, while Left and Right both jump
        /// to the matching markup box. This lets one key toggle between a price and its markup.
        /// </summary>
        private void tbLevel1_KeyDown(object sender, KeyEventArgs e)
        {
            //------------------------------
            // KEYBOARD NAV FOR LEVELS
            //------------------------------
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbRetail1.Focus();
                    break;
                case Keys.Down:
                    tbLevel2.Focus();
                    break;
                case Keys.Left:
                    tbLevel1MU.Focus();
                    break;
                case Keys.Right:
                    tbLevel1MU.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel1, e);
                    break;
            }
        }
        private void tbLevel1_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel1, tire.stat[0].Level1, "f", pub.set.opt.Plus2Currency);
        }
        private void tbLevel1_TextChanged(object sender, EventArgs e)
        {
            // Changing Level1 recalculates from that price through CalcFromLevel1. Typing in a
            // markup box calls CalcFromLevel1MU instead, so each side of the pair has its own
            // direction of calculation.
            pub.rw.TextBoxChanged(tbLevel1, ref tire.stat[0].Level1, ref btSave, skip);
            CalcFromLevel1();
        }
        private void tbLevel1MU_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel1MU, pub.set.av.colors.ControlFocus.color);
        }
        /// <summary>
        /// The markup boxes form their own loop: ListMU, Level1MU, Level2MU, Level3MU, RetailMU,
        /// and back to ListMU. Left and Right return to the paired price box.
        /// </summary>
        private void tbLevel1MU_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbListMU.Focus();
                    break;
                case Keys.Down:
                    tbLevel2MU.Focus();
                    break;
                case Keys.Left:
                    tbLevel1.Focus();
                    break;
                case Keys.Right:
                    tbLevel1.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel1MU, e);
                    break;
            }
        }
        private void tbLevel1MU_Leave(object sender, EventArgs e)
        {
            // Level markups are formatted with "0.0" and the Plus2Numbers option rather than as
            // currency. SetGPColor then colors the box from the cost, the level price, the tire
            // gross profit goal and the stats bounds.
            pub.rw.LeaveTextBox(tbLevel1MU, tire.stat[0].Level1MU, "0.0", pub.set.opt.Plus2Numbers);
            pub.rw.SetGPColor(tbLevel1MU, tire.stat[0].Cost, tire.stat[0].Level1,
                pub.set.goals[0].GPTires, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }
        private void tbLevel1MU_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel1MU, ref tire.stat[0].Level1MU, ref btSave, skip);
            // A markup change writes Level1MU first and then calls CalcFromLevel1MU, which works
            // from the stored markup.
            CalcFromLevel1MU();
        }
        private void tbLevel2_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel2, pub.set.av.colors.ControlFocus.color);
        }
        private void tbLevel2_KeyDown(object sender, KeyEventArgs e)
        {
            //------------------------------
            // KEYBOARD NAV FOR LEVELS
            //------------------------------
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel1.Focus();
                    break;
                case Keys.Down:
                    tbLevel3.Focus();
                    break;
                case Keys.Left:
                    tbLevel2MU.Focus();
                    break;
                case Keys.Right:
                    tbLevel2MU.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel2, e);
                    break;
            }
        }
        private void tbLevel2_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel2, tire.stat[0].Level2, "f", pub.set.opt.Plus2Currency);
        }
        private void tbLevel2_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel2, ref tire.stat[0].Level2, ref btSave, skip);
            // Level2 follows the same write-then-calculate order as Level1.
            CalcFromLevel2();
        }
        private void tbLevel2MU_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel2MU, pub.set.av.colors.ControlFocus.color);
        }
        private void tbLevel2MU_KeyDown(object sender, KeyEventArgs e)
        {
            //------------------------------
            // KEYBOARD NAV FOR LEVELS
            //------------------------------
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel1MU.Focus();
                    break;
                case Keys.Down:
                    tbLevel3MU.Focus();
                    break;
                case Keys.Left:
                    tbLevel2.Focus();
                    break;
                case Keys.Right:
                    tbLevel2.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel2MU, e);
                    break;
            }
        }
        private void tbLevel2MU_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel2MU, tire.stat[0].Level2MU, "0.0", pub.set.opt.Plus2Numbers);
            // As with Level1MU, the color check uses the current cost and this level's price, so a
            // cost change is reflected once this box is left.
            pub.rw.SetGPColor(tbLevel2MU, tire.stat[0].Cost, tire.stat[0].Level2,
                pub.set.goals[0].GPTires, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }
        private void tbLevel2MU_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel2MU, ref tire.stat[0].Level2MU, ref btSave, skip);
            // The Level2 markup is stored before CalcFromLevel2MU runs.
            CalcFromLevel2MU();
        }
        private void tbLevel3_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel3, pub.set.av.colors.ControlFocus.color);
        }
        private void tbLevel3_KeyDown(object sender, KeyEventArgs e)
        {
            //------------------------------
            // KEYBOARD NAV FOR LEVELS
            //------------------------------
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel2.Focus();
                    break;
                case Keys.Down:
                    // Down from Level3 wraps to Retail2, which closes the price loop back toward
                    // List.
                    tbRetail2.Focus();
                    break;
                case Keys.Left:
                    tbLevel3MU.Focus();
                    break;
                case Keys.Right:
                    tbLevel3MU.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel3, e);
                    break;
            }
        }
        private void tbLevel3_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel3, tire.stat[0].Level3, "f", pub.set.opt.Plus2Currency);
        }
        private void tbLevel3_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel3, ref tire.stat[0].Level3, ref btSave, skip);
            // Level3 is stored before CalcFromLevel3 recalculates from it.
            CalcFromLevel3();
        }
        private void tbLevel3MU_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel3MU, pub.set.av.colors.ControlFocus.color);
        }
        private void tbLevel3MU_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel2MU.Focus();
                    break;
                case Keys.Down:
                    // Down from Level3MU goes to RetailMU, the markup partner of Retail2.
                    tbRetailMU.Focus();
                    break;
                case Keys.Left:
                    tbLevel3.Focus();
                    break;
                case Keys.Right:
                    tbLevel3.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel3MU, e);
                    break;
            }
        }
        private void tbLevel3MU_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel3MU, tire.stat[0].Level3MU, "0.0", pub.set.opt.Plus2Numbers);
            // The Level3 markup is colored against Level3 and the current cost, using the same
            // goal and bounds as the other levels.
            pub.rw.SetGPColor(tbLevel3MU, tire.stat[0].Cost, tire.stat[0].Level3,
                pub.set.goals[0].GPTires, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }
        private void tbLevel3MU_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel3MU, ref tire.stat[0].Level3MU, ref btSave, skip);
            // The Level3 markup is written before CalcFromLevel3MU runs.
            CalcFromLevel3MU();
        }
        private void tbList_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbList, pub.set.av.colors.ControlFocus.color);
        }
        private void tbList_KeyDown(object sender, KeyEventArgs e)
        {
            //------------------------------
            // KEYBOARD NAV FOR LEVELS
            //------------------------------
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Up from List wraps to Retail2, the last box in the price loop.
                    tbRetail2.Focus();
                    break;
                case Keys.Down:
                    tbCost.Focus();
                    break;
                case Keys.Left:
                    tbListMU.Focus();
                    break;
                case Keys.Right:
                    tbListMU.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbList, e);
                    break;
            }
        }
        private void tbList_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbList, tire.stat[0].List, "f", pub.set.opt.Plus2Currency);
        }
        private void tbList_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbList, ref tire.stat[0].List, ref btSave, skip);
            // The list price is stored before CalcFromList recalculates from it.
            CalcFromList();
        }
        private void tbListMU_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbListMU, pub.set.av.colors.ControlFocus.color);
        }
        private void tbListMU_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbRetailMU.Focus();
                    break;
                case Keys.Down:
                    tbLevel1MU.Focus();
                    break;
                case Keys.Left:
                    tbList.Focus();
                    break;
                case Keys.Right:
                    tbList.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbListMU, e);
                    break;
            }
        }
        private void tbListMU_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbListMU, tire.stat[0].ListMU, "f", pub.set.opt.Plus2Numbers);
            // The list markup is colored using the list price against cost, with the same tire
            // gross profit goal as the levels.
            pub.rw.SetGPColor(tbListMU, tire.stat[0].Cost, tire.stat[0].List,
                pub.set.goals[0].GPTires, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }
        private void tbListMU_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbListMU, ref tire.stat[0].ListMU, ref btSave, skip);
            // The list markup is stored before CalcFromListMU runs.
            CalcFromListMU();
        }
        private void tbLoad_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLoad, pub.set.av.colors.ControlFocus.color);
        }
        private void tbLoad_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLoad);
        }
        private void tbLoad_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLoad, ref tire.Load, ref btSave);
        }
        private void tbLoc_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLoc, pub.set.av.colors.ControlFocus.color);
        }
        private void tbLoc_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLoc);
        }
        private void tbLoc_TextChanged(object sender, EventArgs e)
        {
            // Location is stored per store record in tire.stat[0], not on the tire.
            pub.rw.TextBoxChanged(tbLoc, ref tire.stat[0].Location, ref btSave);
        }
        private void tbMan_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbMan, pub.set.av.colors.ControlFocus.color);
        }
        private void tbMan_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbMan);
        }
        private void tbMan_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMan, ref tire.Man, ref btSave);
        }
        private void tbPerform_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbPerform, pub.set.av.colors.ControlFocus.color);
        }
        private void tbPerform_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbPerform);
        }
        private void tbPerform_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbPerform, ref tire.Performance, ref btSave);
        }
        private void tbProdCode_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbProdCode, pub.set.av.colors.ControlFocus.color);
        }
        private void tbProdCode_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbProdCode);
        }
        private void tbProdCode_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbProdCode, ref tire.Code, ref btSave);
        }
        private void tbQOH_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbQOH, pub.set.av.colors.ControlFocus.color);
        }
        private void tbQOH_KeyDown(object sender, KeyEventArgs e)
        {
            // QOH has no arrow navigation, so every key goes to the shared key handler.
            pub.rw.KeyDownTextBox(tbQOH, e);
        }
        private void tbQOH_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbQOH);
        }
        private void tbQOH_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbQOH, ref tire.stat[0].QOH, ref btSave, skip);
            // The quantity on hand is written before CalcFromQOH recomputes the values that depend
            // on it.
            CalcFromQOH();
        }
        private void tbReorderPt_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbReorderPt, pub.set.av.colors.ControlFocus.color);
        }
        private void tbReorderPt_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbReorderPt, e);
        }
        private void tbReorderPt_Leave(object sender, EventArgs e)
        {
            // The reorder point passes null as the format and the skip flag as the last argument,
            // unlike the price boxes, which pass an option from pub.set.opt.
            pub.rw.LeaveTextBox(tbReorderPt, tire.stat[0].ReorderPt, null, skip);
        }
        private void tbReorderPt_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbReorderPt, ref tire.stat[0].ReorderPt, ref btSave, skip);
        }
        private void tbRetail1_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbRetail1, pub.set.av.colors.ControlFocus.color);
        }
        private void tbRetail1_KeyDown(object sender, KeyEventArgs e)
        {
            //------------------------------
            // KEYBOARD NAV FOR LEVELS
            //------------------------------
            switch (e.KeyCode)
            {
                // Up from Retail1 returns to Cost, and Down continues to Level1. Left and Right
                // are not intercepted.
                case Keys.Up:
                    tbCost.Focus();
                    break;
                case Keys.Down:
                    tbLevel1.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbRetail1, e);
                    break;
            }
        }
        private void tbRetail1_Leave(object sender, EventArgs e)
        {
            // tbRetail1 and tbRetail2 are both bound to tire.stat[0].Retail, so a value typed in
            // either box is stored in the same field.
            pub.rw.LeaveTextBox(tbRetail1, tire.stat[0].Retail, "f", pub.set.opt.Plus2Currency);
        }
        private void tbRetail1_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetail1, ref tire.stat[0].Retail, ref btSave, skip);
            // Both retail boxes write the same field, but each runs its own calculation:
            // CalcFromRetail1 here and CalcFromRetail2 for the second box.
            CalcFromRetail1();
        }
        private void tbRetail2_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbRetail2, pub.set.av.colors.ControlFocus.color);
        }
        private void tbRetail2_KeyDown(object sender, KeyEventArgs e)
        {
            //------------------------------
            // KEYBOARD NAV FOR LEVELS
            //------------------------------
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel3.Focus();
                    break;
                case Keys.Down:
                    tbList.Focus();
                    break;
                case Keys.Left:
                    tbRetailMU.Focus();
                    break;
                case Keys.Right:
                    tbRetailMU.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbRetail2, e);
                    break;
            }
        }
        private void tbRetail2_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbRetail2, tire.stat[0].Retail, "f", pub.set.opt.Plus2Currency);
        }
        private void tbRetail2_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetail2, ref tire.stat[0].Retail, ref btSave, skip);
            // This box stores into the shared Retail field and then calls CalcFromRetail2, the
            // second box's own calculation.
            CalcFromRetail2();
        }
        private void tbRetailMU_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbRetailMU, pub.set.av.colors.ControlFocus.color);
        }
        private void tbRetailMU_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel3MU.Focus();
                    break;
                case Keys.Down:
                    tbListMU.Focus();
                    break;
                case Keys.Left:
                    tbRetail2.Focus();
                    break;
                case Keys.Right:
                    tbRetail2.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbRetailMU, e);
                    break;
            }
        }
        private void tbRetailMU_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbRetailMU, tire.stat[0].RetailMU, "f", pub.set.opt.Plus2Currency);
            // The retail markup is colored from the cost and the shared Retail value, the one both
            // retail boxes write to.
            pub.rw.SetGPColor(tbRetailMU, tire.stat[0].Cost, tire.stat[0].Retail,
                pub.set.goals[0].GPTires, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }
        private void tbRetailMU_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetailMU, ref tire.stat[0].RetailMU, ref btSave, skip);
            // The retail markup is stored before CalcFromRetailMU runs.
            CalcFromRetailMU();
        }
        private void tbServWriComm_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbServWriComm, pub.set.av.colors.ControlFocus.color);
        }
        private void tbServWriComm_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbServWriComm, e);
        }
        private void tbServWriComm_Leave(object sender, EventArgs e)
        {
            // The service writer commission is kept in tire.stat[0].CommSW and formatted as
            // currency on leave. Its TextChanged triggers no recalculation.
            pub.rw.LeaveTextBox(tbServWriComm, tire.stat[0].CommSW, "f", pub.set.opt.Plus2Currency);
        }
        private void tbServWriComm_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbServWriComm, ref tire.stat[0].CommSW, ref btSave, skip);
        }
        private void tbSize_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbSize, pub.set.av.colors.ControlFocus.color);
        }
        private void tbSize_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbSize);
        }
        private void tbSize_TextChanged(object sender, EventArgs e)
        {
            // The size text is written straight into tire.Size with no recalculation.
            pub.rw.TextBoxChanged(tbSize, ref tire.Size, ref btSave);
        }
        private void tbSpeed_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbSpeed, pub.set.av.colors.ControlFocus.color);
        }
        private void tbSpeed_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbSpeed);
        }
        #endregion Misc Info
    }
}
