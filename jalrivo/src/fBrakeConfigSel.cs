/*
 * Shows the brake configurations from the vehicle database in a grid, with a search box, an Add
 * link, a Delete link and an Open button, and selects the current record again after each change.
 * The current record is shared state in pub.cBrake.brake, and grid clicks, searches, Add, Open and
 * Delete all read or replace it. PopGrid reloads ds and dv, sets a two-column sort, binds and
 * formats the grid, and disables Open and Delete. FindRecord then uses that sort to locate the
 * current record in the view and select it, so PopGrid must run before FindRecord.
 */
namespace jalrivo.dll
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using jalrivo.dll.Properties;

    public class fBrakeConfigSel : Form
    {
        private Panel pnlMain;
        private LinkLabel llDelete;
        private LinkLabel llAdd;
        private PictureBox pbSearch;
        internal TextBox tbSearch;
        private Button btOpen;
        private Button btClose;
        internal DataGridView dgv;
        private DataSet ds = new DataSet();
        private DataView dv = new DataView();
        /// <summary>
        /// Passed by ref to Search, which may change it; tbSearch_TextChanged uses its value from
        /// before that call.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// Written by TextBoxSearchKeyDown and passed on to Search, both by ref.
        /// </summary>
        private bool Del = false;
        private bool fromEdit = false;
        /// <summary>
        /// Passed by ref to Search, so its value carries over from one text change to the next.
        /// </summary>
        private int iLen = 0;
        private IContainer components = null;

        public fBrakeConfigSel()
        {
            this.InitializeComponent();
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            // This relies on a selected row. Open is enabled only through SetButtons(true), which
            // runs after a row is selected or found.
            pub.cBrake.brake.BrakeConfigID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["BrakeConfigID"].Value);
            // Replaces the shared record with the full stored row for the selected ID, so the
            // editor starts from database values and not from a record that only has its ID set.
            pub.cBrake.brake = pub.cBrake.GetBrakeConfig(pub.cBrake.brake.BrakeConfigID, pub.vehCnn.cnn, false, ref pub.err);
            fBrakeConfigEdit edit = new fBrakeConfigEdit(pub.cBrake.brake);
            if (edit.ShowDialog(this) == DialogResult.OK)
            {
                // PopGrid resets the sort to the ID, and FindRecord then looks up whatever
                // pub.cBrake.brake holds once the dialog has closed.
                this.PopGrid();
                this.FindRecord();
            }
            // ShowDialog does not dispose the form when it closes, so it is disposed here whether
            // or not the result was OK.
            edit.Dispose();
            edit = null;
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, which holds no ID.
            if (e.RowIndex != -1)
            {
                // Only the ID of the shared record changes here; its other fields keep whatever
                // was loaded last.
                pub.cBrake.brake.BrakeConfigID = Convert.ToInt32(this.dgv.Rows[e.RowIndex].Cells["BrakeConfigID"].Value);
                this.SetButtons(true);
            }
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reloads the current record so FindRecord compares against its stored field values.
            pub.cBrake.brake = pub.cBrake.GetBrakeConfig(pub.cBrake.brake.BrakeConfigID, pub.vehCnn.cnn, false, ref pub.err);
            // Clicking a header leaves Sort holding only the clicked column. Appending the ID
            // restores the two-part sort that FindRecord's two-value key depends on, and orders
            // ties by ID.
            if (!this.dv.Sort.EndsWith(",[BrakeConfigID]"))
            {
                this.dv.Sort = this.dv.Sort + ",[BrakeConfigID]";
            }
            this.FindRecord();
            this.tbSearch.Focus();
            this.tbSearch.Select(0, this.tbSearch.Text.Length);
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens a row only when Open is enabled, that is, when a row has been
            // selected or found.
            if (this.btOpen.Enabled)
            {
                this.btOpen_Click(sender, e);
            }
        }

        private void fBrakeConfigSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fBrakeConfigSel_Load(object sender, EventArgs e)
        {
            pub.sdr_forms.SetLabelHeights(this);
            // An ID of 0 means no current record, so nothing is reloaded.
            if (pub.cBrake.brake.BrakeConfigID != 0)
            {
                pub.cBrake.brake = pub.cBrake.GetBrakeConfig(pub.cBrake.brake.BrakeConfigID, pub.vehCnn.cnn, false, ref pub.err);
            }
            this.PopGrid();
            // PopGrid disables Open/Delete, so no row should appear selected.
            this.dgv.ClearSelection();
        }

        private void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Add replaces the shared record with a new BrakeConfig, so the editor fills in a
            // fresh object and FindRecord afterwards searches by the values it then holds.
            pub.cBrake.brake = new cBrake.BrakeConfig();
            fBrakeConfigEdit edit = new fBrakeConfigEdit(pub.cBrake.brake);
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
            // Reloads the record from the database so the confirmation text shows its stored
            // values.
            pub.cBrake.brake.BrakeConfigID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["BrakeConfigID"].Value);
            pub.cBrake.brake = pub.cBrake.GetBrakeConfig(pub.cBrake.brake.BrakeConfigID, pub.vehCnn.cnn, false, ref pub.err);
            string[] components = new string[] { pub.cBrake.brake.FrontType.ToUpper(), " / ", pub.cBrake.brake.RearType.ToUpper(), " / ", pub.cBrake.brake.BrakeSystem.ToUpper(), " / ", pub.cBrake.brake.ABS.ToUpper() };
            // The entry is shown as its four fields in upper case, joined by " / ".
            string message = Resources.msgDelete + string.Concat(components) + "'?";
            // Button2 is the default, so pressing Enter answers No and the entry is kept.
            if (pub.sdr_forms.avMessageBox(this, message, Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                pub.cBrake.DeleteBrakeConfig(pub.cBrake.brake.BrakeConfigID, pub.vehCnn.cnn, false, ref pub.err);
                // After the delete, PopGrid disables Open and Delete, and no row is searched for
                // because the shared record describes a row that no longer exists.
                this.PopGrid();
                this.dgv.ClearSelection();
                this.tbSearch.Focus();
            }
        }

        private void FindRecord()
        {
            object sortedValue = null;
            // The switch picks the field of the shared record that matches the sorted grid column;
            // SetSortedColumn in PopGrid sets that column.
            switch (this.dgv.SortedColumn.Name)
            {
                case "BrakeConfigID":
                    sortedValue = pub.cBrake.brake.BrakeConfigID;
                    break;

                case "FrontBrakeType":
                    sortedValue = pub.cBrake.brake.FrontType;
                    break;

                case "RearBrakeType":
                    sortedValue = pub.cBrake.brake.RearType;
                    break;

                case "BrakeSystem":
                    sortedValue = pub.cBrake.brake.BrakeSystem;
                    break;

                case "ABS":
                    sortedValue = pub.cBrake.brake.ABS;
                    break;
            }
            // DataView.Find needs one key value per sort column. Sort is always
            // "[column],[BrakeConfigID]", so the key is the current record's value in the sorted
            // column followed by its ID.
            object[] key = new object[] { sortedValue, pub.cBrake.brake.BrakeConfigID };
            // Null or empty text is looked up as DBNull, and so is a sorted column not listed
            // above.
            if ((key[0] == null) || (key[0].ToString() == ""))
            {
                key[0] = DBNull.Value;
            }
            // Example: sorted by FrontBrakeType, and the record has FrontType "DISC" and ID 12, so
            // the key is {"DISC", 12}. With the ID sort from PopGrid the key is {12, 12}. Find
            // returns the row's position in the view, or -1 if there is no match. That position is
            // also the grid row index, because the grid is bound to dv.
            int index = this.dv.Find(key);
            if (index > -1)
            {
                this.dgv.Rows[index].Selected = true;
                // Scrolls the grid so the found row is in view.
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
            // Applies the shared grid style before the columns are set one by one.
            pub.sdr_forms.GetDataGridViewStyle(this.dgv, 10);
            // Each column is set by its data name and a header text from resources. Widths are
            // 120, except 200 for ABS.
            pub.sdr_forms.SetDGVColumn(this.dgv, "BrakeConfigID", Resources.sBrakeConfigID, true, true, false, 120, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "FrontBrakeType", Resources.sBrakeFront, true, true, false, 120, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "RearBrakeType", Resources.sBrakeRear, true, true, false, 120, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "BrakeSystem", Resources.sBrakeSystem, true, true, false, 120, 0, null);
            pub.sdr_forms.SetDGVColumn(this.dgv, "ABS", Resources.sBrakeABS, true, true, false, 200, 0, null);
        }

        private void PopGrid()
        {
            // Both the data set and the view are filled by ref, so the objects that ds and dv
            // point to may be replaced here.
            pub.cBrake.PopBrakeConfigDGV(ref this.ds, ref this.dv, pub.vehCnn.cnn);
            // The ID is listed twice so the sort has two keys even before any header is clicked,
            // and FindRecord's two-value key still matches.
            this.dv.Sort = "[BrakeConfigID],[BrakeConfigID]";
            this.dgv.DataSource = this.dv;
            // This runs after Sort is set, so the column marked as sorted in the grid matches the
            // first sort key.
            pub.sdr_forms.SetSortedColumn(this.dgv, this.dv);
            // An empty table disables the grid so it cannot be clicked or searched.
            if (this.dv.Table.Rows.Count != 0)
            {
                this.dgv.Enabled = true;
            }
            else
            {
                this.dgv.Enabled = false;
            }
            // Formatting comes after binding because the columns only exist once DataSource is
            // set.
            this.FormatGrid();
            // Open/Delete stay disabled until a row is selected again.
            this.SetButtons(false);
        }

        private void SetButtons(bool Enable)
        {
            // Open and Delete are always turned on and off together.
            this.btOpen.Enabled = Enable;
            this.llDelete.Enabled = Enable;
        }

        private void tbSearch_Enter(object sender, EventArgs e)
        {
            // Entering the box clears skip, so the next text change updates the selection.
            this.skip = false;
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling is passed to the shared helper, which may update Del for the next
            // search.
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref this.Del);
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // Search gets skip by ref and may change it. The value from before the call decides
            // whether the selection handling below runs.
            bool lastSkip = this.skip;
            pub.sdr_forms.Search(this.ds, this.dv, this.dgv, this.tbSearch, ref this.iLen, ref this.Del, ref this.skip);
            if (!lastSkip)
            {
                // With no selected row or an empty search box, the current ID is reset to 0 and
                // Open/Delete are disabled.
                if ((this.dgv.SelectedRows.Count == 0) || (this.tbSearch.Text.Length == 0))
                {
                    pub.cBrake.brake.BrakeConfigID = 0;
                    this.SetButtons(false);
                    this.dgv.ClearSelection();
                }
                else if (!this.fromEdit)
                {
                    // When the search leaves a row selected, the grid is formatted again and that
                    // row's ID becomes the current record, so Open and Delete act on it.
                    this.FormatGrid();
                    pub.cBrake.brake.BrakeConfigID = Convert.ToInt32(this.dgv.Rows[this.dgv.SelectedRows[0].Index].Cells["BrakeConfigID"].Value);
                    this.SetButtons(true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid is read-only, selects whole rows and allows only one
        /// selection. Close returns Cancel and is the form's CancelButton, so Escape also closes
        /// the dialog with Cancel. Open and Close sit outside the panel that holds the search box,
        /// the grid and the two links.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fBrakeConfigSel));
            this.pnlMain = new Panel();
            this.dgv = new DataGridView();
            this.llDelete = new LinkLabel();
            this.llAdd = new LinkLabel();
            this.pbSearch = new PictureBox();
            this.tbSearch = new TextBox();
            this.btOpen = new Button();
            this.btClose = new Button();
            this.pnlMain.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            ((ISupportInitialize)this.pbSearch).BeginInit();
            base.SuspendLayout();
            this.pnlMain.BackColor = Color.LightSteelBlue;
            this.pnlMain.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.dgv);
            this.pnlMain.Controls.Add(this.llDelete);
            this.pnlMain.Controls.Add(this.llAdd);
            this.pnlMain.Controls.Add(this.pbSearch);
            this.pnlMain.Controls.Add(this.tbSearch);
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(740, 0x22d);
            this.pnlMain.TabIndex = 0;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv.BorderStyle = BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new Point(20, 30);
            this.dgv.Margin = new Padding(3, 3, 3, 1);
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
            this.llDelete.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.llDelete.Image = Resources.delete16;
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
            this.llAdd.Image = Resources.add16;
            this.llAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.llAdd.Location = new Point(20, 0x219);
            this.llAdd.Name = "llAdd";
            this.llAdd.Size = new Size(0x34, 0x10);
            this.llAdd.TabIndex = 2;
            this.llAdd.TabStop = true;
            this.llAdd.Text = "Add";
            this.llAdd.TextAlign = ContentAlignment.MiddleRight;
            this.llAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llAdd_LinkClicked);
            this.pbSearch.Image = Resources.search16;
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
            this.btOpen.Image = Resources.edit32;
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
            base.ClientSize = new Size(830, 0x22d);
            base.Controls.Add(this.pnlMain);
            base.Controls.Add(this.btOpen);
            base.Controls.Add(this.btClose);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "fBrakeConfigSel";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Brake Configuration";
            base.FormClosing += new FormClosingEventHandler(this.fBrakeConfigSel_FormClosing);
            base.Load += new EventHandler(this.fBrakeConfigSel_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((ISupportInitialize)this.dgv).EndInit();
            ((ISupportInitialize)this.pbSearch).EndInit();
            base.ResumeLayout(false);
        }
    }
}
