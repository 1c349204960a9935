/*
 * Configures the part-edit form's controls and wires each of its text boxes to the shared helpers
 * on pub.rw. SetUpForm runs first. It reads security levels, then hides, disables or moves
 * controls according to the Demo, ML and Express modules, the barcode option, the user's Admin
 * flag and whether a part-kit part (pkp) is being edited. In kit mode it puts the kit's cost and
 * retail into part.stat[0]. Every text box follows one pattern: Enter and Leave restyle and
 * reformat the box, TextChanged passes a part field and btSave by ref to TextBoxChanged, and
 * priced boxes then call a matching CalcFrom* method. Arrow keys move focus around fixed loops of
 * price and markup boxes, and every other key goes to KeyDownTextBox.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using rw;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    public partial class fPartEdit : Form
    {
        private void SetUpForm()
        {
            // Both info boxes sit on the same row at y=60, with the quantity box 260 px to the
            // right of the text box.
            tbInfo.Location = new Point(10, 60);
            tbInfoQty.Location = new Point(270, 60);
            // Right-aligns the checkbox 30 px inside the form's right edge. For example, with a
            // form Width of 800 and a checkbox width of 100, Left becomes 670.
            chkAllLoc.Left = Width - chkAllLoc.Width - 30;

            // Saves the part's own cost and retail before the kit-mode block further down can
            // overwrite part.stat[0] with the kit's values. This must stay ahead of that block, or
            // OGCost and OGRetail would capture the kit figures.
            if (pkp.PartKitPartID != 0)
            {
                OGCost = part.stat[0].Cost;
                OGRetail = part.stat[0].Retail;
            }

            // Each level is looked up by a string key in pub.set.sec, so the key text must match
            // the stored security entry exactly.
            accessEdit = pub.cSecurity.GetAccessLevel(pub.set.sec, "partEdit");
            accessEditCostMU = pub.cSecurity.GetAccessLevel(pub.set.sec, "partEditCostMU");
            accessEditRetail = pub.cSecurity.GetAccessLevel(pub.set.sec, "partEditRetail");
            accessViewCostMU = pub.cSecurity.GetAccessLevel(pub.set.sec, "partViewCostMU");
            accessSupp = pub.cSecurity.GetAccessLevel(pub.set.sec, "partSupp");
            accessInter = pub.cSecurity.GetAccessLevel(pub.set.sec, "partInter");

            // The three level labels show the configured level names followed by the dollar-sign
            // resource.
            lblLevel1.Text = $"{pub.set.price.Level1} {Resources.sDollarSign}";
            lblLevel2.Text = $"{pub.set.price.Level2} {Resources.sDollarSign}";
            lblLevel3.Text = $"{pub.set.price.Level3} {Resources.sDollarSign}";

            // The label text changes only when margins are in use; otherwise the designer's markup
            // text stays.
            if (pub.set.price.UseMargins)
                lblMarkup.Text = Resources.sProfitMargin;

            // Demo mode disables the lock and flag checkboxes, application and serial entry, the
            // extra group boxes and the print and check links.
            if (pub.set.modules.Demo)
            {
                chkLocked.Enabled = false;
                chkStocked.Enabled = false;
                chkNoHazWaste.Enabled = false;
                chkNoMiscPart.Enabled = false;
                chkPKHolder.Enabled = false;
                tbApp.Enabled = false;
                tbSerialNo.Enabled = false;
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
            }

            //remove if not on ML
            if (!pub.set.modules.ML || !pub.login.Admin)
                tcPart.Controls.Remove(tpML);

            // This runs after the Demo block, so for an Admin user chkLocked ends up enabled even
            // in Demo mode. The Express block below runs later still and disables it again.
            chkLocked.Enabled = pub.login.Admin;

            // The other-stores link is only useful with the ML module, so its visibility simply
            // follows that module flag.
            llOtherStores.Visible = pub.set.modules.ML;

            // When barcodes are off, the barcode label, box and print link are hidden. pnlQOH
            // moves down 10 px, and the check-kit link is moved to x=130 to take the freed space.
            if (!pub.set.opt.UseBarcodes)
            {
                pnlQOH.Top += 10;
                lblBarcode.Visible = false;
                tbBarcode.Visible = false;
                llPrintBarcode.Visible = false;
                llCheckPK.Left = 130;
            }

            // Kit-part mode hides new, next, previous, check-kit and delete, so only this one kit
            // line can be edited. It also moves Close up to y=70.
            if (pkp.PartKitPartID != 0)
            {
                Text = Resources.partEditPartPK;
                btNew.Visible = false;
                btNext.Visible = false;
                btPrev.Visible = false;
                btClose.Top = 70;
                llCheckPK.Visible = false;
                llDelete.Visible = false;

                // A zero kit cost means the kit has no cost of its own, so it inherits the part's
                // cost. A nonzero kit cost is an override. For example, with a part cost of 10 and
                // pkp.Cost of 12, the label shows the original cost of $10.00, stat[0].Cost
                // becomes 12 so the cost box shows the kit cost, the box turns bold italic and
                // PKPNonOGCost is set.
                if (pkp.Cost == 0)
                    pkp.Cost = part.stat[0].Cost;
                else
                {
                    lblOrigCost.Visible = true;
                    lblOrigCost.Text = Resources.sOrigCS + part.stat[0].Cost.ToString("c");
                    part.stat[0].Cost = pkp.Cost;
                    tbCost.Font = pub.print.FONTMS_10_BOLD_ITAL;
                    PKPNonOGCost = true;
                }

                // This is the same rule for retail. A zero kit retail takes the part's retail,
                // while a nonzero one is shown as the current retail, with the part's own retail
                // in lblOrigRetail and PKPNonOGRetail set.
                if (pkp.Retail == 0)
                    pkp.Retail = part.stat[0].Retail;
                else
                {
                    lblOrigRetail.Visible = true;
                    lblOrigRetail.Text = Resources.sOrigCS + part.stat[0].Retail.ToString("c");
                    part.stat[0].Retail = pkp.Retail;
                    tbRetail1.Font = pub.print.FONTMS_10_BOLD_ITAL;
                    PKPNonOGRetail = true;
                }
            }

            // Outside kit mode, when the form was opened from the part-selection grid with a row
            // chosen (Record is not -1), that row's CompanyID is compared with the current
            // company. If the part belongs to another company, the title, price and inventory
            // panels are disabled so it can be viewed but not changed.
            if (pkp.PartKitPartID == 0)
            {
                if (pub.fPartSel != null && pub.cPart.Record != -1)
                {
                    if (Convert.ToInt32(pub.fPartSel.dgv.Rows[pub.cPart.Record].Cells["CompanyID"].Value) != pub.co.CompanyID)
                    {
                        pnlTitle.Enabled = false;
                        pnlPrice.Enabled = false;
                        pnlInv.Enabled = false;
                    }
                }
            }

            // Express mode disables most secondary controls, including the group combo. It also
            // removes the sales history, interchange and supplier history tabs.
            if (pub.set.modules.Express)
            {
                chkLocked.Enabled = false;
                cbGroup.Enabled = false;
                tbSerialNo.Enabled = false;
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
                tcPart.TabPages.Remove(tpSalesHx);
                tcPart.TabPages.Remove(tpInterchange);
                tcPart.TabPages.Remove(tpSuppHx);
            }
        
            // Besides the access levels, the employee's numeric access level and the Admin flag
            // are cached in fields for later checks on this form.
            accessEdit = pub.cSecurity.GetAccessLevel(pub.set.sec, "partEdit");
            accessEditCostMU = pub.cSecurity.GetAccessLevel(pub.set.sec, "partEditCostMU");
            accessEditRetail = pub.cSecurity.GetAccessLevel(pub.set.sec, "partEditRetail");
            accessViewCostMU = pub.cSecurity.GetAccessLevel(pub.set.sec, "partViewCostMU");
            accessSupp = pub.cSecurity.GetAccessLevel(pub.set.sec, "partSupp");
            access = pub.login.emp.AccessLevelID;
            admin = pub.login.Admin;
            
            // The manager link is hidden for employees at access level 5 or higher, and also when
            // the company does not use passwords.
            if (access >= 5 || !pub.co.UsePasswords)
                llManager.Visible = false;
        }

        /// <summary>
        /// Creates five columns for the interchange grid and names them so cells can be read by
        /// name. The order fixes each column's index.
        /// </summary>
        private void SetUpInterColumns()
        {
            dgvInter.ColumnCount = 5;
            dgvInter.Columns[0].Name = "CompanyID";
            dgvInter.Columns[1].Name = "PartID";
            dgvInter.Columns[2].Name = "PartNo";
            dgvInter.Columns[3].Name = "Man";
            dgvInter.Columns[4].Name = "Cost";
        }

        /// <summary>
        /// Creates seven columns for the supplier history grid. SupplierID and CompanyID come
        /// first, ahead of the visible supplier, date, cost, best and quantity data.
        /// </summary>
        private void SetUpSuppColumns()
        {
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
        /// Refreshes the info strings before any tab-specific work, so the info boxes are current
        /// when they become visible. Focus is then moved to Close so that no text box keeps focus
        /// after a tab switch.
        /// </summary>
        private void tcPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetInfoStrings();
            // The cases test the tab's position, not the tab page. Pages removed in SetUpForm (ML,
            // or the three Express tabs) therefore change which case a given page reaches.
            switch (tcPart.SelectedIndex)
            {
                case 0: //part
                    tbInfo.Visible = false;
                    tbInfoQty.Visible = false;
                    break;
                case 1: //chart
                    // The chart is rebuilt each time its tab is opened.
                    CreateChart();
                    tbInfo.Visible = true;
                    tbInfoQty.Visible = true;
                    break;
                case 2: //supp hx
                    tbInfo.Visible = true;
                    tbInfoQty.Visible = true;
                    // Clearing the selection and disabling the button means the user must pick a
                    // supplier row again before acting on it.
                    dgvSupp.ClearSelection();
                    btSuppHx.Enabled = false;
                    break;
                case 3: //inter
                    tbInfo.Visible = true;
                    tbInfoQty.Visible = true;
                    // Both interchange actions stay disabled until a row is selected again.
                    dgvInter.ClearSelection();
                    btSelectPart.Enabled = false;
                    btSearchInv.Enabled = false;
                    break;
                case 4: //ML
                    // The ML data is loaded again each time its tab is opened.
                    PopMLData();
                    tbInfo.Visible = false;
                    tbInfoQty.Visible = false;
                    dgvMLData.ClearSelection();
                    break;
            }
            btClose.Focus();
        }

        private void tbApp_Enter(object sender, EventArgs e)
        {
            // Every Enter handler passes the configured focus colour, so focused boxes are
            // highlighted the same way across the form.
            pub.rw.EnterTextBox(tbApp, pub.set.av.colors.ControlFocus.color);
        }

        private void tbApp_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbApp);
        }

        private void tbApp_TextChanged(object sender, EventArgs e)
        {
            // Text fields pass the model field by ref, so the helper can update part.App from the
            // box. btSave is passed by ref too. Unlike the numeric boxes, the text boxes pass no
            // skip argument.
            pub.rw.TextBoxChanged(tbApp, ref part.App, ref btSave);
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
            // The barcode text goes into part.Barcode. The box is hidden when barcodes are off,
            // but the handler is the same.
            pub.rw.TextBoxChanged(tbBarcode, ref part.Barcode, ref btSave);
        }

        private void tbCore_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbCore, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// The price column forms one vertical loop: List, Cost, Retail1, Core, Level1, Level2,
        /// Level3, Retail2, then back to List. Core only handles Up and Down. Left and Right fall
        /// through to KeyDownTextBox like any other key.
        /// </summary>
        private void tbCore_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbRetail1.Focus();
                    break;
                case Keys.Down:
                    tbLevel1.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbCore, e);
                    break;
            }
        }

        private void tbCore_Leave(object sender, EventArgs e)
        {
            // Numeric Leave handlers pass the current model value, a format string and an option
            // flag, so the helper can redisplay the stored value. Currency boxes use "f" with
            // Plus2Currency.
            pub.rw.LeaveTextBox(tbCore, part.stat[0].Core, "f", pub.set.opt.Plus2Currency);
        }

        private void tbCore_TextChanged(object sender, EventArgs e)
        {
            // Numeric boxes pass the form's skip field as the last argument. It is the same field
            // for every priced, quantity and commission box.
            pub.rw.TextBoxChanged(tbCore, ref part.stat[0].Core, ref btSave, skip);
        }

        private void tbCost_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbCost, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Cost sits between List above and Retail1 below. It has no markup partner, so Left and
        /// Right are not redirected.
        /// </summary>
        private void tbCost_KeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// The cost box is reformatted from part.stat[0].Cost. In kit mode that field holds the kit
        /// cost set in SetUpForm.
        /// </summary>
        private void tbCost_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbCost, part.stat[0].Cost, "f", pub.set.opt.Plus2Currency);
        }

        private void tbCost_TextChanged(object sender, EventArgs e)
        {
            // The model is updated before CalcFromCost runs, so the recalculation works from the
            // cost just typed.
            pub.rw.TextBoxChanged(tbCost, ref part.stat[0].Cost, ref btSave, skip);
            CalcFromCost();
        }

        private void tbDesc_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbDesc, pub.set.av.colors.ControlFocus.color);
        }

        private void tbDesc_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbDesc);
        }

        /// <summary>
        /// The description text goes into part.Desc.
        /// </summary>
        private void tbDesc_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbDesc, ref part.Desc, ref btSave);
        }

        private void tbInvCost_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbInvCost, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Inventory cost takes no part in the arrow-key loops, so every key goes to the shared
        /// handler.
        /// </summary>
        private void tbInvCost_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbInvCost, e);
        }

        private void tbInvCost_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbInvCost, part.stat[0].InvCost, "f", pub.set.opt.Plus2Currency);
        }

        private void tbInvCost_TextChanged(object sender, EventArgs e)
        {
            // InvCost is stored first, then CalcFromInvCost derives dependent values from it.
            pub.rw.TextBoxChanged(tbInvCost, ref part.stat[0].InvCost, ref btSave, skip);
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
            // LastSold is handled as a plain text field with no skip argument, even though it is
            // kept in the stat record.
            pub.rw.TextBoxChanged(tbLastSold, ref part.stat[0].LastSold, ref btSave);
        }

        private void tbLevel1_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel1, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Each price box also has Left and Right toggle focus to its markup box on the same row
        /// (Level1 to Level1MU). Either arrow goes to the partner, because each row has only two
        /// boxes.
        /// </summary>
        private void tbLevel1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbCore.Focus();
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
            pub.rw.LeaveTextBox(tbLevel1, part.stat[0].Level1, "f", pub.set.opt.Plus2Currency);
        }

        private void tbLevel1_TextChanged(object sender, EventArgs e)
        {
            // Level1 is stored before CalcFromLevel1, so the derived fields see the new price.
            pub.rw.TextBoxChanged(tbLevel1, ref part.stat[0].Level1, ref btSave, skip);
            CalcFromLevel1();
        }

        private void tbLevel1MU_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel1MU, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// The markup column has its own loop: ListMU, Level1MU, Level2MU, Level3MU, RetailMU, then
        /// back to ListMU. Left and Right return to the price box on the same row.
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
            // Level markups are redisplayed with the "0.0" format and the Plus2Numbers option
            // rather than the currency settings.
            pub.rw.LeaveTextBox(tbLevel1MU, part.stat[0].Level1MU, "0.0", pub.set.opt.Plus2Numbers);
            // The colour is computed from cost and the Level1 price, not from the markup text,
            // against the parts gross-profit goal and the StatsBottom and StatsTop bounds.
            // Changing cost alone therefore does not recolour this box until it is left again.
            pub.rw.SetGPColor(tbLevel1MU, part.stat[0].Cost, part.stat[0].Level1, pub.set.goals[0].GPParts, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }

        private void tbLevel1MU_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel1MU, ref part.stat[0].Level1MU, ref btSave, skip);
            // Editing a markup stores it and then calls CalcFromLevel1MU, the reverse direction of
            // the Level1 price handler.
            CalcFromLevel1MU();
        }

        private void tbLevel2_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel2, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Level2 is the middle of the level rows: Up goes to Level1, Down to Level3, and Left or
        /// Right to Level2MU.
        /// </summary>
        private void tbLevel2_KeyDown(object sender, KeyEventArgs e)
        {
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
            pub.rw.LeaveTextBox(tbLevel2, part.stat[0].Level2, "f", pub.set.opt.Plus2Currency);
        }

        private void tbLevel2_TextChanged(object sender, EventArgs e)
        {
            // Level2 price edits follow the same store-then-recalculate order.
            pub.rw.TextBoxChanged(tbLevel2, ref part.stat[0].Level2, ref btSave, skip);
            CalcFromLevel2();
        }

        private void tbLevel2MU_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel2MU, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel2MU_KeyDown(object sender, KeyEventArgs e)
        {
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
            pub.rw.LeaveTextBox(tbLevel2MU, part.stat[0].Level2MU, "0.0", pub.set.opt.Plus2Numbers);
            // This is the same gross-profit colouring as Level1, using the Level2 price.
            pub.rw.SetGPColor(tbLevel2MU, part.stat[0].Cost, part.stat[0].Level2, pub.set.goals[0].GPParts, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }

        private void tbLevel2MU_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel2MU, ref part.stat[0].Level2MU, ref btSave, skip);
            CalcFromLevel2MU();
        }

        private void tbLevel3_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel3, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel3_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel2.Focus();
                    break;
                case Keys.Down:
                    // Down from Level3 jumps to Retail2, which continues the loop toward List.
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
            pub.rw.LeaveTextBox(tbLevel3, part.stat[0].Level3, "f", pub.set.opt.Plus2Currency);
        }

        private void tbLevel3_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel3, ref part.stat[0].Level3, ref btSave, skip);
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
                    // Down from the last level markup goes to RetailMU, and Down from RetailMU
                    // wraps to ListMU.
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
            pub.rw.LeaveTextBox(tbLevel3MU, part.stat[0].Level3MU, "0.0", pub.set.opt.Plus2Numbers);
            pub.rw.SetGPColor(tbLevel3MU, part.stat[0].Cost, part.stat[0].Level3, pub.set.goals[0].GPParts, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }

        private void tbLevel3MU_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel3MU, ref part.stat[0].Level3MU, ref btSave, skip);
            // Level3 markup edits are stored, then CalcFromLevel3MU runs.
            CalcFromLevel3MU();
        }

        private void tbList_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbList, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Up from List wraps to Retail2, the last box in the price loop, and Down goes to Cost.
        /// </summary>
        private void tbList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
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
            pub.rw.LeaveTextBox(tbList, part.stat[0].List, "f", pub.set.opt.Plus2Currency);
        }

        private void tbList_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbList, ref part.stat[0].List, ref btSave, skip);
            // The list price is stored, then CalcFromList runs.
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
            // ListMU uses the "f" format with the Plus2Numbers option, unlike the level markups,
            // which use "0.0".
            pub.rw.LeaveTextBox(tbListMU, part.stat[0].ListMU, "f", pub.set.opt.Plus2Numbers);
            // The list markup box is coloured from cost and the List price against the same goal
            // and bounds as the other markups.
            pub.rw.SetGPColor(tbListMU, part.stat[0].Cost, part.stat[0].List, pub.set.goals[0].GPParts, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }

        private void tbListMU_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbListMU, ref part.stat[0].ListMU, ref btSave, skip);
            // The list markup is stored, then CalcFromListMU runs.
            CalcFromListMU();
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
            // The location text goes into the stat record's Location field, not onto the part
            // itself.
            pub.rw.TextBoxChanged(tbLoc, ref part.stat[0].Location, ref btSave);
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
            // The manufacturer text goes into part.Man.
            pub.rw.TextBoxChanged(tbMan, ref part.Man, ref btSave);
        }

        private void tbPartNo_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbPartNo, pub.set.av.colors.ControlFocus.color);
        }

        private void tbPartNo_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbPartNo);
        }

        private void tbPartNo_TextChanged(object sender, EventArgs e)
        {
            // The part number goes into part.PartNo as typed, with no skip argument.
            pub.rw.TextBoxChanged(tbPartNo, ref part.PartNo, ref btSave);
        }

        private void tbQOH_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbQOH, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// The quantity and stocking boxes are not in any arrow-key loop.
        /// </summary>
        private void tbQOH_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbQOH, e);
        }

        private void tbQOH_Leave(object sender, EventArgs e)
        {
            // QOH is redisplayed with a null format and false as the option flag, unlike the
            // currency boxes.
            pub.rw.LeaveTextBox(tbQOH, part.stat[0].QOH, null, false);
        }

        private void tbQOH_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbQOH, ref part.stat[0].QOH, ref btSave, skip);
            // Quantity on hand is stored, then CalcFromQOH runs.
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
            // The reorder point and stocking level pass the skip field as LeaveTextBox's last
            // argument, where the price boxes pass a settings option.
            pub.rw.LeaveTextBox(tbReorderPt, part.stat[0].ReorderPt, null, skip);
        }

        private void tbReorderPt_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbReorderPt, ref part.stat[0].ReorderPt, ref btSave, skip);
        }

        private void tbRetail1_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbRetail1, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Retail1 sits between Cost and Core in the price loop. It has no markup partner, so Left
        /// and Right go to the shared handler.
        /// </summary>
        private void tbRetail1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbCost.Focus();
                    break;
                case Keys.Down:
                    tbCore.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbRetail1, e);
                    break;
            }
        }
        
        private void tbRetail1_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbRetail1, part.stat[0].Retail, "f", pub.set.opt.Plus2Currency);
        }

        private void tbRetail1_TextChanged(object sender, EventArgs e)
        {
            // Retail1 and Retail2 both bind to part.stat[0].Retail, so they are two boxes for one
            // value. Each calls its own CalcFrom method after storing.
            pub.rw.TextBoxChanged(tbRetail1, ref part.stat[0].Retail, ref btSave, skip);
            CalcFromRetail1();
        }

        private void tbRetail2_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbRetail2, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// Retail2 is the retail entry on the markup rows. Left or Right toggles to RetailMU, and
        /// Down wraps to List.
        /// </summary>
        private void tbRetail2_KeyDown(object sender, KeyEventArgs e)
        {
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
            // This is reformatted from the same Retail field that tbRetail1 uses.
            pub.rw.LeaveTextBox(tbRetail2, part.stat[0].Retail, "f", pub.set.opt.Plus2Currency);
        }

        private void tbRetail2_TextChanged(object sender, EventArgs e)
        {
            // Typing here updates the same Retail field as tbRetail1, and then CalcFromRetail2
            // runs.
            pub.rw.TextBoxChanged(tbRetail2, ref part.stat[0].Retail, ref btSave, skip);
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
            // RetailMU is redisplayed with the "f" format and the Plus2Currency option, not the
            // numeric option used by the other markups.
            pub.rw.LeaveTextBox(tbRetailMU, part.stat[0].RetailMU, "f", pub.set.opt.Plus2Currency);
            // The retail markup is coloured from cost and the shared Retail value against the
            // parts gross-profit goal.
            pub.rw.SetGPColor(tbRetailMU, part.stat[0].Cost, part.stat[0].Retail, pub.set.goals[0].GPParts, pub.set.misc.StatsBottom, pub.set.misc.StatsTop);
        }

        private void tbRetailMU_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetailMU, ref part.stat[0].RetailMU, ref btSave, skip);
            // The retail markup is stored, then CalcFromRetailMU runs.
            CalcFromRetailMU();
        }

        private void tbSerialNo_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbSerialNo, pub.set.av.colors.ControlFocus.color);
        }

        private void tbSerialNo_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbSerialNo);
        }

        private void tbSerialNo_TextChanged(object sender, EventArgs e)
        {
            // The serial number goes into the stat record's SerialNo field as plain text.
            pub.rw.TextBoxChanged(tbSerialNo, ref part.stat[0].SerialNo, ref btSave);
        }

        private void tbServWriComm_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbServWriComm, pub.set.av.colors.ControlFocus.color);
        }

        /// <summary>
        /// The service writer commission box is not in any arrow-key loop.
        /// </summary>
        private void tbServWriComm_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbServWriComm, e);
        }

        private void tbServWriComm_Leave(object sender, EventArgs e)
        {
            // The commission is redisplayed as currency from part.stat[0].CommSW.
            pub.rw.LeaveTextBox(tbServWriComm, part.stat[0].CommSW, "f", pub.set.opt.Plus2Currency);
        }

        private void tbServWriComm_TextChanged(object sender, EventArgs e)
        {
            // Commission edits are stored but trigger no recalculation.
            pub.rw.TextBoxChanged(tbServWriComm, ref part.stat[0].CommSW, ref btSave, skip);
        }

        private void tbStockingLevel_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbStockingLevel, pub.set.av.colors.ControlFocus.color);
        }

        private void tbStockingLevel_KeyDown(object sender, KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbStockingLevel, e);
        }

        private void tbStockingLevel_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbStockingLevel, part.stat[0].StockingLevel, null, skip);
        }

        private void tbStockingLevel_TextChanged(object sender, EventArgs e)
        {
            // The stocking level is stored with the skip flag and triggers no recalculation.
            pub.rw.TextBoxChanged(tbStockingLevel, ref part.stat[0].StockingLevel, ref btSave, skip);
        }

        /// <summary>
        /// The technician commission box gets the same focus highlight as every other box.
        /// </summary>
        private void tbTechComm_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbTechComm, pub.set.av.colors.ControlFocus.color);
        }
    }
}
