/*
 * Lists area codes with their state and country in a read-only grid bound to a DataView. The user
 * can narrow the list by typing in the search box and can delete the chosen code after a Yes/No
 * question. The chosen code's ID lives in the shared AppServices.cAreaCode.areaCode record: a cell
 * click and the search write it, a search that finds nothing resets it to 0, and Delete reads the
 * grid's selection again before deleting. PopGrid refills the data and disables Delete, both on
 * load and after each delete.
 */
namespace valvorio.dll
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// List of the area codes with their state and country; the selected record lives in
    /// AppServices.cAreaCode.areaCode.
    /// </summary>
    public partial class fAreaCodeSel : Form
    {
        /// <summary>
        /// Filled by PopAreaCodeDGV through ref and handed to the shared search, which works on the
        /// same set and view.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        /// <summary>
        /// skip, Del and iLen are search state passed by ref to the shared search and key handlers,
        /// so they carry over from one keystroke to the next.
        /// </summary>
        private bool skip = false;
        private bool Del = false;
        private int iLen = 0;

        public fAreaCodeSel()
        {
            this.InitializeComponent();
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header, whose clicks are left to the sort handler.
            if (e.RowIndex != -1)
            {
                AppServices.cAreaCode.areaCode.AreaCodeID = Convert.ToInt32(this.dgv.Rows[e.RowIndex].Cells["AreaCodeID"].Value);
                this.SetButtons(true);
            }
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click sorts by one column. Appending AreaCodeID breaks ties, so the codes
            // of one state list in ID order, and the EndsWith test keeps a later click from
            // appending it twice.
            if (!this.dv.Sort.EndsWith(",[AreaCodeID]"))
            {
                this.dv.Sort = this.dv.Sort + ",[AreaCodeID]";
            }
            // Sorting moves rows, so the selection and Delete are cleared. Focus returns to the
            // search box with its text selected for retyping.
            this.dgv.ClearSelection();
            this.SetButtons(false);
            this.tbSearch.Focus();
            this.tbSearch.Select(0, this.tbSearch.Text.Length);
        }

        private void fAreaCodeSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fAreaCodeSel_Load(object sender, EventArgs e)
        {
            AppServices.melrator_forms.SetLabelHeights(this);
            this.PopGrid();
            // Cleared so the form opens with no row chosen, matching the disabled Delete link.
            this.dgv.ClearSelection();
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The ID is read again from the selected row, so SelectedRows must hold one; Delete is
            // enabled only after a pick.
            AppServices.cAreaCode.areaCode.AreaCodeID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["AreaCodeID"].Value);
            // The question defaults to No (Button2). Only Yes deletes, refills the grid and clears
            // the selection.
            if (AppServices.melrator_forms.avMessageBox(this, valvorio.dll.Properties.Resources.msgDelete + AppServices.cAreaCode.areaCode.AreaCodeID + "'?", valvorio.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                AppServices.cAreaCode.DeleteAreaCode(AppServices.cAreaCode.areaCode.AreaCodeID, AppServices.regCnn.cnn, false, ref AppServices.err);
                this.PopGrid();
                this.dgv.ClearSelection();
                this.tbSearch.Focus();
            }
        }

        private void FormatGrid()
        {
            AppServices.melrator_forms.GetDataGridViewStyle(this.dgv, 10);
            this.dgv.Columns["StateID"].Visible = false;
            this.dgv.Columns["CountryID"].Visible = false;
            AppServices.melrator_forms.SetDGVColumn(this.dgv, "AreaCodeID", valvorio.dll.Properties.Resources.sAreaCode, true, true, false, 100, 0, null);
            AppServices.melrator_forms.SetDGVColumn(this.dgv, "State", valvorio.dll.Properties.Resources.sState, true, true, false, 160, 0, null);
            AppServices.melrator_forms.SetDGVColumn(this.dgv, "Country", valvorio.dll.Properties.Resources.sCountry, true, true, false, 160, 0, null);
            AppServices.melrator_forms.SetDGVColumn(this.dgv, "Description", valvorio.dll.Properties.Resources.sDesc, true, true, false, 200, 0, null);
            AppServices.melrator_forms.SetDGVColumn(this.dgv, "Status", valvorio.dll.Properties.Resources.sStatus, true, true, false, 60, 1, null);
        }

        private void PopGrid()
        {
            AppServices.cAreaCode.PopAreaCodeDGV(ref this.ds, ref this.dv, AppServices.regCnn.cnn);
            this.dv.Sort = "[State],[AreaCodeID]";
            this.dgv.DataSource = this.dv;
            // An empty list leaves the grid disabled.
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
            AppServices.melrator_forms.TextBoxSearchKeyDown(e, ref this.Del);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // skip is saved first because Search may change it by ref. The chosen ID is updated
            // only when skip was false on entry.
            bool wasSkipped = this.skip;
            AppServices.melrator_forms.Search(this.ds, this.dv, this.dgv, this.tbSearch, ref this.iLen, ref this.Del, ref this.skip);
            if (!wasSkipped)
            {
                if ((this.dgv.SelectedRows.Count == 0) || (this.tbSearch.Text.Length == 0))
                {
                    // 0 marks no chosen code, for when the search matched nothing or the box was
                    // emptied.
                    AppServices.cAreaCode.areaCode.AreaCodeID = 0;
                    this.SetButtons(false);
                    this.dgv.ClearSelection();
                }
                else
                {
                    this.FormatGrid();
                    AppServices.cAreaCode.areaCode.AreaCodeID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["AreaCodeID"].Value);
                    this.SetButtons(true);
                }
            }
        }
    }
}
