/*
 * Handles the events of the fluid edit window. It opens a new or saved fluid, or a fluid as it
 * sits on a part-kit line, and writes check box and combo changes straight into the fluid and its
 * first status record. It also steps through the fluid list, keeps per-store rows, deletes the
 * fluid and prints labels. The shared skip flag silences change handlers while controls are being
 * filled. btSave.Enabled serves as the unsaved-changes flag: CheckSave reads it before closing,
 * moving or starting a new fluid, and the save, delete and prompt paths clear it.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;

namespace rw5
{
    public partial class fFluidEdit : Form
    {
        #region Data

        /// <summary>
        /// Help page name, used both by the F1 key and by the help link.
        /// </summary>
        private const string HELP_FILE = "lib_fluid_edit.aspx";

        /// <summary>
        /// Replaced in the constructor by the connection from SetCnn; every data call on this form
        /// passes it.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// The fluid being edited. The check box and combo handlers hand its fields by ref to the
        /// shared helpers, so edits land here before any save.
        /// </summary>
        private cFluid.Fluid fluid = new cFluid.Fluid();
        /// <summary>
        /// The part-kit line being edited; PartKitPartID 0 when the fluid is edited on its own.
        /// </summary>
        private cPartKit.PartKitPart pkp = new cPartKit.PartKitPart();
        private decimal OGCost = 0;
        private decimal OGRetail = 0;
        private bool PKPNonOGCost = false;
        private bool PKPNonOGRetail = false;

        /// <summary>
        /// Level passed to the password prompts for new and delete; the manager link can raise it
        /// for as long as the form is open.
        /// </summary>
        private int access = 0;
        private int accessEdit = 0;
        private int accessEditCostMU = 0;
        private int accessEditRetail = 0;
        private int accessViewCostMU = 0;
        private int accessSupp = 0;
        private bool admin = false;
        /// <summary>
        /// True while controls are being filled, so their change handlers neither mark the form
        /// unsaved nor change which controls are enabled.
        /// </summary>
        private bool skip = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Opens Fluid (FluidID 0 for a new fluid, which takes the search text of the fluid list) or,
        /// with a part-kit line in PKP, the fluid as priced on that kit.
        /// </summary>
        public fFluidEdit(cFluid.Fluid Fluid, cPartKit.PartKitPart PKP)
        {
            InitializeComponent();
            dgvSupp.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvSupp.RowTemplate.Height = pub.RowHeight;
            dgvMLData.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvMLData.RowTemplate.Height = pub.RowHeight;

            cnn = pub.cMain.SetCnn(false);
            fluid = Fluid;
            pkp = PKP;
            // Gives stat a one-element array when it arrives null, because the handlers below
            // always read and write stat[0].
            if (fluid.stat == null)
            {
                fluid.stat = new cPart.PFTStat[1];
            }
        }

        #endregion

        #region Form events

        private void fFluidEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);

            // Filling the combos fires their SelectedIndexChanged handlers; skip keeps those calls
            // from touching the fluid or the Save button.
            skip = true;
            pub.cFluid.PopFluidUnitCombo(cbUnit);
            pub.cItemCat.PopItemCatCombo(pub.set.misc.itemCat, cbItemCat);
            pub.cVar.PopVariableCombo(cbVar, pub.set.var);
            skip = false;

            SetUpSuppColumns();
            SetUpForm();

            // A new fluid first gets the new-form layout and empty fields. It takes the list's
            // search text only when the fluid list is open and the form was not opened from a part
            // kit.
            if (fluid.FluidID == 0)
            {
                SetFormNew();
                PopFields();
                if (pub.fFluidSel != null && pkp.PartKitPartID == 0)
                {
                    GetSelInfo();
                }
            }
            else
            {
                PopFields();
            }
            // Runs last because it reads FluidID and the list position, which the steps above
            // settle.
            SetButtons();
        }

        private void fFluidEdit_Activated(object sender, EventArgs e)
        {
            SetToolTips();
        }

        private void fFluidEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the user cancels or the save fails, CheckSave has already set e.Cancel, so the
            // form stays open and the parent forms are not touched.
            if (!CheckSave(e))
            {
                return;
            }
            pub.fFluidEdit = null;
            // Returns to whichever form opened this one. A part-kit line refreshes the kit
            // editor's list and shows that editor; otherwise the fluid list is shown again.
            if (pkp.PartKitPartID != 0)
            {
                if (pub.fPKEdit != null)
                {
                    pub.fPKEdit.PopPartList();
                    pub.fPKEdit.Visible = true;
                }
            }
            else if (pub.fFluidSel != null)
            {
                pub.fFluidSel.Visible = true;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 opens the help page, and returning true marks the key as handled; every other key
            // returns false.
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return false;
        }

        #endregion

        #region Buttons

        private void btSave_Click(object sender, EventArgs e)
        {
            if (SaveInfo())
            {
                // After a save, a fluid edited on its own is read back from the database and
                // published to pub.fluid. A part-kit line keeps the values already in memory.
                if (pkp.PartKitPartID == 0)
                {
                    fluid = pub.cFluid.GetFluid(pub.CID, pub.co.CompanyID, fluid.FluidID, pub.set.price.UseMargins, cnn, false, ref pub.err);
                    pub.fluid = fluid;
                    PopFields();
                }
                // Disabling Save clears the unsaved flag, so a later close or move raises no
                // prompt.
                btSave.Enabled = false;
                SetButtons();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            // Passing null means nothing is closing; a Cancel or a failed save only stops the new
            // fluid from starting.
            if (!CheckSave(null))
            {
                return;
            }
            if (pub.cMain.ShowPassword(this, access, "fluidNoNew", rw.dll.Properties.Resources.fluidSecNoNew))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                // Record -1 marks no list position, which SetButtons reads as not opened from the
                // list, so Prev and Next turn off.
                pub.cFluid.Record = -1;
                // The panels are re-enabled because MoveRecord locks them while a fluid of another
                // store is shown.
                pnlTitle.Enabled = true;
                pnlPrice.Enabled = true;
                pnlInv.Enabled = true;
                SetFormNew();
                PopFields();
                tcFluid.SelectedIndex = 0;
                tbTitle.Focus();
            }
        }

        /// <summary>
        /// Steps to the previous or next fluid of the fluid list (pub.fFluidSel, pub.cFluid.Record).
        /// </summary>
        private void btPrev_Click(object sender, EventArgs e)
        {
            MoveRecord(false);
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            MoveRecord(true);
        }

        private void MoveRecord(bool Next)
        {
            // Nothing moves without the list, with an empty list, or when the user cancels the
            // save prompt.
            if (pub.fFluidSel == null || pub.cFluid.RecCount == 0 || !CheckSave(null))
            {
                return;
            }
            if (Next)
            {
                // The list helpers work out the new row index from the current index and RecCount.
                pub.cFluid.Record = pub.rw.GetNextID(pub.cFluid.Record, pub.cFluid.RecCount);
            }
            else
            {
                pub.cFluid.Record = pub.rw.GetPrevID(pub.cFluid.Record, pub.cFluid.RecCount);
            }
            GetFluid();
            // The list's selection follows the edit form, so closing it leaves the list on the
            // fluid last shown.
            pub.fFluidSel.dgv.ClearSelection();
            pub.fFluidSel.dgv.Rows[pub.cFluid.Record].Selected = true;
            // A fluid whose list row carries another CompanyID is read-only here. For example, row
            // CompanyID 3 while the current store is 1 gives other = true, and all three panels
            // are disabled.
            bool other = Convert.ToInt32(pub.fFluidSel.dgv.Rows[pub.cFluid.Record].Cells["CompanyID"].Value) != pub.co.CompanyID;
            pnlTitle.Enabled = !other;
            pnlPrice.Enabled = !other;
            pnlInv.Enabled = !other;
            PopFields();
            SetButtons();
        }

        #endregion

        #region Check boxes and combos

        private void chkAllLoc_CheckedChanged(object sender, EventArgs e)
        {
            // This overload receives no fluid field and no Save button, so ticking it marks
            // nothing unsaved.
            pub.rw.CheckBoxChanged(chkAllLoc, skip);
        }

        private void chkDealer_CheckedChanged(object sender, EventArgs e)
        {
            // The helper gets the fluid field by ref, along with the Save button and skip.
            pub.rw.CheckBoxChanged(chkDealer, ref fluid.Dealer, btSave, skip);
        }

        private void chkLocked_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkLocked, ref fluid.Locked, btSave, skip);
        }

        private void chkNoHazWaste_CheckedChanged(object sender, EventArgs e)
        {
            // stat[0] holds this store's settings, so these flags are per store while Dealer and
            // Locked belong to the fluid.
            pub.rw.CheckBoxChanged(chkNoHazWaste, ref fluid.stat[0].NoHazWaste, btSave, skip);
        }

        private void chkNoMiscPart_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkNoMiscPart, ref fluid.stat[0].NoMiscPart, btSave, skip);
        }

        /// <summary>
        /// A part-kit holder keeps no stock of its own.
        /// </summary>
        private void chkPKHolder_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkPKHolder, ref fluid.PKHolder, btSave, skip);
            // A part-kit holder keeps no stock, so ticking it disables Stocked and the stock group
            // whatever Stocked holds. Unticking it re-enables the group only when the fluid is
            // stocked.
            if (!skip)
            {
                chkStocked.Enabled = !fluid.PKHolder;
                gbOther.Enabled = !fluid.PKHolder && fluid.stat[0].Stocked;
            }
        }

        private void chkStocked_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkStocked, ref fluid.stat[0].Stocked, btSave, skip);
            if (!skip)
            {
                // The stock group follows Stocked alone here.
                gbOther.Enabled = fluid.stat[0].Stocked;
            }
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unit and Variable pass true as the third argument, while the item category passes
            // false.
            pub.rw.ComboBoxChanged(cbUnit, ref fluid.Unit, true, ref btSave, skip);
        }

        private void cbItemCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            pub.rw.ComboBoxChanged(cbItemCat, ref fluid.ItemCatID, false, ref btSave, skip);
        }

        private void cbVar_SelectedIndexChanged(object sender, EventArgs e)
        {
            pub.rw.ComboBoxChanged(cbVar, ref fluid.Variable, true, ref btSave, skip);
        }

        #endregion

        #region Links

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        /// <summary>
        /// A manager's password raises this form's access level until it is closed.
        /// </summary>
        private void llManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The level the prompt returns is compared with the logged-in employee's
            // AccessLevelID. When it is at least that level, access takes the security level, and
            // the fields are refilled to apply it.
            if (pub.cMain.ShowPassword(this) >= pub.login.emp.AccessLevelID)
            {
                access = pub.cSecurity.AccessLevel;
                bool save = btSave.Enabled;
                PopFields();
                // PopFields can change the Save button, so its earlier state is put back and
                // unsaved edits stay flagged.
                btSave.Enabled = save;
                btClose.Focus();
            }
            // Runs whether or not the password was accepted.
            SetToolTips();
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Deletion passes four checks in order: the password, not on a part kit, not on an
            // order, and a confirmation that defaults to No.
            if (!pub.cMain.ShowPassword(this, access, "fluidDel", rw.dll.Properties.Resources.fluidSecDel))
            {
                return;
            }
            if (pub.cPartKit.CheckOnPartKitForDel(pub.CID, pub.ORD_FLUID, fluid.FluidID, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.fluidMsgOnPartKitDel, rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            if (pub.cOrder.CheckOnOrderForDel(pub.CID, pub.co.CompanyID, pub.ORD_FLUID, fluid.FluidID, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.fluidMsgOnOrderDel, rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            // The prompt is the msgDelete resource followed by the uppercased title and "'?".
            if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDelete + fluid.Title.ToUpper() + "'?", rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                if (pub.cFluid.DeleteFluid(pub.CID, fluid.FluidID, cnn, false, ref pub.err))
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    // The shared fluid is reset and the list position dropped. Save is disabled
                    // before Close so the closing handler does not ask to save a fluid that no
                    // longer exists.
                    pub.fluid = new cFluid.Fluid();
                    pub.cFluid.Record = -1;
                    btSave.Enabled = false;
                    Close();
                }
            }
        }

        /// <summary>
        /// Prints a shelf label with the fluid's number and description.
        /// </summary>
        private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The label call takes an array, so the single fluid is wrapped in a one-element
            // array.
            pub.label.ShowLabelWizard(pub.cFluid.GetFluidLabels(new cFluid.Fluid[] { fluid }), false, false, "FluidLabels.pdf",
                pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);
        }

        /// <summary>
        /// Prints a barcode label of this fluid in the form the barcode list uses.
        /// </summary>
        private void llPrintBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // One tab-separated line: the ID with "FL" appended, then the title. For example,
            // FluidID 42 titled ATF gives "42FL\tATF\t".
            string[] data = new string[] { fluid.FluidID + "FL\t" + fluid.Title + "\t" };
            pub.label.ShowLabelWizard(data, false, true, rw.dll.cRW.PRINT_DOC_FLUID_BARCODES,
                pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);
        }

        /// <summary>
        /// Lists the part kits this fluid is on.
        /// </summary>
        private void llCheckPK_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fPKCheck f = new fPKCheck(pub.ORD_FLUID, fluid.FluidID);
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// The fluid's stock at the other stores.
        /// </summary>
        private void llOtherStores_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cPart.PFTStat[] stat = pub.cFluid.GetFluidStat(pub.CID, 0, fluid.FluidID, pub.set.price.UseMargins, cnn, false, ref pub.err);
            // A null result becomes an empty array, so the dialog always gets an array; this
            // store's QOH is passed alongside.
            fOtherLoc f = new fOtherLoc(stat ?? new cPart.PFTStat[0], true, fluid.stat[0].QOH);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void llZoom_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Charts this store's sales history from stat[0].
            fChart f = new fChart(fluid.stat[0].salesHx);
            f.ShowDialog(this);
            f.Dispose();
        }

        #endregion

        #region Grids

        /// <summary>
        /// A typed supplier history value goes back into the slot of its row.
        /// </summary>
        private void dgvSupp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips changes made while the grid is being filled and header cells, whose row index
            // is -1.
            if (skip || e.RowIndex < 0 || fluid.stat == null)
            {
                return;
            }
            // The row's history is read from its slot, one field is changed, and the whole record
            // is written back through SetSuppHx. Text that is not numeric becomes 0; for example,
            // "abc" typed under Cost stores 0.
            cSupplier.SupplierHx hx = GetSuppHx(e.RowIndex);
            object v = dgvSupp.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            string s = v == null ? "" : v.ToString();
            switch (dgvSupp.Columns[e.ColumnIndex].Name)
            {
                case "Date":
                    hx.Date = s;
                    break;
                case "Cost":
                    hx.Cost = pub.sr.IsNumeric(s) ? Convert.ToDecimal(s) : 0;
                    break;
                case "Best":
                    hx.Best = pub.sr.IsNumeric(s) ? Convert.ToDecimal(s) : 0;
                    break;
                case "Qty":
                    hx.Qty = pub.sr.IsNumeric(s) ? Convert.ToSingle(s) : 0;
                    break;
            }
            SetSuppHx(e.RowIndex, hx);
            btSave.Enabled = true;
        }

        /// <summary>
        /// An attached handler that does nothing keeps DataGridView from showing its own error
        /// dialog for a bad cell value.
        /// </summary>
        private void dgvSupp_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvSupp_SelectionChanged(object sender, EventArgs e)
        {
            // Supplier history opens only for a selected row whose SupplierID is not 0.
            btSuppHx.Enabled = dgvSupp.SelectedRows.Count != 0 && Convert.ToInt32(dgvSupp.SelectedRows[0].Cells["SupplierID"].Value) != 0;
        }

        /// <summary>
        /// Maps grid row i to slot i+1. Any index of 4 or more falls to suppHx5, and SetSuppHx uses
        /// the same mapping.
        /// </summary>
        private cSupplier.SupplierHx GetSuppHx(int i)
        {
            switch (i)
            {
                case 0: return fluid.stat[0].suppHx1;
                case 1: return fluid.stat[0].suppHx2;
                case 2: return fluid.stat[0].suppHx3;
                case 3: return fluid.stat[0].suppHx4;
                default: return fluid.stat[0].suppHx5;
            }
        }

        private void SetSuppHx(int i, cSupplier.SupplierHx hx)
        {
            switch (i)
            {
                case 0: fluid.stat[0].suppHx1 = hx; break;
                case 1: fluid.stat[0].suppHx2 = hx; break;
                case 2: fluid.stat[0].suppHx3 = hx; break;
                case 3: fluid.stat[0].suppHx4 = hx; break;
                default: fluid.stat[0].suppHx5 = hx; break;
            }
        }

        private void dgvMLData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!skip && e.RowIndex >= 0)
            {
                // Edits to store rows turn on llSave, not btSave, because these rows are saved on
                // their own by llSave.
                llSave.Enabled = true;
            }
        }

        private void dgvMLData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvMLData_SelectionChanged(object sender, EventArgs e)
        {
            llDelRow.Enabled = dgvMLData.SelectedRows.Count != 0;
        }

        /// <summary>
        /// Adds the fluid to the store chosen in cbAddRow (or to every store missing it), priced
        /// as at this store, with no stock.
        /// </summary>
        private void llAddRow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Needs a store choice and a fluid that has been saved, since the new rows carry its
            // FluidID.
            if (cbAddRow.Text == "" || fluid.FluidID == 0)
            {
                return;
            }
            for (int i = 0; i <= cbAddRow.Items.Count - 1; i++)
            {
                string co = cbAddRow.Items[i].ToString();
                // Skips blank items and the All item itself, and when one store is chosen, every
                // other store. Choosing All adds the fluid to each listed store; choosing 7 adds
                // it only to store 7.
                if (co == "" || co == rw.dll.Properties.Resources.sAll || (cbAddRow.Text != rw.dll.Properties.Resources.sAll && co != cbAddRow.Text))
                {
                    continue;
                }
                // Starts from this store's status so prices and settings carry over, then sets the
                // target store, the fluid ID, zero stock and the current time.
                cPart.PFTStat stat = fluid.stat[0];
                stat.CompanyID = Convert.ToInt32(co);
                stat.FluidID = fluid.FluidID;
                stat.QOH = 0;
                stat.QtyOnOrder = 0;
                stat.Updated = DateTime.Now.ToString();
                pub.cFluid.SaveFluidStat(pub.CID, stat.CompanyID, ref stat, true, cnn, false, ref pub.err);
            }
            // The grid is refilled before the combo is rebuilt from it, then no row is left
            // selected.
            PopMLData();
            pub.cCo.PopAddRowCombo(cbAddRow, pub.arrCo, dgvMLData);
            dgvMLData.ClearSelection();
        }

        /// <summary>
        /// Removes the fluid from the store of the selected row; the current store keeps it.
        /// </summary>
        private void llDelRow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvMLData.SelectedRows.Count == 0)
            {
                return;
            }
            int CompanyID = Convert.ToInt32(dgvMLData.SelectedRows[0].Cells["CompanyID"].Value);
            // The current store's row cannot be removed; the click silently does nothing.
            if (CompanyID == pub.co.CompanyID)
            {
                return;
            }
            if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDeleteMLData, rw.dll.Properties.Resources.msgDeleteMLDataCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                pub.cFluid.DeleteFluidStat(pub.CID, CompanyID, fluid.FluidID, cnn, false, ref pub.err);
                PopMLData();
                pub.cCo.PopAddRowCombo(cbAddRow, pub.arrCo, dgvMLData);
                dgvMLData.ClearSelection();
            }
        }

        /// <summary>
        /// Writes the edited store rows back.
        /// </summary>
        private void llSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // EndEdit commits the cell still being edited so its value reaches SetMLDataStat.
            dgvMLData.EndEdit();
            for (int i = 0; i <= dgvMLData.Rows.Count - 1; i++)
            {
                // Each grid row becomes a status record for its store, and every row is saved
                // whether or not it changed.
                cPart.PFTStat stat = pub.cPart.SetMLDataStat(dgvMLData, i, pub.ORD_FLUID, pub.arrSupp);
                stat.FluidID = fluid.FluidID;
                pub.cFluid.SaveFluidStat(pub.CID, stat.CompanyID, ref stat, false, cnn, false, ref pub.err);
            }
            pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            PopMLData();
        }

        private void cbAddRow_SelectedIndexChanged(object sender, EventArgs e)
        {
            llAddRow.Enabled = cbAddRow.Text != "";
        }

        #endregion

        #region Procedures

        /// <summary>
        /// Asks to save unsaved changes; false keeps the form as it is (Cancel, or a failed save).
        /// </summary>
        private bool CheckSave(FormClosingEventArgs e)
        {
            // Prompts only when Save is enabled. Yes saves and cancels on failure, No drops the
            // changes by disabling Save, and Cancel keeps everything as it is.
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgSave, rw.dll.Properties.Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        if (!SaveInfo())
                        {
                            if (e != null) e.Cancel = true;
                            return false;
                        }
                        btSave.Enabled = false;
                        break;
                    case DialogResult.No:
                        btSave.Enabled = false;
                        break;
                    default:
                        if (e != null) e.Cancel = true;
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// New, next/prev, delete and the print links follow a saved fluid opened from the list.
        /// </summary>
        private void SetButtons()
        {
            // Example: a saved fluid opened from a part-kit line (PartKitPartID 5) gives saved
            // true and fromList false, so New and Delete work but Prev and Next stay off.
            bool saved = fluid.FluidID != 0;
            bool fromList = pub.fFluidSel != null && pkp.PartKitPartID == 0 && pub.cFluid.RecCount > 0 && pub.cFluid.Record != -1;
            btNew.Enabled = saved;
            btNext.Enabled = saved && fromList;
            btPrev.Enabled = saved && fromList;
            llDelete.Enabled = saved;
            // The part-kit check and both print links are also off in the Demo and Express
            // modules.
            llCheckPK.Enabled = saved && !pub.set.modules.Demo && !pub.set.modules.Express;
            llPrint.Enabled = saved && !pub.set.modules.Demo && !pub.set.modules.Express;
            llPrintBarcode.Enabled = saved && !pub.set.modules.Demo && !pub.set.modules.Express;
            llOtherStores.Enabled = saved;
            // Add and delete row start off and come back on only through a combo choice or a row
            // selection.
            llAddRow.Enabled = false;
            llDelRow.Enabled = false;
        }

        #endregion
    }
}
