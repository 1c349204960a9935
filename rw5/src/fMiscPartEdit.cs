/*
 * Edits one shop-supply record held in mp, using an OleDb connection opened in the constructor.
 * Load either starts a blank record or reloads the record by its ID, and PopFields copies mp into
 * the controls. The field handlers write edits back into mp and enable Save. The skip flag stops
 * that while code fills the controls itself, and it also stops the cost, retail and markup
 * handlers from setting one another off. CheckSave guards close, New, Next and Prev against losing
 * unsaved edits, and SaveInfo validates the record before storing it and publishing it to pub.mp.
 * Next and Prev walk the supply list's grid rows through the shared pub.cMiscPart.Record index.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// Edits one shop supply (misc part): title, cost, retail and markup (each worked out from the
    /// other two), category and lock.
    /// </summary>
    public partial class fMiscPartEdit : Form
    {
        #region Data

        /// <summary>
        /// Page name that F1 and the Help link both pass with pub.app.HelpURLRoot.
        /// </summary>
        private const string HELP_FILE = "lib_mp_edit.aspx";

        /// <summary>
        /// Replaced by pub.cMain.SetCnn in the constructor; every load, duplicate check, save and
        /// delete here goes through it.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// The working record: field handlers write into its fields by ref, and it is replaced on
        /// load, New and Next/Prev.
        /// </summary>
        private cMiscPart.MiscPart mp = new cMiscPart.MiscPart();
        /// <summary>
        /// Starts as the logged-in employee's level, can be raised by the Manager link, and is
        /// passed to every password check and field setter.
        /// </summary>
        private int access = 0;
        private int accessEdit = 0;
        private bool admin = false;
        /// <summary>
        /// True while code itself is filling controls, so the change handlers neither flag an edit
        /// nor recalculate prices.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// The form that opened this one (the supply list or a part kit), shown again on close.
        /// </summary>
        private Form retForm = null;

        #endregion

        #region Constructor

        /// <summary>
        /// When MP has a nonzero MiscPartID, Load rereads the full record by that ID, so only the
        /// ID of MP matters in that case.
        /// </summary>
        public fMiscPartEdit(cMiscPart.MiscPart MP)
        {
            InitializeComponent();
            cnn = pub.cMain.SetCnn(false);
            mp = MP;
            // A hidden part-kit editor takes precedence as the return form; otherwise the supply
            // list is used, which may be null.
            retForm = pub.fPKEdit != null && !pub.fPKEdit.Visible ? (Form)pub.fPKEdit : pub.fMiscPartSel;
        }

        #endregion

        #region Form events

        /// <summary>
        /// Sets up the form before the first display and reads the login rights that PopFields
        /// needs.
        /// </summary>
        private void fMiscPartEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // Filling the category combo raises SelectedIndexChanged, and skip keeps that from
            // counting as an edit.
            skip = true;
            pub.cItemCat.PopItemCatCombo(pub.set.misc.itemCat, cbItemCat);
            skip = false;
            access = pub.login.emp.AccessLevelID;
            admin = pub.login.Admin;
            // The Manager link is hidden when the employee is already at level 5 or above, or when
            // passwords are off.
            if (access >= 5 || !pub.co.UsePasswords)
            {
                llManager.Visible = false;
            }
            if (pub.set.price.UseMargins)
            {
                lblMarkup.Text = Resources.sProfitMargin;
            }
            // ID 0 means a new supply with the default markup; otherwise the record is reread with
            // the same UseMargins flag the label reflects.
            if (mp.MiscPartID == 0)
            {
                SetFormNew();
            }
            else
            {
                mp = pub.cMiscPart.GetMiscPart(pub.CID, mp.MiscPartID, pub.set.price.UseMargins, cnn, false, ref pub.err);
            }
            PopFields();
        }

        private void fMiscPartEdit_Activated(object sender, EventArgs e)
        {
            // The tooltip object in pub.set.tt is shared, so its texts are set again each time
            // this form becomes active.
            SetToolTips();
        }

        private void fMiscPartEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CheckSave has already set e.Cancel when the user cancelled or the save failed, so
            // the form stays open and still registered.
            if (!CheckSave(e))
            {
                return;
            }
            // Clears the global reference so other code sees this editor as closed before the
            // return form is shown again.
            pub.fMiscPartEdit = null;
            if (retForm != null && !retForm.IsDisposed)
            {
                retForm.Visible = true;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 opens the help page and returns true so the key goes no further.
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
            // After a successful save, PopFields refreshes the title, the timestamp and the
            // buttons for the now-saved record.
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
            // The null argument tells CheckSave there is no close to cancel; the password prompt
            // follows only once pending edits are settled.
            if (CheckSave(null) && pub.cMain.ShowPassword(this, access, "mpNoNew", Resources.mpSecNoNew))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                // Record -1 detaches the form from the list row, so PopFields disables Next and
                // Prev for the new supply.
                pub.cMiscPart.Record = -1;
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

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!pub.cMain.ShowPassword(this, access, "mpDel", Resources.mpSecDel))
            {
                return;
            }
            // A supply used on a part kit cannot be deleted, and the check happens before the
            // confirm prompt, whose default button is No.
            if (pub.cPartKit.CheckOnPartKitForDel(pub.CID, pub.ORD_MISC, mp.MiscPartID, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Resources.mpMsgOnPartKitDel, Resources.msgDeleteCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + mp.Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                if (pub.cMiscPart.DeleteMiscPart(pub.CID, mp.MiscPartID, cnn, false, ref pub.err))
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    pub.mp = new cMiscPart.MiscPart();
                    pub.cMiscPart.Record = -1;
                    // Clearing Save first keeps FormClosing from asking to save a record that no
                    // longer exists.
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
            // Only a password at or above the employee's own level raises access; the tooltips are
            // reset either way.
            if (pub.cMain.ShowPassword(this) >= pub.login.emp.AccessLevelID)
            {
                access = pub.cSecurity.AccessLevel;
                // PopFields resets the Save button from the saved state, so its value is kept and
                // restored to keep pending edits flagged.
                bool save = btSave.Enabled;
                PopFields();
                btSave.Enabled = save;
                btClose.Focus();
            }
            SetToolTips();
        }

        #endregion

        #region Fields

        private void cbItemCat_SelectedIndexChanged(object sender, EventArgs e)
        {
            pub.rw.ComboBoxChanged(cbItemCat, ref mp.ItemCatID, false, ref btSave, skip);
        }

        private void chkLocked_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkLocked, ref mp.Locked, btSave, skip);
        }

        private void tbTitle_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbTitle, pub.set.av.colors.ControlFocus.color); }
        private void tbTitle_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbTitle); }
        /// <summary>
        /// Unlike the other handlers, this one skips the call entirely when skip is set instead of
        /// passing the flag on.
        /// </summary>
        private void tbTitle_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbTitle, ref mp.Title, ref btSave); }

        private void tbCost_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbCost, pub.set.av.colors.ControlFocus.color); }
        private void tbCost_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbCost, e); }
        /// <summary>
        /// On leaving, the box is reformatted from mp.Cost with two decimals, for example 12.5
        /// becomes 12.50.
        /// </summary>
        private void tbCost_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbCost, mp.Cost, "f", pub.set.opt.Plus2Currency); }

        /// <summary>
        /// A new cost keeps the markup and prices the supply from it.
        /// </summary>
        private void tbCost_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbCost, ref mp.Cost, ref btSave, skip);
            if (!skip)
            {
                // Setting skip around the write to tbRetail stops tbRetail_TextChanged from
                // working the markup back out of the value just computed.
                skip = true;
                mp.Retail = pub.rw.CalcRetail(mp.Cost, mp.Markup, pub.set.price.UseMargins);
                tbRetail.Text = mp.Retail.ToString("f");
                skip = false;
            }
        }

        private void tbRetail_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbRetail, pub.set.av.colors.ControlFocus.color); }
        private void tbRetail_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbRetail, e); }
        private void tbRetail_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbRetail, mp.Retail, "f", pub.set.opt.Plus2Currency); }

        /// <summary>
        /// A new retail keeps the cost and works the markup back from it.
        /// </summary>
        private void tbRetail_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetail, ref mp.Retail, ref btSave, skip);
            if (!skip)
            {
                // With skip set, writing tbMarkup does not make tbMarkup_TextChanged reprice the
                // retail; the markup shows one decimal, for example 25 becomes 25.0.
                skip = true;
                mp.Markup = pub.rw.CalcMarkup(mp.Cost, mp.Retail, pub.set.price.UseMargins);
                tbMarkup.Text = mp.Markup.ToString("0.0");
                skip = false;
            }
        }

        private void tbMarkup_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbMarkup, pub.set.av.colors.ControlFocus.color); }
        private void tbMarkup_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbMarkup, e); }
        private void tbMarkup_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbMarkup, mp.Markup, "0.0", false); }

        /// <summary>
        /// A new markup keeps the cost and prices the supply from it.
        /// </summary>
        private void tbMarkup_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMarkup, ref mp.Markup, ref btSave, skip);
            if (!skip)
            {
                // Setting skip keeps tbRetail_TextChanged from recomputing the markup the user is
                // typing.
                skip = true;
                mp.Retail = pub.rw.CalcRetail(mp.Cost, mp.Markup, pub.set.price.UseMargins);
                tbRetail.Text = mp.Retail.ToString("f");
                skip = false;
            }
        }

        #endregion

        #region Procedures

        /// <summary>
        /// Returns true when nothing is pending, or when the user answers Yes and the save
        /// succeeds, or answers No; e is null for callers that are not closing.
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
                        // No leaves the edits in mp and only clears the Save flag; every caller
                        // then either replaces mp or closes the form.
                        btSave.Enabled = false;
                        break;
                    default:
                        if (e != null) e.Cancel = true;
                        return false;
                }
            }
            return true;
        }

        private void MoveRecord(bool Next)
        {
            // Needs the list form and at least one record; unsaved edits are settled before
            // moving.
            if (pub.fMiscPartSel == null || pub.cMiscPart.RecCount == 0 || !CheckSave(null))
            {
                return;
            }
            pub.cMiscPart.Record = Next ? pub.rw.GetNextID(pub.cMiscPart.Record, pub.cMiscPart.RecCount) : pub.rw.GetPrevID(pub.cMiscPart.Record, pub.cMiscPart.RecCount);
            // Record is a row index into the list grid, so the record ID is read from that row's
            // MiscPartID cell.
            int MiscPartID = Convert.ToInt32(pub.fMiscPartSel.dgv.Rows[pub.cMiscPart.Record].Cells["MiscPartID"].Value);
            mp = pub.cMiscPart.GetMiscPart(pub.CID, MiscPartID, pub.set.price.UseMargins, cnn, false, ref pub.err);
            pub.mp = mp;
            // Selects the same row in the grid so the list shows the record now being edited.
            pub.fMiscPartSel.dgv.ClearSelection();
            pub.fMiscPartSel.dgv.Rows[pub.cMiscPart.Record].Selected = true;
            PopFields();
        }

        private void PopFields()
        {
            // Every setter assigns control values, so skip stays set until all of them are done.
            skip = true;
            pub.rw.SetCheckBoxLocked(chkLocked, mp.Locked, false, false, false, 0, admin, accessEdit, access);
            pub.rw.SetTextBox(tbTitle, mp.Title, true, mp.MiscPartID, mp.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbCost, mp.Cost.ToString("f"), false, mp.MiscPartID, mp.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbRetail, mp.Retail.ToString("f"), true, mp.MiscPartID, mp.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbMarkup, mp.Markup.ToString("0.0"), false, mp.MiscPartID, mp.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetComboBox(cbItemCat, mp.ItemCatID, false, mp.MiscPartID, mp.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetUpdated(lblUpdated, mp.Updated);
            skip = false;

            bool saved = mp.MiscPartID != 0;
            // Navigation needs the list to be the return form and a current row; for example,
            // Record -1 after New or Delete disables Next and Prev.
            bool fromList = retForm == pub.fMiscPartSel && pub.fMiscPartSel != null && pub.cMiscPart.RecCount > 0 && pub.cMiscPart.Record != -1;
            Text = saved ? Resources.mpEdit : Resources.mpNew;
            btNew.Enabled = saved;
            btNext.Enabled = saved && fromList;
            btPrev.Enabled = saved && fromList;
            llDelete.Enabled = saved;
            // For example, a new supply with ID 0 gets the mpNew title, Save enabled, and New,
            // Delete, Next and Prev disabled.
            btSave.Enabled = !saved;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: expired licence, empty title,
        /// apostrophe in the title, then a duplicate title.
        /// </summary>
        public bool SaveInfo()
        {
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
            if (tbTitle.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.mpMsgReqTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            if (tbTitle.Text.IndexOf("'") != -1)
            {
                pub.sdr_forms.avMessageBox(this, Resources.mpMsgQuoteInTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // The duplicate check reads mp.Title, which the title handler keeps in step with
            // tbTitle, and passes the record's own ID with it.
            if (pub.cMiscPart.CheckDupMiscPart(pub.CID, mp.MiscPartID, mp.Title, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Resources.mpMsgDup, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // Stamped before the save, as a local-format string, and shown by SetUpdated on the
            // next PopFields.
            mp.Updated = DateTime.Now.ToString();
            // mp is passed by ref, so changes the call makes to the record come back into this
            // form and into pub.mp.
            if (pub.cMiscPart.SaveMiscPart(pub.CID, ref mp, cnn, false, ref pub.err))
            {
                pub.mp = mp;
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.mpSSSavedSuccess);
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
            mp = new cMiscPart.MiscPart();
            // A new supply starts with the part retail markup from the price settings, with cost
            // and retail left at their defaults.
            mp.Markup = pub.set.price.markup.PartRetail;
            // pub.mp refers to the same object as mp, so later edits also show through pub.mp.
            pub.mp = mp;
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // RemoveAll clears texts left by other forms on the shared tooltip before this
                // form's texts are set.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbTitle, ResourcesTT.ttMPEditTitle);
                pub.set.tt.SetToolTip(tbCost, ResourcesTT.ttMPEditCost);
                pub.set.tt.SetToolTip(tbRetail, ResourcesTT.ttMPEditRetail);
                pub.set.tt.SetToolTip(tbMarkup, ResourcesTT.ttMPEditMarkup);
                pub.set.tt.SetToolTip(chkLocked, ResourcesTT.ttMPEditLocked);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttMPEditSave);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttMPNew);
                pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttMPEditPrev);
                pub.set.tt.SetToolTip(btNext, ResourcesTT.ttMPEditNext);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttMPEditClose);
                pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttMPDelete);
                pub.set.tt.SetToolTip(llManager, ResourcesTT.ttManager);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }

        #endregion
    }
}
