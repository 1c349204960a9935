/*
 * Lets a user create, edit, step through, delete, print and label one labor kit, keeping the
 * working copy in lk and copying it into pub.lk after loads, saves and resets. Load fills the
 * combos with skip set, reads the user's access, builds the grid columns, resets lk when it has no
 * ID and calls PopFields. PopFields fills the controls, then PopLaborList reads the kit's labors
 * again and recomputes the totals. btSave.Enabled is the unsaved-changes flag that CheckSave tests
 * before anything that would drop edits. Opening a labor hides this form and sets fromItem, so the
 * next Activated reloads the list.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// Edits one labor kit: its title and group and the labors it holds (added through the labor
    /// list, which refreshes lk through PopLaborList), in order, with the kit's grand total at the
    /// chosen price level.
    /// </summary>
    public partial class fLKEdit : Form
    {
        #region Data

        /// <summary>
        /// Page name passed with pub.app.HelpURLRoot by both the F1 key and the Help link.
        /// </summary>
        private const string HELP_FILE = "lib_lk_edit.aspx";
        /// <summary>
        /// File name appended to pub.app.TmpPath; Print writes the report there and emails that
        /// same file when asked.
        /// </summary>
        private const string PRINT_DOC_LK = "LaborKit.pdf";

        /// <summary>
        /// Every database call in the form uses this connection; the constructor replaces this
        /// instance with the one from pub.cMain.SetCnn.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// The kit being edited; the barcode scanner and the labor list replace it when they add
        /// to the kit.
        /// </summary>
        public cLaborKit.LaborKit lk = new cLaborKit.LaborKit();
        /// <summary>
        /// Access level passed to every ShowPassword check and control setter; the Manager link can
        /// raise it for the rest of the session.
        /// </summary>
        private int access = 0;
        private int accessEdit = 0;
        /// <summary>
        /// Passed to the control setters together with access and lk.Locked.
        /// </summary>
        private bool admin = false;
        /// <summary>
        /// True while code fills controls, so their change handlers neither mark the kit as changed
        /// nor reload the list.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Set only by btOpen_Click, and cleared by the first Activated after it, which then
        /// reloads the list once.
        /// </summary>
        private bool fromItem = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Sets the grid header font and row height before Load runs; a kit whose LaborKitID is 0
        /// is treated as new by Load.
        /// </summary>
        public fLKEdit(cLaborKit.LaborKit LK)
        {
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            cnn = pub.cMain.SetCnn(false);
            lk = LK;
        }

        #endregion

        #region Form events

        private void fLKEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // With skip set, filling the combos cannot change lk.grp, and the price level handler
            // cannot call PopLaborList before the grid has columns.
            skip = true;
            pub.cGroup.PopGroupCombo(cbGroup, pub.arrGroup, false, true, false, false, false);
            pub.cCust.PopPriceLevelCombo(cbPriceLevel, pub.set.price);
            // Index 3 means price level 4, because PopLaborList and Print both use SelectedIndex +
            // 1.
            cbPriceLevel.SelectedIndex = 3;
            skip = false;
            access = pub.login.emp.AccessLevelID;
            admin = pub.login.Admin;
            accessEdit = pub.cSecurity.GetAccessLevel(pub.set.sec, "lkAddRemoveLabor");
            // The override link is hidden when the user's level is already 5 or more, or when the
            // company does not use passwords.
            if (access >= 5 || !pub.co.UsePasswords)
            {
                llManager.Visible = false;
            }
            llPrintBarcode.Visible = pub.set.opt.UseBarcodes;
            SetUpColumns();
            // A kit without an ID is replaced by a fresh kit that keeps its group or falls back to
            // the default kit group.
            if (lk.LaborKitID == 0)
            {
                SetFormNew();
            }
            PopFields();
        }

        private void fLKEdit_Activated(object sender, EventArgs e)
        {
            // fromItem is cleared before the reload, so later activations do not query the
            // database again.
            if (fromItem)
            {
                fromItem = false;
                PopLaborList();
            }
            // SetToolTips first clears the shared pub.set.tt, so each activation binds the
            // tooltips to this form's controls.
            SetToolTips();
        }

        private void fLKEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the user cancels or the save fails, CheckSave has already set e.Cancel, so the
            // form stays open and pub.fLKEdit keeps its value.
            if (!CheckSave(e))
            {
                return;
            }
            // Clears the global form reference and shows the kit list again if it is open.
            pub.fLKEdit = null;
            if (pub.fLKSel != null)
            {
                pub.fLKSel.Visible = true;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Catching F1 here opens help no matter which control has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return false;
        }

        #endregion

        #region Buttons and links

        private void btSave_Click(object sender, EventArgs e)
        {
            // PopFields reloads the labors and enables New, Prev, Next, Delete and Print now that
            // the kit has an ID.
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
            // Pending edits are settled before the password prompt. Record -1 detaches the form
            // from the kit list, so PopFields disables Prev and Next.
            if (CheckSave(null) && pub.cMain.ShowPassword(this, access, "lkNoNew", Resources.lkSecNoNew))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                pub.cLaborKit.Record = -1;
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

        /// <summary>
        /// Adds labors from the labor library.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            if (!pub.cMain.ShowPassword(this, access, "lkAddRemoveLabor", Resources.lkSecAddRemoveLabor))
            {
                return;
            }
            // Labors can only be attached to a stored kit, so a new or changed kit is saved first;
            // the add stops if that save fails.
            if (lk.LaborKitID == 0 || btSave.Enabled)
            {
                if (!SaveInfo())
                {
                    return;
                }
                btSave.Enabled = false;
                PopFields();
            }
            // This form stays hidden while the labor selector, which gets lk, is open.
            Visible = false;
            pub.fLaborSel = new fLaborSel(lk);
            pub.fLaborSel.MdiParent = pub.app.Owner;
            pub.fLaborSel.Show();
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            // Rows are added in lk.lkl order, so the selected row index also indexes lk.lkl.
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }
            // Makes the next Activated reload the list, so edits made to the opened labor show
            // here.
            fromItem = true;
            Visible = false;
            pub.fLaborEdit = new fLaborEdit(lk.lkl[dgv.SelectedRows[0].Index].labor);
            pub.fLaborEdit.MdiParent = pub.app.Owner;
            pub.fLaborEdit.Show();
        }

        private void btUp_Click(object sender, EventArgs e)
        {
            // Step -1 swaps the selected labor with the one above it; btDown_Click passes 1 for
            // the one below.
            MoveItem(-1);
        }

        private void btDown_Click(object sender, EventArgs e)
        {
            MoveItem(1);
        }

        private void llRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Removing needs a selected row and the same permission key that Add uses.
            if (dgv.SelectedRows.Count == 0 || !pub.cMain.ShowPassword(this, access, "lkAddRemoveLabor", Resources.lkSecAddRemoveLabor))
            {
                return;
            }
            cLabor.KitLabor lkl = lk.lkl[dgv.SelectedRows[0].Index];
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + lkl.labor.Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                // Deletes only the kit-to-labor link, found by KitLaborID; PopLaborList then
                // rebuilds the array from the database.
                pub.cLaborKit.DeleteLaborKitLabor(pub.CID, lkl.KitLaborID, cnn, false, ref pub.err);
                pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                PopLaborList();
            }
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!pub.cMain.ShowPassword(this, access, "lkDel", Resources.lkSecDel))
            {
                return;
            }
            // The prompt is the resource text, followed by the title in upper case and "'?"; No is
            // the default button.
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + lk.Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                // Only after a successful delete: the global kit is reset, Record is set to -1,
                // and btSave is disabled, so FormClosing does not offer to save the deleted kit.
                if (pub.cLaborKit.DeleteLaborKit(pub.CID, lk.LaborKitID, cnn, false, ref pub.err))
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    pub.lk = new cLaborKit.LaborKit();
                    pub.cLaborKit.Record = -1;
                    btSave.Enabled = false;
                    Close();
                }
            }
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        private void llManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // When the level returned by the password prompt is at least the logged-in employee's
            // level, access takes pub.cSecurity.AccessLevel. PopFields then reapplies the field
            // locks with that level. btSave is saved and restored because PopFields resets it.
            if (pub.cMain.ShowPassword(this) >= pub.login.emp.AccessLevelID)
            {
                access = pub.cSecurity.AccessLevel;
                bool save = btSave.Enabled;
                PopFields();
                btSave.Enabled = save;
                btClose.Focus();
            }
            // Runs whether or not the override succeeded.
            SetToolTips();
        }

        private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The report is built at the price level chosen on screen and written to the temp PDF;
            // pds.Email, set through the print settings, decides whether that file is then
            // emailed.
            string printDoc = pub.app.TmpPath + PRINT_DOC_LK;
            pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, lk.Title, null, pub.ReportCoString, false, true, printDoc,
                pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings, false);
            pub.pLabor.PrintLaborKit(pub.cLaborKit.GetLaborKitReport(lk, true, cbPriceLevel.SelectedIndex + 1), ref pds, false, ref pub.err);
            if (pds.Email)
            {
                pPrint.EmailSettings emailSet = pub.pPrint.GetEmailSettings(pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, printDoc, emailSet, pds.title, pds.description);
            }
        }

        private void llPrintBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // One label record: the ID with "LK" appended, a tab, the title and a closing tab. For
            // example, ID 12 with title Roof gives "12LK\tRoof\t".
            string[] data = new string[] { lk.LaborKitID + "LK\t" + lk.Title + "\t" };
            pub.label.ShowLabelWizard(data, false, true, rw.dll.cRW.PRINT_DOC_LK_BARCODES,
                pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);
        }

        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The shared helper gets skip and updates lk.grp and btSave from the chosen entry.
            pub.cGroup.ComboBoxGroupChanged(cbGroup, pub.arrGroup, ref lk.grp, ref btSave, skip);
        }

        private void cbPriceLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The price level changes only the displayed totals, not lk, so the kit is not marked
            // as changed; the list is simply recomputed at the new level.
            if (!skip)
            {
                pub.rw.ComboBoxChanged(cbPriceLevel, skip);
                PopLaborList();
            }
        }

        private void chkLocked_CheckedChanged(object sender, EventArgs e)
        {
            // The helper writes the box state into lk.Locked and gets skip and btSave.
            pub.rw.CheckBoxChanged(chkLocked, ref lk.Locked, btSave, skip);
        }

        private void tbTitle_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbTitle, pub.set.av.colors.ControlFocus.color); }
        private void tbTitle_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbTitle); }
        /// <summary>
        /// Title edits are ignored while PopFields is filling the box.
        /// </summary>
        private void tbTitle_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbTitle, ref lk.Title, ref btSave); }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // A double-click does the same as the Open button, including its check for a selected
            // row.
            btOpen_Click(sender, e);
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            // PopLaborList clears the selection and calls this with nulls, so Open, Remove, Up and
            // Down start out disabled after every reload.
            bool sel = dgv.SelectedRows.Count != 0;
            btOpen.Enabled = sel;
            llRemove.Enabled = sel;
            btUp.Enabled = sel;
            btDown.Enabled = sel;
        }

        #endregion

        #region Procedures

        /// <summary>
        /// Returns true when nothing is pending, when Yes is chosen and the save succeeds, or when
        /// No is chosen; No leaves lk holding the edited values. Cancel, or a failed save, returns
        /// false and cancels the close when FormClosing passes its args; other callers pass null.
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
            // With three labors, row 2 selected and Step 1, j is 3, which is past index 2, so
            // nothing moves; row 1 with Step -1 swaps rows 1 and 0.
            int i = dgv.SelectedRows.Count == 0 ? -1 : dgv.SelectedRows[0].Index;
            int j = i + Step;
            if (i < 0 || j < 0 || j > lk.lkl.Length - 1)
            {
                return;
            }
            cLabor.KitLabor t = lk.lkl[i];
            lk.lkl[i] = lk.lkl[j];
            lk.lkl[j] = t;
            // The new order of the whole array is stored, and PopLaborList reads it back from the
            // database, so the grid shows the stored order.
            pub.cLaborKit.SaveLaborKitLaborArrayPos(pub.CID, lk.lkl, cnn, false, ref pub.err);
            PopLaborList();
            // PopLaborList cleared the selection, so the moved labor is selected again at its new
            // row j, which also enables the buttons again.
            dgv.ClearSelection();
            dgv.Rows[j].Selected = true;
        }

        private void MoveRecord(bool Next)
        {
            // Stepping needs the kit list open and not empty; CheckSave can stop the move if the
            // user cancels or the save fails.
            if (pub.fLKSel == null || pub.cLaborKit.RecCount == 0 || !CheckSave(null))
            {
                return;
            }
            // Record is a row index into fLKSel's grid; the LaborKitID cell of that row gives the
            // kit, which is loaded fresh from the database.
            pub.cLaborKit.Record = Next ? pub.rw.GetNextID(pub.cLaborKit.Record, pub.cLaborKit.RecCount) : pub.rw.GetPrevID(pub.cLaborKit.Record, pub.cLaborKit.RecCount);
            int LaborKitID = Convert.ToInt32(pub.fLKSel.dgv.Rows[pub.cLaborKit.Record].Cells["LaborKitID"].Value);
            lk = pub.cLaborKit.GetLaborKit(pub.CID, pub.co.CompanyID, LaborKitID, pub.set.price.UseMargins, pub.set.modules.ML, cnn, false, ref pub.err);
            pub.lk = lk;
            // Keeps the kit list's highlighted row in step with the kit shown here.
            pub.fLKSel.dgv.ClearSelection();
            pub.fLKSel.dgv.Rows[pub.cLaborKit.Record].Selected = true;
            PopFields();
        }

        private void PopFields()
        {
            // skip guards the setters, which can raise change events that would otherwise mark the
            // kit as changed.
            skip = true;
            pub.rw.SetCheckBoxLocked(chkLocked, lk.Locked, false, false, false, 0, admin, 0, access);
            pub.cGroup.SetGroupCombo(cbGroup, lk.grp, pub.arrGroup, lk.LaborKitID, lk.Locked, admin, 0, access);
            pub.rw.SetTextBox(tbTitle, lk.Title, true, lk.LaborKitID, lk.Locked, false, false, 0, admin, 0, 0, access);
            pub.rw.SetUpdated(lblUpdated, lk.Updated);
            skip = false;

            PopLaborList();

            // saved means the kit has an ID. fromList also requires the open kit list to have rows
            // and Record not to be -1, which New and Delete set.
            bool saved = lk.LaborKitID != 0;
            bool fromList = pub.fLKSel != null && pub.cLaborKit.RecCount > 0 && pub.cLaborKit.Record != -1;
            Text = saved ? Resources.lkEdit : Resources.lkNew;
            btNew.Enabled = saved;
            btNext.Enabled = saved && fromList;
            btPrev.Enabled = saved && fromList;
            llDelete.Enabled = saved;
            llPrint.Enabled = saved;
            llPrintBarcode.Enabled = saved && !pub.set.modules.Demo;
            // An unsaved kit starts with Save enabled, so it can be stored without any edit; a
            // stored kit starts with Save disabled.
            btSave.Enabled = !saved;
        }

        /// <summary>
        /// Lists the kit's labors (read again from the database) with their grand total at the
        /// chosen price level, and the kit's total.
        /// </summary>
        public void PopLaborList()
        {
            // A kit without an ID keeps the labors it already holds in memory, which may be none.
            if (lk.LaborKitID != 0)
            {
                lk.lkl = pub.cLaborKit.GetLaborKitLaborArray(pub.CID, pub.co.CompanyID, lk.LaborKitID, pub.set.price.UseMargins, pub.set.modules.ML, cnn, false, ref pub.err);
            }
            int level = cbPriceLevel.SelectedIndex + 1;
            dgv.Rows.Clear();
            for (int i = 0; lk.lkl != null && i <= lk.lkl.Length - 1; i++)
            {
                cLabor.Labor labor = lk.lkl[i].labor;
                // The total uses the labor's first part kit, or an empty part kit when the labor
                // has none.
                cPartKit.PartKit pk = labor.pk != null ? labor.pk[0] : new cPartKit.PartKit();
                decimal total = pub.cLabor.CalcLaborGrandTotal(labor, pk, pub.set.opt.CalcTaxOnEst, level, 1, 0f, 0f, pub.set.opt.CalcEstOther, pub.set.price);
                // Cell order matches SetUpColumns: the two hidden IDs, then the title, hours with
                // one decimal and the total with two.
                dgv.Rows.Add(lk.lkl[i].KitLaborID.ToString(), labor.LaborID.ToString(), labor.Title, labor.HrsBilled.ToString("0.0"), total.ToString("f"));
            }
            // Kit total at the same level, formatted as currency.
            tbGTotal.Text = pub.cLaborKit.CalcLaborKitPrice(lk, pub.set.opt.CalcTaxOnEst, level, pub.set.opt.CalcEstOther, pub.set.price).ToString("c");
            dgv.ClearSelection();
            dgv_SelectionChanged(null, null);
        }

        public bool SaveInfo()
        {
            // Checks run in order: expired licence, empty title, apostrophe in the title,
            // duplicate title; the first one that fails shows a message and returns false without
            // saving.
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
            if (tbTitle.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.lkReqTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            if (tbTitle.Text.IndexOf("'") != -1)
            {
                pub.sdr_forms.avMessageBox(this, Resources.lkQuoteInTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // The duplicate check uses lk.Title and the kit's own ID, not the box text.
            if (pub.cLaborKit.CheckDupLaborKit(pub.CID, lk.LaborKitID, lk.Title, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Resources.lkDup, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // The timestamp is set before saving, as text in the local date format.
            lk.Updated = DateTime.Now.ToString();
            // lk is passed by ref, so the save call can hand back an updated kit, which is then
            // mirrored into pub.lk.
            if (pub.cLaborKit.SaveLaborKit(pub.CID, ref lk, false, cnn, false, ref pub.err))
            {
                pub.lk = lk;
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.lkSSSavedSuccess);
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
            // The group is taken before lk is replaced: the current group if its GroupID is above
            // 0, otherwise the default kit group from pub.grpLK.
            cGroup.Group grp = lk.grp.GroupID > 0 ? lk.grp : pub.cGroup.GetGroupFromGroupID(pub.arrGroup, pub.grpLK.GroupID);
            lk = new cLaborKit.LaborKit();
            lk.grp = grp;
            pub.lk = lk;
        }

        private void SetUpColumns()
        {
            // The column order must match the Rows.Add call in PopLaborList; the two ID columns
            // are hidden after the shared grid style is applied.
            dgv.ColumnCount = 5;
            dgv.Columns[0].Name = "KitLaborID";
            dgv.Columns[1].Name = "LaborID";
            dgv.Columns[2].Name = "Title";
            dgv.Columns[3].Name = "HrsBilled";
            dgv.Columns[4].Name = "Total";
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            dgv.Columns["KitLaborID"].Visible = false;
            dgv.Columns["LaborID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sLabor, true, false, false, 380, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "HrsBilled", Resources.sHrsBilled, true, false, false, 80, 2, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Total", Resources.sTotalD, true, false, false, 90, 2, null);
        }

        private void SetToolTips()
        {
            // With tooltips turned off, the shared tooltip object is left unchanged.
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbTitle, ResourcesTT.ttLKTitle);
                pub.set.tt.SetToolTip(cbGroup, ResourcesTT.ttLKGroup);
                pub.set.tt.SetToolTip(chkLocked, ResourcesTT.ttLKLocked);
                pub.set.tt.SetToolTip(cbPriceLevel, ResourcesTT.ttLKPriceLevel);
                pub.set.tt.SetToolTip(tbGTotal, ResourcesTT.ttLKGTotal);
                pub.set.tt.SetToolTip(btAdd, ResourcesTT.ttLKAttach);
                pub.set.tt.SetToolTip(btOpen, ResourcesTT.ttLKEdit);
                pub.set.tt.SetToolTip(btUp, ResourcesTT.ttLKUp);
                pub.set.tt.SetToolTip(btDown, ResourcesTT.ttLKDown);
                pub.set.tt.SetToolTip(llRemove, ResourcesTT.ttLKRemove);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttLKSave);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttLKNew);
                pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttLKPrev);
                pub.set.tt.SetToolTip(btNext, ResourcesTT.ttLKNext);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttLKClose);
                pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttLKDelete);
                pub.set.tt.SetToolTip(llPrint, ResourcesTT.ttLKPrint);
                pub.set.tt.SetToolTip(llPrintBarcode, ResourcesTT.ttLKPrintBarcode);
                pub.set.tt.SetToolTip(llManager, ResourcesTT.ttManager);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }

        #endregion
    }
}
