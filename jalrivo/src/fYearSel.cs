/*
 * Shows every year entry in a read-only grid bound to a sorted DataView. Typing in the search box
 * moves the grid to a matching row, and Delete removes the chosen year after the user confirms.
 * Load reloads pub.cYear.year when it already holds an ID, then PopGrid fills ds and dv, binds the
 * grid, formats it and disables Delete. A cell click or a search hit writes the row's YearID into
 * pub.cYear.year and enables Delete. A search miss or an empty box sets the YearID back to 0.
 */
namespace jalrivo.dll
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using jalrivo.dll.Properties;

    /// <summary>
    /// Lists the year entries for searching and deleting. pub.cYear.year holds the current
    /// selection.
    /// </summary>
    public partial class fYearSel : Form
    {
        /// <summary>
        /// PopYearDGV replaces ds and dv through ref on every refill, and Search reads both.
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

        public fYearSel()
        {
            this.InitializeComponent();
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, which holds no ID.
            if (e.RowIndex != -1)
            {
                pub.cYear.year.YearID = Convert.ToInt32(this.dgv.Rows[e.RowIndex].Cells["YearID"].Value);
                this.SetButtons(true);
            }
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Appends the ID so the sort keeps the two keys Search passes to dv.Find.
            if (!this.dv.Sort.EndsWith(",[YearID]"))
            {
                this.dv.Sort = this.dv.Sort + ",[YearID]";
            }
        }

        private void fYearSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forces a full collection and waits for finalizers before the form closes.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fYearSel_Load(object sender, EventArgs e)
        {
            pub.sdr_forms.SetLabelHeights(this);
            // A YearID of 0 means nothing is selected, so only a nonzero ID is reloaded.
            if (pub.cYear.year.YearID != 0)
            {
                pub.cYear.year = pub.cYear.GetYear(pub.cYear.year.YearID, pub.vehCnn.cnn, false, ref pub.err);
            }
            this.PopGrid();
            // Cleared after binding so no row looks chosen while Delete is disabled.
            this.dgv.ClearSelection();
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Delete is enabled only by a row click or a search hit, both of which leave a
            // selected row for SelectedRows[0].
            pub.cYear.year.YearID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["YearID"].Value);
            pub.cYear.year = pub.cYear.GetYear(pub.cYear.year.YearID, pub.vehCnn.cnn, false, ref pub.err);
            // The confirmation names the year by its YearID rather than by a text field.
            string message = Resources.msgDelete + (pub.cYear.year.YearID.ToString()).ToUpper() + "'?";
            if (pub.sdr_forms.avMessageBox(this, message, Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                // After deleting, PopGrid refills the grid and disables Delete, and focus returns
                // to the search box.
                pub.cYear.DeleteYear(pub.cYear.year.YearID, pub.vehCnn.cnn, false, ref pub.err);
                this.PopGrid();
                this.dgv.ClearSelection();
                this.tbSearch.Focus();
            }
        }

        private void FormatGrid()
        {
            pub.sdr_forms.GetDataGridViewStyle(this.dgv, 10);
            // Shows the YearID and VINCode columns. This runs after each fill, because PopGrid
            // rebinds the grid.
            pub.sdr_forms.SetDGVColumn(this.dgv, "YearID", Resources.sYear, true, true, false, 120, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "VINCode", Resources.sVINCode, true, true, false, 120, 0, null);
        }

        private void PopGrid()
        {
            pub.cYear.PopYearDGV(ref this.ds, ref this.dv, pub.vehCnn.cnn);

            // The ID is listed twice so Search's two-value key matches before any header is clicked.
            this.dv.Sort = "[YearID],[YearID]";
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
                // If no row matched or the box is empty, the YearID resets to 0. Otherwise the
                // matched row's YearID becomes the selection and Delete is enabled.
                if ((this.dgv.SelectedRows.Count == 0) || (this.tbSearch.Text.Length == 0))
                {
                    pub.cYear.year.YearID = 0;
                    this.SetButtons(false);
                    this.dgv.ClearSelection();
                }
                else
                {
                    this.FormatGrid();
                    pub.cYear.year.YearID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["YearID"].Value);
                    this.SetButtons(true);
                }
            }
        }
    }
}
