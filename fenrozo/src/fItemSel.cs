using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace fenrozo.dll
{
    public partial class fItemSel : Form
    {
        private DataSet ds = new DataSet();     // create dataset
        private DataView dv = new DataView();   // create dataview
        private bool skip = false;              // skip search
        private bool Del = false;               // Delete or Back key was pressed

        private bool fromEdit = false;          // searchbox is being altered after return from edit form
        private int iLen = 0;
        private string SelCrit = null;          // = null to search all, need this to be declared outside of the routine below
        private int fadeId = 0;                 // bumped by FadeIn so a running FadeOut stops


        public fItemSel()   // constructor to initialize pieces
        {
            InitializeComponent();
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            // Needs a selected row. btOpen is enabled only through SetButtons(true), which follows
            // a selection.
            AppState.cItem.item.ItemID = Convert.ToInt32(ItemGrid.Rows[ItemGrid.SelectedRows[0].Index].Cells["ItemID"].Value);
            // Reloads the full item by ID so the edit form gets current data rather than the grid
            // row.
            AppState.cItem.item = AppState.cItem.GetItem(AppState.cItem.item.ItemID, AppState.PrimaryConnection.cnn, false, ref AppState.err);

            // FadeOut returns at its first await, so the edit dialog opens while this form is
            // still fading.
            FadeOut(this, 100);
            fItemEdit frmItem = new fItemEdit(AppState.cItem.item);
            if (frmItem.ShowDialog(this) == DialogResult.OK)
            {
                // PopGrid rebuilds the grid and clears the selection, so FindRecord must run after
                // it to reselect the current item.
                PopGrid();
                FindRecord();
            }
            frmItem.Dispose();
            frmItem = null;
            FadeIn(this, 100);
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)    // -1 is Column Header
            {
                AppState.cItem.item.ItemID = Convert.ToInt32(ItemGrid.Rows[e.RowIndex].Cells["ItemID"].Value);
                AppState.cItem.item.Group1ID = Convert.ToInt32(ItemGrid.Rows[e.RowIndex].Cells["Group1ID"].Value);
                AppState.cItem.item.SubgroupID = Convert.ToInt32(ItemGrid.Rows[e.RowIndex].Cells["SubgroupID"].Value);
                // Remembers the clicked row's position in the current sort order.
                AppState.cItem.Record = e.RowIndex;
                AppState.cItem.item = AppState.cItem.GetItem(AppState.cItem.item.ItemID, AppState.PrimaryConnection.cnn, false, ref AppState.err);
                SetButtons(true);
            }
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            AppState.cItem.item = AppState.cItem.GetItem(AppState.cItem.item.ItemID, AppState.PrimaryConnection.cnn, false, ref AppState.err);

            if (e.ColumnIndex != 8 && ItemGrid.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.NotSortable)     // this will prevent the function from running if the check columns are sorted.
            {
                // Adds ItemID as a second key after the column the grid just sorted on, so the
                // sort still has two keys for the two-value Find in FindRecord.
                if (!dv.Sort.EndsWith(",[ItemID]"))
                {
                    dv.Sort = dv.Sort + ",[ItemID]";        // had to do this to get sort to highlight properly.
                }
                SetGridFormat();
                FindRecord();
                tbSearch.Focus();
                tbSearch.Select(0, tbSearch.Text.Length);
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // btOpen_Click reads SelectedRows[0], so a double-click with nothing selected must not
            // reach it.
            if (ItemGrid.SelectedRows.Count > 0)
            {
                btOpen_Click(sender, e);
            }
        }

        private void fItemSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fItemSel_Load(object sender, EventArgs e)
        {
            AppState.melrator_forms.SetLabelHeights(this);
            if (AppState.cItem.item.ItemID != 0)
            {
                AppState.cItem.item = AppState.cItem.GetItem(AppState.cItem.item.ItemID, AppState.PrimaryConnection.cnn, false, ref AppState.err);
            }
            PopGrid();
            // Binding selects the first row by default. Clearing it keeps Open and Delete
            // meaningful only after a real pick.
            ItemGrid.ClearSelection();
        }

        private void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A fresh item so the edit form starts blank instead of editing the current one.
            AppState.cItem.item = new cItem.LaborItem();

            fItemEdit frmItem = new fItemEdit(AppState.cItem.item);
            if (frmItem.ShowDialog(this) == DialogResult.OK)
            {
                PopGrid();
                FindRecord();
            }
            frmItem.Dispose();
            frmItem = null;
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AppState.cItem.item.ItemID = Convert.ToInt32(ItemGrid.Rows[ItemGrid.SelectedRows[0].Index].Cells["ItemID"].Value);
            AppState.cItem.item = AppState.cItem.GetItem(AppState.cItem.item.ItemID, AppState.PrimaryConnection.cnn, false, ref AppState.err);
            string message = Properties.Resources.msgDelete + (AppState.cItem.item.Title + "").ToUpper() + "'?";
            if (AppState.melrator_forms.avMessageBox(this, message, Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                AppState.cItem.DeleteItem(AppState.cItem.item.ItemID, AppState.PrimaryConnection.cnn, false, ref AppState.err);
                PopGrid();
                ItemGrid.ClearSelection();
                tbSearch.Focus();
            }
        }

        private void FindRecord()
        {
            object[] findTheseVals = new object[2];

            // An ItemID sort fills the first key directly. Otherwise it is read from the current
            // item's row for the first sort key.
            switch (ItemGrid.SortedColumn?.Name)
            {
                case "ItemID":
                    findTheseVals[0] = AppState.cItem.item.ItemID;
                    break;
                default:
                    findTheseVals[0] = FirstSortKeyValue();
                    break;
            }

            findTheseVals[1] = AppState.cItem.item.ItemID;

            // Null or empty values become DBNull so Find compares them against database nulls.
            if (findTheseVals[0] == null || findTheseVals[0].ToString() == "")
            {
                findTheseVals[0] = DBNull.Value;
            }

            // The index is a position in dv's sorted order. It matches the grid row index only
            // because the grid is bound to dv. A miss returns -1.
            int foundIndex = dv.Find(findTheseVals);

            if (foundIndex > -1)
            {
                ItemGrid.Rows[foundIndex].Selected = true;
                ItemGrid.FirstDisplayedScrollingRowIndex = AppState.melrator_forms.HighlightPosition(ItemGrid.Rows.Count, foundIndex);
                SetButtons(true);
            }
            else
            {
                ItemGrid.ClearSelection();
                SetButtons(false);
            }
            findTheseVals = null;
        }

        private object FirstSortKeyValue()
        {
            string key = dv.Sort.Split(',')[0].Trim();
            if (key.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase)) key = key.Substring(0, key.Length - 5);
            else if (key.EndsWith(" ASC", StringComparison.OrdinalIgnoreCase)) key = key.Substring(0, key.Length - 4);
            key = key.Trim().Trim('[', ']');
            foreach (DataRowView r in dv)
            {
                if (Convert.ToInt32(r["ItemID"]) == AppState.cItem.item.ItemID) return r[key];
            }
            return null;
        }

        private void FormatGrid()
        {
            DataGridViewCellStyle RowStyle = null;

            RowStyle = new DataGridViewCellStyle();
            RowStyle.BackColor = Color.White;
            RowStyle.Font = AppState.print.FONTMS_975_BOLD;
            RowStyle.NullValue = "";
            ItemGrid.RowsDefaultCellStyle = RowStyle;

            RowStyle = new DataGridViewCellStyle();
            RowStyle.BackColor = Color.WhiteSmoke;
            RowStyle.Font = AppState.print.FONTMS_975_BOLD;
            RowStyle.NullValue = "";
            ItemGrid.AlternatingRowsDefaultCellStyle = RowStyle;

            ItemGrid.Columns["ItemID"].Visible = false;
            ItemGrid.Columns["Group1ID"].Visible = false;
            ItemGrid.Columns["SubgroupID"].Visible = false;
            ItemGrid.Columns["RW"].Visible = false;
            ItemGrid.Columns["AllData"].Visible = false;
            ItemGrid.Columns["CarQuest"].Visible = false;
            ItemGrid.Columns["DST"].Visible = false;
            ItemGrid.Columns["EPart"].Visible = false;
            ItemGrid.Columns["Epicor"].Visible = false;
            ItemGrid.Columns["IAP"].Visible = false;
            ItemGrid.Columns["NexPart"].Visible = false;

            ItemGrid.Columns["Group2ID"].Width = 50;
            ItemGrid.Columns["Group2ID"].Resizable = DataGridViewTriState.False;
            ItemGrid.Columns["Group3ID"].Width = 50;
            ItemGrid.Columns["Group3ID"].Resizable = DataGridViewTriState.False;
            ItemGrid.Columns["GroupTitle"].HeaderText = Properties.Resources.sGroup;
            ItemGrid.Columns["GroupTitle"].Width = 200;
            ItemGrid.Columns["GroupTitle"].Resizable = DataGridViewTriState.False;
            ItemGrid.Columns["SubgroupTitle"].HeaderText = Properties.Resources.sSubgroup;
            ItemGrid.Columns["SubgroupTitle"].Width = 200;
            ItemGrid.Columns["SubgroupTitle"].Resizable = DataGridViewTriState.False;
            ItemGrid.Columns["ItemTitle"].HeaderText = Properties.Resources.sItem;
            ItemGrid.Columns["ItemTitle"].Width = 400;
            ItemGrid.Columns["ItemTitle"].Resizable = DataGridViewTriState.False;
            ItemGrid.Columns["RWCheck"].Width = 50;
            ItemGrid.Columns["RWCheck"].Resizable = DataGridViewTriState.False;
            ItemGrid.Columns["AllDataCheck"].Width = 50;
            ItemGrid.Columns["AllDataCheck"].Resizable = DataGridViewTriState.False;
            ItemGrid.Columns["CarQuestCheck"].Width = 50;
            ItemGrid.Columns["CarQuestCheck"].Resizable = DataGridViewTriState.False;
            ItemGrid.Columns["DSTCheck"].Width = 50;
            ItemGrid.Columns["DSTCheck"].Resizable = DataGridViewTriState.False;
            ItemGrid.Columns["EPartCheck"].Width = 50;
            ItemGrid.Columns["EPartCheck"].Resizable = DataGridViewTriState.False;
            ItemGrid.Columns["EpicorCheck"].Width = 50;
            ItemGrid.Columns["EpicorCheck"].Resizable = DataGridViewTriState.False;
            ItemGrid.Columns["IAPCheck"].Width = 50;
            ItemGrid.Columns["IAPCheck"].Resizable = DataGridViewTriState.False;
            ItemGrid.Columns["NexPartCheck"].Width = 50;
            ItemGrid.Columns["NexPartCheck"].Resizable = DataGridViewTriState.False;
            RowStyle = null;
            SetGridFormat();
        }

        private void PopGrid()
        {
            // The check columns are unbound and added on every refresh, so without this clear each
            // PopGrid would add another set of them.
            if (ItemGrid.Columns.Count > 0) ItemGrid.Columns.Clear();

            AppState.cItem.PopItemDGV(ref ds, ref dv, SelCrit, AppState.PrimaryConnection.cnn);

            // DataView.Find takes one value per sort key, so this two-key sort is why FindRecord
            // builds a two-element array. Keep the key count and that array length equal.
            dv.Sort = "[ItemID],[ItemID]";

            ItemGrid.DataSource = dv;
            AppState.melrator_forms.SetSortedColumn(ItemGrid, dv);

            // This tests the unfiltered table, not dv.Count. A filter that hides every row still
            // leaves the grid enabled.
            if (dv.Table.Rows.Count != 0) { ItemGrid.Enabled = true; }
            else { ItemGrid.Enabled = false; }

            AppState.cItem.RecCount = dv.Count;
            lblCount.Text = Properties.Resources.sCountCS + dv.Count;

            // Values on these columns live only in the grid cells, not in dv. SetGridFormat has to
            // tick them again after each rebind or refilter.
            DataGridViewCheckBoxColumn Check = new DataGridViewCheckBoxColumn();    // check columns added to the right of the data columns
            Check.HeaderText = "RW";
            Check.Name = "RWCheck";
            ItemGrid.Columns.Add(Check);

            Check = new DataGridViewCheckBoxColumn();
            Check.HeaderText = "AllData";
            Check.Name = "AllDataCheck";
            ItemGrid.Columns.Add(Check);

            Check = new DataGridViewCheckBoxColumn();
            Check.HeaderText = "CarQuest";
            Check.Name = "CarQuestCheck";
            ItemGrid.Columns.Add(Check);

            Check = new DataGridViewCheckBoxColumn();
            Check.HeaderText = "DST";
            Check.Name = "DSTCheck";
            ItemGrid.Columns.Add(Check);

            Check = new DataGridViewCheckBoxColumn();
            Check.HeaderText = "EPart";
            Check.Name = "EPartCheck";
            ItemGrid.Columns.Add(Check);

            Check = new DataGridViewCheckBoxColumn();
            Check.HeaderText = "Epicor";
            Check.Name = "EpicorCheck";
            ItemGrid.Columns.Add(Check);

            Check = new DataGridViewCheckBoxColumn();
            Check.HeaderText = "IAP";
            Check.Name = "IAPCheck";
            ItemGrid.Columns.Add(Check);

            Check = new DataGridViewCheckBoxColumn();
            Check.HeaderText = "NexPart";
            Check.Name = "NexPartCheck";
            ItemGrid.Columns.Add(Check);

            // Must run after the check columns exist, because FormatGrid looks them up by name and
            // a missing name returns null.
            FormatGrid();
            // A rebind leaves no selected row, so actions that need one start disabled.
            SetButtons(false);
        }

        private void SetButtons(bool Enable)
        {
            btOpen.Enabled = Enable;
            llDelete.Enabled = Enable;
        }

        private void SetGridFormat()
        {
            Cursor.Current = Cursors.WaitCursor;
            // The upper bound needs no new-row placeholder to skip, because AllowUserToAddRows is
            // false in the designer.
            for (int i = 0; i <= ItemGrid.Rows.Count - 1; i++)
            {
                // A provider is ticked when its column text is non-empty. DBNull prints as an
                // empty string, so database nulls stay unticked. Ticks are only ever set, never
                // cleared.
                if (ItemGrid.Rows[i].Cells["RW"].Value.ToString() != null && ItemGrid.Rows[i].Cells["RW"].Value.ToString() != "")
                {
                    ItemGrid.Rows[i].Cells["RWCheck"].Value = true;
                }
                if (ItemGrid.Rows[i].Cells["AllData"].Value.ToString() != null && ItemGrid.Rows[i].Cells["AllData"].Value.ToString() != "")
                {
                    ItemGrid.Rows[i].Cells["AllDataCheck"].Value = true;
                }
                if (ItemGrid.Rows[i].Cells["CarQuest"].Value.ToString() != null && ItemGrid.Rows[i].Cells["CarQuest"].Value.ToString() != "")
                {
                    ItemGrid.Rows[i].Cells["CarQuestCheck"].Value = true;
                }
                if (ItemGrid.Rows[i].Cells["DST"].Value.ToString() != null && ItemGrid.Rows[i].Cells["DST"].Value.ToString() != "")
                {
                    ItemGrid.Rows[i].Cells["DSTCheck"].Value = true;
                }
                if (ItemGrid.Rows[i].Cells["EPart"].Value.ToString() != null && ItemGrid.Rows[i].Cells["EPart"].Value.ToString() != "")
                {
                    ItemGrid.Rows[i].Cells["EPartCheck"].Value = true;
                }
                if (ItemGrid.Rows[i].Cells["Epicor"].Value.ToString() != null && ItemGrid.Rows[i].Cells["Epicor"].Value.ToString() != "")
                {
                    ItemGrid.Rows[i].Cells["EpicorCheck"].Value = true;
                }
                if (ItemGrid.Rows[i].Cells["IAP"].Value.ToString() != null && ItemGrid.Rows[i].Cells["IAP"].Value.ToString() != "")
                {
                    ItemGrid.Rows[i].Cells["IAPCheck"].Value = true;
                }
                if (ItemGrid.Rows[i].Cells["NexPart"].Value.ToString() != null && ItemGrid.Rows[i].Cells["NexPart"].Value.ToString() != "")
                {
                    ItemGrid.Rows[i].Cells["NexPartCheck"].Value = true;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    // Del is passed by ref to Search in TextChanged, which fires after KeyDown, so
                    // it tells Search whether the edit removed text.
                    Del = true;
                    break;
                case Keys.Back:
                    Del = true;
                    break;
                default:
                    Del = false;
                    break;
            }
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // Typing drops the criteria from the Search button, so the next PopGrid reloads every
            // item.
            SelCrit = null;
            // Search may change skip through its ref, so the value from before the call decides
            // whether this change updates the selection.
            var wasSkipped = skip;
            var a = AppState.melrator_forms.Search(ds, dv, ItemGrid, tbSearch, ref iLen, ref Del, ref skip);
            if (!wasSkipped)
            {
                if (ItemGrid.SelectedRows.Count == 0 || tbSearch.Text.Length == 0)
                {
                    // An ItemID of 0 means no current item. fItemSel_Load relies on this to skip
                    // the reload.
                    AppState.cItem.item.ItemID = 0;
                    SetButtons(false);
                    ItemGrid.ClearSelection();
                }
                else
                {
                    if (!fromEdit)
                    {
                        FormatGrid();
                        // The count check above guarantees at least one selected row here.
                        AppState.cItem.item.ItemID = Convert.ToInt32(ItemGrid.Rows[ItemGrid.SelectedRows[0].Index].Cells["ItemID"].Value);
                        SetButtons(true);
                    }
                }
            }
        }

        /// <summary>
        /// Like FadeOut, this returns at its first await and the fade continues on later timer
        /// ticks.
        /// </summary>
        private async void FadeIn(Form o, int interval = 80)
        {
            //Object is not fully invisible. Fade it in
            fadeId++;
            while (o.Opacity < 1.0)
            {
                await Task.Delay(interval);
                o.Opacity += 0.05;
            }
            // Pins the end value, since repeated 0.05 steps need not land exactly on 1.
            o.Opacity = 1; //make fully visible       
        }

        /// <summary>
        /// Fades in 0.05 steps, so 20 steps. At the 100 ms used by btOpen_Click, a full fade takes
        /// about 2 seconds.
        /// </summary>
        private async void FadeOut(Form o, int interval = 80)
        {
            //Object is fully visible. Fade it out
            int id = fadeId;
            while (o.Opacity > 0.0)
            {
                await Task.Delay(interval);
                if (id != fadeId) return;
                o.Opacity -= 0.05;
            }
            o.Opacity = 0; //make fully invisible
        }

        private void btClose_Click(object sender, EventArgs e)
        {
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // The button reloads from the database with the text as criteria, while typing only
            // filters the loaded rows through Search.
            SelCrit = tbSearch.Text;
            PopGrid();
        }
    }
}
