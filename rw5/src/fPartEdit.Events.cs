/*
 * Event handlers of the part editor form: its load and close, the part's check boxes and combos,
 * the record buttons, the links, and the supplier history, interchange and per-store grids. The
 * constructor takes the part and an optional part-kit line, and Load fills the combos with skip
 * raised before it shows a new or a stored part. Edits are written straight into part's fields and
 * enable btSave, which then serves as the unsaved-changes flag that CheckSave reads before a
 * close, a new part or a move in the list. An interchange pick is a round trip: interRow is set,
 * the part list is shown, and the choice returns through pub.interPart when this form is
 * activated. Store rows in dgvMLData are saved on their own through llSave, not through btSave.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;

namespace rw5
{
    public partial class fPartEdit : Form
    {
        #region Data

        /// <summary>
        /// Page name passed to pub.rw.ShowHelp by both F1 and the help link.
        /// </summary>
        private const string HELP_FILE = "lib_part_edit.aspx";

        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// The part being edited; the check box, combo and grid handlers write into it directly, so
        /// its fields hold unsaved edits until SaveInfo runs.
        /// </summary>
        private cPart.Part part = new cPart.Part();
        /// <summary>
        /// The part-kit line being edited; PartKitPartID 0 when the part is edited on its own.
        /// </summary>
        private cPartKit.PartKitPart pkp = new cPartKit.PartKitPart();
        private decimal OGCost = 0;
        private decimal OGRetail = 0;
        private bool PKPNonOGCost = false;
        private bool PKPNonOGRetail = false;

        /// <summary>
        /// Access levels: a feature is barred when its level is above access, as
        /// dgvInter_SelectionChanged and SetInterPart test with accessInter and accessViewCostMU;
        /// llManager_LinkClicked can raise access.
        /// </summary>
        private int access = 0;
        private int accessEdit = 0;
        private int accessEditCostMU = 0;
        private int accessEditRetail = 0;
        private int accessViewCostMU = 0;
        private int accessSupp = 0;
        private int accessInter = 0;
        private bool admin = false;
        /// <summary>
        /// Raised while the code itself fills controls; the grid handlers then return at once and
        /// the check box and combo handlers receive it, so filling a control does not count as an
        /// edit.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// The interchange row a part is being picked for through pub.fSelInterPart (-1 none).
        /// </summary>
        private int interRow = -1;

        #endregion

        #region Constructor

        /// <summary>
        /// Opens Part (PartID 0 for a new part, which takes the search text of the part list) or,
        /// with a part-kit line in PKP, the part as priced on that kit.
        /// </summary>
        public fPartEdit(cPart.Part Part, cPartKit.PartKitPart PKP)
        {
            InitializeComponent();
            // Header font and row height are set before any row is added so every row takes the
            // template height.
            dgvSupp.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvSupp.RowTemplate.Height = pub.RowHeight;
            dgvInter.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvInter.RowTemplate.Height = pub.RowHeight;
            dgvMLData.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvMLData.RowTemplate.Height = pub.RowHeight;

            cnn = pub.cMain.SetCnn(false);
            part = Part;
            pkp = PKP;
            // A part with no stat array gets a one-element one, because the handlers below read
            // and write part.stat[0] without a null test.
            if (part.stat == null)
            {
                part.stat = new cPart.PFTStat[1];
            }
        }

        #endregion

        #region Form events

        private void fPartEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);

            // skip stays raised while the three combos are filled, because each fill can raise
            // SelectedIndexChanged and those handlers pass skip on.
            skip = true;
            pub.cGroup.PopGroupCombo(cbGroup, pub.arrGroup, false, false, false, true, false);
            pub.cItemCat.PopItemCatCombo(pub.set.misc.itemCat, cbItemCat);
            pub.cVar.PopVariableCombo(cbVar, pub.set.var);
            skip = false;

            // Columns are set up before the fields are filled so PopFields has columns to write
            // into.
            SetUpSuppColumns();
            SetUpInterColumns();
            SetUpForm();

            if (part.PartID == 0)
            {
                SetFormNew();
                PopFields();
                // Search text of the part list is taken only when the part list is open and the
                // part is not a kit line; a new kit line starts blank.
                if (pub.fPartSel != null && pkp.PartKitPartID == 0)
                {
                    GetSelInfo();
                }
            }
            else
            {
                PopFields();
            }
            // Runs last, after part.PartID is final, because every button state depends on whether
            // the part is saved.
            SetButtons();
        }

        private void fPartEdit_Activated(object sender, EventArgs e)
        {
            // A part picked for an interchange row comes back through pub.interPart.
            if (interRow != -1 && pub.fSelInterPart == null)
            {
                if (pub.interPart.PartID != 0)
                {
                    SetInterPart(interRow, pub.interPart);
                }
                interRow = -1;
            }
            SetToolTips();
        }

        private void fPartEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CheckSave cancels the close through e on Cancel or a failed save; returning here
            // leaves pub.fPartEdit set while the form stays open.
            if (!CheckSave(e))
            {
                return;
            }
            pub.fPartEdit = null;
            // A kit line returns to the kit editor with its part list refreshed, since the line's
            // price may have changed; a plain part returns to the part list.
            if (pkp.PartKitPartID != 0)
            {
                if (pub.fPKEdit != null)
                {
                    pub.fPKEdit.PopPartList();
                    pub.fPKEdit.Visible = true;
                }
            }
            else if (pub.fPartSel != null)
            {
                pub.fPartSel.Visible = true;
            }
            // Forces a full collection and waits for finalizers once the form has let go of its
            // shared references.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 opens the same help page as llHelp and returns true so the key is marked as
            // handled.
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
                // Only a plain part is read back from the store after saving, so the fields show
                // stored values and pub.part follows; a kit line keeps the values on screen.
                if (pkp.PartKitPartID == 0)
                {
                    part = pub.cPart.GetPart(pub.CID, pub.co.CompanyID, part.PartID, pub.set.price.UseMargins, cnn, false, ref pub.err);
                    pub.part = part;
                    PopFields();
                }
                // Disabled after a good save so CheckSave no longer asks on close, New or a move.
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
            // Pending edits are settled first; Cancel or a failed save leaves the current part on
            // screen.
            if (!CheckSave(null))
            {
                return;
            }
            if (pub.cMain.ShowPassword(this, access, "partNoNew", rw.dll.Properties.Resources.partSecNoNew))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                // Record -1 detaches the form from the part list, so SetButtons sees fromList
                // false and disables next and previous.
                pub.cPart.Record = -1;
                // The panels are enabled again because MoveRecord disables them while another
                // store's part is shown.
                pnlTitle.Enabled = true;
                pnlPrice.Enabled = true;
                pnlInv.Enabled = true;
                SetFormNew();
                PopFields();
                tcPart.SelectedIndex = 0;
                tbPartNo.Focus();
            }
        }

        /// <summary>
        /// Steps to the previous or next part of the part list (pub.fPartSel, pub.cPart.Record).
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
            // Nothing moves without the part list, with an empty list, or when the user cancels or
            // the save fails in CheckSave.
            if (pub.fPartSel == null || pub.cPart.RecCount == 0 || !CheckSave(null))
            {
                return;
            }
            if (Next)
            {
                pub.cPart.Record = pub.rw.GetNextID(pub.cPart.Record, pub.cPart.RecCount);
            }
            else
            {
                pub.cPart.Record = pub.rw.GetPrevID(pub.cPart.Record, pub.cPart.RecCount);
            }
            // GetPart runs after Record changes so it loads the newly chosen row; the list row is
            // then selected to follow it.
            GetPart();
            pub.fPartSel.dgv.ClearSelection();
            pub.fPartSel.dgv.Rows[pub.cPart.Record].Selected = true;
            // A row whose CompanyID is not the current store's belongs to another store, so its
            // title, price and stock panels are read-only; for example a row of store 5 seen from
            // store 3 disables all three.
            bool other = Convert.ToInt32(pub.fPartSel.dgv.Rows[pub.cPart.Record].Cells["CompanyID"].Value) != pub.co.CompanyID;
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
            // Only the control is passed here, so this box writes no part field.
            pub.rw.CheckBoxChanged(chkAllLoc, skip);
        }

        private void chkDealer_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkDealer, ref part.Dealer, btSave, skip);
        }

        private void chkLocked_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkLocked, ref part.Locked, btSave, skip);
        }

        private void chkNoHazWaste_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkNoHazWaste, ref part.stat[0].NoHazWaste, btSave, skip);
        }

        private void chkNoMiscPart_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkNoMiscPart, ref part.stat[0].NoMiscPart, btSave, skip);
        }

        /// <summary>
        /// A part-kit holder keeps no stock of its own.
        /// </summary>
        private void chkPKHolder_CheckedChanged(object sender, EventArgs e)
        {
            // The field is updated first so the enable states below read the new value.
            pub.rw.CheckBoxChanged(chkPKHolder, ref part.PKHolder, btSave, skip);
            if (!skip)
            {
                // A kit holder cannot be stocked, and the stock group opens only for a stocked
                // part that is not a holder; for example PKHolder true disables both whatever
                // Stocked holds.
                chkStocked.Enabled = !part.PKHolder;
                gbOther.Enabled = !part.PKHolder && part.stat[0].Stocked;
            }
        }

        private void chkStocked_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkStocked, ref part.stat[0].Stocked, btSave, skip);
            if (!skip)
            {
                // The stock group follows the stocked flag; chkStocked is disabled for a holder,
                // so this runs only for parts that are not holders.
                gbOther.Enabled = part.stat[0].Stocked;
            }
        }

        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Group combo goes through its own helper with pub.arrGroup, not the generic
            // ComboBoxChanged used by the other two combos.
            pub.cGroup.ComboBoxGroupChanged(cbGroup, pub.arrGroup, ref part.grp, ref btSave, skip);
        }

        private void cbItemCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            pub.rw.ComboBoxChanged(cbItemCat, ref part.ItemCatID, false, ref btSave, skip);
        }

        private void cbVar_SelectedIndexChanged(object sender, EventArgs e)
        {
            pub.rw.ComboBoxChanged(cbVar, ref part.Variable, true, ref btSave, skip);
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
            // ShowPassword returns the entered password's level; it must reach the logged-in
            // employee's level before access is raised to pub.cSecurity.AccessLevel.
            if (pub.cMain.ShowPassword(this) >= pub.login.emp.AccessLevelID)
            {
                access = pub.cSecurity.AccessLevel;
                // btSave's state is kept across PopFields so refilling the fields at the new
                // access level leaves the unsaved-changes flag as it was.
                bool save = btSave.Enabled;
                PopFields();
                btSave.Enabled = save;
                btClose.Focus();
            }
            SetToolTips();
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Steps run in order: password, then refusal while the part is on a part kit, then
            // refusal while it is on an order, then a Yes/No question with No as default.
            if (!pub.cMain.ShowPassword(this, access, "partDel", rw.dll.Properties.Resources.partSecDel))
            {
                return;
            }
            if (pub.cPartKit.CheckOnPartKitForDel(pub.CID, pub.ORD_PART, part.PartID, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.partMsgOnPartKitDel, rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            if (pub.cOrder.CheckOnOrderForDel(pub.CID, pub.co.CompanyID, pub.ORD_PART, part.PartID, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.partMsgOnOrderDel, rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDelete + part.PartNo.ToUpper() + "'?", rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                if (pub.cPart.DeletePart(pub.CID, part.PartID, cnn, false, ref pub.err))
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    // The shared part is cleared and the list detached; btSave is disabled before
                    // Close so CheckSave in FormClosing asks nothing about a deleted part.
                    pub.part = new cPart.Part();
                    pub.cPart.Record = -1;
                    btSave.Enabled = false;
                    Close();
                }
            }
        }

        /// <summary>
        /// Prints a shelf label with the part's number and description.
        /// </summary>
        private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes a one-part array to GetPartLabels, which builds the label data for
            // ShowLabelWizard.
            pub.label.ShowLabelWizard(pub.cPart.GetPartLabels(new cPart.Part[] { part }), false, false, "PartLabels.pdf",
                pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);
        }

        /// <summary>
        /// Prints a barcode label of this part in the form the barcode list uses.
        /// </summary>
        private void llPrintBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // One tab-separated line: PartID followed by "PA", then the number and description;
            // PartID 42, number "AB-1" and description "Filter" give "42PA\tAB-1\tFilter".
            string[] data = new string[] { part.PartID + "PA\t" + part.PartNo + "\t" + part.Desc };
            pub.label.ShowLabelWizard(data, false, true, rw.dll.cRW.PRINT_DOC_PART_BARCODES,
                pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);
        }

        /// <summary>
        /// Lists the part kits this part is on.
        /// </summary>
        private void llCheckPK_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fPKCheck f = new fPKCheck(pub.ORD_PART, part.PartID);
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// The part's stock at the other stores.
        /// </summary>
        private void llOtherStores_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Company 0 is passed for the other stores' stat rows; a null result becomes an empty
            // array so fOtherLoc always receives an array, together with this store's QOH.
            cPart.PFTStat[] stat = pub.cPart.GetPartStat(pub.CID, 0, part.PartID, pub.set.price.UseMargins, cnn, false, ref pub.err);
            fOtherLoc f = new fOtherLoc(stat ?? new cPart.PFTStat[0], false, part.stat[0].QOH);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void llZoom_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fChart f = new fChart(part.stat[0].salesHx);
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
            // Rows 0 to 4 map onto the five supplier history slots of part.stat[0]; population
            // runs with skip raised, so only typing reaches the switch.
            if (skip || e.RowIndex < 0 || part.stat == null)
            {
                return;
            }
            // The slot of this row is read, one field changed and the slot written back through
            // SetSuppHx.
            cSupplier.SupplierHx hx = GetSuppHx(e.RowIndex);
            object v = dgvSupp.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            string s = v == null ? "" : v.ToString();
            switch (dgvSupp.Columns[e.ColumnIndex].Name)
            {
                case "Date":
                    hx.Date = s;
                    break;
                case "Cost":
                    // Text that is not numeric is stored as 0; "abc" in Cost gives 0 and "12.50"
                    // gives 12.50.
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
        /// Handling DataError with an empty body stops the grid from showing its default error
        /// dialog on a bad cell value.
        /// </summary>
        private void dgvSupp_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvSupp_SelectionChanged(object sender, EventArgs e)
        {
            // Supplier history opens only for a selected row whose SupplierID is not 0.
            btSuppHx.Enabled = dgvSupp.SelectedRows.Count != 0 && Convert.ToInt32(dgvSupp.SelectedRows[0].Cells["SupplierID"].Value) != 0;
        }

        private cSupplier.SupplierHx GetSuppHx(int i)
        {
            // Rows 0 to 3 pick suppHx1 to suppHx4 and any other index picks suppHx5; row 2 gives
            // suppHx3. SetSuppHx keeps the same mapping so a read and write of one row meet the
            // same slot.
            switch (i)
            {
                case 0: return part.stat[0].suppHx1;
                case 1: return part.stat[0].suppHx2;
                case 2: return part.stat[0].suppHx3;
                case 3: return part.stat[0].suppHx4;
                default: return part.stat[0].suppHx5;
            }
        }

        private void SetSuppHx(int i, cSupplier.SupplierHx hx)
        {
            switch (i)
            {
                case 0: part.stat[0].suppHx1 = hx; break;
                case 1: part.stat[0].suppHx2 = hx; break;
                case 2: part.stat[0].suppHx3 = hx; break;
                case 3: part.stat[0].suppHx4 = hx; break;
                default: part.stat[0].suppHx5 = hx; break;
            }
        }

        /// <summary>
        /// Part number and maker typed into an interchange row describe a part not yet found in
        /// inventory (PartID 0) until Search or Select finds it.
        /// </summary>
        private void dgvInter_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The row index must fall inside part.inter, since the grid may hold rows, such as a
            // new-row line, with no matching entry.
            if (skip || e.RowIndex < 0 || part.inter == null || e.RowIndex > part.inter.Length - 1)
            {
                return;
            }
            object v = dgvInter.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            string s = v == null ? "" : v.ToString();
            switch (dgvInter.Columns[e.ColumnIndex].Name)
            {
                case "PartNo":
                    part.inter[e.RowIndex].interPart.PartNo = s;
                    // Changing the number or maker clears PartID, so the row no longer points at a
                    // part found earlier.
                    part.inter[e.RowIndex].interPart.PartID = 0;
                    break;
                case "Man":
                    part.inter[e.RowIndex].interPart.Man = s;
                    part.inter[e.RowIndex].interPart.PartID = 0;
                    break;
                case "Cost":
                    // An interchange part without stat gets a one-element array so its cost can be
                    // stored in stat[0].
                    if (part.inter[e.RowIndex].interPart.stat == null)
                    {
                        part.inter[e.RowIndex].interPart.stat = new cPart.PFTStat[1];
                    }
                    part.inter[e.RowIndex].interPart.stat[0].Cost = pub.sr.IsNumeric(s) ? Convert.ToDecimal(s) : 0;
                    break;
            }
            btSave.Enabled = true;
        }

        private void dgvInter_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvInter_SelectionChanged(object sender, EventArgs e)
        {
            // Both lookup buttons need a selected row, a saved part, and accessInter no higher
            // than access; accessInter 3 against access 2 disables them.
            bool sel = dgvInter.SelectedRows.Count != 0 && part.PartID != 0 && !(accessInter > access);
            btSelectPart.Enabled = sel;
            btSearchInv.Enabled = sel;
        }

        /// <summary>
        /// Looks the part typed in the selected interchange row up in inventory.
        /// </summary>
        private void btSearchInv_Click(object sender, EventArgs e)
        {
            // Uses the first selected row; the button is enabled only while one is selected.
            int row = dgvInter.SelectedRows[0].Index;
            cPart.Part found = new cPart.Part();
            if (pub.cPart.SearchInvForPart(pub.CID, pub.co.CompanyID, ref found, part.inter[row].interPart, pub.set.price.UseMargins, cnn, false, ref pub.err))
            {
                SetInterPart(row, found);
            }
            else
            {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.partMsgPartNotFound, rw.dll.Properties.Resources.partMsgPartNotFoundCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
            }
        }

        /// <summary>
        /// Picks the interchange part from the part list (pub.fSelInterPart); it comes back
        /// through pub.interPart when this form is activated again.
        /// </summary>
        private void btSelectPart_Click(object sender, EventArgs e)
        {
            // interRow is set before the form is hidden, and pub.interPart is reset so a part from
            // an earlier pick is not applied; fPartEdit_Activated finishes the pick.
            interRow = dgvInter.SelectedRows[0].Index;
            pub.interPart = new cPart.Part();
            Visible = false;
            // The current part is handed to the part list opened for the pick.
            pub.fSelInterPart = new fPartSel(new cGroup.Group(), part);
            pub.fSelInterPart.MdiParent = pub.app.Owner;
            pub.fSelInterPart.Show();
        }

        private void SetInterPart(int row, cPart.Part interPart)
        {
            // A part cannot be its own interchange, so picking the edited part is ignored.
            if (interPart.PartID == part.PartID)
            {
                return;
            }
            part.inter[row].interPart = interPart;
            // The interchange entry is tied to the edited part's PartID.
            part.inter[row].PartID = part.PartID;
            // skip is raised while the cells are written, because otherwise
            // dgvInter_CellValueChanged would see the PartNo and Man writes and reset the new
            // PartID to 0.
            skip = true;
            dgvInter.Rows[row].Cells["PartID"].Value = interPart.PartID.ToString();
            dgvInter.Rows[row].Cells["PartNo"].Value = interPart.PartNo;
            dgvInter.Rows[row].Cells["Man"].Value = interPart.Man;
            // Cost is shown only when the picked part has stat and the user's access allows
            // viewing cost.
            if (interPart.stat != null && !(accessViewCostMU > access))
            {
                dgvInter.Rows[row].Cells["Cost"].Value = interPart.stat[0].Cost.ToString("f");
            }
            skip = false;
            btSave.Enabled = true;
        }

        private void dgvMLData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!skip && e.RowIndex >= 0)
            {
                // Store grid edits enable llSave, not btSave, since these rows are saved apart
                // from the part.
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
        /// Adds the part to the store chosen in cbAddRow (or to every store missing it), priced
        /// as at this store, with no stock.
        /// </summary>
        private void llAddRow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (cbAddRow.Text == "" || part.PartID == 0)
            {
                return;
            }
            // Entries that are empty or the "All" entry are skipped, and with a single store
            // chosen every other store is skipped too; with items "", All, "3" and "5", choosing
            // "5" adds store 5 only and choosing All adds stores 3 and 5.
            for (int i = 0; i <= cbAddRow.Items.Count - 1; i++)
            {
                string co = cbAddRow.Items[i].ToString();
                if (co == "" || co == rw.dll.Properties.Resources.sAll || (cbAddRow.Text != rw.dll.Properties.Resources.sAll && co != cbAddRow.Text))
                {
                    continue;
                }
                // Each new store row starts from this store's stat, taking the store's CompanyID
                // and this PartID, with no stock on hand or on order.
                cPart.PFTStat stat = part.stat[0];
                stat.CompanyID = Convert.ToInt32(co);
                stat.PartID = part.PartID;
                stat.QOH = 0;
                stat.QtyOnOrder = 0;
                stat.Updated = DateTime.Now.ToString();
                pub.cPart.SavePartStat(pub.CID, stat.CompanyID, ref stat, true, cnn, false, ref pub.err);
            }
            // The grid is refilled first so PopAddRowCombo can read which stores now have a row.
            PopMLData();
            pub.cCo.PopAddRowCombo(cbAddRow, pub.arrCo, dgvMLData);
            dgvMLData.ClearSelection();
        }

        /// <summary>
        /// Removes the part from the store of the selected row; the current store keeps it.
        /// </summary>
        private void llDelRow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvMLData.SelectedRows.Count == 0)
            {
                return;
            }
            int CompanyID = Convert.ToInt32(dgvMLData.SelectedRows[0].Cells["CompanyID"].Value);
            // The current store's row is never removed here.
            if (CompanyID == pub.co.CompanyID)
            {
                return;
            }
            if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDeleteMLData, rw.dll.Properties.Resources.msgDeleteMLDataCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                pub.cPart.DeletePartStat(pub.CID, CompanyID, part.PartID, cnn, false, ref pub.err);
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
            // EndEdit commits a cell still being edited so its value is read by SetMLDataStat.
            dgvMLData.EndEdit();
            for (int i = 0; i <= dgvMLData.Rows.Count - 1; i++)
            {
                // Each grid row is turned into a stat row and saved under the CompanyID it
                // carries, with the edited part's PartID set.
                cPart.PFTStat stat = pub.cPart.SetMLDataStat(dgvMLData, i, pub.ORD_PART, pub.arrSupp);
                stat.PartID = part.PartID;
                pub.cPart.SavePartStat(pub.CID, stat.CompanyID, ref stat, false, cnn, false, ref pub.err);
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

        private bool CheckSpelling()
        {
            if (pub.set.opt.SpellCheck)
            {
                pub.sdr_forms.SpellCheck(tbDesc, pub.app.ExePath);
            }
            return true;
        }

        /// <summary>
        /// Asks to save unsaved changes; false keeps the form as it is (Cancel, or a failed save).
        /// </summary>
        private bool CheckSave(FormClosingEventArgs e)
        {
            // btSave enabled means unsaved edits; with none, the caller may go on without a
            // question.
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgSave, rw.dll.Properties.Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        // Yes saves; if SaveInfo fails, a close in progress is cancelled and the
                        // caller stops.
                        if (!SaveInfo())
                        {
                            if (e != null) e.Cancel = true;
                            return false;
                        }
                        btSave.Enabled = false;
                        break;
                    case DialogResult.No:
                        // No drops the edits by clearing the flag, so later checks do not ask
                        // again.
                        btSave.Enabled = false;
                        break;
                    default:
                        // Cancel, or any other answer, keeps the form and its edits; e is null
                        // when New or a move calls this, so nothing is cancelled.
                        if (e != null) e.Cancel = true;
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// New, next/prev, delete and the print links follow a saved part opened from the list.
        /// </summary>
        private void SetButtons()
        {
            bool saved = part.PartID != 0;
            // The form counts as opened from the list only when the part list is open, the part is
            // not a kit line, the list has rows and Record points at one; a part opened from a kit
            // editor therefore never gets next and previous.
            bool fromList = pub.fPartSel != null && pkp.PartKitPartID == 0 && pub.cPart.RecCount > 0 && pub.cPart.Record != -1;
            btNew.Enabled = saved;
            btNext.Enabled = saved && fromList;
            btPrev.Enabled = saved && fromList;
            llDelete.Enabled = saved;
            // Demo and Express modules disable the kit check and the two print links.
            llCheckPK.Enabled = saved && !pub.set.modules.Demo && !pub.set.modules.Express;
            llPrint.Enabled = saved && !pub.set.modules.Demo && !pub.set.modules.Express;
            llPrintBarcode.Enabled = saved && !pub.set.modules.Demo && !pub.set.modules.Express;
            llOtherStores.Enabled = saved;
            // Store row links start disabled; they open through cbAddRow_SelectedIndexChanged and
            // dgvMLData_SelectionChanged.
            llAddRow.Enabled = false;
            llDelRow.Enabled = false;
        }

        #endregion
    }
}
