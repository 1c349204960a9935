/*
 * Maintains the item categories: a grid of them sorted by title, and below it an editor for one
 * category's title and lock. Clicking a row loads that category from the database into itemCat,
 * field handlers copy edits into itemCat and enable Save, and an enabled Save button is what marks
 * unsaved changes when switching rows or closing. Save validates and writes the record, then
 * reloads the grid and selects the saved row; Delete removes it and resets the editor to a blank
 * new category. After each save or delete the shared pub.set.misc.itemCat array is read again, and
 * closing shows pub.fSettings again if it is still open.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5
{
    /// <summary>
    /// The item categories that parts, fluids, tires, labor and shop supplies are filed under:
    /// the list, with the selected category edited below it (title and lock), new and delete.
    /// </summary>
    public partial class fItemCatSel : Form
    {
        #region Data

        /// <summary>
        /// Replaced in the constructor by pub.cMain.SetCnn(false); every read and write in this
        /// form uses it.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        /// <summary>
        /// The category in the editor; an ItemCatID of 0 means a new one that has not been saved
        /// yet.
        /// </summary>
        private cItemCat.ItemCategory itemCat = new cItemCat.ItemCategory();
        /// <summary>
        /// True while PopGrid or SetRecord set controls in code, so the field and grid handlers do
        /// not treat those changes as user edits.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Del and iLen are only passed by ref to the shared search helpers, which keep their
        /// values between keystrokes.
        /// </summary>
        private bool Del = false;
        private int iLen = 0;

        #endregion

        public fItemCatSel()
        {
            InitializeComponent();
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            dgv.RowTemplate.Height = pub.RowHeight;
            cnn = pub.cMain.SetCnn(false);
        }

        #region Form events

        private void fItemCatSel_Load(object sender, EventArgs e)
        {
            pub.cMain.SetFont(this);
            Text = Resources.itemCatEdit;
            PopGrid();
            // The editor starts on a blank new category, so Delete is disabled and Save stays off
            // until something is typed.
            SetRecord(new cItemCat.ItemCategory());
            SetToolTips();
        }

        private void fItemCatSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An enabled Save button means unsaved edits.
            if (btSave.Enabled)
            {
                // Yes closes only if the save succeeds, No discards the edits, and Cancel keeps
                // the form open.
                switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        if (!SaveInfo())
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case DialogResult.No:
                        break;
                    default:
                        e.Cancel = true;
                        return;
                }
            }
            pub.fItemCatSel = null;
            // The settings form, if it is still open, is made visible again when this one closes.
            if (pub.fSettings != null && !pub.fSettings.IsDisposed)
            {
                pub.fSettings.Visible = true;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                pub.rw.ShowHelp(pub.app.HelpURLRoot, rw.dll.cRW.HELP_FILE_ITEM_CAT_SEL, null);
                return true;
            }
            // Keys other than F1 are reported as not handled.
            return false;
        }

        #endregion

        #region Buttons and links

        private void btNew_Click(object sender, EventArgs e)
        {
            pub.sdr_forms.PlaySound(pub.set.av.sound.New.Play, pub.set.av.sound.New.Filename);
            // No grid row stays highlighted while a new category is being entered.
            dgv.ClearSelection();
            SetRecord(new cItemCat.ItemCategory());
            // Save is enabled after SetRecord, which always turns it off, so the blank record can
            // be saved at once; SaveInfo still rejects an empty title.
            btSave.Enabled = true;
            tbTitle.Focus();
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if (SaveInfo())
            {
                btSave.Enabled = false;
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A category with ID 0 has never been saved, so there is nothing to delete.
            if (itemCat.ItemCatID == 0)
            {
                return;
            }
            if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + itemCat.Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                pub.cItemCat.DeleteItemCat(pub.CID, itemCat.ItemCatID, cnn, false, ref pub.err);
                // The shared category array is read again so other forms stop offering the deleted
                // category.
                pub.set.misc.itemCat = pub.cItemCat.GetItemCatArray(pub.CID, cnn, false, ref pub.err);
                pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
                PopGrid();
                SetRecord(new cItemCat.ItemCategory());
            }
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, rw.dll.cRW.HELP_FILE_ITEM_CAT_SEL, null);
        }

        #endregion

        #region Fields, grid and search

        private void chkLocked_CheckedChanged(object sender, EventArgs e)
        {
            // skip is passed to the helper here, while tbTitle_TextChanged checks it before
            // calling its helper.
            pub.rw.CheckBoxChanged(chkLocked, ref itemCat.Locked, btSave, skip);
        }

        private void tbTitle_Enter(object sender, EventArgs e) { pub.rw.EnterTextBox(tbTitle, pub.set.av.colors.ControlFocus.color); }
        private void tbTitle_Leave(object sender, EventArgs e) { pub.rw.LeaveTextBox(tbTitle); }
        private void tbTitle_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbTitle, ref itemCat.Title, ref btSave); }

        /// <summary>
        /// The clicked category is edited below the list (after asking to save the one before).
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header (row -1) and clicks while the grid is being refilled are
            // ignored.
            if (e.RowIndex == -1 || skip)
            {
                return;
            }
            // Only Yes saves; No drops the pending edits. If the save fails, the clicked category
            // is not loaded and the edited one stays in the editor.
            if (btSave.Enabled && pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
            {
                if (!SaveInfo())
                {
                    return;
                }
            }
            pub.cItemCat.Record = e.RowIndex;
            int ItemCatID = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["ItemCatID"].Value);
            // The category is read again from the database by the row's hidden ItemCatID rather
            // than taken from the grid cells.
            SetRecord(pub.cItemCat.GetItemCat(pub.CID, ItemCatID, cnn, false, ref pub.err));
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
        }

        #endregion

        #region Procedures

        private void PopGrid()
        {
            skip = true;
            // The grid is detached before the data is read again and only bound once the new view
            // is sorted.
            dgv.DataSource = null;
            pub.cItemCat.PopItemCatDGV(pub.CID, ref ds, ref dv, cnn);
            // Categories with the same title keep a fixed order by ID.
            dv.Sort = "[Title],[ItemCatID]";
            dgv.DataSource = dv;
            pub.sdr_forms.SetSortedColumn(dgv, dv);
            pub.sdr_forms.GetDataGridViewStyle(dgv);
            // The ID column is hidden but stays in the rows, since row clicks and the reselect
            // after saving read it.
            dgv.Columns["ItemCatID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgv, "Title", Resources.sTitle, true, true, false, 300, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "Locked", Resources.groupLocked, true, false, false, 70, 1, null);
            lblTotal.Text = Resources.itemCatTotalCS + dv.Count.ToString();
            dgv.ClearSelection();
            skip = false;
        }

        private bool SaveInfo()
        {
            // Checks run in this order: expired licence, empty title, apostrophe, duplicate title;
            // the first that fails shows its message, focuses the title where it applies, and
            // returns false without saving.
            if (pub.Expired)
            {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                return false;
            }
            if (tbTitle.Text.Length == 0)
            {
                pub.sdr_forms.avMessageBox(this, Resources.itemCatReq, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // A title such as "Tire's" is rejected because it contains an apostrophe.
            if (tbTitle.Text.IndexOf("'") != -1)
            {
                pub.sdr_forms.avMessageBox(this, Resources.itemCatQuote, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // The duplicate check is given the record's own ID along with its title.
            if (pub.cItemCat.CheckDupItemCat(pub.CID, itemCat.ItemCatID, itemCat.Title, cnn, false, ref pub.err))
            {
                pub.sdr_forms.avMessageBox(this, Resources.itemCatDup, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                tbTitle.Focus();
                return false;
            }
            // Updated is stamped with the local time as a string just before the write.
            itemCat.Updated = DateTime.Now.ToString();
            if (pub.cItemCat.SaveItemCat(pub.CID, ref itemCat, cnn, false, ref pub.err))
            {
                pub.itemCat = itemCat;
                // pub.itemCat takes the saved record and the shared category array is read again
                // so other forms see the change.
                pub.set.misc.itemCat = pub.cItemCat.GetItemCatArray(pub.CID, cnn, false, ref pub.err);
                if (pub.set.av.EnableSpeech)
                {
                    pub.sdr_forms.Speak(Resources.itemCatSSSavedSuccess);
                }
                else
                {
                    pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                }
                btSave.Enabled = false;
                // The ID is taken from itemCat after the save call, which gets it by ref, and is
                // used to find the saved row in the rebuilt grid; if no row has that ID, none is
                // selected.
                int ItemCatID = itemCat.ItemCatID;
                PopGrid();
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    if (Convert.ToInt32(dgv.Rows[i].Cells["ItemCatID"].Value) == ItemCatID)
                    {
                        dgv.Rows[i].Selected = true;
                        break;
                    }
                }
                return true;
            }
            return false;
        }

        private void SetRecord(cItemCat.ItemCategory Cat)
        {
            skip = true;
            itemCat = Cat;
            tbTitle.Text = itemCat.Title;
            chkLocked.Checked = itemCat.Locked;
            // A locked category can be edited only by an administrator, and only an administrator
            // can change the lock itself.
            bool edit = !itemCat.Locked || pub.login.Admin;
            tbTitle.Enabled = edit;
            chkLocked.Enabled = pub.login.Admin;
            gbCat.Text = itemCat.ItemCatID == 0 ? Resources.itemCatNew : Resources.itemCatEdit;
            // Delete is offered only for a saved category that the user is allowed to edit.
            llDelete.Enabled = itemCat.ItemCatID != 0 && edit;
            // A freshly loaded record has no changes yet, so Save starts disabled.
            btSave.Enabled = false;
            skip = false;
        }

        private void SetToolTips()
        {
            // With tooltips turned off the shared tooltip is left as it is; otherwise other forms'
            // entries are cleared before this form's are set.
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(tbTitle, ResourcesTT.ttItemCatTitle);
                pub.set.tt.SetToolTip(btNew, ResourcesTT.ttItemCatNew);
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttItemCatSave);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttItemCatSelClose);
                pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttItemCatDelete);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
            }
        }

        #endregion
    }
}
