/*
 * Loads one fluid record into this edit form, checks what the user typed, and fills the supporting
 * grids, info boxes and sales chart. GetFluid reads the chosen row's ids from the selection form's
 * grid, loads the record into the fluid field and publishes it through pub.fluid. PopFields then
 * pushes that object into every control, calling PopMLData, GetInfoStrings, PopSupplierGrid and
 * CreateChart in turn. Control editability comes from comparing access with thresholds such as
 * accessEdit, accessViewCostMU, accessEditCostMU and accessEditRetail, together with the record's
 * Locked flag. CheckValidData returns false at the first bad field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace rw5
{
    public partial class fFluidEdit : Form
    {
     
        /// <summary>
        /// Runs the spell checker on the title box only, and only when the SpellCheck option is on.
        /// The result of the check never changes the outcome, because the method returns true on
        /// every path.
        /// </summary>
        private bool CheckSpelling()
        {
            if (pub.set.opt.SpellCheck)
            {
                pub.sdr_forms.SpellCheck(tbTitle, pub.app.ExePath);

            }
            // A caller that tests this value cannot be stopped by spelling; only CheckValidData
            // can reject input.
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure. Each failure shows a warning,
        /// puts focus on the offending box and returns false. For example, an empty title is
        /// reported before a quote in the manufacturer, even if both are present.
        /// </summary>
        private bool CheckValidData()
        {
            if (tbTitle.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.fluidMsgReqTitle, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // A single quote is rejected in the title and in the manufacturer text. Other
            // punctuation passes these checks.
            if (tbTitle.Text.IndexOf("'") != -1)
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.fluidMsgQuoteInTitle, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            if (tbMan.Text.IndexOf("'") != -1)
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.fluidMsgQuoteInMan, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbMan.Focus();
                return false;
            }
            // The duplicate test reads Title and Man from the fluid object, not from the text
            // boxes. It passes the current FluidID, so those fields must already hold the values
            // to be checked.
            if (pub.cFluid.CheckDupFluid(pub.CID, fluid.FluidID, fluid.Title, fluid.Man, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.fluidMsgDup, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // Last sold is optional. An empty box passes, and only non-empty text must parse as a
            // date through pub.sr.IsDate.
            if (tbLastSold.Text.Length > 0)
            {
                if (!pub.sr.IsDate(tbLastSold.Text))
                {
                    pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgInvalidLastSoldDate, rw.dll.Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                    tbLastSold.Focus();
                    return false;
                };
            }
            return true;
        }

        /// <summary>
        /// Draws the sales history of the first stat entry. The chart is passed by ref, so the
        /// helper may replace the control instance held in this field.
        /// </summary>
        private void CreateChart()
        {
            pub.cChart.CreateSalesHxGraph(ref chart, fluid.stat[0].salesHx);
        }

        /// <summary>
        /// Columns are looked up by name, so this must run after dgvMLData has a data source whose
        /// columns carry these names. An unknown name makes the Columns indexer return null, and
        /// setting Visible on it then throws.
        /// </summary>
        private void FormatMLGrid()
        {
            // The shared grid style is applied first, so the per-column settings below are laid
            // over it.
            pub.sdr_forms.GetDataGridViewStyle(dgvMLData);

            // hide unwanted columns
            dgvMLData.Columns["CID"].Visible = false;
            dgvMLData.Columns["FluidID"].Visible = false;
            dgvMLData.Columns["SupplierID1"].Visible = false;
            dgvMLData.Columns["SupplierID2"].Visible = false;
            dgvMLData.Columns["SupplierID3"].Visible = false;
            dgvMLData.Columns["SupplierID4"].Visible = false;
            dgvMLData.Columns["SupplierID5"].Visible = false;
            dgvMLData.Columns["Updated"].Visible = false;

            // Price levels
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            // Level1 to Level3 take their header text from the price-level settings rather than
            // from resources. The header therefore follows whatever names are configured.
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Level1", pub.set.price.Level1, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Level2", pub.set.price.Level2, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Level3", pub.set.price.Level3, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Retail", rw.dll.Properties.Resources.sRetailD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "List", rw.dll.Properties.Resources.sListD, false, false, false, 80, 2, "f");

            // Inventory levels
            pub.sdr_forms.SetDGVColumn(dgvMLData, "QOH", rw.dll.Properties.Resources.sQOH, false, false, false, 100, 2, "0.000");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "ReorderPt", rw.dll.Properties.Resources.sReorderPt, false, false, false, 100, 2, "0.000");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "StockingLevel", rw.dll.Properties.Resources.sStockingLevel, false, false, false, 100, 2, "0.000");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "QtyOnOrder", rw.dll.Properties.Resources.sQtyOnOrder, false, false, false, 100, 2, "0.000");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Location", rw.dll.Properties.Resources.sLoc, false, false, false, 100, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "LastSold", rw.dll.Properties.Resources.sLastSold, false, false, false, 100, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "InvCost", rw.dll.Properties.Resources.sInvCost, false, false, false, 80, 2, "f");

            // Flags
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Stocked", rw.dll.Properties.Resources.sStocked, false, false, false, 80, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "NoMiscPart", rw.dll.Properties.Resources.sNoShop, false, false, false, 80, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "NoHazWaste", rw.dll.Properties.Resources.sNoHaz, false, false, false, 80, 1, null);

            // Sales History
            pub.sdr_forms.SetDGVColumn(dgvMLData, "ThisMonth", rw.dll.Properties.Resources.sThisMo, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "January", rw.dll.Properties.Resources.sJan, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "February", rw.dll.Properties.Resources.sFeb, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "March", rw.dll.Properties.Resources.sMar, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "April", rw.dll.Properties.Resources.sApr, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "May", rw.dll.Properties.Resources.sMay, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "June", rw.dll.Properties.Resources.sJun, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "July", rw.dll.Properties.Resources.sJul, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "August", rw.dll.Properties.Resources.sAug, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "September", rw.dll.Properties.Resources.sSep, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "October", rw.dll.Properties.Resources.sOct, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "November", rw.dll.Properties.Resources.sNov, false, false, false, 60, 1, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "December", rw.dll.Properties.Resources.sDec, false, false, false, 60, 1, null);

            // Formats and shows these columns
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier1", rw.dll.Properties.Resources.sSupplier1, true, false, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate1", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost1", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best1", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier2", rw.dll.Properties.Resources.sSupplier2, true, false, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate2", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost2", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best2", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier3", rw.dll.Properties.Resources.sSupplier3, true, false, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate3", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost3", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best3", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier4", rw.dll.Properties.Resources.sSupplier4, true, false, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate4", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost4", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best4", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Supplier5", rw.dll.Properties.Resources.sSupplier5, true, false, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvMLData, "TransDate5", rw.dll.Properties.Resources.sDate, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Cost5", rw.dll.Properties.Resources.sCostD, false, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Best5", rw.dll.Properties.Resources.sBestD, false, false, false, 80, 2, "f");
            // Updated was hidden above and is configured again here with a 160 width.
            pub.sdr_forms.SetDGVColumn(dgvMLData, "Updated", rw.dll.Properties.Resources.sUpdated, false, false, false, 160, 0, null);

        }

        /// <summary>
        /// Runs after PopSupplierGrid has added its rows, so every column named here already exists
        /// in dgvSupp.
        /// </summary>
        private void FormatSuppGrid()
        {
            // SupplierID and CompanyID stay in the grid as the first two cells of each row but are
            // hidden from view.
            pub.sdr_forms.GetDataGridViewStyle(dgvSupp);

            // hide unwanted columns
            dgvSupp.Columns["SupplierID"].Visible = false;
            dgvSupp.Columns["CompanyID"].Visible = false;

            pub.sdr_forms.SetDGVColumn(dgvSupp, "Supplier", rw.dll.Properties.Resources.sSupplier, true, false, false, 355, 0, null);
            // The fourth argument is true for the history columns only when the record already
            // exists (FluidID not 0) and accessEdit is greater than access. For a new record it is
            // always false.
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Date", rw.dll.Properties.Resources.sDate, fluid.FluidID != 0 && accessEdit > access, false, false, 100, 1, "d");
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Cost", rw.dll.Properties.Resources.sCostD, fluid.FluidID != 0 && accessEdit > access, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Best", rw.dll.Properties.Resources.sBestD, fluid.FluidID != 0 && accessEdit > access, false, false, 80, 2, "f");
            pub.sdr_forms.SetDGVColumn(dgvSupp, "Qty", rw.dll.Properties.Resources.sQty, fluid.FluidID != 0 && accessEdit > access, false, false, 80, 2, "0.000");
            // SetSuppGridFormat runs last, after every column setting above has been applied.
            SetSuppGridFormat();

        }
        /// <summary>
        /// Reads the CompanyID and FluidID cells from row pub.cFluid.Record of the selection form's
        /// grid. That index must be a valid row, and fluid.stat must already have an entry 0 to
        /// receive CompanyID.
        /// </summary>
        private void GetFluid()
        {
            fluid.stat[0].CompanyID = Convert.ToInt32(pub.fFluidSel.dgv.Rows[pub.cFluid.Record].Cells["CompanyID"].Value);
            fluid.FluidID = Convert.ToInt32(pub.fFluidSel.dgv.Rows[pub.cFluid.Record].Cells["FluidID"].Value);
            // The ids are copied out before this call because it replaces the whole fluid object
            // with the loaded record.
            fluid = pub.cFluid.GetFluid(pub.CID, fluid.stat[0].CompanyID, fluid.FluidID, pub.set.price.UseMargins, cnn, false, ref pub.err);
            // pub.fluid is pointed at the same object, so changes made through this form are
            // visible through pub.fluid as well.
            pub.fluid = fluid;
        }
        private void GetInfoStrings()
        {
            // TurnOn is true only when accessViewCostMU is greater than access, and it is passed
            // unchanged to the info-string builder.
            bool TurnOn = false;
            if (accessViewCostMU > access)
            {
                TurnOn = true;
            }
            // Tab 1 passes true as the last argument, tab 2 and above pass false, and tab 0 leaves
            // tbInfo untouched. The quantity string below is refreshed whatever tab is selected.
            if (tcFluid.SelectedIndex == 1)
            {
                tbInfo.Text = pub.cFluid.GetFluidInfoString(fluid, TurnOn, true );
            };
            if (tcFluid.SelectedIndex >= 2)
            {
                tbInfo.Text = pub.cFluid.GetFluidInfoString(fluid, TurnOn, false );
            };
            tbInfoQty.Text = pub.cFluid.GetFluidQtyInfoString(fluid);
        }

        /// <summary>
        /// Works only for a new record (FluidID 0). It copies the search text from the selection
        /// form into the field that matches the column the selection grid is sorted by. Focus then
        /// moves to the next field the user is likely to fill.
        /// </summary>
        private void GetSelInfo()
        {
            // translate search string info into user data
            if (fluid.FluidID == 0)
            {
                // The sorted column's name picks the branch. Any name not listed falls to default,
                // which fills nothing and just focuses the title.
                switch (pub.fFluidSel.dgv.SortedColumn.Name)
                {
                    case "QOH":
                        // On the QOH column, numeric search text becomes the quantity. Non-numeric
                        // text is treated as a title instead, so a search of "12" fills QOH while
                        // "oil" fills the title.
                        if (pub.sr.IsNumeric(pub.fFluidSel.tbSearch.Text))
                        {
                            tbQOH.Text = pub.fFluidSel.tbSearch.Text;
                            tbTitle.Focus();
                        }
                        else
                        {
                            // When the title gets filled, focus jumps past it to the application
                            // box. With no search text, focus stays on the empty title.
                            if (pub.fFluidSel.tbSearch.Text.Length > 0)
                            {
                                tbTitle.Text = pub.fFluidSel.tbSearch.Text;
                                tbApp.Focus();
                            }
                            else
                            {
                                tbTitle.Focus();
                            };
                        };
                        break;
                    case "Title":
                        if (pub.fFluidSel.tbSearch.Text.Length > 0)
                        {
                            tbTitle.Text = pub.fFluidSel.tbSearch.Text;
                            tbApp.Focus();
                        }
                        else
                        {
                            tbTitle.Focus();
                        };
                        break;
                    // Application, Man and Location copy the text even when it is empty, then send
                    // focus to the title, which is still blank for a new record.
                    case "Application":
                        tbApp.Text = pub.fFluidSel.tbSearch.Text;
                        tbTitle.Focus();
                        break;
                    case "Man":
                        tbMan.Text = pub.fFluidSel.tbSearch.Text;
                        tbTitle.Focus();
                        break;
                    case "Location":
                        tbLoc.Text = pub.fFluidSel.tbSearch.Text;
                        tbTitle.Focus();
                        break;
                    default:
                        tbTitle.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Copies every field of fluid into the form's controls, gated by Locked and the access
        /// thresholds. It then refreshes the info strings, supplier grid, chart and ML grid. For a
        /// new record it seeds the default markups.
        /// </summary>
        private void PopFields()
        {
            // skip is held true while the controls are filled and is cleared as the last step of
            // this method.
            skip = true;
            // In debug mode an existing record shows its CID, CompanyID and FluidID in the window
            // title.
            if (pub.debug && fluid.FluidID != 0)
            {
                this.Text = rw.dll.Properties.Resources.fluidEdit + " (CID=" + pub.CID + " - CompanyID=" + fluid.stat[0].CompanyID + " - FluidID=" + fluid.FluidID + ")";
            };
            // Each SetCheckBox, SetTextBox and SetComboBox call receives the value with Locked,
            // admin, FluidID and the access thresholds. Those values decide whether the control
            // can be edited.
            pub.rw.SetCheckBoxLocked(chkLocked, fluid.Locked, false, false, false, 0, admin, accessEdit, access);
            pub.rw.SetCheckBox(chkDealer, fluid.Dealer, fluid.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetTextBox(tbPartNo, fluid.PartNo, false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbTitle, fluid.Title, true, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetComboBox(cbUnit, fluid.Unit, true, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbBarcode, fluid.Barcode, false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetComboBox(cbItemCat, fluid.ItemCatID, false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbApp, fluid.App, false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbMan, fluid.Man, false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetCheckBox(chkPKHolder, fluid.PKHolder, fluid.Locked, false, false, 0, admin, accessEdit, access);
            // gbOther is first enabled opposite to PKHolder, then overwritten below by Stocked.
            // Its final state follows Stocked.
            gbOther.Enabled = pub.sr.Opposite(fluid.PKHolder);
            pub.rw.SetCheckBox(chkStocked, fluid.stat[0].Stocked, fluid.Locked, false, false, 0, admin, accessEdit, access);
            // A PK holder cannot change its stocked flag from this form, because chkStocked is
            // disabled whenever PKHolder is true.
            chkStocked.Enabled = pub.sr.Opposite(fluid.PKHolder);

            gbOther.Enabled = fluid.stat[0].Stocked;

            pub.rw.SetCheckBox(chkDealer, fluid.Dealer, fluid.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetCheckBox(chkNoMiscPart, fluid.stat[0].NoMiscPart, fluid.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetCheckBox(chkNoHazWaste, fluid.stat[0].NoHazWaste, fluid.Locked, false, false, 0, admin, accessEdit, access);
            pub.rw.SetComboBox(cbVar, fluid.Variable, true, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbLoc, fluid.stat[0].Location, false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbLastSold, pub.sr.FormatDate(fluid.stat[0].LastSold), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            // Quantities are shown with three decimals, so a QOH of 4 shows as 4.000.
            pub.rw.SetTextBox(tbQOH, fluid.stat[0].QOH.ToString("0.000"), true, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbReorderPt, fluid.stat[0].ReorderPt.ToString("0.000"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbStockingLevel, fluid.stat[0].StockingLevel.ToString("0.000"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbQtyOnOrder, fluid.stat[0].QtyOnOrder.ToString("0.000"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEdit, access);

            // An unstocked item has its quantity and location boxes blanked after they were
            // filled. The form then shows empty boxes rather than stored zeros.
            if (!fluid.stat[0].Stocked)
            {
                tbQOH.Text = "";
                tbReorderPt.Text = "";
                tbStockingLevel.Text = "";
                tbQtyOnOrder.Text = "";
                tbLoc.Text = "";
            };

            // Cost and the inventory-cost boxes use the cost view and edit thresholds, not
            // accessEdit. Cost also receives PKPNonOGCost as an extra argument.
            pub.rw.SetTextBox(tbCost, fluid.stat[0].Cost.ToString("f"), true, fluid.FluidID, fluid.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access, PKPNonOGCost);
            pub.rw.SetTextBox(tbInvCost, fluid.stat[0].InvCost.ToString("f"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);
            // The total stock value is computed from InvCost, Cost and QOH. UseWeightedInvCost is
            // passed in to choose how, and the result is shown in currency format.
            decimal invCostTotal = pub.rw.CalcInventoryCost(fluid.stat[0].InvCost, fluid.stat[0].Cost, fluid.stat[0].QOH, pub.set.opt.UseWeightedInvCost);
            pub.rw.SetTextBox(tbInvCostTotal, invCostTotal.ToString("c"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);
            // The price levels, both retail boxes and list use accessEditRetail as their edit
            // threshold. Only tbRetail1 gets the extra PKPNonOGRetail argument.
            pub.rw.SetTextBox(tbLevel1, fluid.stat[0].Level1.ToString("f"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            pub.rw.SetTextBox(tbLevel2, fluid.stat[0].Level2.ToString("f"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            pub.rw.SetTextBox(tbLevel3, fluid.stat[0].Level3.ToString("f"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            pub.rw.SetTextBox(tbRetail1, fluid.stat[0].Retail.ToString("f"), true, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEditRetail, access, PKPNonOGRetail);
            pub.rw.SetTextBox(tbRetail2, fluid.stat[0].Retail.ToString("f"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            pub.rw.SetTextBox(tbList, fluid.stat[0].List.ToString("f"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, 0, accessEditRetail, access);
            // Each markup is derived from Cost and one price, with UseMargins passed through. It
            // is shown with one decimal, so 42.857 appears as 42.9.
            float Level1MU = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Level1, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbLevel1MU, Level1MU.ToString("0.0"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);
            float Level2MU = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Level2, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbLevel2MU, Level2MU.ToString("0.0"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);
            float Level3MU = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Level3, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbLevel3MU, Level3MU.ToString("0.0"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);
            float RetailMU = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Retail, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbRetailMU, RetailMU.ToString("0.0"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);
            float ListMU = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].List, pub.set.price.UseMargins);
            pub.rw.SetTextBox(tbListMU, ListMU.ToString("0.0"), false, fluid.FluidID, fluid.Locked, false, false, 0, admin, accessViewCostMU, accessEditCostMU, access);

            // Colors are applied after every markup box has its value.
            SetGPColors();

            // for a PK Holder product - do not show sales history or suppliers

            if (fluid.PKHolder)
            {
                // A PK holder product has its chart and supplier group disabled. Any other product
                // has both enabled.
                chart.Enabled = false;
                gbSupp.Enabled = false;
            }
            else
            {
                chart.Enabled = true;
                gbSupp.Enabled = true;
            };

            // The ML grid and its add-row combo are filled only when the ML module is on and the
            // logged-in user is an admin.
            if (pub.set.modules.ML && pub.login.Admin)
            {
                PopMLData();
                pub.cCo.PopAddRowCombo(cbAddRow, pub.arrCo, dgvMLData);

                dgvMLData.ClearSelection();
            }

            // This order matters: the info strings, supplier grid and chart all read from the
            // fluid object, which is already loaded at this point.
            GetInfoStrings();

            PopSupplierGrid();

            CreateChart();

            pub.rw.SetUpdated(lblUpdated, fluid.Updated);

            // A new record gets no other-stores link and takes its five starting markups from the
            // fluid markup settings.
            if (fluid.FluidID == 0)
            {
                llOtherStores.Visible = false;
                fluid.stat[0].Level1MU = pub.set.price.markup.FluidLevel1;
                fluid.stat[0].Level2MU = pub.set.price.markup.FluidLevel2;
                fluid.stat[0].Level3MU = pub.set.price.markup.FluidLevel3;
                fluid.stat[0].RetailMU = pub.set.price.markup.FluidRetail;
                // The retail markup text is set from the default whatever the user's access. The
                // other four defaults are shown only when accessViewCostMU is at most access.
                tbRetailMU.Text = fluid.stat[0].RetailMU.ToString("0.0");
                fluid.stat[0].ListMU = pub.set.price.markup.FluidList;
                if (accessViewCostMU <= access)
                {
                    // show default markups startup values from settings
                    tbLevel1MU.Text = fluid.stat[0].Level1MU.ToString("0.0");
                    tbLevel2MU.Text = fluid.stat[0].Level2MU.ToString("0.0");
                    tbLevel3MU.Text = fluid.stat[0].Level3MU.ToString("0.0");
                    tbListMU.Text = fluid.stat[0].ListMU.ToString("0.0");
                }
                // Last sold is editable only while creating a record. It is disabled for an
                // existing one.
                tbLastSold.Enabled = true;              
            }
            else
            {
                // For an existing record the other-stores link follows the ML module flag, and
                // chkAllLoc is hidden.
                llOtherStores.Visible = pub.set.modules.ML;
                chkAllLoc.Visible = false;              
                tbLastSold.Enabled = false;
                // The save button starts disabled after an existing record is loaded.
                btSave.Enabled = false;
            };
            skip = false;
        }

        /// <summary>
        /// Binds the stat rows returned for this FluidID to dgvMLData. The binding happens before
        /// the supplier setup and column formatting because both need the bound columns to exist.
        /// </summary>
        public void PopMLData()
        {
            DataView dv = new DataView();
            DataSet ds = new DataSet();
            // GetFluidStatDGV fills the new DataSet and DataView through ref arguments. The view
            // is then used as the grid's data source.
            pub.cFluid.GetFluidStatDGV(pub.CID, ref ds, ref dv, fluid.FluidID, cnn);
            dgvMLData.DataSource = dv;

            SetGridSuppliersML();
            FormatMLGrid();
            // llSave is disabled after every reload of the ML grid.
            llSave.Enabled = false;
        }

        /// <summary>
        /// Rebuilds dgvSupp by hand from the five supplier-history slots of stat[0], always in slot
        /// order 1 to 5. Each row's cell order is SupplierID, CompanyID, supplier name, then date,
        /// cost, best and qty. That order has to match the grid's column order.
        /// </summary>
        private void PopSupplierGrid()
        {
            // rows refers to the same collection as dgvSupp.Rows, so adding through it adds to the
            // grid.
            DataGridViewRowCollection rows = dgvSupp.Rows;
            // Clearing first stops a repeated fill from adding another five rows after the
            // existing ones.
            dgvSupp.Rows.Clear();

            // populate dgvSupp with supplier history data for edit display

            // Supp #1
            string[] b = {
                fluid.stat[0].suppHx1.supp.SupplierID.ToString(),
                fluid.stat[0].CompanyID.ToString(), 
                pub.cSupp.GetSupplierFromID(pub.arrSupp, fluid.stat[0].suppHx1.supp.SupplierID).CoName  };
            // A slot with SupplierID 0 gets only the three id and name cells, and its history
            // cells stay empty. A slot with a supplier also gets date, cost, best and qty.
            if (fluid.stat[0].suppHx1.supp.SupplierID != 0)
            {
                // A missing or empty date shows today's short date. Cost, best and qty are shown
                // for a new record, or when accessViewCostMU is at most access; otherwise they are
                // null. A cost of 12.5 shows as 12.50 and a qty of 3 as 3.000.
                string[] dateCostBest =
                    {
                    (fluid.stat[0].suppHx1.Date == "" || fluid.stat[0].suppHx1.Date == null ? DateTime.Now.ToShortDateString() 
                    : pub.sr.FormatDate(fluid.stat[0].suppHx1.Date)),
                    (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx1.Cost.ToString("f") : null),
                    (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx1.Best.ToString("f") : null),
                    (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx1.Qty.ToString("0.000") : null)
                    };
                // The three identity cells and the four history cells are joined into one
                // seven-element array, one element per column.
                string[] a = b.Concat(dateCostBest).ToArray();
                // The string array is passed as the Add params object array, so each element lands
                // in the next cell of a new row.
                rows.Add(a);
            }
            else
            {
                rows.Add(b);
            };

            // Supp #2
            b = new string[3] {
            fluid.stat[0].suppHx2.supp.SupplierID.ToString(),
            fluid.stat[0].CompanyID.ToString(),
            pub.cSupp.GetSupplierFromID(pub.arrSupp, fluid.stat[0].suppHx2.supp.SupplierID).CoName };
            // Slots 2 to 5 repeat the slot 1 logic exactly, reading suppHx2 through suppHx5. A
            // change to one slot's cells must be made in all five.
            if (fluid.stat[0].suppHx2.supp.SupplierID != 0)
            {
                string[] dateCostBest =
                    {
                    (fluid.stat[0].suppHx2.Date == "" || fluid.stat[0].suppHx2.Date == null ? DateTime.Now.ToShortDateString()
                    : pub.sr.FormatDate(fluid.stat[0].suppHx2.Date)),
                    (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx2.Cost.ToString("f") : null),
                    (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx2.Best.ToString("f") : null),
                    (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx2.Qty.ToString("0.000") : null)
                    };
                string[] a = b.Concat(dateCostBest).ToArray();
                rows.Add(a);
            }
            else
            {
                rows.Add(b);
            };

            // Supp #3
            b = new string[3] {
            fluid.stat[0].suppHx3.supp.SupplierID.ToString(),
            fluid.stat[0].CompanyID.ToString(),
            pub.cSupp.GetSupplierFromID(pub.arrSupp, fluid.stat[0].suppHx3.supp.SupplierID).CoName };
            if (fluid.stat[0].suppHx3.supp.SupplierID != 0)
            {
                string[] dateCostBest =
                {
                (fluid.stat[0].suppHx3.Date == "" || fluid.stat[0].suppHx3.Date == null ? DateTime.Now.ToShortDateString()
                : pub.sr.FormatDate(fluid.stat[0].suppHx3.Date)),
                (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx3.Cost.ToString("f") : null),
                (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx3.Best.ToString("f") : null),
                (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx3.Qty.ToString("0.000") : null)
                };

                string[] a = b.Concat(dateCostBest).ToArray();
                rows.Add(a);
            }
            else
            {
                rows.Add(b);
            };

            // Supp #4
            b = new string[3] {
            fluid.stat[0].suppHx4.supp.SupplierID.ToString(),
            fluid.stat[0].CompanyID.ToString(),
            pub.cSupp.GetSupplierFromID(pub.arrSupp, fluid.stat[0].suppHx4.supp.SupplierID).CoName };
            if (fluid.stat[0].suppHx4.supp.SupplierID != 0)
            {
                string[] dateCostBest =
                {
                (fluid.stat[0].suppHx4.Date == "" || fluid.stat[0].suppHx4.Date == null ? DateTime.Now.ToShortDateString()
                : pub.sr.FormatDate(fluid.stat[0].suppHx4.Date)),
                (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx4.Cost.ToString("f") : null),
                (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx4.Best.ToString("f") : null),
                (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx4.Qty.ToString("0.000") : null)
                };
                string[] a = b.Concat(dateCostBest).ToArray();
                rows.Add(a);
            }
            else
            {
                rows.Add(b);
            };

            // Supp #5
            b = new string[3] {
            fluid.stat[0].suppHx5.supp.SupplierID.ToString(),
            fluid.stat[0].CompanyID.ToString(),
            pub.cSupp.GetSupplierFromID(pub.arrSupp, fluid.stat[0].suppHx5.supp.SupplierID).CoName };
            if (fluid.stat[0].suppHx5.supp.SupplierID != 0)
            {
                string[] dateCostBest =
                {
                (fluid.stat[0].suppHx5.Date == "" || fluid.stat[0].suppHx5.Date == null ? DateTime.Now.ToShortDateString()
                : pub.sr.FormatDate(fluid.stat[0].suppHx5.Date)),
                (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx5.Cost.ToString("f") : null),
                (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx5.Best.ToString("f") : null),
                (fluid.FluidID == 0 || accessViewCostMU <= access ? fluid.stat[0].suppHx5.Qty.ToString("0.000") : null)
                };
                string[] a = b.Concat(dateCostBest).ToArray();
                rows.Add(a);
            }
            else
            {
                rows.Add(b);
            };
            // Column formatting is applied only after the rows exist. The grid is then cleared of
            // selection so no supplier row starts highlighted.
            FormatSuppGrid();
            dgvSupp.ClearSelection();
        }

    }
}
