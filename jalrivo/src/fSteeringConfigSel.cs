/*
 * Shows the steering configurations in a read-only grid bound to a sorted DataView. A row is
 * picked by clicking it, by typing in the search box, or by being reselected after an edit or a
 * header sort. The current record lives in pub.cSteering.steering: clicks and searches set its ID,
 * Open and Delete reload it from the database, Add replaces it with a blank record, and the edit
 * form hands back the saved one. After OK from the edit form, the grid is repopulated and
 * FindRecord uses dv.Find to select that record and scroll to it. PopGrid always leaves Open and
 * Delete disabled until a row is selected.
 */
namespace jalrivo.dll
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using jalrivo.dll.Properties;

    /// <summary>
    /// Lists the steering configuration entries; Open and Add edit them in fSteeringConfigEdit. pub.cSteering.steering holds the current
    /// selection, which is shared with the edit form and with FindRecord.
    /// </summary>
    public partial class fSteeringConfigSel : Form
    {
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        /// <summary>
        /// Search state kept between keystrokes; TextBoxSearchKeyDown gets Del by ref, and Search
        /// gets skip, Del and iLen by ref.
        /// </summary>
        private bool skip = false;
        private bool Del = false;
        private int iLen = 0;

        public fSteeringConfigSel()
        {
            this.InitializeComponent();
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            // SelectedRows[0] needs a selected row, and Open is enabled only once one is selected.
            pub.cSteering.steering.SteeringConfigID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["SteeringConfigID"].Value);
            // The full record is reloaded so the edit form gets every stored field, not just the
            // ID.
            pub.cSteering.steering = pub.cSteering.GetSteeringConfig(pub.cSteering.steering.SteeringConfigID, pub.vehCnn.cnn, false, ref pub.err);
            this.ShowEdit();
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, which holds no ID.
            if (e.RowIndex != -1)
            {
                pub.cSteering.steering.SteeringConfigID = Convert.ToInt32(this.dgv.Rows[e.RowIndex].Cells["SteeringConfigID"].Value);
                this.SetButtons(true);
            }
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reloads the current record so FindRecord compares against its stored values, and
            // appends the ID so the sort keeps the two keys FindRecord passes to dv.Find.
            pub.cSteering.steering = pub.cSteering.GetSteeringConfig(pub.cSteering.steering.SteeringConfigID, pub.vehCnn.cnn, false, ref pub.err);
            if (!this.dv.Sort.EndsWith(",[SteeringConfigID]"))
            {
                this.dv.Sort = this.dv.Sort + ",[SteeringConfigID]";
            }
            // With the new sort in place, FindRecord reselects the current record at its new
            // position in the grid.
            this.FindRecord();
            this.tbSearch.Focus();
            // Focus returns to the search box with all its text selected, so typing replaces the
            // old search.
            this.tbSearch.Select(0, this.tbSearch.Text.Length);
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // The guard lets a double-click open a record only after a row has been selected,
            // because btOpen_Click reads SelectedRows[0].
            if (this.btOpen.Enabled)
            {
                this.btOpen_Click(sender, e);
            }
        }

        private void fSteeringConfigSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fSteeringConfigSel_Load(object sender, EventArgs e)
        {
            pub.sdr_forms.SetLabelHeights(this);
            // An ID of 0 stands for no selection, so only a non-zero ID is reloaded from the
            // database.
            if (pub.cSteering.steering.SteeringConfigID != 0)
            {
                pub.cSteering.steering = pub.cSteering.GetSteeringConfig(pub.cSteering.steering.SteeringConfigID, pub.vehCnn.cnn, false, ref pub.err);
            }
            this.PopGrid();
            this.dgv.ClearSelection();
        }

        private void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A fresh record with ID 0 opens the edit form in add mode.
            pub.cSteering.steering = new cSteering.SteeringConfig();
            this.ShowEdit();
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Delete is enabled only while a row is selected, so SelectedRows[0] exists here.
            pub.cSteering.steering.SteeringConfigID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["SteeringConfigID"].Value);
            pub.cSteering.steering = pub.cSteering.GetSteeringConfig(pub.cSteering.steering.SteeringConfigID, pub.vehCnn.cnn, false, ref pub.err);
            // The prompt names the record by its type and system in upper case; Button2 is passed
            // as the default, which for YesNo is No.
            string message = Resources.msgDelete + (pub.cSteering.steering.Type + " / " + pub.cSteering.steering.System).ToUpper() + "'?";
            if (pub.sdr_forms.avMessageBox(this, message, Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                pub.cSteering.DeleteSteeringConfig(pub.cSteering.steering.SteeringConfigID, pub.vehCnn.cnn, false, ref pub.err);
                // Repopulating drops the deleted row and disables Open and Delete until another
                // row is picked.
                this.PopGrid();
                this.dgv.ClearSelection();
                this.tbSearch.Focus();
            }
        }

        private void FindRecord()
        {
            // The sort is always "[column],[ID]", so the key is the current record's value in the
            // sorted column followed by its ID; an empty value is looked up as DBNull.
            object[] key = new object[] { null, pub.cSteering.steering.SteeringConfigID };
            // Example: when the grid is sorted by SteeringType and the current record has Type
            // "Rack" and ID 7, the key is {"Rack", 7}. A column name not listed here leaves key[0]
            // null, and that becomes DBNull below.
            switch (this.dgv.SortedColumn.Name)
            {
                case "SteeringConfigID":
                    key[0] = pub.cSteering.steering.SteeringConfigID;
                    break;
                case "SteeringType":
                    key[0] = pub.cSteering.steering.Type;
                    break;
                case "SteeringSystem":
                    key[0] = pub.cSteering.steering.System;
                    break;
            }
            if ((key[0] == null) || (key[0].ToString() == ""))
            {
                key[0] = DBNull.Value;
            }
            // Find returns the row's position in dv's sort order, or -1 when no row has that key.
            // Because the grid is bound to dv, that position is also the row's index in dgv.Rows.
            int index = this.dv.Find(key);
            if (index > -1)
            {
                this.dgv.Rows[index].Selected = true;
                // HighlightPosition receives the row count and the found index, and its result is
                // set as the grid's first displayed row.
                this.dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(this.dgv.Rows.Count, index);
                this.SetButtons(true);
            }
            else
            {
                // With no match, no row stays selected. Open and Delete keep their current state,
                // which right after PopGrid is disabled.
                this.dgv.ClearSelection();
            }
        }

        private void FormatGrid()
        {
            pub.sdr_forms.GetDataGridViewStyle(this.dgv, 10);
            // These names must match the columns PopSteeringConfigDGV returns, because
            // FindRecord's switch and the cell reads use the same names.
            pub.sdr_forms.SetDGVColumn(this.dgv, "SteeringConfigID", Resources.sSteeringConfigID, true, true, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "SteeringType", Resources.sSteeringType, true, true, false, 150, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "SteeringSystem", Resources.sSteeringSystem, true, true, false, 150, 0, null);
        }

        private void PopGrid()
        {
            pub.cSteering.PopSteeringConfigDGV(ref this.ds, ref this.dv, pub.vehCnn.cnn);

            // The ID is listed twice so FindRecord's two-value key matches before any header is
            // clicked.
            this.dv.Sort = "[SteeringConfigID],[SteeringConfigID]";
            this.dgv.DataSource = this.dv;
            pub.sdr_forms.SetSortedColumn(this.dgv, this.dv);
            // An empty table disables the grid so it cannot be clicked or searched.
            this.dgv.Enabled = this.dv.Table.Rows.Count != 0;
            this.FormatGrid();
            this.SetButtons(false);
        }

        private void SetButtons(bool Enable)
        {
            this.btOpen.Enabled = Enable;
            this.llDelete.Enabled = Enable;
        }

        private void ShowEdit()
        {
            // The edit form receives the shared record itself: the blank one for Add, or the one
            // just reloaded for Open.
            fSteeringConfigEdit edit = new fSteeringConfigEdit(pub.cSteering.steering);
            // The edit form leaves the saved record in pub.cSteering.steering, so FindRecord reselects it.
            if (edit.ShowDialog(this) == DialogResult.OK)
            {
                // On OK, the grid is rebuilt so an added or changed row appears; any other result
                // leaves the grid and the selection as they were.
                this.PopGrid();
                this.FindRecord();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // whatever the result.
            edit.Dispose();
            edit = null;
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            // Entering the box clears skip, so the next edit gets full selection handling even if
            // an earlier Search left skip set.
            this.skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref this.Del);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // skip is read before Search because Search may change it by ref. The selection
            // handling below follows the value it had before the call.
            bool lastSkip = this.skip;
            pub.sdr_forms.Search(this.ds, this.dv, this.dgv, this.tbSearch, ref this.iLen, ref this.Del, ref this.skip);
            if (!lastSkip)
            {
                if ((this.dgv.SelectedRows.Count == 0) || (this.tbSearch.Text.Length == 0))
                {
                    // An empty box or no selected row resets the shared ID to 0, which Load treats
                    // as no selection.
                    pub.cSteering.steering.SteeringConfigID = 0;
                    this.SetButtons(false);
                    this.dgv.ClearSelection();
                }
                else
                {
                    // After a search that leaves a row selected, the grid format is applied again,
                    // and that row's ID becomes the current record's ID.
                    this.FormatGrid();
                    pub.cSteering.steering.SteeringConfigID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["SteeringConfigID"].Value);
                    this.SetButtons(true);
                }
            }
        }
    }
}
