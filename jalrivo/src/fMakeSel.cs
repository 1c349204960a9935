namespace jalrivo.dll
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using jalrivo.dll.Properties;

    /// <summary>
    /// Lists the make entries; Open and Add edit them in fMakeEdit. pub.cMake.make holds the current
    /// selection, which is shared with the edit form and with FindRecord.
    /// </summary>
    public partial class fMakeSel : Form
    {
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        private bool skip = false;
        private bool Del = false;
        private int iLen = 0;

        public fMakeSel()
        {
            this.InitializeComponent();
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            pub.cMake.make.MakeID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["MakeID"].Value);
            pub.cMake.make = pub.cMake.GetMake(pub.cMake.make.MakeID, pub.vehCnn.cnn, false, ref pub.err);
            this.ShowEdit();
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, which holds no ID.
            if (e.RowIndex != -1)
            {
                pub.cMake.make.MakeID = Convert.ToInt32(this.dgv.Rows[e.RowIndex].Cells["MakeID"].Value);
                this.SetButtons(true);
            }
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reloads the current record so FindRecord compares against its stored values, and
            // appends the ID so the sort keeps the two keys FindRecord passes to dv.Find.
            pub.cMake.make = pub.cMake.GetMake(pub.cMake.make.MakeID, pub.vehCnn.cnn, false, ref pub.err);
            if (!this.dv.Sort.EndsWith(",[MakeID]"))
            {
                this.dv.Sort = this.dv.Sort + ",[MakeID]";
            }
            this.FindRecord();
            this.tbSearch.Focus();
            this.tbSearch.Select(0, this.tbSearch.Text.Length);
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (this.btOpen.Enabled)
            {
                this.btOpen_Click(sender, e);
            }
        }

        private void fMakeSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fMakeSel_Load(object sender, EventArgs e)
        {
            pub.sdr_forms.SetLabelHeights(this);
            if (pub.cMake.make.MakeID != 0)
            {
                pub.cMake.make = pub.cMake.GetMake(pub.cMake.make.MakeID, pub.vehCnn.cnn, false, ref pub.err);
            }
            this.PopGrid();
            this.dgv.ClearSelection();
        }

        private void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A fresh record with ID 0 opens the edit form in add mode.
            pub.cMake.make = new cMake.Makes();
            this.ShowEdit();
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.cMake.make.MakeID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["MakeID"].Value);
            pub.cMake.make = pub.cMake.GetMake(pub.cMake.make.MakeID, pub.vehCnn.cnn, false, ref pub.err);
            string message = Resources.msgDelete + (pub.cMake.make.Make).ToUpper() + "'?";
            if (pub.sdr_forms.avMessageBox(this, message, Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                pub.cMake.DeleteMake(pub.cMake.make.MakeID, pub.vehCnn.cnn, false, ref pub.err);
                this.PopGrid();
                this.dgv.ClearSelection();
                this.tbSearch.Focus();
            }
        }

        private void FindRecord()
        {
            // The sort is always "[column],[ID]", so the key is the current record's value in the
            // sorted column followed by its ID; an empty value is looked up as DBNull.
            object[] key = new object[] { null, pub.cMake.make.MakeID };
            switch (this.dgv.SortedColumn.Name)
            {
                case "MakeID":
                    key[0] = pub.cMake.make.MakeID;
                    break;
                case "Make":
                    key[0] = pub.cMake.make.Make;
                    break;
            }
            if ((key[0] == null) || (key[0].ToString() == ""))
            {
                key[0] = DBNull.Value;
            }
            int index = this.dv.Find(key);
            if (index > -1)
            {
                this.dgv.Rows[index].Selected = true;
                this.dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(this.dgv.Rows.Count, index);
                this.SetButtons(true);
            }
            else
            {
                this.dgv.ClearSelection();
            }
        }

        private void FormatGrid()
        {
            pub.sdr_forms.GetDataGridViewStyle(this.dgv, 10);
            pub.sdr_forms.SetDGVColumn(this.dgv, "MakeID", Resources.sMakeID, true, true, false, 100, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "Make", Resources.sMake, true, true, false, 200, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "VINDecode", Resources.sVINDecode, true, true, false, 90, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "Auto", Resources.sAuto, true, true, false, 90, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "Moto", Resources.sMoto, true, true, false, 90, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "Boat", Resources.sBoat, true, true, false, 90, 0, null);
        }

        private void PopGrid()
        {
            pub.cMake.PopMakeDGV(ref this.ds, ref this.dv, true, pub.vehCnn.cnn);

            // The ID is listed twice so FindRecord's two-value key matches before any header is
            // clicked.
            this.dv.Sort = "[MakeID],[MakeID]";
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
            fMakeEdit edit = new fMakeEdit(pub.cMake.make);
            // The edit form leaves the saved record in pub.cMake.make, so FindRecord reselects it.
            if (edit.ShowDialog(this) == DialogResult.OK)
            {
                this.PopGrid();
                this.FindRecord();
            }
            edit.Dispose();
            edit = null;
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            this.skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref this.Del);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            bool lastSkip = this.skip;
            pub.sdr_forms.Search(this.ds, this.dv, this.dgv, this.tbSearch, ref this.iLen, ref this.Del, ref this.skip);
            if (!lastSkip)
            {
                if ((this.dgv.SelectedRows.Count == 0) || (this.tbSearch.Text.Length == 0))
                {
                    pub.cMake.make.MakeID = 0;
                    this.SetButtons(false);
                    this.dgv.ClearSelection();
                }
                else
                {
                    this.FormatGrid();
                    pub.cMake.make.MakeID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["MakeID"].Value);
                    this.SetButtons(true);
                }
            }
        }
    }
}
