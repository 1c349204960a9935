/*
 * Edits one part kit and writes each change to the database through pub.cPartKit. The constructor
 * takes the kit and the item whose row should be highlighted. Load fills the combos and grid
 * columns, then PopFields, which sets the header controls and re-reads both grids. Before the add
 * and attach buttons open a selector that holds pk, CheckKitSaved saves the kit so it has an ID.
 * The selector, and an item editor that sets fromItem, bring the lists back up to date.
 * btSave.Enabled serves as the pending-changes flag, and skip stops change handlers from firing
 * while code fills the controls.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// Edits one part kit: its title and group, the parts, fluids, tires, sublets and shop supplies
    /// it holds (added through the item lists, which refresh pk through PopPartList) and the labors
    /// it is attached to. The kit's price and gross profit are shown at the chosen price level.
    /// </summary>
    public partial class fPKEdit : Form
    {
        #region Data

        /// <summary>
        /// Help page opened both by F1 and by the help link.
        /// </summary>
        private const string HELP_FILE = "lib_pk_edit.aspx";
        /// <summary>
        /// File name of the printed kit PDF, written under the temp path and then emailed from
        /// there if asked.
        /// </summary>
        private const string PRINT_DOC_PK = "PartKit.pdf";

        /// <summary>
        /// Replaced in the constructor by the connection from pub.cMain.SetCnn; every database call
        /// on this form passes it.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// The kit being edited; the barcode scanner and the item lists replace it when they add
        /// to the kit.
        /// </summary>
        public cPartKit.PartKit pk = new cPartKit.PartKit();
        /// <summary>
        /// The item the kit was opened for (fPKCheck): its row is selected.
        /// </summary>
        private int ItemTypeID = 0;
        /// <summary>
        /// The highlight in PopPartList needs both ItemTypeID and ItemID to match a kit line.
        /// </summary>
        private int ItemID = 0;
        /// <summary>
        /// Employee's access level, compared with the levels the security settings require; the
        /// manager link can raise it for this form only.
        /// </summary>
        private int access = 0;
        /// <summary>
        /// Level required for "pkAddRemoveQty"; when it is above access and the user is not admin,
        /// the Qty column is read-only.
        /// </summary>
        private int accessEdit = 0;
        private bool admin = false;
        /// <summary>
        /// True while code fills controls, so the change handlers neither mark the kit dirty nor
        /// save quantities.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Set before an item or labor editor opens; Activated clears it and reloads both lists
        /// once when the form comes back.
        /// </summary>
        private bool fromItem = false;

        #endregion

        #region Constructor

        /// <summary>
        /// PK is the kit to edit; ItemType and Item pick the kit line to highlight.
        /// </summary>
        public fPKEdit(cPartKit.PartKit PK, int ItemType, int Item)
        {
            InitializeComponent();
            dgvPart.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvPart.RowTemplate.Height = pub.RowHeight;
            dgvLabor.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgvLabor.RowTemplate.Height = pub.RowHeight;
            // Replaces the connection created at field initialisation.
            cnn = pub.cMain.SetCnn(false);
            pk = PK;
            ItemTypeID = ItemType;
            ItemID = Item;
        }

        #endregion

        #region Form events

        private void fPKEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // skip must be raised here. Setting the price level would otherwise run PopPartList
            // before SetUpPartColumns has created the Qty column it reads.
            skip = true;
            pub.cGroup.PopGroupCombo(cbGroup, pub.arrGroup, false, false, true, false, false);
            pub.cCust.PopPriceLevelCombo(cbPriceLevel, pub.set.price);
            // Index 3 is price level 4, because PopPartList and printing use SelectedIndex + 1;
            // the combo needs at least four entries.
            cbPriceLevel.SelectedIndex = 3;
            skip = false;
            access = pub.login.emp.AccessLevelID;
            admin = pub.login.Admin;
            accessEdit = pub.cSecurity.GetAccessLevel(pub.set.sec, "pkAddRemoveQty");
            // The manager override link is hidden when the access level is 5 or more, or when the
            // company uses no passwords.
            if (access >= 5 || !pub.co.UsePasswords)
            {
                llManager.Visible = false;
            }
            llPrintBarcode.Visible = pub.set.opt.UseBarcodes;
            btAddTire.Visible = pub.set.modules.TireProgram;
            SetUpPartColumns();
            SetUpLaborColumns();
            // A PartKitID of 0 marks an unsaved kit. SetFormNew swaps in a fresh kit that keeps
            // the group.
            if (pk.PartKitID == 0)
            {
                SetFormNew();
            }
            PopFields();
        }

        private void fPKEdit_Activated(object sender, EventArgs e)
        {
            // Back from an item editor: prices may have changed.
            if (fromItem)
            {
                fromItem = false;
                PopPartList();
                PopLaborList();
            }
            // The tooltip object is shared, so its tips are set again each time this form becomes
            // active.
            SetToolTips();
        }

        private void fPKEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CheckSave may cancel the close; only when closing goes ahead are the shared form
            // reference cleared and the selection list shown again.
            if (!CheckSave(e))
            {
                return;
            }
            pub.fPKEdit = null;
            if (pub.fPKSel != null)
            {
                pub.fPKSel.Visible = true;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 opens this form's help page, and returning true keeps the key from going further.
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
            // PopFields leaves btSave disabled for a saved kit, so the fields reload without
            // marking the kit dirty.
            if (SaveInfo())
            {
                btSave.Enabled = false;
                PopFields();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            // Pending changes are settled first, then the "pkNoNew" password is checked. Record -1
            // means the new kit is not a row of the selection list, which turns off Next and Prev
            // in PopFields.
            if (CheckSave(null) && pub.cMain.ShowPassword(this, access, "pkNoNew", Resources.pkSecNoNew))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                // Record -1 marks the new kit as not taken from the selection list.
                pub.cPartKit.Record = -1;
                SetFormNew();
                PopFields();
                tbTitle.Focus();
            }
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            MoveRecord(true);
        }

        private void btPrev_Click(object sender, EventArgs e)
        {
            MoveRecord(false);
        }

        private void btAddPart_Click(object sender, EventArgs e)
        {
            // CheckKitSaved makes sure the kit exists in the database before the selector adds
            // lines to it. This form stays hidden while the selector, holding pk, is open.
            if (CheckKitSaved())
            {
                Visible = false;
                // An empty group is passed, so the part selector opens with no group chosen.
                pub.fPartSel = new fPartSel(new cGroup.Group(), pk);
                pub.fPartSel.MdiParent = pub.app.Owner;
                pub.fPartSel.Show();
            }
        }

        private void btAddFluid_Click(object sender, EventArgs e)
        {
            if (CheckKitSaved())
            {
                Visible = false;
                pub.fFluidSel = new fFluidSel(pk);
                pub.fFluidSel.MdiParent = pub.app.Owner;
                pub.fFluidSel.Show();
            }
        }

        private void btAddTire_Click(object sender, EventArgs e)
        {
            if (CheckKitSaved())
            {
                Visible = false;
                pub.fTireSel = new fTireSel(new cGroup.Group(), pk);
                pub.fTireSel.MdiParent = pub.app.Owner;
                pub.fTireSel.Show();
            }
        }

        private void btAddSublet_Click(object sender, EventArgs e)
        {
            if (CheckKitSaved())
            {
                Visible = false;
                pub.fSubletSel = new fSubletSel(pk);
                pub.fSubletSel.MdiParent = pub.app.Owner;
                pub.fSubletSel.Show();
            }
        }

        private void btAddMiscPart_Click(object sender, EventArgs e)
        {
            if (CheckKitSaved())
            {
                Visible = false;
                pub.fMiscPartSel = new fMiscPartSel(pk);
                pub.fMiscPartSel.MdiParent = pub.app.Owner;
                pub.fMiscPartSel.Show();
            }
        }

        /// <summary>
        /// Attaches the kit to labors of the labor library.
        /// </summary>
        private void btAttach_Click(object sender, EventArgs e)
        {
            if (CheckKitSaved())
            {
                Visible = false;
                pub.fLaborSel = new fLaborSel(pk);
                pub.fLaborSel.MdiParent = pub.app.Owner;
                pub.fLaborSel.Show();
            }
        }

        /// <summary>
        /// Opens the selected item in its editor, priced as on this kit.
        /// </summary>
        private void btOpen_Click(object sender, EventArgs e)
        {
            if (dgvPart.SelectedRows.Count == 0)
            {
                return;
            }
            // Grid rows follow pk.pkp in order, because PopPartList adds one row per element, so
            // the selected row's index picks the kit line.
            cPartKit.PartKitPart pkp = pk.pkp[dgvPart.SelectedRows[0].Index];
            fromItem = true;
            // Part, fluid and tire editors also get the kit line, so they can price the item as it
            // is on the kit; sublet and misc part editors get only the item. For an item type
            // matching no case, the form stays visible.
            switch (pkp.ItemTypeID)
            {
                case cPart.PartType:
                    Visible = false;
                    pub.fPartEdit = new fPartEdit(pkp.part, pkp);
                    pub.fPartEdit.MdiParent = pub.app.Owner;
                    pub.fPartEdit.Show();
                    break;
                case cSublet.SubletType:
                    Visible = false;
                    pub.fSubletEdit = new fSubletEdit(pkp.sublet);
                    pub.fSubletEdit.MdiParent = pub.app.Owner;
                    pub.fSubletEdit.Show();
                    break;
                case cFluid.FluidType:
                    Visible = false;
                    pub.fFluidEdit = new fFluidEdit(pkp.fluid, pkp);
                    pub.fFluidEdit.MdiParent = pub.app.Owner;
                    pub.fFluidEdit.Show();
                    break;
                case cMiscPart.MiscPartType:
                    Visible = false;
                    pub.fMiscPartEdit = new fMiscPartEdit(pkp.mp);
                    pub.fMiscPartEdit.MdiParent = pub.app.Owner;
                    pub.fMiscPartEdit.Show();
                    break;
                case cTire.TireType:
                    Visible = false;
                    pub.fTireEdit = new fTireEdit(pkp.tire, pkp);
                    pub.fTireEdit.MdiParent = pub.app.Owner;
                    pub.fTireEdit.Show();
                    break;
            }
        }

        private void btOpenLabor_Click(object sender, EventArgs e)
        {
            if (dgvLabor.SelectedRows.Count == 0)
            {
                return;
            }
            fromItem = true;
            Visible = false;
            // Labor rows follow pk.pkl in order, because PopLaborList adds them in array order.
            pub.fLaborEdit = new fLaborEdit(pk.pkl[dgvLabor.SelectedRows[0].Index].labor);
            pub.fLaborEdit.MdiParent = pub.app.Owner;
            pub.fLaborEdit.Show();
        }

        private void btUp_Click(object sender, EventArgs e)
        {
            // -1 swaps the selected line with the one above it, and 1 with the one below.
            MoveItem(-1);
        }

        private void btDown_Click(object sender, EventArgs e)
        {
            MoveItem(1);
        }

        #endregion

        #region Links and fields

        private void llRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Removing a line needs a selected row and the password for the "pkAddRemoveQty"
            // level.
            if (dgvPart.SelectedRows.Count == 0 || !pub.cMain.ShowPassword(this, access, "pkAddRemoveQty", Resources.pkSecAddRemoveQty))
            {
                return;
            }
            cPartKit.PartKitPart pkp = pk.pkp[dgvPart.SelectedRows[0].Index];
            // The prompt is the delete text, the row's Item cell and "'?". Button2 makes No the
            // default answer.
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + dgvPart.SelectedRows[0].Cells["Item"].Value + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                // The kit line is deleted from the database at once; PopPartList then re-reads the
                // list from there.
                pub.cPartKit.DeletePartKitPart(pub.CID, pkp.PartKitPartID, cnn, false, ref pub.err);
                pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                PopPartList();
            }
        }

        /// <summary>
        /// Detaches the selected labor from the kit.
        /// </summary>
        private void llRemoveLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvLabor.SelectedRows.Count == 0)
            {
                return;
            }
            cLabor.KitLabor pkl = pk.pkl[dgvLabor.SelectedRows[0].Index];
            // The labor title is shown upper-cased in the prompt, and No is the default answer.
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + pkl.labor.Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                // Deletes the link row by KitLaborID and not the labor itself, then re-reads the
                // attached labors.
                pub.cPartKit.DeletePartKitLabor(pub.CID, pkl.KitLaborID, cnn, false, ref pub.err);
                PopLaborList();
            }
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!pub.cMain.ShowPassword(this, access, "pkDel", Resources.pkSecDel))
            {
                return;
            }
            // Deleting the whole kit needs the "pkDel" password and a Yes answer.
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + pk.Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                if (pub.cPartKit.DeletePartKit(pub.CID, pk.PartKitID, cnn, false, ref pub.err))
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    // The shared current kit is reset and Record cleared. Disabling save stops
                    // Close from asking to save the deleted kit.
                    pub.pk = new cPartKit.PartKit();
                    pub.cPartKit.Record = -1;
                    btSave.Enabled = false;
                    Close();
                }
            }
        }

        /// <summary>
        /// Saves a copy of the kit with its items under a new title.
        /// </summary>
        private void llDup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Pending changes must be settled and the kit must already be saved, or nothing is
            // copied.
            if (!CheckSave(null) || pk.PartKitID == 0)
            {
                return;
            }
            // An ID of 0 makes the save store a new kit. The title gets " (2)" added, so "Brakes"
            // becomes "Brakes (2)".
            pk.PartKitID = 0;
            pk.Title = pk.Title + " (2)";
            pk.Updated = DateTime.Now.ToString();
            // The third argument is true only when the kit has item lines.
            if (pub.cPartKit.SavePartKit(pub.CID, ref pk, pk.pkp != null, false, cnn, false, ref pub.err))
            {
                // The copy becomes the current kit. Record -1 because the copy is not a row of the
                // selection list.
                pub.pk = pk;
                pub.cPartKit.Record = -1;
                PopFields();
                tbTitle.Focus();
            }
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void llManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ShowPassword returns the level of whoever signs in. At or above the employee's own
            // level, that level replaces access and the fields are set again with it.
            if (pub.cMain.ShowPassword(this) >= pub.login.emp.AccessLevelID)
            {
                access = pub.cSecurity.AccessLevel;
                // PopFields would turn save off for a saved kit, so the pending-changes state is
                // kept across it.
                bool save = btSave.Enabled;
                PopFields();
                btSave.Enabled = save;
                btClose.Focus();
            }
            SetToolTips();
        }

        private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string printDoc = pub.app.TmpPath + PRINT_DOC_PK;
            // Print settings for the kit report, written to the temp PDF path.
            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, pk.Title, null, pub.ReportCoString, false, true, printDoc,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            // The report is priced at the chosen level, SelectedIndex + 1. The last argument is
            // true unless "partViewCostMU" needs a higher level than access.
            cPartKit.PartKitReport rpt = pub.cPartKit.GetPartKitReport(pk, pub.set.price, cbPriceLevel.SelectedIndex + 1, !(pub.cSecurity.GetAccessLevel(pub.set.sec, "partViewCostMU") > access));
            pub.pPartKit.PrintPartKit(rpt, ref pds, false, ref pub.err);
            // pds comes back by ref from printing; its Email flag decides whether the PDF is sent
            // by mail.
            if (pds.Email)
            {
                pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, printDoc, emailSet, pds.title, pds.description);
            }
        }

        private void llPrintBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // One label record: the kit ID with "PK" appended, a tab, the title and a tab; kit 42
            // titled "Oil" gives "42PK\tOil\t".
            string[] data = new string[] { pk.PartKitID + "PK\t" + pk.Title + "\t" };
            pub.label.ShowLabelWizard(data, false, true, rw.dll.cRW.PRINT_DOC_PK_BARCODES,
                pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);
        }

        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The helper stores the chosen group in pk.grp and gets btSave and skip, so changes
            // made by code don't count as edits.
            pub.cGroup.ComboBoxGroupChanged(cbGroup, pub.arrGroup, ref pk.grp, ref btSave, skip);
        }

        private void cbPriceLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a user's choice reprices the item list; the labor list has no prices and is
            // left alone.
            if (!skip)
            {
                pub.rw.ComboBoxChanged(cbPriceLevel, skip);
                PopPartList();
            }
        }

        private void chkLocked_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the check into pk.Locked and updates btSave, unless skip is set.
            pub.rw.CheckBoxChanged(chkLocked, ref pk.Locked, btSave, skip);
        }

        private void tbTitle_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbTitle, pub.set.av.colors.ControlFocus.color); }
        private void tbTitle_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbTitle); }
        /// <summary>
        /// Typed text goes into pk.Title and enables save; this is skipped while PopFields sets the
        /// text.
        /// </summary>
        private void tbTitle_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbTitle, ref pk.Title, ref btSave); }

        /// <summary>
        /// Commits the edit as soon as the cell turns dirty, so CellValueChanged runs without
        /// waiting for the cell to be left.
        /// </summary>
        private void dgvPart_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvPart.IsCurrentCellDirty)
            {
                dgvPart.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// A changed quantity is saved on the kit line at once.
        /// </summary>
        private void dgvPart_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores changes made while the grid is refilled, header cells, and every column but
            // Qty.
            if (skip || e.RowIndex < 0 || dgvPart.Columns[e.ColumnIndex].Name != "Qty")
            {
                return;
            }
            string s = Convert.ToString(dgvPart.Rows[e.RowIndex].Cells["Qty"].Value);
            // Text that is not numeric is not saved. The PopPartList below rebuilds the grid from
            // the database and so puts back the stored quantity.
            if (pub.sr.IsNumeric(s))
            {
                // The quantity is kept as a float: "2.5" becomes 2.5.
                pk.pkp[e.RowIndex].Qty = Convert.ToSingle(s);
                pk.pkp[e.RowIndex].Updated = DateTime.Now.ToString();
                // The kit line is saved by itself, with a new Updated stamp, and the kit record is
                // left as it is.
                pub.cPartKit.SavePartKitPart(pub.CID, ref pk.pkp[e.RowIndex], cnn, false, ref pub.err);
            }
            PopPartList();
        }

        /// <summary>
        /// Empty handler, so grid data errors show no default error dialog.
        /// </summary>
        private void dgvPart_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvPart_DoubleClick(object sender, EventArgs e)
        {
            btOpen_Click(sender, e);
        }

        private void dgvPart_SelectionChanged(object sender, EventArgs e)
        {
            // Open, remove and move need a selected line. The method is also called with nulls
            // after each refill, because the refill clears the selection.
            bool sel = dgvPart.SelectedRows.Count != 0;
            btOpen.Enabled = sel;
            llRemove.Enabled = sel;
            btUp.Enabled = sel;
            btDown.Enabled = sel;
        }

        private void dgvLabor_DoubleClick(object sender, EventArgs e)
        {
            btOpenLabor_Click(sender, e);
        }

        private void dgvLabor_SelectionChanged(object sender, EventArgs e)
        {
            // Open and remove for labors need a selected labor row.
            bool sel = dgvLabor.SelectedRows.Count != 0;
            btOpenLabor.Enabled = sel;
            llRemoveLink.Enabled = sel;
        }

        #endregion

        #region Procedures

        /// <summary>
        /// Saves when the kit has no ID yet or has pending changes. It returns false if the save
        /// fails, and the caller then opens no selector.
        /// </summary>
        private bool CheckKitSaved()
        {
            if (pk.PartKitID == 0 || btSave.Enabled)
            {
                if (!SaveInfo())
                {
                    return false;
                }
                btSave.Enabled = false;
                PopFields();
            }
            return true;
        }

        /// <summary>
        /// Asks only when btSave shows pending changes. Yes saves, and a failed save cancels the
        /// close. No drops the flag, but the edits stay in pk. Cancel cancels. e is null when this
        /// is not called while closing.
        /// </summary>
        private bool CheckSave(FormClosingEventArgs e)
        {
            if (btSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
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

        private void MoveItem(int Step)
        {
            // With three lines, selecting index 2 and Step 1 gives j = 3, which is past the last
            // index, so nothing moves; the same happens at the top with -1.
            int i = dgvPart.SelectedRows.Count == 0 ? -1 : dgvPart.SelectedRows[0].Index;
            int j = i + Step;
            if (i < 0 || j < 0 || j > pk.pkp.Length - 1)
            {
                return;
            }
            cPartKit.PartKitPart t = pk.pkp[i];
            pk.pkp[i] = pk.pkp[j];
            pk.pkp[j] = t;
            // The new order of the whole array is saved, and PopPartList re-reads the lines in
            // that order.
            pub.cPartKit.SavePartKitPartArrayPos(pub.CID, pk.pkp, cnn, false, ref pub.err);
            PopPartList();
            // PopPartList clears the selection, so the moved line is selected again at j and
            // further moves carry on from it.
            dgvPart.ClearSelection();
            dgvPart.Rows[j].Selected = true;
        }

        private void MoveRecord(bool Next)
        {
            // Needs the selection list open, at least one record and pending changes settled.
            if (pub.fPKSel == null || pub.cPartKit.RecCount == 0 || !CheckSave(null))
            {
                return;
            }
            // Record is a row index in the selection list's grid. The PartKitID is read from that
            // row and the kit is loaded again from the database.
            pub.cPartKit.Record = Next ? pub.rw.GetNextID(pub.cPartKit.Record, pub.cPartKit.RecCount) : pub.rw.GetPrevID(pub.cPartKit.Record, pub.cPartKit.RecCount);
            int PartKitID = Convert.ToInt32(pub.fPKSel.dgv.Rows[pub.cPartKit.Record].Cells["PartKitID"].Value);
            pk = pub.cPartKit.GetPartKit(pub.CID, pub.co.CompanyID, PartKitID, pub.set.price.UseMargins, pub.set.modules.ML, cnn, false, ref pub.err);
            pub.pk = pk;
            // Moves the list's selection to follow the kit now shown.
            pub.fPKSel.dgv.ClearSelection();
            pub.fPKSel.dgv.Rows[pub.cPartKit.Record].Selected = true;
            PopFields();
        }

        private void PopFields()
        {
            // Header controls are set with skip raised, so they neither mark the kit dirty nor
            // fire saves; the controls also take the locked state, admin and access.
            skip = true;
            pub.rw.SetCheckBoxLocked(chkLocked, pk.Locked, false, false, false, 0, admin, 0, access);
            pub.cGroup.SetGroupCombo(cbGroup, pk.grp, pub.arrGroup, pk.PartKitID, pk.Locked, admin, 0, access);
            pub.rw.SetTextBox(tbTitle, pk.Title, true, pk.PartKitID, pk.Locked, false, false, 0, admin, 0, 0, access);
            pub.rw.SetUpdated(lblUpdated, pk.Updated);
            skip = false;

            PopPartList();
            PopLaborList();

            bool saved = pk.PartKitID != 0;
            // Next and Prev need the selection list open with records and the kit taken from it
            // (Record not -1).
            bool fromList = pub.fPKSel != null && pub.cPartKit.RecCount > 0 && pub.cPartKit.Record != -1;
            Text = saved ? Resources.pkEdit : Resources.pkNew;
            btNew.Enabled = saved;
            btNext.Enabled = saved && fromList;
            btPrev.Enabled = saved && fromList;
            llDelete.Enabled = saved;
            llDup.Enabled = saved;
            llPrint.Enabled = saved;
            llPrintBarcode.Enabled = saved && !pub.set.modules.Demo;
            // An unsaved kit starts with save enabled, so leaving it prompts. A saved kit starts
            // with nothing pending.
            btSave.Enabled = !saved;
        }

        /// <summary>
        /// Lists the labors the kit is attached to.
        /// </summary>
        public void PopLaborList()
        {
            // An unsaved kit has no ID, so the labors already in memory are shown as they are.
            if (pk.PartKitID != 0)
            {
                pk.pkl = pub.cPartKit.GetPartKitLaborArray(pub.CID, pub.co.CompanyID, pk.PartKitID, pub.set.price.UseMargins, pub.set.modules.ML, cnn, false, ref pub.err);
            }
            dgvLabor.Rows.Clear();
            // A null pkl leaves the grid empty.
            for (int i = 0; pk.pkl != null && i <= pk.pkl.Length - 1; i++)
            {
                dgvLabor.Rows.Add(pk.pkl[i].KitLaborID.ToString(), pk.pkl[i].labor.LaborID.ToString(), pk.pkl[i].labor.Title, pk.pkl[i].labor.HrsBilled.ToString("0.0"));
            }
            dgvLabor.ClearSelection();
            dgvLabor_SelectionChanged(null, null);
        }

        /// <summary>
        /// Lists the kit's items (read again from the database) with their price at the chosen
        /// level, and the kit's total and gross profit.
        /// </summary>
        public void PopPartList()
        {
            // Lines are read again so that lines added by selectors, or changed in editors,
            // appear.
            if (pk.PartKitID != 0)
            {
                pk.pkp = pub.cPartKit.GetPartKitPartArray(pub.CID, pub.co.CompanyID, pk.PartKitID, pub.set.price.UseMargins, pub.set.modules.ML, cnn, false, ref pub.err);
            }
            // The combo index is 0-based and the price level 1-based.
            int level = cbPriceLevel.SelectedIndex + 1;
            skip = true;
            dgvPart.Rows.Clear();
            for (int i = 0; pk.pkp != null && i <= pk.pkp.Length - 1; i++)
            {
                cPartKit.PartKitPart p = pk.pkp[i];
                string type = null;
                string item = null;
                // The line's own Retail is used when it is not 0. At 0, parts, fluids and tires
                // take their first stat entry's price at this level, sublets their first stat
                // entry's Retail, and misc parts their own Retail.
                decimal each = p.Retail;
                switch (p.ItemTypeID)
                {
                    case cPart.PartType:
                        type = Resources.sPart;
                        item = p.part.PartNo + " / " + p.part.Desc;
                        if (each == 0 && p.part.stat != null) each = pub.cPart.GetPFTPrice(p.part.stat[0], level);
                        break;
                    case cSublet.SubletType:
                        type = Resources.sSublet;
                        item = p.sublet.Title;
                        if (each == 0 && p.sublet.stat != null) each = p.sublet.stat[0].Retail;
                        break;
                    case cFluid.FluidType:
                        type = Resources.sFluid;
                        item = p.fluid.Title;
                        if (each == 0 && p.fluid.stat != null) each = pub.cPart.GetPFTPrice(p.fluid.stat[0], level);
                        break;
                    case cMiscPart.MiscPartType:
                        type = Resources.sMiscPart;
                        item = p.mp.Title;
                        if (each == 0) each = p.mp.Retail;
                        break;
                    case cTire.TireType:
                        type = Resources.sTire;
                        item = p.tire.ArtNo + " / " + p.tire.Size;
                        if (each == 0 && p.tire.stat != null) each = pub.cPart.GetPFTPrice(p.tire.stat[0], level);
                        break;
                }
                // Sublets and misc parts total their price once and ignore quantity. Other items
                // multiply: 12.50 each at Qty 4 gives 50.00.
                decimal total = p.ItemTypeID == cSublet.SubletType || p.ItemTypeID == cMiscPart.MiscPartType ? each : each * (decimal)p.Qty;
                // Values follow the column order set in SetUpPartColumns.
                dgvPart.Rows.Add(p.PartKitPartID.ToString(), p.ItemTypeID.ToString(), p.ItemID.ToString(), type, item, p.Qty.ToString(), each.ToString("f"), total.ToString("f"));
                // Rows[i] is the row just added, since rows are added in array order.
                if (p.ItemTypeID == ItemTypeID && p.ItemID == ItemID)
                {
                    dgvPart.Rows[i].DefaultCellStyle.BackColor = pub.set.av.colors.ControlFocus.color;
                }
            }
            // Total and gross profit are worked out over all lines at the same level; the total is
            // shown as currency and GP to one decimal.
            tbTotal.Text = pub.cPartKit.CalcPartKitPrice(pk.pkp, level).ToString("c");
            tbGP.Text = pub.cPartKit.CalcPartKitGP(pk.pkp, level).ToString("0.0");
            // Qty is editable only for admins or when access reaches the "pkAddRemoveQty" level.
            dgvPart.Columns["Qty"].ReadOnly = accessEdit > access && !admin;
            dgvPart.ClearSelection();
            skip = false;
            // Called with nulls so the buttons follow the cleared selection.
            dgvPart_SelectionChanged(null, null);
        }

        public bool SaveInfo()
        {
            // The checks run in order: expired copy, empty title, apostrophe in title, title
            // already used. The first to fail shows its message and stops the save.
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
            if (tbTitle.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.pkReqTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            if (tbTitle.Text.IndexOf("'") != -1)
            {
                pub.sdr_forms.avMessageBox(this, Resources.pkQuoteInTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // Looks for another kit with the same title; passing this kit's own ID keeps it from
            // matching itself.
            if (pub.cPartKit.CheckDupPartKit(pub.CID, pk.PartKitID, pk.Title, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Resources.pkDup, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            pk.Updated = DateTime.Now.ToString();
            // pk is passed by ref, so the save can hand back the stored kit. Later steps read
            // pk.PartKitID to decide whether the kit is saved.
            if (pub.cPartKit.SavePartKit(pub.CID, ref pk, false, false, cnn, false, ref pub.err))
            {
                // The shared current kit follows the saved one. Speech, when turned on, takes the
                // place of the save sound.
                pub.pk = pk;
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.pkSSSavedSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
                return true;
            }
            return false;
        }

        private void SetFormNew()
        {
            // Keeps the current kit's group when it has one, and otherwise uses the default kit
            // group.
            cGroup.Group grp = pk.grp.GroupID > 0 ? pk.grp : pub.cGroup.GetGroupFromGroupID(pub.arrGroup, pub.grpPK.GroupID);
            pk = new cPartKit.PartKit();
            pk.grp = grp;
            pub.pk = pk;
        }

        private void SetUpLaborColumns()
        {
            // The column names are the keys the rest of the form uses to reach cells; the two ID
            // columns stay hidden.
            dgvLabor.ColumnCount = 4;
            dgvLabor.Columns[0].Name = "KitLaborID";
            dgvLabor.Columns[1].Name = "LaborID";
            dgvLabor.Columns[2].Name = "Title";
            dgvLabor.Columns[3].Name = "HrsBilled";
            pub.sdr_forms.GetDataGridViewStyle(dgvLabor);
            dgvLabor.Columns["KitLaborID"].Visible = false;
            dgvLabor.Columns["LaborID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvLabor, "Title", Resources.sLabor, true, false, false, 420, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvLabor, "HrsBilled", Resources.sHrsBilled, true, false, false, 80, 2, null);
        }

        private void SetUpPartColumns()
        {
            // The order here must match the values passed to Rows.Add in PopPartList. The three ID
            // columns are hidden, and Qty is the only column set up with false in the fourth
            // argument.
            dgvPart.ColumnCount = 8;
            dgvPart.Columns[0].Name = "PartKitPartID";
            dgvPart.Columns[1].Name = "ItemTypeID";
            dgvPart.Columns[2].Name = "ItemID";
            dgvPart.Columns[3].Name = "Type";
            dgvPart.Columns[4].Name = "Item";
            dgvPart.Columns[5].Name = "Qty";
            dgvPart.Columns[6].Name = "Each";
            dgvPart.Columns[7].Name = "Total";
            pub.sdr_forms.GetDataGridViewStyle(dgvPart);
            dgvPart.Columns["PartKitPartID"].Visible = false;
            dgvPart.Columns["ItemTypeID"].Visible = false;
            dgvPart.Columns["ItemID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgvPart, "Type", Resources.sType, true, false, false, 80, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "Item", Resources.sDesc, true, false, false, 300, 0, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "Qty", Resources.sQty, false, false, false, 60, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "Each", Resources.sRetail, true, false, false, 75, 2, null);
            pub.sdr_forms.SetDGVColumn(dgvPart, "Total", Resources.sTotalD, true, false, false, 75, 2, null);
        }

        private void SetToolTips()
        {
            // Tooltips are set only when the option is on. RemoveAll first clears tips that
            // another form left on the shared tooltip.
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbTitle, ResourcesTT.ttPKTitle);
                pub.set.tt.SetToolTip(cbGroup, ResourcesTT.ttPKGroup);
                pub.set.tt.SetToolTip(chkLocked, ResourcesTT.ttPKLocked);
                pub.set.tt.SetToolTip(cbPriceLevel, ResourcesTT.ttPKPriceLevel);
                pub.set.tt.SetToolTip(tbTotal, ResourcesTT.ttPKTotal);
                pub.set.tt.SetToolTip(tbGP, ResourcesTT.ttPKGP);
                pub.set.tt.SetToolTip(btAddPart, ResourcesTT.ttPKAddPart);
                pub.set.tt.SetToolTip(btAddFluid, ResourcesTT.ttPKAddFluid);
                pub.set.tt.SetToolTip(btAddTire, ResourcesTT.ttPKAddTire);
                pub.set.tt.SetToolTip(btAddSublet, ResourcesTT.ttPKAddSublet);
                pub.set.tt.SetToolTip(btAddMiscPart, ResourcesTT.ttPKAddMiscPart);
                pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttPKOpen);
                pub.set.tt.SetToolTip(btUp, ResourcesTT.ttPKUp);
                pub.set.tt.SetToolTip(btDown, ResourcesTT.ttPKDown);
                pub.set.tt.SetToolTip(llRemove, ResourcesTT.ttPKRemove);
                pub.set.tt.SetToolTip(btAttach, ResourcesTT.ttPKAttach);
                pub.set.tt.SetToolTip(btOpenLabor, ResourcesTT.ttPKOpenLabor);
                pub.set.tt.SetToolTip(llRemoveLink, ResourcesTT.ttPKRemoveLink);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttPKSave);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttPKNew);
                pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttPKPrev);
                pub.set.tt.SetToolTip(btNext, ResourcesTT.ttPKNext);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPKEditClosePK);
                pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttPKDelete);
                pub.set.tt.SetToolTip(llDup, ResourcesTT.ttPKDup);
                pub.set.tt.SetToolTip(llPrint, ResourcesTT.ttPKPrint);
                pub.set.tt.SetToolTip(llPrintBarcode, ResourcesTT.ttPKPrintBarcode);
                pub.set.tt.SetToolTip(llManager, ResourcesTT.ttManager);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }

        #endregion
    }
}
