/*
 * Loads one sublet into the form, lets the user edit it, and saves it back through the shared
 * sublet helper on the open connection. The form's state lives in the sublet field, and PopFields
 * copies that state into the controls. The control events write edits back into the sublet and
 * enable Save. The skip flag keeps those events from acting while code fills the controls, and it
 * also stops cost, retail and markup from recalculating each other in a loop. Unsaved changes go
 * through CheckSave before New, Prev, Next or Close, and closing shows the calling form again.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// Edits one sublet of the sublet library: title, description, the supplier that does the
    /// work, cost, retail and markup (each worked out from the other two), category and lock.
    /// </summary>
    public partial class fSubletEdit : Form
    {
        #region Data

        /// <summary>
        /// Help page name used both by the F1 key and by the Help link.
        /// </summary>
        private const string HELP_FILE = "lib_sublet_edit.aspx";

        /// <summary>
        /// Replaced in the constructor by the connection from SetCnn; every load, save, delete and
        /// duplicate check uses it.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// The record being edited; only stat[0] is used here, for supplier, cost, retail and
        /// markup.
        /// </summary>
        private cSublet.Sublet sublet = new cSublet.Sublet();
        /// <summary>
        /// The logged-in employee's access level, set on load and raised when a manager signs in
        /// through the Manager link.
        /// </summary>
        private int access = 0;
        /// <summary>
        /// Passed together with access to every Set* helper in PopFields; nothing in this class
        /// changes it from 0.
        /// </summary>
        private int accessEdit = 0;
        private bool admin = false;
        /// <summary>
        /// True while code is filling controls, so change events neither mark the record dirty nor
        /// recalculate prices.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// The form that opened this one (the sublet list or a part kit), shown again on close.
        /// </summary>
        private Form retForm = null;

        #endregion

        #region Constructor

        public fSubletEdit(cSublet.Sublet Sublet)
        {
            InitializeComponent();
            cnn = pub.cMain.SetCnn(false);
            sublet = Sublet;
            // Gives stat one element when the caller passed none, because nearly every handler
            // reads stat[0].
            if (sublet.stat == null)
            {
                sublet.stat = new cSublet.SubletStat[1];
            }
            // Returns to the part-kit editor only when it exists and is hidden; in every other
            // case it returns to the sublet list, which may be null.
            retForm = pub.fPKEdit != null && !pub.fPKEdit.Visible ? (Form)pub.fPKEdit : pub.fSubletSel;
        }

        #endregion

        #region Form events

        private void fSubletEdit_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            // Filling the combos raises SelectedIndexChanged, so skip is held true until both are
            // filled; they must be filled before PopFields so FindStringExact can match.
            skip = true;
            pub.cItemCat.PopItemCatCombo(pub.set.misc.itemCat, cbItemCat);
            pub.cSupp.PopSupplierCombo(pub.arrSupp, cbSupp);
            skip = false;
            access = pub.login.emp.AccessLevelID;
            admin = pub.login.Admin;
            // The Manager link is hidden for access level 5 and up, or when the company doesn't
            // use passwords.
            if (access >= 5 || !pub.co.UsePasswords)
            {
                llManager.Visible = false;
            }
            if (pub.set.price.UseMargins)
            {
                lblMarkup.Text = Resources.sProfitMargin;
            }
            // SubletID 0 means a new sublet; otherwise the full record is reloaded from the
            // database.
            if (sublet.SubletID == 0)
            {
                SetFormNew();
            }
            else
            {
                // Uses the company of stat[0] and falls back to the current company when that is
                // 0.
                sublet = pub.cSublet.GetSublet(pub.CID, sublet.stat[0].CompanyID == 0 ? pub.co.CompanyID : sublet.stat[0].CompanyID, sublet.SubletID, pub.set.price.UseMargins, cnn, false, ref pub.err);
            }
            PopFields();
        }

        private void fSubletEdit_Activated(object sender, EventArgs e)
        {
            SetToolTips();
        }

        private void fSubletEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops here when CheckSave has cancelled the close, so the caller stays hidden and
            // the form reference is kept.
            if (!CheckSave(e))
            {
                return;
            }
            pub.fSubletEdit = null;
            if (retForm != null && !retForm.IsDisposed)
            {
                retForm.Visible = true;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returns true so the key counts as handled; for other keys it returns false.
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
            if (SaveInfo())
            {
                btSave.Enabled = false;
                // PopFields sets Save again from the SubletID, so the line above only holds if the
                // sublet now has an ID.
                PopFields();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btNew_Click(object sender, EventArgs e)
        {
            // Pending changes are settled before the password prompt, so a cancel leaves the
            // current record on screen.
            if (CheckSave(null) && pub.cMain.ShowPassword(this, access, "subletNoAccess", Resources.subletSecNoAccess))
            {
                pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
                // Record -1 makes fromList false in PopFields, which turns Prev and Next off for
                // the new sublet.
                pub.cSublet.Record = -1;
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
            if (!pub.cMain.ShowPassword(this, access, "subletNoAccess", Resources.subletSecNoAccess))
            {
                return;
            }
            // A sublet used in a part kit can't be deleted; the user is warned and nothing
            // changes.
            if (pub.cPartKit.CheckOnPartKitForDel(pub.CID, pub.ORD_SUBL, sublet.SubletID, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Resources.mpMsgOnPartKitDel, Resources.msgDeleteCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                return;
            }
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + sublet.Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                if (pub.cSublet.DeleteSublet(pub.CID, sublet.SubletID, cnn, false, ref pub.err))
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                    pub.sublet = new cSublet.Sublet();
                    pub.cSublet.Record = -1;
                    // Save is turned off before Close so that CheckSave doesn't offer to save the
                    // deleted record.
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
            // ShowPassword returns the level of whoever signs in; only a level at or above the
            // employee's own replaces access.
            if (pub.cMain.ShowPassword(this) >= pub.login.emp.AccessLevelID)
            {
                access = pub.cSecurity.AccessLevel;
                // PopFields resets Save from the SubletID, so the earlier dirty state is stored
                // and put back.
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
            pub.rw.ComboBoxChanged(cbItemCat, ref sublet.ItemCatID, false, ref btSave, skip);
        }

        private void cbSupp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!skip)
            {
                // The supplier is found by the company name shown in the combo and stored on
                // stat[0].
                sublet.stat[0].supp = pub.cSupp.GetSupplierFromCoName(pub.arrSupp, cbSupp.Text);
                pub.rw.ComboBoxChanged(cbSupp, skip);
                btSave.Enabled = true;
            }
        }

        private void chkAllLoc_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkAllLoc, skip);
        }

        private void tbDesc_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbDesc, pub.set.av.colors.ControlFocus.color); }
        private void tbDesc_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbDesc); }
        private void tbDesc_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbDesc, ref sublet.Desc, ref btSave); }

        private void chkLocked_CheckedChanged(object sender, EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkLocked, ref sublet.Locked, btSave, skip);
        }

        private void tbTitle_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbTitle, pub.set.av.colors.ControlFocus.color); }
        private void tbTitle_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbTitle); }
        private void tbTitle_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbTitle, ref sublet.Title, ref btSave); }

        private void tbCost_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbCost, pub.set.av.colors.ControlFocus.color); }
        private void tbCost_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbCost, e); }
        /// <summary>
        /// Cost and retail are shown with two decimals ("f"); markup uses one decimal and false in
        /// place of Plus2Currency.
        /// </summary>
        private void tbCost_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbCost, sublet.stat[0].Cost, "f", pub.set.opt.Plus2Currency); }

        /// <summary>
        /// A new cost keeps the markup and prices the sublet from it.
        /// </summary>
        private void tbCost_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbCost, ref sublet.stat[0].Cost, ref btSave, skip);
            if (!skip)
            {
                // Holding skip while writing tbRetail stops tbRetail_TextChanged from working the
                // markup back from the new retail, so the typed markup stays as it is.
                skip = true;
                sublet.stat[0].Retail = pub.rw.CalcRetail(sublet.stat[0].Cost, sublet.stat[0].Markup, pub.set.price.UseMargins);
                tbRetail.Text = sublet.stat[0].Retail.ToString("f");
                skip = false;
            }
        }

        private void tbRetail_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbRetail, pub.set.av.colors.ControlFocus.color); }
        private void tbRetail_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbRetail, e); }
        private void tbRetail_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbRetail, sublet.stat[0].Retail, "f", pub.set.opt.Plus2Currency); }

        /// <summary>
        /// A new retail keeps the cost and works the markup back from it.
        /// </summary>
        private void tbRetail_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbRetail, ref sublet.stat[0].Retail, ref btSave, skip);
            if (!skip)
            {
                // With skip set, tbMarkup_TextChanged won't reprice retail from the markup it is
                // shown; otherwise each box would keep updating the other.
                skip = true;
                sublet.stat[0].Markup = pub.rw.CalcMarkup(sublet.stat[0].Cost, sublet.stat[0].Retail, pub.set.price.UseMargins);
                tbMarkup.Text = sublet.stat[0].Markup.ToString("0.0");
                skip = false;
            }
        }

        private void tbMarkup_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbMarkup, pub.set.av.colors.ControlFocus.color); }
        private void tbMarkup_KeyDown(object sender, KeyEventArgs e) { pub.rw.KeyDownTextBox(tbMarkup, e); }
        private void tbMarkup_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbMarkup, sublet.stat[0].Markup, "0.0", false); }

        /// <summary>
        /// A new markup keeps the cost and prices the sublet from it.
        /// </summary>
        private void tbMarkup_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbMarkup, ref sublet.stat[0].Markup, ref btSave, skip);
            if (!skip)
            {
                // Same guard as in tbCost_TextChanged: the retail written here must not recompute
                // the markup the user is typing.
                skip = true;
                sublet.stat[0].Retail = pub.rw.CalcRetail(sublet.stat[0].Cost, sublet.stat[0].Markup, pub.set.price.UseMargins);
                tbRetail.Text = sublet.stat[0].Retail.ToString("f");
                skip = false;
            }
        }

        #endregion

        #region Procedures

        /// <summary>
        /// Returns false when the caller must stop. Example: Save enabled and answer No gives Save
        /// off, the edits dropped and true; Cancel, or Yes with a failed save, gives false and
        /// cancels the close when e is given. New and Move pass null, so they only get the return
        /// value.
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
                        // Covers Cancel and any other result, such as the dialog being closed.
                        if (e != null) e.Cancel = true;
                        return false;
                }
            }
            return true;
        }

        private void MoveRecord(bool Next)
        {
            // Moving needs the list form and at least one row, and any unsaved changes must be
            // settled first.
            if (pub.fSubletSel == null || pub.cSublet.RecCount == 0 || !CheckSave(null))
            {
                return;
            }
            // Record is a row index into the list grid; that row's SubletID and CompanyID cells
            // pick the record to load.
            pub.cSublet.Record = Next ? pub.rw.GetNextID(pub.cSublet.Record, pub.cSublet.RecCount) : pub.rw.GetPrevID(pub.cSublet.Record, pub.cSublet.RecCount);
            int SubletID = Convert.ToInt32(pub.fSubletSel.dgv.Rows[pub.cSublet.Record].Cells["SubletID"].Value);
            int CompanyID = Convert.ToInt32(pub.fSubletSel.dgv.Rows[pub.cSublet.Record].Cells["CompanyID"].Value);
            sublet = pub.cSublet.GetSublet(pub.CID, CompanyID, SubletID, pub.set.price.UseMargins, cnn, false, ref pub.err);
            // Keeps the shared current sublet in step with the one shown, then highlights the same
            // row in the list.
            pub.sublet = sublet;
            pub.fSubletSel.dgv.ClearSelection();
            pub.fSubletSel.dgv.Rows[pub.cSublet.Record].Selected = true;
            PopFields();
        }

        private void PopFields()
        {
            // Every Set* call below sets a control's text or state, which raises its change event,
            // so skip must be true until the last one.
            skip = true;
            pub.rw.SetCheckBoxLocked(chkLocked, sublet.Locked, false, false, false, 0, admin, accessEdit, access);
            pub.rw.SetTextBox(tbTitle, sublet.Title, true, sublet.SubletID, sublet.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbDesc, sublet.Desc, false, sublet.SubletID, sublet.Locked, false, false, 0, admin, 0, accessEdit, access);
            // FindStringExact gives -1 when the supplier isn't listed or has no name, so the combo
            // is left without a selection.
            cbSupp.SelectedIndex = cbSupp.FindStringExact(sublet.stat[0].supp.CoName ?? "");
            // All-locations is offered only with the ML module, and only before the first save.
            chkAllLoc.Visible = pub.set.modules.ML && sublet.SubletID == 0;
            pub.rw.SetTextBox(tbCost, sublet.stat[0].Cost.ToString("f"), false, sublet.SubletID, sublet.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbRetail, sublet.stat[0].Retail.ToString("f"), true, sublet.SubletID, sublet.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetTextBox(tbMarkup, sublet.stat[0].Markup.ToString("0.0"), false, sublet.SubletID, sublet.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetComboBox(cbItemCat, sublet.ItemCatID, false, sublet.SubletID, sublet.Locked, false, false, 0, admin, 0, accessEdit, access);
            pub.rw.SetUpdated(lblUpdated, sublet.Updated);
            skip = false;

            // Example: a new sublet (ID 0) has Save on and New, Prev, Next and Delete off. A saved
            // sublet opened from the list with Record 3 of 10 has Save off and all the others on.
            bool saved = sublet.SubletID != 0;
            // Prev and Next need a list form, rows and a current row; a sublet opened from a part
            // kit, or after New (Record -1), can't move through the list.
            bool fromList = retForm == pub.fSubletSel && pub.fSubletSel != null && pub.cSublet.RecCount > 0 && pub.cSublet.Record != -1;
            Text = Resources.sSublet;
            btNew.Enabled = saved;
            btNext.Enabled = saved && fromList;
            btPrev.Enabled = saved && fromList;
            llDelete.Enabled = saved;
            btSave.Enabled = !saved;
        }

        public bool SaveInfo()
        {
            // Checks run in order: expired licence, empty title, apostrophe in title, duplicate
            // title; the first failure shows a message and returns false.
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
            if (tbTitle.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.grpReqTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            if (tbTitle.Text.IndexOf("'") != -1)
            {
                pub.sdr_forms.avMessageBox(this, Resources.grpQuoteInTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // The duplicate check uses the title held in the sublet and excludes the sublet's own
            // ID, so re-saving the same record isn't flagged.
            if (pub.cSublet.CheckDupSublet(pub.CID, sublet.SubletID, sublet.Title, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Resources.msgInvalidData, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // The timestamp is set before the save, so it is written with the record and
            // lblUpdated can show it after PopFields.
            sublet.Updated = DateTime.Now.ToString();
            // The All-locations choice and the company list go with the save, and the sublet is
            // passed by ref to SaveSublet.
            if (pub.cSublet.SaveSublet(pub.CID, pub.co.CompanyID, ref sublet, chkAllLoc.Checked, pub.arrCo, pub.set.price.UseMargins, cnn, false, ref pub.err))
            {
                pub.sublet = sublet;
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                return true;
            }
            return false;
        }

        private void SetFormNew()
        {
            sublet = new cSublet.Sublet();
            sublet.stat = new cSublet.SubletStat[1];
            // A new sublet starts with the configured part retail markup; cost and retail are left
            // at their defaults.
            sublet.stat[0].Markup = pub.set.price.markup.PartRetail;
            // Only the data is reset; callers run PopFields afterwards to show it.
            pub.sublet = sublet;
        }

        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The tooltip object is shared across forms, so it is cleared and reloaded each
                // time this form is activated.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbTitle, ResourcesTT.ttSubletEditTitle);
                pub.set.tt.SetToolTip(tbCost, ResourcesTT.ttSubletEditCost);
                pub.set.tt.SetToolTip(tbRetail, ResourcesTT.ttSubletEditRetail);
                pub.set.tt.SetToolTip(tbMarkup, ResourcesTT.ttSubletEditMarkup);
                pub.set.tt.SetToolTip(chkLocked, ResourcesTT.ttSubletEditLocked);
                pub.set.tt.SetToolTip(tbDesc, ResourcesTT.ttSubletEditDesc);
                pub.set.tt.SetToolTip(cbSupp, ResourcesTT.ttSubletEditSupp);
                pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttSubletEditAllLoc);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttSubletEditSave);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttSubletNew);
                pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttSubletEditPrev);
                pub.set.tt.SetToolTip(btNext, ResourcesTT.ttSubletEditNext);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttSubletEditClose);
                pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttSubletDelete);
                pub.set.tt.SetToolTip(llManager, ResourcesTT.ttManager);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }

        #endregion
    }
}
