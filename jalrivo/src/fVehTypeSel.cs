/*
 * Shows every vehicle type in a read-only grid bound to a sorted DataView. Typing in the search
 * box moves the grid to a matching row, and Delete removes the chosen row after the user confirms.
 * Load reloads pub.cVehType.vehType when it already holds an ID, then PopGrid fills ds and dv,
 * binds the grid, formats it and disables Delete. A cell click or a search hit writes that row's
 * ID into pub.cVehType.vehType.VehicleTypeID and enables Delete. A search miss or an empty box
 * sets the ID back to 0.
 */
namespace jalrivo.dll
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using jalrivo.dll.Properties;

    /// <summary>
    /// Lists the vehicle type entries for searching and deleting. pub.cVehType.vehType holds the current
    /// selection.
    /// </summary>
    public partial class fVehTypeSel : Form
    {
        /// <summary>
        /// PopVehicleTypeDGV replaces ds and dv through ref on every refill, and Search reads both,
        /// so the grid always shows whatever dv currently holds.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        /// <summary>
        /// skip, Del and iLen go by ref into sdr_forms.Search and TextBoxSearchKeyDown, which keep
        /// the search state between keystrokes in them.
        /// </summary>
        private bool skip = false;
        private bool Del = false;
        private int iLen = 0;

        public fVehTypeSel()
        {
            this.InitializeComponent();
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, which holds no ID.
            if (e.RowIndex != -1)
            {
                pub.cVehType.vehType.VehicleTypeID = Convert.ToInt32(this.dgv.Rows[e.RowIndex].Cells["VehicleTypeID"].Value);
                this.SetButtons(true);
            }
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Appends the ID so the sort keeps the two keys Search passes to dv.Find.
            if (!this.dv.Sort.EndsWith(",[VehicleTypeID]"))
            {
                this.dv.Sort = this.dv.Sort + ",[VehicleTypeID]";
            }
        }

        private void fVehTypeSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forces a full collection and waits for finalizers before the form closes.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fVehTypeSel_Load(object sender, EventArgs e)
        {
            pub.sdr_forms.SetLabelHeights(this);
            // An ID of 0 means nothing is selected, so only a nonzero ID is reloaded into a full
            // record.
            if (pub.cVehType.vehType.VehicleTypeID != 0)
            {
                pub.cVehType.vehType = pub.cVehType.GetVehicleType(pub.cVehType.vehType.VehicleTypeID, pub.vehCnn.cnn, false, ref pub.err);
            }
            this.PopGrid();
            // Cleared after binding so no row looks chosen while Delete is disabled.
            this.dgv.ClearSelection();
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Delete is enabled only by a row click or a search hit, both of which leave a
            // selected row for SelectedRows[0].
            pub.cVehType.vehType.VehicleTypeID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VehicleTypeID"].Value);
            // Reloaded so the confirmation shows the current name of this ID.
            pub.cVehType.vehType = pub.cVehType.GetVehicleType(pub.cVehType.vehType.VehicleTypeID, pub.vehCnn.cnn, false, ref pub.err);
            string message = Resources.msgDelete + (pub.cVehType.vehType.VehType).ToUpper() + "'?";
            if (pub.sdr_forms.avMessageBox(this, message, Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                // After deleting, PopGrid refills the grid and disables Delete. Clearing the
                // selection and focusing the search box leaves nothing chosen.
                pub.cVehType.DeleteVehicleType(pub.cVehType.vehType.VehicleTypeID, pub.vehCnn.cnn, false, ref pub.err);
                this.PopGrid();
                this.dgv.ClearSelection();
                this.tbSearch.Focus();
            }
        }

        private void FormatGrid()
        {
            // Runs after each fill, because PopGrid rebinds the grid and the column settings must
            // be applied again.
            pub.sdr_forms.GetDataGridViewStyle(this.dgv, 10);
            pub.sdr_forms.SetDGVColumn(this.dgv, "VehicleTypeID", Resources.sVehTypeID, true, true, false, 120, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "VehicleType", Resources.sVehType, true, true, false, 250, 0, null);
        }

        private void PopGrid()
        {
            pub.cVehType.PopVehicleTypeDGV(ref this.ds, ref this.dv, pub.vehCnn.cnn);

            // The ID is listed twice so Search's two-value key matches before any header is clicked.
            this.dv.Sort = "[VehicleTypeID],[VehicleTypeID]";
            this.dgv.DataSource = this.dv;
            pub.sdr_forms.SetSortedColumn(this.dgv, this.dv);
            // An empty table disables the grid so it cannot be clicked or searched.
            this.dgv.Enabled = this.dv.Table.Rows.Count != 0;
            this.FormatGrid();
            this.SetButtons(false);
        }

        private void SetButtons(bool Enable)
        {
            this.llDelete.Enabled = Enable;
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
            // Search may change skip, so its value from before the call decides whether this
            // change updates the selection.
            bool lastSkip = this.skip;
            pub.sdr_forms.Search(this.ds, this.dv, this.dgv, this.tbSearch, ref this.iLen, ref this.Del, ref this.skip);
            if (!lastSkip)
            {
                // If no row matched or the box is empty, the selection resets to ID 0. Otherwise
                // the matched row's ID becomes the selection and Delete is enabled.
                if ((this.dgv.SelectedRows.Count == 0) || (this.tbSearch.Text.Length == 0))
                {
                    pub.cVehType.vehType.VehicleTypeID = 0;
                    this.SetButtons(false);
                    this.dgv.ClearSelection();
                }
                else
                {
                    this.FormatGrid();
                    pub.cVehType.vehType.VehicleTypeID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["VehicleTypeID"].Value);
                    this.SetButtons(true);
                }
            }
        }
    }
}
