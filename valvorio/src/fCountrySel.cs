using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using valvorio.dll.Properties;

namespace valvorio.dll
{
    // ********************************************************************************
    /// <summary>
    /// Form for selecting Country records.
    /// Lists, searches, adds, opens and deletes countries.
    /// </summary>
    // ********************************************************************************
    public class fCountrySel : Form
    {
        private Panel pnlMain;
        private LinkLabel llDelete;
        private LinkLabel llAdd;
        internal DataGridView dgv;
        private PictureBox pbSearch;
        internal TextBox tbSearch;
        private Button btOpen;
        private Button btClose;

        DataSet ds = new DataSet();
        DataView dv = new DataView();
        bool skip = false;
        bool Del = false;
        bool fromEdit = false;
        /// <summary>
        /// This keeps the search length and the Del flag between keystrokes, because Search and
        /// TextBoxSearchKeyDown update them by ref.
        /// </summary>
        int iLen = 0;

        private IContainer components = null;

        // ******************************************************************
        public fCountrySel()
        {
            InitializeComponent();
        }

        // ******************************************************************
        private void btOpen_Click(object sender, EventArgs e)
        {
            // SelectedRows[0] needs a selected row. Open is only enabled by SetButtons(true),
            // which runs after a row has been chosen.
            AppServices.cCountry.country.CountryID =
                Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CountryID"].Value);
            // Always read in the Country from the DB
            AppServices.cCountry.country =
                AppServices.cCountry.GetCountry(AppServices.cCountry.country.CountryID, AppServices.regCnn.cnn, false, ref AppServices.err);

            // The editor gets the same country object that FindRecord later uses to reselect the
            // row.
            fCountryEdit f = new fCountryEdit(AppServices.cCountry.country);

            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // PopGrid resets the sort to Country and disables the buttons. FindRecord then
                // reselects the edited row and enables them again.
                PopGrid();
                FindRecord();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            f.Dispose();
            f = null;
        }

        // ******************************************************************
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row.
            if (e.RowIndex == -1) return; // click on header
            AppServices.cCountry.country.CountryID = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["CountryID"].Value);
            SetButtons(true);
        }

        // ******************************************************************
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // CellClick stores only the CountryID, so the country is read again here. That way the
            // Name, Init, Init3 or Code that FindRecord looks up belongs to the same record as the
            // ID.
            AppServices.cCountry.country =
                AppServices.cCountry.GetCountry(AppServices.cCountry.country.CountryID, AppServices.regCnn.cnn, false, ref AppServices.err);
            // The grid sets dv.Sort to the clicked column alone. Appending CountryID gives the two
            // sort keys that FindRecord's two-value Find needs, and it orders rows that share the
            // same value.
            if (!dv.Sort.EndsWith(",[CountryID]"))
            {
                dv.Sort += ",[CountryID]";
            }
            FindRecord();
            tbSearch.Focus();
            tbSearch.Select(0, tbSearch.Text.Length);
        }

        // ******************************************************************
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // This only opens the record when a row is selected and Open is enabled.
            if (btOpen.Enabled)
            {
                btOpen_Click(sender, e);
            }
        }

        // ******************************************************************
        private void fCountrySel_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        // ******************************************************************
        private void fCountrySel_Load(object sender, EventArgs e)
        {
            AppServices.melrator_forms.SetLabelHeights(this);
            // A CountryID of 0 means no country is current, so there is nothing to read.
            if (AppServices.cCountry.country.CountryID != 0)
            {
                // Always read in the Country from the DB
                AppServices.cCountry.country = AppServices.cCountry.GetCountry(
                    AppServices.cCountry.country.CountryID, AppServices.regCnn.cnn, false, ref AppServices.err);
            }

            PopGrid();
            // Binding can leave a row selected while PopGrid has disabled the buttons. Clearing
            // the selection keeps the two consistent.
            dgv.ClearSelection();
        }

        // ******************************************************************
        private void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A new, empty country is passed to the editor. After OK, FindRecord looks for the row
            // using whatever values this object then holds.
            AppServices.cCountry.country = new cCountry.Country();
            fCountryEdit f = new fCountryEdit(AppServices.cCountry.country);

            if (f.ShowDialog(this) == DialogResult.OK)
            {
                PopGrid();
                FindRecord();
            }
            f.Dispose();
            f = null;
        }

        // ******************************************************************
        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AppServices.cCountry.country.CountryID =
                Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CountryID"].Value);

            // Always read in the Country from the DB
            AppServices.cCountry.country =
                AppServices.cCountry.GetCountry(AppServices.cCountry.country.CountryID, AppServices.regCnn.cnn, false, ref AppServices.err);

            // The default button is No, so pressing Enter does not delete.
            if (AppServices.melrator_forms.avMessageBox(this, Resources.msgDelete + AppServices.cCountry.country.Code.ToUpper() 
                + "'?", Resources.msgDeleteCap,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                AppServices.cCountry.DeleteCountry(AppServices.cCountry.country.CountryID, AppServices.regCnn.cnn, false, ref AppServices.err);
                // After a delete there is no record to reselect, so the selection is cleared
                // instead of calling FindRecord.
                PopGrid();
                dgv.ClearSelection();
                tbSearch.Focus();
            }
        }

        // ******************************************************************
        private void FindRecord()
        {
            // create an array to store our values
            object[] values = new object[2];

            // Locate 
            // 1. Sorted column
            switch (dgv.SortedColumn.Name)
            {
                case "Country":
                    {
                        values[0] = AppServices.cCountry.country.Name;
                        break;
                    }

                case "CountryInit":
                    {
                        values[0] = AppServices.cCountry.country.Init;
                        break;
                    }

                case "CountryInit3":
                    {
                        values[0] = AppServices.cCountry.country.Init3;
                        break;
                    }

                case "Code":
                    {
                        values[0] = AppServices.cCountry.country.Code;
                        break;
                    }
            }
            // 2. CountryID
            values[1] = AppServices.cCountry.country.CountryID;

            // Convert "" to DBNull
            if (values[0] == null || values[0].ToString() == "")
                values[0] = DBNull.Value;

            // locate the correct value.
            int i = dv.Find(values);
            // dv.Find returns -1 when the record is no longer in the view, for example after the
            // editor changes it, so nothing is selected then.
            if (i > -1)
            {
                // Grid rows follow the DataView order, so the index from dv.Find is also the grid
                // row index.
                dgv.Rows[i].Selected = true;
                dgv.FirstDisplayedScrollingRowIndex = AppServices.melrator_forms.HighlightPosition(dgv.Rows.Count, i);
                SetButtons(true);
            }
            else
                dgv.ClearSelection();

            values = null;
        }

        // ******************************************************************
        private void FormatGrid()
        {
            AppServices.melrator_forms.GetDataGridViewStyle(dgv, 10);
            // Hidden columns
            dgv.Columns["CountryID"].Visible = false;

            // Visible columns
            AppServices.melrator_forms.SetDGVColumn(dgv, "Country", Resources.sCountry
                , true, true, false, 300, 0, null);
            AppServices.melrator_forms.SetDGVColumn(dgv, "CountryInit", Resources.sInit
                , true, true, false, 100, 0, null);
            AppServices.melrator_forms.SetDGVColumn(dgv, "CountryInit3", Resources.sInit3
                , true, true, false, 60, 0, null);
            AppServices.melrator_forms.SetDGVColumn(dgv, "Code", Resources.sCountryCode
                , true, true, false, 60, 1, null);
        }

        // ******************************************************************
        private void PopGrid()
        {
            // ---------------------------------------------------------------------------
            // Retrieves Country records for the Grid View rows.
            // ---------------------------------------------------------------------------
            AppServices.cCountry.PopCountryDGV(ref ds, ref dv, AppServices.regCnn.cnn);

            // FindRecord passes two keys to dv.Find, so the sort must stay at two columns in this
            // order: the displayed column first, then CountryID.
            dv.Sort = "[Country],[CountryID]";

            dgv.DataSource = dv;
            AppServices.melrator_forms.SetSortedColumn(dgv, dv);

            // An empty table disables the grid.
            if (dv.Table.Rows.Count != 0)
            {
                dgv.Enabled = true;
            }
            else
            {
                dgv.Enabled = false;
            }

            // The columns are generated from the DataSource, so the grid can only be formatted
            // after binding.
            FormatGrid();
            SetButtons(false);
        }

        // ******************************************************************
        private void SetButtons(bool Enable)
        {
            btOpen.Enabled = Enable;
            llDelete.Enabled = Enable;
        }

        // ******************************************************************
        private void tbSearch_Enter(object sender, EventArgs e)
        {
            skip = false;
        }

        // ******************************************************************
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            AppServices.melrator_forms.TextBoxSearchKeyDown(e, ref Del);
        }

        // ******************************************************************
        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // Search may change skip through its ref parameter, so the value from before the call
            // decides whether the selection is updated.
            bool wasSkipped = skip;
            int i = AppServices.melrator_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);

            if (wasSkipped == false)
            {
                // An empty search box or no matching row clears the current country to ID 0 and
                // disables Open and Delete.
                if (dgv.SelectedRows.Count == 0 || tbSearch.Text.Length == 0)
                {
                    AppServices.cCountry.country.CountryID = 0;
                    SetButtons(false);
                    dgv.ClearSelection();
                }
                else
                {
                    if (!fromEdit)
                    {
                        FormatGrid();
                        AppServices.cCountry.country.CountryID =
                            Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CountryID"].Value);
                        SetButtons(true);
                    }
                }
            }
        }

        // ******************************************************************
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // ******************************************************************
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fCountrySel));
            pnlMain = new Panel();
            llDelete = new LinkLabel();
            llAdd = new LinkLabel();
            dgv = new DataGridView();
            pbSearch = new PictureBox();
            tbSearch = new TextBox();
            btOpen = new Button();
            btClose = new Button();
            pnlMain.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            ((ISupportInitialize)pbSearch).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.BackColor = Color.LightSteelBlue;
            pnlMain.BorderStyle = BorderStyle.FixedSingle;
            pnlMain.Controls.Add(llDelete);
            pnlMain.Controls.Add(llAdd);
            pnlMain.Controls.Add(dgv);
            pnlMain.Controls.Add(pbSearch);
            pnlMain.Controls.Add(tbSearch);
            pnlMain.Location = new Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(580, 557);
            pnlMain.TabIndex = 0;
            // 
            // llDelete
            // 
            llDelete.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            llDelete.Image = Resources.delete16;
            llDelete.ImageAlign = ContentAlignment.MiddleLeft;
            llDelete.Location = new Point(85, 537);
            llDelete.Name = "llDelete";
            llDelete.Size = new Size(66, 16);
            llDelete.TabIndex = 3;
            llDelete.TabStop = true;
            llDelete.Text = "Delete";
            llDelete.TextAlign = ContentAlignment.MiddleRight;
            llDelete.LinkClicked += new LinkLabelLinkClickedEventHandler(llDelete_LinkClicked);
            // 
            // llAdd
            // 
            llAdd.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            llAdd.Image = Resources.add16;
            llAdd.ImageAlign = ContentAlignment.MiddleLeft;
            llAdd.Location = new Point(20, 537);
            llAdd.Name = "llAdd";
            llAdd.Size = new Size(52, 16);
            llAdd.TabIndex = 2;
            llAdd.TabStop = true;
            llAdd.Text = "Add";
            llAdd.TextAlign = ContentAlignment.MiddleRight;
            llAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(llAdd_LinkClicked);
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgv.Location = new Point(20, 30);
            dgv.Margin = new Padding(3, 3, 3, 1);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 20;
            dgv.RowTemplate.Resizable = DataGridViewTriState.False;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(540, 505);
            dgv.StandardTab = true;
            dgv.TabIndex = 1;
            dgv.CellClick += new DataGridViewCellEventHandler(dgv_CellClick);
            dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgv_ColumnHeaderMouseClick);
            dgv.DoubleClick += new EventHandler(dgv_DoubleClick);
            // 
            // pbSearch
            // 
            pbSearch.Image = Resources.search16;
            pbSearch.Location = new Point(2, 9);
            pbSearch.Name = "pbSearch";
            pbSearch.Size = new Size(16, 16);
            pbSearch.TabIndex = 2;
            pbSearch.TabStop = false;
            // 
            // tbSearch
            // 
            tbSearch.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbSearch.Location = new Point(20, 7);
            tbSearch.Name = "tbSearch";
            tbSearch.Size = new Size(250, 22);
            tbSearch.TabIndex = 0;
            tbSearch.TextChanged += new EventHandler(tbSearch_TextChanged);
            tbSearch.Enter += new EventHandler(tbSearch_Enter);
            tbSearch.KeyDown += new KeyEventHandler(tbSearch_KeyDown);
            // 
            // btOpen
            // 
            btOpen.Cursor = Cursors.Hand;
            btOpen.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btOpen.ForeColor = SystemColors.ControlText;
            btOpen.Image = Resources.edit32;
            btOpen.ImageAlign = ContentAlignment.TopCenter;
            btOpen.Location = new Point(585, 5);
            btOpen.Name = "btOpen";
            btOpen.Size = new Size(80, 60);
            btOpen.TabIndex = 1;
            btOpen.Text = "&Open";
            btOpen.TextAlign = ContentAlignment.BottomCenter;
            btOpen.Click += new EventHandler(btOpen_Click);
            // 
            // btClose
            // 
            btClose.Cursor = Cursors.Hand;
            btClose.DialogResult = DialogResult.Cancel;
            btClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btClose.ImageAlign = ContentAlignment.TopCenter;
            btClose.Location = new Point(585, 70);
            btClose.Name = "btClose";
            btClose.Size = new Size(80, 40);
            btClose.TabIndex = 2;
            btClose.Text = "&Close";
            // 
            // fCountrySel
            // 
            this.AcceptButton = btOpen;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = btClose;
            this.ClientSize = new Size(670, 557);
            this.Controls.Add(pnlMain);
            this.Controls.Add(btOpen);
            this.Controls.Add(btClose);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCountrySel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Country";
            this.FormClosing += new FormClosingEventHandler(fCountrySel_FormClosing);
            this.Load += new EventHandler(fCountrySel_Load);
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            ((ISupportInitialize)dgv).EndInit();
            ((ISupportInitialize)pbSearch).EndInit();
            this.ResumeLayout(false);
        }
    }
}
