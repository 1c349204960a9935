using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using sdr;

namespace valvorio.dll
{
    /// <summary>
    /// Selection window for cities. The grid is bound to dv, so a row index in dv is also a row
    /// index in dgv.
    /// </summary>
    public class fCitySel : Form
    {
#region " Windows Form Designer generated code "

        public fCitySel() : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.LinkLabel llDelete;
        private System.Windows.Forms.LinkLabel llAdd;
        private System.Windows.Forms.PictureBox pbSearch;
        internal System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Button btClose;
        internal System.Windows.Forms.DataGridView dgv;
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCitySel));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.llDelete = new System.Windows.Forms.LinkLabel();
            this.llAdd = new System.Windows.Forms.LinkLabel();
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.btOpen = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize)this.dgv).BeginInit();
            (( System.ComponentModel.ISupportInitialize)this.pbSearch).BeginInit();
            this.SuspendLayout();
            this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.dgv);
            this.pnlMain.Controls.Add(this.llDelete);
            this.pnlMain.Controls.Add(this.llAdd);
            this.pnlMain.Controls.Add(this.pbSearch);
            this.pnlMain.Controls.Add(this.tbSearch);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(820, 557);
            this.pnlMain.TabIndex = 0;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(20, 30);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(780, 505);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 1;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.llDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.llDelete.Image = Properties.Resources.delete16;
            this.llDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDelete.Location = new System.Drawing.Point(85, 537);
            this.llDelete.Name = "llDelete";
            this.llDelete.Size = new System.Drawing.Size(66, 16);
            this.llDelete.TabIndex = 3;
            this.llDelete.TabStop = true;
            this.llDelete.Text = "Delete";
            this.llDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
            this.llAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.llAdd.Image = Properties.Resources.add16;
            this.llAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llAdd.Location = new System.Drawing.Point(20, 537);
            this.llAdd.Name = "llAdd";
            this.llAdd.Size = new System.Drawing.Size(52, 16);
            this.llAdd.TabIndex = 2;
            this.llAdd.TabStop = true;
            this.llAdd.Text = "Add";
            this.llAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAdd_LinkClicked);
            this.pbSearch.Image = Properties.Resources.search16;
            this.pbSearch.Location = new System.Drawing.Point(2, 9);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(16, 16);
            this.pbSearch.TabIndex = 2;
            this.pbSearch.TabStop = false;
            this.tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbSearch.Location = new System.Drawing.Point(20, 7);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(250, 22);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btOpen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btOpen.Image = Properties.Resources.edit32;
            this.btOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOpen.Location = new System.Drawing.Point(825, 5);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(80, 60);
            this.btOpen.TabIndex = 1;
            this.btOpen.Text = "&Open";
            this.btOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(825, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(910, 557);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btOpen);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ( System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCitySel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select City";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCitySel_FormClosing);
            this.Load += new System.EventHandler(this.fCitySel_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            (( System.ComponentModel.ISupportInitialize)this.dgv).EndInit();
            (( System.ComponentModel.ISupportInitialize)this.pbSearch).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        cCountry.Country[] arrCountry = null;
        cState.State[] arrState = null;
        DataSet ds = new DataSet();
        /// <summary>
        /// dv's sort order must keep two keys, the sorted column's value and then CityID, because
        /// FindRecord searches with exactly those two values.
        /// </summary>
        DataView dv = new DataView();
        bool skip = false;
        bool Del = false;
        bool fromEdit = false;
        /// <summary>
        /// skip, Del and iLen are passed by ref to the search helpers, so their state carries over
        /// from one keystroke to the next.
        /// </summary>
        int iLen = 0;

        private void btOpen_Click(System.Object sender, System.EventArgs e)
        {
            // MultiSelect is off, so SelectedRows holds at most one row. Open is enabled only
            // after a row has been selected.
            AppServices.cCity.city.CityID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CityID"].Value);
            // The grid holds only IDs and display text, so the full record is loaded before
            // editing.
            AppServices.cCity.city = AppServices.cCity.GetCity(AppServices.cCity.city.CityID, AppServices.regCnn.cnn, false, ref AppServices.err);
            var f = new fCityEdit(AppServices.cCity.city);
            // The grid is refreshed only on OK. PopGrid disables the buttons, and FindRecord
            // reselects the edited city and enables them again.
            if (f.ShowDialog(this)==DialogResult.OK)
            {
                PopGrid();
                FindRecord();
            }
            f.Dispose();
            f = null;
        }

        private void dgv_CellClick(System.Object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header.
            if (e.RowIndex == -1) return;
            AppServices.cCity.city.CityID = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["CityID"].Value);
            AppServices.cCity.city.state.StateID = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["StateID"].Value);
            AppServices.cCity.city.country.CountryID = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["CountryID"].Value);
            AppServices.cCity.city = AppServices.cCity.GetCity(AppServices.cCity.city.CityID, AppServices.regCnn.cnn, false, ref AppServices.err);
            SetButtons(true);
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reload the current city so FindRecord looks up fresh values for the newly sorted
            // column.
            AppServices.cCity.city = AppServices.cCity.GetCity(AppServices.cCity.city.CityID, AppServices.regCnn.cnn, false, ref AppServices.err);
            // A header click replaces dv.Sort with the clicked column alone. Appending CityID
            // restores the two-key sort that dv.Find needs, and it keeps rows with equal values in
            // a fixed order.
            if (!dv.Sort.EndsWith(",[CityID]"))
            {
                dv.Sort += ",[CityID]";
            }
            FindRecord();
            tbSearch.Focus();
            tbSearch.Select(0, tbSearch.Text.Length);
        }

        private void dgv_DoubleClick(object sender, System.EventArgs e)
        {
            if (btOpen.Enabled)
            {
                btOpen_Click(sender, e);
            }
        }

        private void fCitySel_FormClosing(System.Object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fCitySel_Load(System.Object sender, System.EventArgs e)
        {
            AppServices.melrator_forms.SetLabelHeights(this);
            // These lists are loaded once and are not refreshed by PopGrid.
            arrCountry = AppServices.cCountry.GetCountryArray(false, AppServices.regCnn.cnn, false, ref AppServices.err);
            arrState = AppServices.cState.GetStateArray(false, AppServices.regCnn.cnn, false, ref AppServices.err);
            // CityID 0 means there is no current city.
            if (AppServices.cCity.city.CityID != 0)
            {
                AppServices.cCity.city = AppServices.cCity.GetCity(AppServices.cCity.city.CityID, AppServices.regCnn.cnn, false, ref AppServices.err);
            }
            PopGrid();
            // Binding selects the first row. Clearing it keeps the selection in step with the
            // disabled buttons.
            dgv.ClearSelection();
        }

        private void llAdd_LinkClicked(System.Object sender, LinkLabelLinkClickedEventArgs e)
        {
            AppServices.cCity.city = new cCity.City();
            var f = new fCityEdit(AppServices.cCity.city);
            if (f.ShowDialog(this)==DialogResult.OK)
            {
                PopGrid();
                FindRecord();
            }
            f.Dispose();
            f = null;
        }

        private void llDelete_LinkClicked(System.Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The record is reloaded so the confirmation shows the city's name.
            AppServices.cCity.city.CityID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CityID"].Value);
            AppServices.cCity.city = AppServices.cCity.GetCity(AppServices.cCity.city.CityID, AppServices.regCnn.cnn, false, ref AppServices.err);
            if (AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgDelete + AppServices.cCity.city.Name.ToUpper() + "'?", Properties.Resources.msgDeleteCap,
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                AppServices.cCity.DeleteCity(AppServices.cCity.city.CityID, AppServices.regCnn.cnn, false, ref AppServices.err);
                PopGrid();
                // The deleted city cannot be found again, so the selection is left empty.
                dgv.ClearSelection();
                tbSearch.Focus();
            }
        }

        private void FindRecord()
        {
            object[] s = new object[2];
            // Each case supplies the current city's value for the sorted column. Any other column
            // leaves s[0] null, which becomes DBNull below.
            switch (dgv.SortedColumn.Name)
            {
                case "City":
                    s[0] = AppServices.cCity.city.Name;
                    break;
                case "State":
                    s[0] = AppServices.cState.GetStateFromID(arrState, AppServices.cCity.city.state.StateID, AppServices.cCity.city.country.CountryID).Name;
                    break;
                case "StateInit":
                    s[0] = AppServices.cState.GetStateFromID(arrState, AppServices.cCity.city.state.StateID, AppServices.cCity.city.country.CountryID).Init;
                    break;
                case "Country":
                    s[0] = AppServices.cCountry.GetCountryFromID(arrCountry, AppServices.cCity.city.country.CountryID).Name;
                    break;
                case "CountryInit":
                    s[0] = AppServices.cCountry.GetCountryFromID(arrCountry, AppServices.cCity.city.country.CountryID).Init;
                    break;
            }
            s[1] = AppServices.cCity.city.CityID;
            // An empty value is searched as DBNull, so it matches only rows whose sort column is
            // null.
            if (s[0] == null || s[0].ToString() == "") s[0] = DBNull.Value;
            // Find returns the position in sort order, or -1 if there is no match. Because the
            // grid shows dv, that position is the grid row.
            var x = dv.Find(s);
            if (x > -1)
            {
                dgv.Rows[x].Selected = true;
                dgv.FirstDisplayedScrollingRowIndex = AppServices.sdr_forms.HighlightPosition(dgv.Rows.Count, x);
                SetButtons(true);
            }
            else
            {
                dgv.ClearSelection();
            }
            s = null;
        }

        private void FormatGrid()
        {
            AppServices.sdr_forms.GetDataGridViewStyle(dgv, 10);
            dgv.Columns["CityID"].Visible = false;
            dgv.Columns["StateID"].Visible = false;
            dgv.Columns["CountryID"].Visible = false;
            AppServices.sdr_forms.SetDGVColumn(dgv, "City", Properties.Resources.sCity, true, true, false, 200);
            AppServices.sdr_forms.SetDGVColumn(dgv, "State", Properties.Resources.sState, true, true, false, 200);
            AppServices.sdr_forms.SetDGVColumn(dgv, "StateInit", Properties.Resources.sInit, true, true, false, 80);
            AppServices.sdr_forms.SetDGVColumn(dgv, "Country", Properties.Resources.sCountry, true, true, false, 200);
            AppServices.sdr_forms.SetDGVColumn(dgv, "CountryInit", Properties.Resources.sInit, true, true, false, 80);
        }

        private void PopGrid()
        {
            AppServices.cCity.PopCityDGV(ref ds, ref dv, AppServices.regCnn.cnn);
            // CityID as the second key keeps keys unique when two cities share a name.
            dv.Sort = "[City],[CityID]";
            dgv.DataSource = dv;
            AppServices.sdr_forms.SetSortedColumn(dgv, dv);
            if (dv.Table.Rows.Count != 0)
            {
                dgv.Enabled = true;
            }
            else
            {
                dgv.Enabled = false;
            }
            FormatGrid();
            SetButtons(false);
        }

        private void SetButtons(bool Enable)
        {
            btOpen.Enabled = Enable;
            llDelete.Enabled = Enable;
        }

        private void tbSearch_Enter(object sender, System.EventArgs e)
        {
            skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            AppServices.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
        }

        private void tbSearch_TextChanged(object sender, System.EventArgs e)
        {
            // skip is captured before Search can change it. The bookkeeping below runs only when
            // skip was false on entry.
            var wasSkipped = skip;
            var x = AppServices.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            if (!wasSkipped)
            {
                if (dgv.SelectedRows.Count == 0 || tbSearch.Text.Length == 0)
                {
                    // CityID 0 marks that no city is chosen.
                    AppServices.cCity.city.CityID = 0;
                    SetButtons(false);
                    dgv.ClearSelection();
                }
                else
                {
                    if (!fromEdit)
                    {
                        FormatGrid();
                        AppServices.cCity.city.CityID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CityID"].Value);
                        SetButtons(true);
                    }
                }
            }
        }
    }
}
