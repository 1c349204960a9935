/*
 * Shows all drive types in a grid with a search box, and opens fDriveTypeEdit to add or change a
 * drive type, or deletes the selected one. PopGrid loads ds and dv through pub.cDriveType and
 * binds the grid to dv. The two-key sort of dv lets FindRecord reselect a record after a reload or
 * a header click. The current record is kept in the shared pub.cDriveType.driveType: grid clicks
 * and search set its ID, Open and Delete reload it, Add replaces it, and the edit form writes the
 * saved record back into it. SetButtons ties Open and Delete to whether a row is selected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace jalrivo.dll
{
    /// <summary>
    /// Lists drive types. pub.cDriveType.driveType holds the current selection, which is shared
    /// with the edit form and with FindRecord.
    /// </summary>
    public class fDriveTypeSel : Form
    {
        private Panel pnlMain;

        private LinkLabel llDelete;

        private LinkLabel llAdd;

        private PictureBox pbSearch;

        internal TextBox tbSearch;

        private Button btOpen;

        private Button btClose;

        internal DataGridView dgv;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Filled by PopDriveTypeDGV and also passed to the search helper.
        /// </summary>
        private DataSet ds = new DataSet();

        /// <summary>
        /// The grid's data source. Its Sort always has two keys, so Find takes a two-element array.
        /// </summary>
        private DataView dv = new DataView();

        /// <summary>
        /// Passed by ref to Search. tbSearch_TextChanged syncs the selection only when skip was
        /// false before the call, and entering the search box resets it to false.
        /// </summary>
        private Boolean skip = false;

        /// <summary>
        /// State shared by ref between TextBoxSearchKeyDown and Search.
        /// </summary>
        private Boolean Del = false;

        private Boolean fromEdit = false;

        /// <summary>
        /// Search state that Search reads and updates by ref across keystrokes.
        /// </summary>
        private Int32 iLen = 0;

        public fDriveTypeSel()
        {
            InitializeComponent();
        }

        private void btOpen_Click(Object sender, EventArgs e)
        {
            // SelectedRows[0] needs a selected row. SetButtons(true) runs only after a row has
            // been clicked, found or matched.
            pub.cDriveType.driveType.DriveTypeID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["DriveTypeID"].Value);
            // Reload the full record by its ID before editing.
            pub.cDriveType.driveType = pub.cDriveType.GetDriveType(pub.cDriveType.driveType.DriveTypeID, pub.vehCnn.cnn, false, ref pub.err);
            // The dialog gets the record just reloaded. On Cancel the grid and its selection are
            // left as they were.
            fDriveTypeEdit frmEdit = new fDriveTypeEdit(pub.cDriveType.driveType);
            // Refresh only after a save. The edit form leaves the saved record in
            // pub.cDriveType.driveType, so FindRecord reselects it.
            if (frmEdit.ShowDialog(this) == DialogResult.OK)
            {
                PopGrid();
                FindRecord();
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmEdit.Dispose();
            frmEdit = null;

        }

        /// <summary>
        /// Header clicks arrive with RowIndex -1 and are ignored. Only the ID is stored; Open,
        /// Delete and header clicks load the rest of the record when they need it.
        /// </summary>
        private void dgv_CellClick(Object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex != -1)
            {
                pub.cDriveType.driveType.DriveTypeID = Convert.ToInt32(dgv.Rows[e.RowIndex].Cells["DriveTypeID"].Value);
                SetButtons(true);
            }

        }

        private void dgv_ColumnHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reload the current record so Type is current when FindRecord searches by name.
            pub.cDriveType.driveType = pub.cDriveType.GetDriveType(pub.cDriveType.driveType.DriveTypeID, pub.vehCnn.cnn, false, ref pub.err);
            // Append DriveTypeID as a second sort key so dv.Find always takes two values. Sorting
            // by name gives keys like "DriveType ASC,[DriveTypeID]".
            if (!dv.Sort.EndsWith(",[DriveTypeID]"))
            {
                // Without the second key a sort by name would have one key, and dv.Find with two
                // values would throw.
                dv.Sort += ",[DriveTypeID]";
            }
            FindRecord();
            tbSearch.Focus();
            tbSearch.Select(0, tbSearch.Text.Length);
        }

        /// <summary>
        /// Open is enabled only when a row is selected, so a double-click with no selection does
        /// nothing.
        /// </summary>
        private void dgv_DoubleClick(Object sender, EventArgs e)
        {
            if (btOpen.Enabled)
            {
                btOpen_Click(sender, e);
            }
        }

        private void fDriveTypeSel_FormClosing(Object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fDriveTypeSel_Load(Object sender, EventArgs e)
        {
            pub.sdr_forms.SetLabelHeights(this);

            // An ID of 0 means nothing was selected before, so there is nothing to reload.
            if (pub.cDriveType.driveType.DriveTypeID != 0)
            {
                pub.cDriveType.driveType = pub.cDriveType.GetDriveType(pub.cDriveType.driveType.DriveTypeID, pub.vehCnn.cnn, false, ref pub.err);
            }
            PopGrid();
            // Clears any selection so the grid matches the Open and Delete buttons that PopGrid
            // disabled.
            dgv.ClearSelection();

        }

        private void llAdd_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A fresh config with ID 0 opens the edit form in add mode.
            pub.cDriveType.driveType = new  cDriveType.DriveTypeConfig();
            fDriveTypeEdit frmEdit = new fDriveTypeEdit(pub.cDriveType.driveType);
            // After a save the edit form has put the new record in the shared field, so FindRecord
            // selects the added row.
            if (frmEdit.ShowDialog(this) == DialogResult.OK)
            {
                PopGrid();
                FindRecord();
            }

            frmEdit.Dispose();
            frmEdit = null;

        }

        private void llDelete_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The Delete link is enabled only while a row is selected, so SelectedRows[0] exists.
            // The record is reloaded so the prompt can show its Type in capitals.
            pub.cDriveType.driveType.DriveTypeID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["DriveTypeID"].Value);
            pub.cDriveType.driveType = pub.cDriveType.GetDriveType(pub.cDriveType.driveType.DriveTypeID, pub.vehCnn.cnn, false, ref pub.err);
            // No (Button2) is the default answer, so pressing Enter does not delete.
            if (pub.sdr_forms.avMessageBox(this, jalrivo.dll.Properties.Resources.msgDelete + pub.cDriveType.driveType.Type.ToUpper() + "'?", jalrivo.dll.Properties.Resources.msgDeleteCap, 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true) == DialogResult.Yes)
            {
                pub.cDriveType.DeleteDriveType(pub.cDriveType.driveType.DriveTypeID, pub.vehCnn.cnn, false, ref pub.err);
                // The grid is reloaded without FindRecord because the deleted record is gone, and
                // the search box gets focus.
                PopGrid();
                dgv.ClearSelection();
                tbSearch.Focus();
            }

        }

        /// <summary>
        /// findValues[0] matches the sorted column and findValues[1] matches the DriveTypeID
        /// tie-breaker. A null or empty value becomes DBNull so rows with no value can match.
        /// </summary>
        private void FindRecord()
        {
            Object[] findValues = new Object[2];
            // A sorted column with any other name leaves findValues[0] null, and the check below
            // turns it into DBNull.
            switch (dgv.SortedColumn.Name)
            {
                case "DriveTypeID":
                    findValues[0] = pub.cDriveType.driveType.DriveTypeID;
                    break;
                case "DriveType":
                    findValues[0] = pub.cDriveType.driveType.Type;
                    break;
            }
            findValues[1] = pub.cDriveType.driveType.DriveTypeID;
            if ((findValues[0] == null) || (findValues[0].ToString() == ""))
            {
                findValues[0] = DBNull.Value;
            }
            // The grid is bound to dv, so the view index is also the grid row index. A result of
            // -1 means no match.
            Int32 RowIndex = dv.Find(findValues);
            if (RowIndex > -1)
            {
                dgv.Rows[RowIndex].Selected = true;
                // Scrolls by setting the first displayed row to the index HighlightPosition works
                // out from the row count and the matched index.
                dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, RowIndex);
                SetButtons(true);
            }
            else
            {
                dgv.ClearSelection();
            }
            findValues = null;
        }

        /// <summary>
        /// Called after each rebind and again from the search handler, so the column setup must be
        /// safe to repeat.
        /// </summary>
        private void FormatGrid()
        {
            pub.sdr_forms.GetDataGridViewStyle(dgv, 10);
            pub.sdr_forms.SetDGVColumn(dgv, "DriveTypeID", jalrivo.dll.Properties.Resources.sDriveTypeID, true, true, false, 100, 0, null);
            pub.sdr_forms.SetDGVColumn(dgv, "DriveType", jalrivo.dll.Properties.Resources.sDriveType, true, true, false, 120, 0, null);
        }

        private void PopGrid()
        {
            pub.cDriveType.PopDriveTypeDGV(ref ds, ref dv, pub.vehCnn.cnn);
            // Both keys are DriveTypeID so a two-value Find works before any header click. For ID
            // 7, findValues is {7, 7}.
            dv.Sort = "[DriveTypeID],[DriveTypeID]";
            // dv is sorted before it is bound, so the grid first shows rows in ID order.
            dgv.DataSource = dv;
            pub.sdr_forms.SetSortedColumn(dgv, dv);
            // An empty list disables the grid.
            if (dv.Table.Rows.Count != 0)
            {
                dgv.Enabled = true;
            }
            else
            {
                dgv.Enabled = false;
            }
            FormatGrid();
            // No row is selected after a refresh, so Open and Delete start disabled.
            SetButtons(false);

        }

        private void SetButtons(Boolean Enable)
        {
            btOpen.Enabled = Enable;
            llDelete.Enabled = Enable;
        }

        private void tbSearch_Enter(Object sender, EventArgs e)
        {
            // Resetting skip on entry makes the next text change sync the grid selection with the
            // shared ID.
            skip = false;
        }

        private void tbSearch_KeyDown(Object sender, KeyEventArgs e)
        {
            pub.sdr_forms.TextBoxSearchKeyDown(e, ref Del);
        }

        private void tbSearch_TextChanged(Object sender, EventArgs e)
        {
            // Search may change skip through ref, so its earlier value decides whether to sync the
            // selection.
            Boolean lastSkip = skip;
            Int32 RowIndex = pub.sdr_forms.Search(ds, dv, dgv, tbSearch, ref iLen, ref Del, ref skip);
            if (lastSkip == false)
            {

                // An empty search or no match clears the current ID and disables Open and Delete.
                if ((dgv.SelectedRows.Count == 0) || (tbSearch.Text.Length == 0))
                {
                    pub.cDriveType.driveType.DriveTypeID = 0;
                    SetButtons(false);
                    dgv.ClearSelection();
                }
                else
                {
                    if (fromEdit == false)
                    {
                        FormatGrid();
                        // Like a grid click, only the ID of the matched row is stored. The full
                        // record is loaded later when an action needs it.
                        pub.cDriveType.driveType.DriveTypeID = Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["DriveTypeID"].Value);
                        SetButtons(true);
                    }
                }

            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, with full-row single selection and no user add or delete, so
        /// SelectedRows holds at most one row. Close returns DialogResult Cancel and is the
        /// CancelButton, so Escape closes the list.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new 
            System.ComponentModel.ComponentResourceManager(typeof(fDriveTypeSel));
            this.pnlMain = new Panel();
            this.dgv = new DataGridView();
            this.llDelete = new LinkLabel();
            this.llAdd = new LinkLabel();
            this.pbSearch = new PictureBox();
            this.tbSearch = new TextBox();
            this.btOpen = new Button();
            this.btClose = new Button();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbSearch).BeginInit();
            this.SuspendLayout();
            //
            //pnlMain
            //
            this.pnlMain.BackColor = Color.LightSteelBlue;
            this.pnlMain.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.dgv);
            this.pnlMain.Controls.Add(this.llDelete);
            this.pnlMain.Controls.Add(this.llAdd);
            this.pnlMain.Controls.Add(this.pbSearch);
            this.pnlMain.Controls.Add(this.tbSearch);
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(280, 327);
            this.pnlMain.TabIndex = 0;
            //
            //dgv
            //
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
            this.dgv.Size = new Size(240, 275);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 1;
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.dgv.DoubleClick += new EventHandler(this.dgv_DoubleClick);
            //
            //llDelete
            //
            this.llDelete.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, 
            GraphicsUnit.Point, ((byte)(0)));
            this.llDelete.Image = jalrivo.dll.Properties.Resources.delete16;
            this.llDelete.ImageAlign = ContentAlignment.MiddleLeft;
            this.llDelete.Location = new Point(85, 307);
            this.llDelete.Name = "llDelete";
            this.llDelete.Size = new Size(66, 16);
            this.llDelete.TabIndex = 3;
            this.llDelete.TabStop = true;
            this.llDelete.Text = "Delete";
            this.llDelete.TextAlign = ContentAlignment.MiddleRight;
            this.llDelete.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
            //
            //llAdd
            //
            this.llAdd.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, 
            GraphicsUnit.Point, ((byte)(0)));
            this.llAdd.Image = jalrivo.dll.Properties.Resources.add16;
            this.llAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.llAdd.Location = new Point(20, 307);
            this.llAdd.Name = "llAdd";
            this.llAdd.Size = new Size(52, 16);
            this.llAdd.TabIndex = 2;
            this.llAdd.TabStop = true;
            this.llAdd.Text = "Add";
            this.llAdd.TextAlign = ContentAlignment.MiddleRight;
            this.llAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llAdd_LinkClicked);
            //
            //pbSearch
            //
            this.pbSearch.Image = jalrivo.dll.Properties.Resources.search16;
            this.pbSearch.Location = new Point(2, 9);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new Size(16, 16);
            this.pbSearch.TabIndex = 2;
            this.pbSearch.TabStop = false;
            //
            //tbSearch
            //
            this.tbSearch.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, 
            GraphicsUnit.Point, ((byte)(0)));
            this.tbSearch.Location = new Point(20, 7);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new Size(200, 22);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.Enter += new EventHandler(this.tbSearch_Enter);
            this.tbSearch.KeyDown += new KeyEventHandler(this.tbSearch_KeyDown);
            //
            //btOpen
            //
            this.btOpen.Cursor = Cursors.Hand;
            this.btOpen.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, 
            GraphicsUnit.Point, ((byte)(0)));
            this.btOpen.ForeColor = SystemColors.ControlText;
            this.btOpen.Image = jalrivo.dll.Properties.Resources.edit32;
            this.btOpen.ImageAlign = ContentAlignment.TopCenter;
            this.btOpen.Location = new Point(285, 5);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new Size(80, 60);
            this.btOpen.TabIndex = 1;
            this.btOpen.Text = "&Open";
            this.btOpen.TextAlign = ContentAlignment.BottomCenter;
            this.btOpen.Click += new EventHandler(this.btOpen_Click);
            //
            //btClose
            //
            this.btClose.Cursor = Cursors.Hand;
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, 
            GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = ContentAlignment.TopCenter;
            this.btClose.Location = new Point(285, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            //
            //fDriveTypeSel
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new Size(370, 327);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btOpen);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)(resources.GetObject("$this.Icon"));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fDriveTypeSel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Drive Type";
            this.FormClosing += new FormClosingEventHandler(this.fDriveTypeSel_FormClosing);
            this.Load += new EventHandler(this.fDriveTypeSel_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgv).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pbSearch).EndInit();
            this.ResumeLayout(false);
        }
    }
}
