using System;
using System.Data;
using System.Windows.Forms;

namespace valvorio.dll
{
    /// <summary>
    /// Select from a list of zip codes in a grid, modify existing, or add those. Allows users to search through the grid to find particular zip code.
    /// </summary>
    public class fZipSel : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.LinkLabel llDelete;
        private System.Windows.Forms.LinkLabel llAdd;
        internal System.Windows.Forms.DataGridView ZipGrid;
        private System.Windows.Forms.PictureBox pbSearch;
        internal System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Button btClose;
        private cCity.City[] arrCity = null;
        private cCountry.Country[] arrCountry = null;
        private cState.State[] arrState = null;
        private System.Data.DataSet ds = new System.Data.DataSet();
        private System.Data.DataView dv = new System.Data.DataView();
        private bool skip = false;
        private bool Del = false;
        private bool fromEdit = false;
        private int iLen = 0;
        //required for form window
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// starting window/form for the select zipcode form
        /// </summary>
        public fZipSel()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        void btOpen_Click(object sender, System.EventArgs e)
        {
            // This reads the selected row, so it relies on Open being enabled only while a row is
            // selected.
            AppServices.cZip.zip.ZipID = System.Convert.ToInt32(ZipGrid.Rows[ZipGrid.SelectedRows[0].Index].Cells["ZipID"].Value);
            // The full record is reloaded from the database before it is passed to the edit
            // dialog.
            AppServices.cZip.zip = AppServices.cZip.GetZip(AppServices.cZip.zip.ZipID, AppServices.regCnn.cnn, false, ref AppServices.err);
            fZipEdit f = new fZipEdit(AppServices.cZip.zip);
            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // PopGrid resets the sort and clears the buttons; FindRecord then reselects the
                // record held in AppServices.cZip.zip and enables them again.
                PopGrid();
                FindRecord();
            }
            f.Dispose();
            f = null;
        }

        void dgv_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row.
            if (e.RowIndex != -1)
            {
                AppServices.cZip.zip.ZipID = System.Convert.ToInt32(ZipGrid.Rows[e.RowIndex].Cells["ZipID"].Value);
                // The city, state and country IDs are kept so FindRecord can look up the names
                // when the grid is sorted by those columns.
                AppServices.cZip.zip.city.CityID = System.Convert.ToInt32(ZipGrid.Rows[e.RowIndex].Cells["CityID"].Value);
                AppServices.cZip.zip.state.StateID = System.Convert.ToInt32(ZipGrid.Rows[e.RowIndex].Cells["StateID"].Value);
                AppServices.cZip.zip.country.CountryID = System.Convert.ToInt32(ZipGrid.Rows[e.RowIndex].Cells["CountryID"].Value);
                SetButtons(true);
            }
        }

        void dgv_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // The current record is reloaded so FindRecord searches with its stored values.
            AppServices.cZip.zip = AppServices.cZip.GetZip(AppServices.cZip.zip.ZipID, AppServices.regCnn.cnn, false, ref AppServices.err);
            // By this point the view is sorted on the clicked column alone. Appending ZipID gives
            // the two-part key that FindRecord passes to dv.Find, and it breaks ties between rows
            // that share a name.
            if (!dv.Sort.EndsWith(",[ZipID]"))
            {
                dv.Sort += ",[ZipID]";
            }
            FindRecord();
            tbSearch.Focus();
            tbSearch.Select(0, tbSearch.Text.Length);
        }

        void dgv_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click only opens a record when a row is selected.
            if (btOpen.Enabled)
            {
                btOpen_Click(sender, e);
            }
        }

        void fZipSel_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        void fZipSel_Load(object sender, System.EventArgs e)
        {
            AppServices.melrator_forms.SetLabelHeights(this);
            arrCity = AppServices.cCity.GetCityArray(AppServices.regCnn.cnn, false, ref AppServices.err);
            arrCountry = AppServices.cCountry.GetCountryArray(false, AppServices.regCnn.cnn, false, ref AppServices.err);
            arrState = AppServices.cState.GetStateArray(false, AppServices.regCnn.cnn, false, ref AppServices.err);
            // A ZipID of 0 means there is no current record; otherwise the record from an earlier
            // visit is reloaded.
            if (AppServices.cZip.zip.ZipID != 0)
            {
                AppServices.cZip.zip = AppServices.cZip.GetZip(AppServices.cZip.zip.ZipID, AppServices.regCnn.cnn, false, ref AppServices.err);
            }
            PopGrid();
            ZipGrid.ClearSelection();
        }

        void llAdd_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // A blank record is used, so the edit dialog adds a new zip code.
            AppServices.cZip.zip = new cZip.ZipCode();
            fZipEdit f = new fZipEdit(AppServices.cZip.zip);
            if (f.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                PopGrid();
                FindRecord();
            }
            f.Dispose();
            f = null;
        }

        void llDelete_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            AppServices.cZip.zip.ZipID = System.Convert.ToInt32(ZipGrid.Rows[ZipGrid.SelectedRows[0].Index].Cells["ZipID"].Value);
            AppServices.cZip.zip = AppServices.cZip.GetZip(AppServices.cZip.zip.ZipID, AppServices.regCnn.cnn, false, ref AppServices.err);
            // Button2 makes No the default answer.
            if (AppServices.melrator_forms.avMessageBox(this, valvorio.dll.Properties.Resources.msgDelete + AppServices.cZip.zip.Code.ToUpper() + "'?",
                    valvorio.dll.Properties.Resources.msgDeleteCap,
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                AppServices.cZip.DeleteZip(AppServices.cZip.zip.ZipID, AppServices.regCnn.cnn, false, ref AppServices.err);
                PopGrid();
                ZipGrid.ClearSelection();
                tbSearch.Focus();
            }
        }

        void FindRecord()
        {
            // dv.Find needs one value for each column in dv.Sort. Slot 0 holds the current
            // record's value for the sorted column and slot 1 holds its ZipID, so this only works
            // while the sort has exactly those two columns.
            object[] ID = new object[2];
            switch (ZipGrid.SortedColumn.Name)
            {
                case "Zip":
                    ID[0] = AppServices.cZip.zip.Code;
                    break;
                case "City":
                    ID[0] = AppServices.cCity.GetCityFromID(arrCity, AppServices.cZip.zip.city.CityID, AppServices.cZip.zip.state.StateID, AppServices.cZip.zip.country.CountryID).Name;
                    break;
                case "State":
                    ID[0] = AppServices.cState.GetStateFromID(arrState, AppServices.cZip.zip.state.StateID, AppServices.cZip.zip.country.CountryID).Name;
                    break;
                case "StateInit":
                    ID[0] = AppServices.cState.GetStateFromID(arrState, AppServices.cZip.zip.state.StateID, AppServices.cZip.zip.country.CountryID).Init;
                    break;
                case "Country":
                    ID[0] = AppServices.cCountry.GetCountryFromID(arrCountry, AppServices.cZip.zip.country.CountryID).Name;
                    break;
                case "CountryInit":
                    ID[0] = AppServices.cCountry.GetCountryFromID(arrCountry, AppServices.cZip.zip.country.CountryID).Init;
                    break;
            }
            ID[1] = AppServices.cZip.zip.ZipID;
            // An empty or missing name is searched as DBNull, so it can match rows whose column is
            // null.
            if (ID[0] == null || ID[0].ToString() == "") ID[0] = System.DBNull.Value;
            int n = dv.Find(ID);
            if (n > -1)
            {
                // The row index from dv.Find is also the grid row index, because the grid is bound
                // to this same view and shows it in view order.
                ZipGrid.Rows[n].Selected = true;
                ZipGrid.FirstDisplayedScrollingRowIndex = AppServices.melrator_forms.HighlightPosition(ZipGrid.Rows.Count, n);
                SetButtons(true);
            }
            else
            {
                ZipGrid.ClearSelection();
            }
            ID = null;
        }

        void FormatGrid()
        {
            AppServices.melrator_forms.GetDataGridViewStyle(ZipGrid, 10);
            ZipGrid.Columns["ZipID"].Visible = false;
            ZipGrid.Columns["CityID"].Visible = false;
            ZipGrid.Columns["StateID"].Visible = false;
            ZipGrid.Columns["CountryID"].Visible = false;
            AppServices.melrator_forms.SetDGVColumn(ZipGrid, "Zip", valvorio.dll.Properties.Resources.sZip, true, true, false, 80, 0);
            AppServices.melrator_forms.SetDGVColumn(ZipGrid, "City", valvorio.dll.Properties.Resources.sCity, true, true, false, 200, 0);
            AppServices.melrator_forms.SetDGVColumn(ZipGrid, "State", valvorio.dll.Properties.Resources.sState, true, true, false, 160, 0);
            AppServices.melrator_forms.SetDGVColumn(ZipGrid, "StateInit", valvorio.dll.Properties.Resources.sInit, true, true, false, 70, 0);
            AppServices.melrator_forms.SetDGVColumn(ZipGrid, "Country", valvorio.dll.Properties.Resources.sCountry, true, true, false, 160, 0);
            AppServices.melrator_forms.SetDGVColumn(ZipGrid, "CountryInit", valvorio.dll.Properties.Resources.sInit, true, true, false, 70, 0);
        }

        void PopGrid()
        {
            AppServices.cZip.PopZipDGV(ref ds, ref dv, AppServices.regCnn.cnn);
            // The default sort already has two columns, matching the key FindRecord builds.
            dv.Sort = "[Zip],[ZipID]";
            ZipGrid.DataSource = dv;
            AppServices.melrator_forms.SetSortedColumn(ZipGrid, dv);
            // An empty list leaves the grid disabled.
            if (dv.Table.Rows.Count != 0)
            {
                ZipGrid.Enabled = true;
            }
            else
            {
                ZipGrid.Enabled = false;
            }
            // Formatting runs after binding, because the columns are generated when DataSource is
            // set.
            FormatGrid();
            // Nothing is selected after a refill, so Open and Delete start disabled until a row is
            // chosen or found.
            SetButtons(false);
        }

        void SetButtons(bool Enable)
        {
            btOpen.Enabled = Enable;
            llDelete.Enabled = Enable;
        }

        void tbSearch_Enter(object sender, System.EventArgs e)
        {
            // Each time the box gains focus, typing starts being handled again.
            skip = false;
        }

        void tbSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            AppServices.melrator_forms.TextBoxSearchKeyDown(e, ref Del);
        }

        void tbSearch_TextChanged(object sender, System.EventArgs e)
        {
            // Search may change skip through its ref parameter, so the value from before the call
            // is kept and used for the decision below.
            bool wasSkipped = skip;

            int n = AppServices.melrator_forms.Search(ds, dv, ZipGrid, tbSearch, ref iLen, ref Del, ref skip);

            if (!wasSkipped)
            {
                if (ZipGrid.SelectedRows.Count == 0 || tbSearch.Text.Length == 0)
                {
                    // A ZipID of 0 marks that no record is current.
                    AppServices.cZip.zip.ZipID = 0;
                    SetButtons(false);
                    ZipGrid.ClearSelection();
                }
                else
                {
                    if (!this.fromEdit)
                    {
                        FormatGrid();
                        AppServices.cZip.zip.ZipID = System.Convert.ToInt32(ZipGrid.Rows[ZipGrid.SelectedRows[0].Index].Cells["ZipID"].Value);
                        SetButtons(true);
                    }
                }
            }
        }
        /// <summary>
        /// Releases the form's components.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Initializes the controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fZipSel));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.llDelete = new System.Windows.Forms.LinkLabel();
            this.llAdd = new System.Windows.Forms.LinkLabel();
            this.ZipGrid = new System.Windows.Forms.DataGridView();
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.btOpen = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZipGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.llDelete);
            this.pnlMain.Controls.Add(this.llAdd);
            this.pnlMain.Controls.Add(this.ZipGrid);
            this.pnlMain.Controls.Add(this.pbSearch);
            this.pnlMain.Controls.Add(this.tbSearch);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(800, 557);
            this.pnlMain.TabIndex = 0;
            // 
            // llDelete
            // 
            this.llDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDelete.Image = valvorio.dll.Properties.Resources.delete16;
            this.llDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDelete.Location = new System.Drawing.Point(85, 537);
            this.llDelete.Name = "llDelete";
            this.llDelete.Size = new System.Drawing.Size(66, 16);
            this.llDelete.TabIndex = 3;
            this.llDelete.TabStop = true;
            this.llDelete.Text = "Delete";
            this.llDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
            // 
            // llAdd
            // 
            this.llAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llAdd.Image = valvorio.dll.Properties.Resources.add16;
            this.llAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llAdd.Location = new System.Drawing.Point(20, 537);
            this.llAdd.Name = "llAdd";
            this.llAdd.Size = new System.Drawing.Size(52, 16);
            this.llAdd.TabIndex = 2;
            this.llAdd.TabStop = true;
            this.llAdd.Text = "Add";
            this.llAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAdd_LinkClicked);
            // 
            // ZipGrid
            // 
            this.ZipGrid.AllowUserToAddRows = false;
            this.ZipGrid.AllowUserToDeleteRows = false;
            this.ZipGrid.AllowUserToResizeRows = false;
            this.ZipGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.ZipGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ZipGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ZipGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ZipGrid.Location = new System.Drawing.Point(20, 30);
            this.ZipGrid.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.ZipGrid.MultiSelect = false;
            this.ZipGrid.Name = "dgv";
            this.ZipGrid.ReadOnly = true;
            this.ZipGrid.RowHeadersVisible = false;
            this.ZipGrid.RowTemplate.Height = 20;
            this.ZipGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ZipGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ZipGrid.Size = new System.Drawing.Size(760, 505);
            this.ZipGrid.StandardTab = true;
            this.ZipGrid.TabIndex = 1;
            this.ZipGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.ZipGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.ZipGrid.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // pbSearch
            // 
            this.pbSearch.Image = valvorio.dll.Properties.Resources.search16;
            this.pbSearch.Location = new System.Drawing.Point(2, 9);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(16, 16);
            this.pbSearch.TabIndex = 2;
            this.pbSearch.TabStop = false;
            // 
            // tbSearch
            // 
            this.tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearch.Location = new System.Drawing.Point(20, 7);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(250, 22);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            // 
            // btOpen
            // 
            this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOpen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btOpen.Image = valvorio.dll.Properties.Resources.edit32;
            this.btOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOpen.Location = new System.Drawing.Point(805, 5);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(80, 60);
            this.btOpen.TabIndex = 1;
            this.btOpen.Text = "&Open";
            this.btOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(805, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            // 
            // fZipSel
            // 
            this.AcceptButton = this.btOpen;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(890, 557);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btOpen);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fZipSel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Zip Code";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fZipSel_FormClosing);
            this.Load += new System.EventHandler(this.fZipSel_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZipGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
