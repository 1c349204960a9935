using System;
using System.Windows.Forms;

namespace fenrozo.dll
{
    public partial class fItemEdit : Form
    {
        public fItemEdit(cItem.LaborItem Item)
        {
            InitializeComponent();
            item = Item;
        }

        public fItemEdit()
        {
            InitializeComponent();
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if (SaveInfo())
            {
                // OK is set only after a successful save. Save is disabled first so that
                // FormClosing (Mono raises it as soon as DialogResult is set) does not ask about
                // unsaved changes.
                btSave.Enabled = false;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void fItemEdit_Activated(object sender, EventArgs e)
        {
            // An ItemID of 0 means a new item, so focus goes to the title box. An existing item
            // gets focus on Close. This runs on every activation, not just the first.
            if (item.ItemID == 0)
            {
                tbTitle.Focus();
            }
            else
            {
                btClose.Focus();
            }
        }

        private void fItemEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A still-enabled Save button is the only marker for unsaved edits. Yes saves and
            // keeps the form open if the save fails. No closes without saving. Any other answer
            // cancels the close.
            if (btSave.Enabled)
            {
                switch (AppState.melrator_forms.avMessageBox(this, Properties.Resources.msgSave, Properties.Resources.msgSaveCap,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true))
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

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fItemEdit_Load(object sender, EventArgs e)
        {
            AppState.melrator_forms.SetLabelHeights(this);
            // The group and subgroup arrays must be loaded and the combos filled before PopFields
            // runs, because PopFields maps the item's stored IDs to titles through these arrays.
            arrGroup = AppState.cGroup.GetGroupArray(AppState.PrimaryConnection.cnn, false, ref AppState.err);
            AppState.cGroup.PopGroupCombo(arrGroup, cbGroup1);
            AppState.cGroup.PopGroupCombo(arrGroup, cbGroup2);
            AppState.cGroup.PopGroupCombo(arrGroup, cbGroup3);
            arrSubgroup = AppState.cSubgroup.GetSubgroupArray(AppState.PrimaryConnection.cnn, false, ref AppState.err);
            AppState.cSubgroup.PopSubgroupCombo(arrSubgroup, cbSubgroup);
            PopFields();
        }

        private bool CheckValidData()
        {
            return true;
        }

        private void PopFields()
        {
            if (item.ItemID != 0) { }

            tbTitle.Text = item.Title;
            tbDesc.Text = item.Desc;
            tbRW.Text = item.RW;
            tbRWDesc.Text = item.RWDesc;
            tbAllData.Text = item.AllData;
            tbAllDataDesc.Text = item.AllDataDesc;
            tbCarQuest.Text = item.CarQuest;
            tbCarQuestDesc.Text = item.CarQuestDesc;
            tbDST.Text = item.DST;
            tbDSTDesc.Text = item.DSTDesc;
            tbEPart.Text = item.EPart;
            tbEPartDesc.Text = item.EPartDesc;
            tbEpicor.Text = item.Epicor;
            tbEpicorDesc.Text = item.EpicorDesc;
            tbIAP.Text = item.IAP;
            tbIAPDesc.Text = item.IAPDesc;
            tbNexPart.Text = item.NexPart;
            tbNexPartDesc.Text = item.NexPartDesc;
            // Assigning Text on a DropDownList selects the matching entry. That fires
            // cbGroup1_SelectedIndexChanged, which writes the ID back into item and enables Save.
            cbGroup1.Text = AppState.cGroup.GetGroupFromID(arrGroup, item.Group1ID).Title;
            cbGroup2.Text = AppState.cGroup.GetGroupFromID(arrGroup, item.Group2ID).Title;
            cbGroup3.Text = AppState.cGroup.GetGroupFromID(arrGroup, item.Group3ID).Title;
            cbSubgroup.Text = AppState.cSubgroup.GetSubgroupFromID(arrSubgroup, item.SubgroupID).Title;
            // This must stay last. Every Text assignment above fires a TextChanged or
            // SelectedIndexChanged handler that sets btSave.Enabled to true. Clearing it here
            // marks a freshly loaded existing item as unchanged. A new item (ItemID 0) keeps Save
            // enabled.
            if (item.ItemID != 0) { btSave.Enabled = false; }
        }

        private bool SaveInfo()
        {
            if (CheckValidData())
            {
                if (item.ItemID == 0) { }

                // SaveItem takes item by ref and may change it. The result is then copied to
                // AppState.cItem.item so other code sees the saved record.
                if (AppState.cItem.SaveItem(ref item, AppState.PrimaryConnection.cnn, false, ref AppState.err))
                {
                    AppState.cItem.item = item;
                    return true;
                }
            }

            return false;
        }

        private void tbDesc_TextChanged(object sender, EventArgs e)
        {
            // Each field handler copies its text straight into item and marks the form dirty. Item
            // therefore always holds the edited values, and SaveInfo reads no controls.
            item.Desc = tbDesc.Text;
            btSave.Enabled = true;
        }

        private void tbTitle_TextChanged(object sender, EventArgs e)
        {
            item.Title = tbTitle.Text;
            btSave.Enabled = true;
        }

        private void tbRW_TextChanged(object sender, EventArgs e)
        {
            item.RW = tbRW.Text;
            btSave.Enabled = true;
        }

        private void tbRWDesc_TextChanged(object sender, EventArgs e)
        {
            item.RWDesc = tbRWDesc.Text;
            btSave.Enabled = true;
        }

        private void tbAllData_TextChanged(object sender, EventArgs e)
        {
            item.AllData = tbAllData.Text;
            btSave.Enabled = true;
        }

        private void tbAllDataDesc_TextChanged(object sender, EventArgs e)
        {
            item.AllDataDesc = tbAllDataDesc.Text;
            btSave.Enabled = true;
        }

        private void tbCarQuest_TextChanged(object sender, EventArgs e)
        {
            item.CarQuest = tbCarQuest.Text;
            btSave.Enabled = true;
        }

        private void tbCarQuestDesc_TextChanged(object sender, EventArgs e)
        {
            item.CarQuestDesc = tbCarQuestDesc.Text;
            btSave.Enabled = true;
        }

        private void tbDST_TextChanged(object sender, EventArgs e)
        {
            item.DST = tbDST.Text;
            btSave.Enabled = true;
        }

        private void tbDSTDesc_TextChanged(object sender, EventArgs e)
        {
            item.DSTDesc = tbDSTDesc.Text;
            btSave.Enabled = true;
        }

        private void tbEPart_TextChanged(object sender, EventArgs e)
        {
            item.EPart = tbEPart.Text;
            btSave.Enabled = true;
        }

        private void tbEPartDesc_TextChanged(object sender, EventArgs e)
        {
            item.EPartDesc = tbEPartDesc.Text;
            btSave.Enabled = true;
        }

        private void tbEpicor_TextChanged(object sender, EventArgs e)
        {
            item.Epicor = tbEpicor.Text;
            btSave.Enabled = true;
        }

        private void tbEpicorDesc_TextChanged(object sender, EventArgs e)
        {
            item.EpicorDesc = tbEpicorDesc.Text;
            btSave.Enabled = true;
        }

        private void tbIAP_TextChanged(object sender, EventArgs e)
        {
            item.IAP = tbIAP.Text;
            btSave.Enabled = true;
        }

        private void tbIAPDesc_TextChanged(object sender, EventArgs e)
        {
            item.IAPDesc = tbIAPDesc.Text;
            btSave.Enabled = true;
        }

        private void tbNexPart_TextChanged(object sender, EventArgs e)
        {
            item.NexPart = tbNexPart.Text;
            btSave.Enabled = true;
        }

        private void tbNexPartDesc_TextChanged(object sender, EventArgs e)
        {
            item.NexPartDesc = tbNexPartDesc.Text;
            btSave.Enabled = true;
        }

        private void cbGroup1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                    case Keys.Back:
                    case Keys.Delete:
                    // Back and Delete clear the selection. This fires
                    // cbGroup1_SelectedIndexChanged, which looks up the group by the now-empty
                    // text and enables Save.
                    cbGroup1.SelectedIndex = -1;
                    return;
            }
        }

        private void cbGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ID is found by title. If two groups share a title, the one GetGroupFromTitle
            // returns is what gets stored.
            item.Group1ID = AppState.cGroup.GetGroupFromTitle(arrGroup, cbGroup1.Text).GroupID;
            btSave.Enabled = true;
        }

        private void cbGroup2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                    case Keys.Back:
                    case Keys.Delete:
                    cbGroup2.SelectedIndex = -1;
                    return;
            }
        }

        private void cbGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            item.Group2ID = AppState.cGroup.GetGroupFromTitle(arrGroup, cbGroup2.Text).GroupID;
            btSave.Enabled = true;
        }

        private void cbGroup3_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                    case Keys.Back:
                    case Keys.Delete:
                    cbGroup3.SelectedIndex = -1;
                    return;
            }
        }

        private void cbGroup3_SelectedIndexChanged(object sender, EventArgs e)
        {
            item.Group3ID = AppState.cGroup.GetGroupFromTitle(arrGroup, cbGroup3.Text).GroupID;
            btSave.Enabled = true;
        }

        private void btClose_Click(object sender, EventArgs e)
        {

        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cbSubgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the groups, the subgroup ID is resolved from the displayed title, not from the
            // selected index.
            item.SubgroupID = AppState.cSubgroup.GetSubgroupFromTitle(arrSubgroup, cbSubgroup.Text).SubgroupID;
            btSave.Enabled = true;
        }

        private void cbSubgroup_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                    case Keys.Back:
                    case Keys.Delete:
                    cbSubgroup.SelectedIndex = -1;
                    return;
            }
        }

        private void btPrev_Click(object sender, EventArgs e)
        {
            if (btSave.Enabled)
            {
                // Yes saves and stays on the current record if the save fails. No drops the edits
                // and moves on. Cancel stays put.
                switch (AppState.melrator_forms.avMessageBox(this, Properties.Resources.msgSave, Properties.Resources.msgSaveCap,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true))
                {
                        case DialogResult.Yes:
                            if (!SaveInfo())
                            {
                                return;
                            }

                            break;
                        case DialogResult.No:
                            break;
                        default:
                            return;
                }
            }

            // Wraps around. With RecCount 5, Record 0 goes to 4, and otherwise Record steps down
            // by one.
            if (AppState.cItem.Record == 0)
            {
                AppState.cItem.Record = AppState.cItem.RecCount - 1;
            }
            else
            {
                AppState.cItem.Record--;
            }

            // The grid row at index Record supplies the ItemID. The grid's row order must
            // therefore match the Record numbering. The item is then reloaded from the database,
            // replacing any unsaved field values.
            item.ItemID = Convert.ToInt32(AppState.fItemSel.ItemGrid.Rows[AppState.cItem.Record].Cells["ItemID"].Value);
            item = AppState.cItem.GetItem(item.ItemID, AppState.PrimaryConnection.cnn, false, ref AppState.err);
            PopFields();
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            if (btSave.Enabled)
            {
                switch (AppState.melrator_forms.avMessageBox(this, Properties.Resources.msgSave, Properties.Resources.msgSaveCap,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true))
                {
                        case DialogResult.Yes:
                            if (!SaveInfo())
                            {
                                return;
                            }

                            break;
                        case DialogResult.No:
                            break;
                        default:
                            return;
                }
            }

            // Wraps around. With RecCount 5, Record 4 goes to 0, and otherwise Record steps up by
            // one.
            if (AppState.cItem.Record == AppState.cItem.RecCount - 1)
            {
                AppState.cItem.Record = 0;
            }
            else
            {
                AppState.cItem.Record++;
            }

            // As in btPrev_Click, the grid row order must match Record, and the reload replaces
            // item entirely.
            item.ItemID = Convert.ToInt32(AppState.fItemSel.ItemGrid.Rows[AppState.cItem.Record].Cells["ItemID"].Value);
            item = AppState.cItem.GetItem(item.ItemID, AppState.PrimaryConnection.cnn, false, ref AppState.err);
            PopFields();
        }
    }
}
