/*
 * Lists states in a grid bound to a sorted DataView and lets the user search by typing, add, open
 * for editing or delete. Grid clicks and searches write the chosen StateID into the shared record,
 * and Open and Delete reload the full record through GetState before using it. After an edit
 * dialog returns OK, PopGrid rebinds the grid and FindRecord reselects the record by the view's
 * two sort keys. SetButtons keeps Open and Delete enabled only while a row is selected. Load has
 * to run first, because it fills the country list that FindRecord needs for the country sort
 * columns.
 */
namespace valvorio.dll
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Selection window over the shared state list; the selected record lives in
    /// AppServices.cState.state rather than in this form.
    /// </summary>
    public class fStateSel : Form
    {
        private Panel pnlMain;
        private LinkLabel llDelete;
        private LinkLabel llAdd;
        internal DataGridView dgv;
        private PictureBox pbSearch;
        internal TextBox tbSearch;
        private Button btOpen;
        private Button btClose;
        /// <summary>
        /// Loaded once in fStateSel_Load; FindRecord maps the record's CountryID to the country
        /// name or initials shown in the sorted column.
        /// </summary>
        private cCountry.Country[] arrCountry = null;
        /// <summary>
        /// Filled by PopStateDGV through ref; dv is the grid's data source, so its Sort sets both
        /// the row order and the keys dv.Find expects.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        /// <summary>
        /// skip, Del and iLen are state kept between keystrokes and passed by ref to the shared
        /// search helpers.
        /// </summary>
        private bool skip = false;
        private bool Del = false;
        private bool fromEdit = false;
        private int iLen = 0;
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public fStateSel()
        {
            this.InitializeComponent();
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            // Reads SelectedRows[0], so this needs a selected row; Open is enabled only after a
            // row is selected.
            AppServices.cState.state.StateID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["StateID"].Value);
            // Reloads the full record, because the grid row holds only the listed columns.
            AppServices.cState.state = AppServices.cState.GetState(AppServices.cState.state.StateID, AppServices.regCnn.cnn, false, ref AppServices.err);
            // The dialog gets the shared record object itself, so FindRecord afterwards searches
            // with the values it holds.
            fStateEdit edit = new fStateEdit(AppServices.cState.state);
            // Only OK rebuilds the grid; on Cancel the grid and its selection stay as they were.
            if (edit.ShowDialog(this) == DialogResult.OK)
            {
                this.PopGrid();
                // Reselects the edited row by its saved values, which may have changed its place
                // in the sort.
                this.FindRecord();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            edit.Dispose();
            edit = null;
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no record.
            if (e.RowIndex != -1)
            {
                AppServices.cState.state.StateID = Convert.ToInt32(this.dgv.Rows[e.RowIndex].Cells["StateID"].Value);
                // Keeping CountryID with StateID lets the country sort columns be matched for the
                // clicked row.
                AppServices.cState.state.country.CountryID = Convert.ToInt32(this.dgv.Rows[e.RowIndex].Cells["CountryID"].Value);
                this.SetButtons(true);
            }
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reloads the record so FindRecord has its current Name, Init and CountryID to build
            // the key for the newly sorted column.
            AppServices.cState.state = AppServices.cState.GetState(AppServices.cState.state.StateID, AppServices.regCnn.cnn, false, ref AppServices.err);
            // Header sorting leaves a single-column sort; appending StateID gives the two keys
            // FindRecord passes to dv.Find.
            if (!this.dv.Sort.EndsWith(",[StateID]"))
            {
                this.dv.Sort = this.dv.Sort + ",[StateID]";
            }
            this.FindRecord();
            // Focus goes back to the search box with its text selected, so typing replaces the old
            // search text.
            this.tbSearch.Focus();
            this.tbSearch.Select(0, this.tbSearch.Text.Length);
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // This guard keeps btOpen_Click from reading SelectedRows[0] when no row is selected.
            if (this.btOpen.Enabled)
            {
                this.btOpen_Click(sender, e);
            }
        }

        private void fStateSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forces a collection and waits for pending finalizers as the window closes.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fStateSel_Load(object sender, EventArgs e)
        {
            AppServices.melrator_forms.SetLabelHeights(this);
            // Must come before PopGrid and any search, since FindRecord reads arrCountry for the
            // country columns.
            this.arrCountry = AppServices.cCountry.GetCountryArray(false, AppServices.regCnn.cnn, false, ref AppServices.err);
            // StateID 0 means no current record, so there is nothing to reload.
            if (AppServices.cState.state.StateID != 0)
            {
                AppServices.cState.state = AppServices.cState.GetState(AppServices.cState.state.StateID, AppServices.regCnn.cnn, false, ref AppServices.err);
            }
            this.PopGrid();
            // Binding selects the first row by itself; clearing it keeps Open and Delete in step
            // with SetButtons(false).
            this.dgv.ClearSelection();
        }

        private void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A new empty record, so the edit dialog starts blank and FindRecord later searches
            // with whatever the dialog left in it.
            AppServices.cState.state = new cState.State();
            fStateEdit edit = new fStateEdit(AppServices.cState.state);
            if (edit.ShowDialog(this) == DialogResult.OK)
            {
                this.PopGrid();
                this.FindRecord();
            }
            edit.Dispose();
            edit = null;
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Needs a selected row, as in btOpen_Click; SetButtons enables Delete only together
            // with Open.
            AppServices.cState.state.StateID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["StateID"].Value);
            // Reloads the record so the prompt can show the full state name.
            AppServices.cState.state = AppServices.cState.GetState(AppServices.cState.state.StateID, AppServices.regCnn.cnn, false, ref AppServices.err);
            // Button2 (No) is the default, so pressing Enter does not delete.
            if (AppServices.melrator_forms.avMessageBox(this, valvorio.dll.Properties.Resources.msgDelete + AppServices.cState.state.Name.ToUpper() + "'?", valvorio.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                AppServices.cState.DeleteState(AppServices.cState.state.StateID, AppServices.regCnn.cnn, false, ref AppServices.err);
                this.PopGrid();
                // The deleted record cannot be reselected, so the selection is cleared.
                this.dgv.ClearSelection();
                this.tbSearch.Focus();
            }
        }

        /// <summary>
        /// Builds a two-part key from the current record to match dv.Sort, then selects and scrolls
        /// to the matching row. Example: sorted by State, with Name "Ohio" and StateID 36, the key
        /// is ["Ohio", 36].
        /// </summary>
        private void FindRecord()
        {
            // dv.Find needs one value per sort key, in order: the sorted column, then StateID.
            object[] objectValue = new object[2];
            string sortedColumn = this.dgv.SortedColumn.Name;
            if (sortedColumn != null)
            {
                if (!(sortedColumn == "State"))
                {
                    if (sortedColumn == "StateInit")
                    {
                        objectValue[0] = AppServices.cState.state.Init;
                    }
                    else if (sortedColumn == "Country")
                    {
                        // The country columns are looked up in arrCountry, which fStateSel_Load
                        // fills before the first search.
                        objectValue[0] = AppServices.cCountry.GetCountryFromID(this.arrCountry, AppServices.cState.state.country.CountryID).Name;
                    }
                    else if (sortedColumn == "CountryInit")
                    {
                        objectValue[0] = AppServices.cCountry.GetCountryFromID(this.arrCountry, AppServices.cState.state.country.CountryID).Init;
                    }
                }
                else
                {
                    objectValue[0] = AppServices.cState.state.Name;
                }
            }
            // StateID is always the second key, matching the tie-breaker that PopGrid and the
            // header click add to dv.Sort.
            objectValue[1] = AppServices.cState.state.StateID;
            // Also covers a sorted column other than the four listed, which leaves the first key
            // null.
            if ((objectValue[0] == null) || (objectValue[0].ToString() == ""))
            {
                // An empty value is searched as DBNull so it matches rows whose cell is null.
                objectValue[0] = DBNull.Value;
            }
            // Find returns a view position, or -1 when nothing matches. That position is also the
            // grid row index because the grid shows dv in the same order.
            int index = this.dv.Find(objectValue);
            if (index > -1)
            {
                this.dgv.Rows[index].Selected = true;
                // HighlightPosition derives the first displayed row from the row count and the
                // match, so the selected row is scrolled into view.
                this.dgv.FirstDisplayedScrollingRowIndex = AppServices.melrator_forms.HighlightPosition(this.dgv.Rows.Count, index);
                this.SetButtons(true);
            }
            else
            {
                this.dgv.ClearSelection();
            }
            objectValue = null;
        }

        private void FormatGrid()
        {
            // Applies the shared grid style before the columns are set one by one.
            AppServices.melrator_forms.GetDataGridViewStyle(this.dgv, 10);
            // The ID columns stay bound but hidden, because selection and lookups read them.
            this.dgv.Columns["StateID"].Visible = false;
            this.dgv.Columns["CountryID"].Visible = false;
            // The State and StateInit headers come from resources, and both initials columns use
            // the same sInit text.
            AppServices.melrator_forms.SetDGVColumn(this.dgv, "State", valvorio.dll.Properties.Resources.sState, true, true, false, 320, 0, null);
            AppServices.melrator_forms.SetDGVColumn(this.dgv, "StateInit", valvorio.dll.Properties.Resources.sInit, true, true, false, 80, 0, null);
            AppServices.melrator_forms.SetDGVColumn(this.dgv, "Country", valvorio.dll.Properties.Resources.sCountry, true, true, false, 200, 0, null);
            AppServices.melrator_forms.SetDGVColumn(this.dgv, "CountryInit", valvorio.dll.Properties.Resources.sInit, true, true, false, 80, 0, null);
        }

        private void PopGrid()
        {
            // Refills ds and dv from the database. Because both are passed by ref, the form's
            // fields may point to new objects afterward.
            AppServices.cState.PopStateDGV(ref this.ds, ref this.dv, AppServices.regCnn.cnn);
            // StateID breaks ties between equal names, so each sort key pair finds exactly one
            // row.
            this.dv.Sort = "[State],[StateID]";
            this.dgv.DataSource = this.dv;
            // Marks the grid column that matches dv.Sort, so the header shows the sort state and
            // FindRecord can read SortedColumn.
            AppServices.melrator_forms.SetSortedColumn(this.dgv, this.dv);
            // An empty table disables the grid, so no row can be clicked or selected.
            if (this.dv.Table.Rows.Count != 0)
            {
                this.dgv.Enabled = true;
            }
            else
            {
                this.dgv.Enabled = false;
            }
            // Column settings are applied again on each rebind.
            this.FormatGrid();
            // Rebinding drops the selection, so the row actions start disabled.
            this.SetButtons(false);
        }

        /// <summary>
        /// Add needs no selection, so only Open and Delete follow the selection state.
        /// </summary>
        private void SetButtons(bool Enable)
        {
            this.btOpen.Enabled = Enable;
            this.llDelete.Enabled = Enable;
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            // Entering the box resets skip, so the next text change is handled as a normal search.
            this.skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Records in Del whether the key was a deletion; Search reads it on the following
            // TextChanged.
            AppServices.melrator_forms.TextBoxSearchKeyDown(e, ref this.Del);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            int searchResult;
            // Search may change skip by ref, so the value from before the call decides what
            // happens here.
            bool wasSkipped = this.skip;
            // Search uses iLen, Del and skip, carried between keystrokes, to select the matching
            // row in dgv.
            searchResult = AppServices.melrator_forms.Search(this.ds, this.dv, this.dgv, this.tbSearch, ref this.iLen, ref this.Del, ref this.skip);
            if (!wasSkipped)
            {
                // With no match or empty text there is no current record: StateID is reset to 0
                // and the row actions are disabled.
                if ((this.dgv.SelectedRows.Count == 0) || (this.tbSearch.Text.Length == 0))
                {
                    AppServices.cState.state.StateID = 0;
                    this.SetButtons(false);
                    this.dgv.ClearSelection();
                }
                else if (!this.fromEdit)
                {
                    this.FormatGrid();
                    // Takes the current record from the row that Search selected.
                    AppServices.cState.state.StateID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["StateID"].Value);
                    this.SetButtons(true);
                }
            }
        }

        /// <summary>
        /// Releases the designer components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every event handler used above. btClose
        /// returns Cancel and is the CancelButton, so Escape closes the window. tbSearch has
        /// TabIndex 0 inside the panel, so typing can start right away.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(fStateSel));
            this.pnlMain = new Panel();
            this.llDelete = new LinkLabel();
            this.llAdd = new LinkLabel();
            this.dgv = new DataGridView();
            this.pbSearch = new PictureBox();
            this.tbSearch = new TextBox();
            this.btOpen = new Button();
            this.btClose = new Button();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dgv).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.pbSearch).BeginInit();
            base.SuspendLayout();
            this.pnlMain.BackColor = Color.LightSteelBlue;
            this.pnlMain.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.llDelete);
            this.pnlMain.Controls.Add(this.llAdd);
            this.pnlMain.Controls.Add(this.dgv);
            this.pnlMain.Controls.Add(this.pbSearch);
            this.pnlMain.Controls.Add(this.tbSearch);
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(740, 557);
            this.pnlMain.TabIndex = 0;
            this.llDelete.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.llDelete.Image = valvorio.dll.Properties.Resources.delete16;
            this.llDelete.ImageAlign = ContentAlignment.MiddleLeft;
            this.llDelete.Location = new Point(0x55, 0x219);
            this.llDelete.Name = "llDelete";
            this.llDelete.Size = new Size(0x42, 0x10);
            this.llDelete.TabIndex = 3;
            this.llDelete.TabStop = true;
            this.llDelete.Text = "Delete";
            this.llDelete.TextAlign = ContentAlignment.MiddleRight;
            this.llDelete.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
            this.llAdd.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.llAdd.Image = valvorio.dll.Properties.Resources.add16;
            this.llAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.llAdd.Location = new Point(20, 0x219);
            this.llAdd.Name = "llAdd";
            this.llAdd.Size = new Size(0x34, 0x10);
            this.llAdd.TabIndex = 2;
            this.llAdd.TabStop = true;
            this.llAdd.Text = "Add";
            this.llAdd.TextAlign = ContentAlignment.MiddleRight;
            this.llAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llAdd_LinkClicked);
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new Point(20, 30);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(700, 0x1f9);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 1;
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.dgv.DoubleClick += new EventHandler(this.dgv_DoubleClick);
            this.pbSearch.Image = valvorio.dll.Properties.Resources.search16;
            this.pbSearch.Location = new Point(2, 9);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new Size(0x10, 0x10);
            this.pbSearch.TabIndex = 2;
            this.pbSearch.TabStop = false;
            this.tbSearch.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbSearch.Location = new Point(20, 7);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new Size(250, 0x16);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.Enter += new EventHandler(this.tbSearch_Enter);
            this.tbSearch.KeyDown += new KeyEventHandler(this.tbSearch_KeyDown);
            this.btOpen.Cursor = Cursors.Hand;
            this.btOpen.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btOpen.ForeColor = SystemColors.ControlText;
            this.btOpen.Image = valvorio.dll.Properties.Resources.edit32;
            this.btOpen.ImageAlign = ContentAlignment.TopCenter;
            this.btOpen.Location = new Point(0x2e9, 5);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new Size(80, 60);
            this.btOpen.TabIndex = 1;
            this.btOpen.Text = "&Open";
            this.btOpen.TextAlign = ContentAlignment.BottomCenter;
            this.btOpen.Click += new EventHandler(this.btOpen_Click);
            this.btClose.Cursor = Cursors.Hand;
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btClose.ImageAlign = ContentAlignment.TopCenter;
            this.btClose.Location = new Point(0x2e9, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            base.AutoScaleMode = AutoScaleMode.None;
            base.CancelButton = this.btClose;
            base.ClientSize = new Size(830, 557);
            base.Controls.Add(this.pnlMain);
            base.Controls.Add(this.btOpen);
            base.Controls.Add(this.btClose);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "fStateSel";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select State";
            base.FormClosing += new FormClosingEventHandler(this.fStateSel_FormClosing);
            base.Load += new EventHandler(this.fStateSel_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.dgv).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.pbSearch).EndInit();
            base.ResumeLayout(false);
        }
    }
}
