using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace rw5
{
    public class fInspectCatSel : Form
    {
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// Holds the categories in display order, and row i of the grid always shows arrCat[i],
        /// because PopGrid adds rows in array order. FindRecord, MoveUp and MoveDown depend on that
        /// match. Null means there is no data.
        /// </summary>
        private rw.dll.cInspectCat.Category[] arrCat = null;
        /// <summary>
        /// Set by Load and before the questions form opens. The next Activated then reloads the
        /// list from the database. Other activations, such as returning from a dialog, keep arrCat
        /// unchanged.
        /// </summary>
        private bool fActivate = false;

        // Needed for the Designer
        private IContainer components = null;
        private Panel pnlBottom;
        private LinkLabel llHelp;
        private Panel pnlTop;
        private Panel pnlRight;
        private Button btClose;
        private LinkLabel llSave;
        private Button btDown;
        private Button btUp;
        private Panel pnlCat;
        internal DataGridView dgv;
        private GroupBox gbSearch;
        private Button btOpen;
        private Label lblTotal;
        private LinkLabel llDelete;
        private LinkLabel llEdit;
        private LinkLabel llAdd;
        private LinkLabel llPrint;
        private Panel pnlNoData;
        private Label lblClickNew;
        private PictureBox pbNew;
        private Label lblNoData;

        public fInspectCatSel()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            // Set up the DataGridView
            //
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            // Replaces the designer's row height of 20 with the shared value.
            dgv.RowTemplate.Height = pub.RowHeight;
            cnn = pub.cMain.SetCnn(false);

            // Set up the form
            SetUpForm();
        }

        /// <summary>
        /// Process Cmd Key
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // Returning true marks Enter as handled, so the AcceptButton does not also fire
                // and open the category twice.
                case Keys.Return:
                    // Enter opens the selected category
                    if (AcceptButton == btOpen)
                        btOpen_Click(null, null);
                    break;
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_inspect_cat_sel.aspx");
                    break;
                // Returning false without calling base lets the key go on to normal handling.
                default:
                    // Key not handled
                    return false;
            }
            // Indicate the key was handled
            return true;
        }

        /// <summary>
        /// Close Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Category Move Down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btDown_Click(object sender, EventArgs e)
        {
            // Runs only while a row is selected, because SelectionChanged disables Down when
            // nothing is selected.
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "catMove", rw.dll.Properties.Resources.catSecNoNew))
                MoveDown(dgv.SelectedRows[0].Index);
        }

        /// <summary>
        /// Open
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btOpen_Click(object sender, EventArgs e)
        {
            // Nothing selected
            if (dgv.SelectedRows.Count == 0)
                return;

            // Get category
            GetCat(true);

            //
            // Open the selected category
            //
            fActivate = true;
            // The form only hides while the questions form is open. Because fActivate is set, the
            // list reloads the next time this form is activated.
            Visible = false;
            pub.fInspectQstSel = new fInspectQstSel(pub.cat);
            pub.fInspectQstSel.MdiParent = pub.app.Owner;
            pub.fInspectQstSel.Show();
        }

        /// <summary>
        /// Category Move Up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btUp_Click(object sender, EventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "catMove", rw.dll.Properties.Resources.catSecNoNew))
                MoveUp(dgv.SelectedRows[0].Index);
        }

        /// <summary>
        /// Category List DoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Open the selected category
            btOpen_Click(sender, e);
        }

        /// <summary>
        /// Inspection Category Selection Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            // Set the buttons
            if (dgv.SelectedRows.Count != 0)
            {
                if (!pub.set.modules.Demo)
                {
                    llDelete.Enabled = true;
                    // Up is enabled only when the selected row is not the first, and Down only
                    // when it is not the last. That keeps the indexes in MoveUp and MoveDown
                    // inside the array. In demo mode these buttons and Delete keep their current
                    // state.
                    if (dgv.SelectedRows[0].Index != 0 && dgv.Rows.Count > 1)
                        btUp.Enabled = true;
                    else
                        btUp.Enabled = false;
                    if ((dgv.SelectedRows[0].Index != (dgv.Rows.Count - 1)) && dgv.Rows.Count > 1)
                        btDown.Enabled = true;
                    else
                        btDown.Enabled = false;
                }
                llEdit.Enabled = true;
            }
            else
            {
                btUp.Enabled = false;
                btDown.Enabled = false;
                llDelete.Enabled = false;
                llEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Inspection Category Activated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fInspectCatSel_Activated(object sender, EventArgs e)
        {
            if (fActivate)
            {
                fActivate = false;
                arrCat = pub.cInspectCat.GetCategoryArray(pub.CID, cnn, false, ref pub.err);
                // Reloads and then reselects the category that was opened, since PopGrid clears
                // the selection.
                PopGrid();
                FindRecord(pub.cat.CategoryID);
                btClose.Focus();
            }
            // Runs on every activation, not only when the list reloads.
            SetToolTips();
            dgv.ShowCellToolTips = pub.set.opt.ShowGridToolTips;
        }

        /// <summary>
        /// Inspection Category Closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fInspectCatSel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The teardown runs only when CheckSave allows the close. Otherwise e.Cancel has
            // already been set.
            if (CheckSave(e))
            {
                Dispose();
                arrCat = null;
                // Clears the shared reference to this window and shows the settings window again.
                pub.fInspectCatSel = null;
                pub.fSettings.Visible = true;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Inspection Category Selection loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fInspectCatSel_Load(object sender, EventArgs e)
        {
            // Set the font in the form tree
            pub.cMain.SetFont(this);

            // Set up the grid columns
            SetUpColumns(); // ColumnCount must be set before SetDGVStyle is used!
            // Makes the first Activated load the list from the database.
            fActivate = true;
        }

        /// <summary>
        /// Add Category
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "catNoNew", rw.dll.Properties.Resources.catSecNoNew))
            {
                pub.cat = new rw.dll.cInspectCat.Category();
                fInspectCatEdit fInspectCatEdit = new fInspectCatEdit(pub.cat);
                if (fInspectCatEdit.ShowDialog(this) == DialogResult.OK)
                {
                    // Reloading replaces arrCat with the stored order. Any reordering not yet
                    // saved is then no longer shown, while llSave stays as it was.
                    arrCat = pub.cInspectCat.GetCategoryArray(pub.CID, cnn, false, ref pub.err);
                    // Add and Edit reload the whole list because the new or changed category must
                    // appear in its stored position.
                    pub.set.inspectCat = arrCat;
                    PopGrid();
                    FindRecord(pub.cat.CategoryID);
                }
                fInspectCatEdit.Dispose();
                fInspectCatEdit = null;
                SetToolTips();
            }
        }

        /// <summary>
        /// Delete Category
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Get category
            GetCat(true);

            // Security
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "catDel", rw.dll.Properties.Resources.catSecDel))
            {
                // A category that still has questions cannot be deleted. The user only gets a
                // warning.
                if (pub.cInspectQst.CheckQuestionsExistInCat(pub.CID, pub.cat.CategoryID, cnn, false, ref pub.err))
                {
                    pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.catQuestionsExist, rw.dll.Properties.Resources.msgCantDelete, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
                }
                else
                {
                    // Button2 makes No the default, so pressing Enter does not delete.
                    if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDelete + pub.cat.Title.ToUpper() + "'?", rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
                    {
                        if (pub.cInspectCat.DeleteCategory(pub.CID, pub.cat.CategoryID, cnn, false, ref pub.err))
                        {
                            // Play sound
                            if (pub.set.av.EnableSpeech)
                                pub.sdr_forms.Speak(pub.cat.Title + rw.dll.Properties.Resources.ssDeleteSuccess);
                            else
                                pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);

                            // Clear
                            pub.cInspectCat.Record = -1;
                            // Resets the current record and category so nothing points at the
                            // deleted row.
                            pub.cat = new rw.dll.cInspectCat.Category();
                            arrCat = pub.cInspectCat.GetCategoryArray(pub.CID, cnn, false, ref pub.err);
                            // The shared settings copy is refreshed after every add, edit and
                            // delete so it matches the database.
                            pub.set.inspectCat = arrCat;
                            PopGrid();
                            dgv.ClearSelection();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edit Category
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Security
            if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "catEdit", rw.dll.Properties.Resources.catSecEdit))
            {
                GetCat(true);
                fInspectCatEdit fInspectCatEdit = new fInspectCatEdit(pub.cat);
                if (fInspectCatEdit.ShowDialog(this) == DialogResult.OK)
                {
                    arrCat = pub.cInspectCat.GetCategoryArray(pub.CID, cnn, false, ref pub.err);
                    pub.set.inspectCat = arrCat;
                    PopGrid();
                    FindRecord(pub.cat.CategoryID);
                }
                fInspectCatEdit.Dispose();
                fInspectCatEdit = null;
                SetToolTips();
            }
        }

        /// <summary>
        /// Show Help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_inspect_cat_sel.aspx");
        }

        /// <summary>
        /// Print Category List
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string transNo = null;
            string destination = null;
            // Uses a fixed file name in the temp path, so each print overwrites it. This file is
            // the one attached when the list is e-mailed.
            string emailFile = pub.app.TmpPath + "InspectionCategories.pdf";
            rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, transNo, destination, pub.ReportCoString,
                false, true, emailFile, pub.set.printSettings.RptPrinter,
                null, pub.set.modules.Demo, pub.set.printSettings);

            // Get data
            rw.dll.cInspectCat.Category[] arrPrn = pub.cInspectCat.GetCategoryArray(pub.CID, dgv, cnn);

            // Pop the report item
            pub.pSettings.PrintCategoryList(arrPrn, ref pds, false, ref pub.err);

            // Email
            if (pds.Email)
            {
                rw.dll.pPrint.EmailSettings emailSettings = pub.pPrint.GetEmailSettings(
                    pub.set.opt.EmailClient, pub.set.misc);
                pub.cMain.EmailPDF(this, emailFile, emailSettings,
                    rw.dll.Properties.Resources.sRepairWriter + @" - " + pds.title,
                    pds.description);
            }
        }

        /// <summary>
        /// Save the Order
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SaveInfo())
                llSave.Enabled = false;
        }

        /// <summary>
        /// Check if the order was saved
        /// </summary>
        /// <returns></returns>
        private bool CheckSave(FormClosingEventArgs e)
        {
            // Asks only when the order has changed since the last successful save.
            if (llSave.Enabled)
            {
                switch (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgSave, rw.dll.Properties.Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech))
                {
                    case DialogResult.Yes:
                        // If it fails to save then cancel closing
                        if (!SaveInfo())
                        {
                            // e is null when this is called outside a FormClosing event, and then
                            // there is nothing to cancel.
                            if (e != null)
                                e.Cancel = true;
                            return false;
                        }
                        break;
                    case DialogResult.No:
                        // Do nothing because user does not want to save
                        break;
                    // Cancel, or dismissing the box, keeps the form open.
                    default:
                        if (e != null)
                            e.Cancel = true;
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Find the selected record based on the ID passed
        /// </summary>
        /// <param name="CategoryID"></param>
        private void FindRecord(int CategoryID)
        {
            if (arrCat != null) // Only if there is data
            {
                // The first matching ID is selected. If the ID is not in the array, nothing is
                // selected.
                for (int i = 0; i <= arrCat.Length - 1; i++)
                {
                    if (arrCat[i].CategoryID == CategoryID)
                    {
                        dgv.Rows[i].Selected = true;
                        dgv.FirstDisplayedScrollingRowIndex = pub.sdr_forms.HighlightPosition(dgv.Rows.Count, i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Format the grid
        /// </summary>
        private void FormatGrid()
        {
            // Get the datagridview style
            pub.sdr_forms.GetDataGridViewStyle(dgv);

            // Make formatting changes
            dgv.Columns["CategoryID"].Visible = false;
            pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sTitle, true, false, false, 320);
        }

        /// <summary>
        /// Get Category
        /// </summary>
        /// <param name="IDs"></param>
        private void GetCat(bool IDs)
        {
            if (IDs)
            {
                // Needs a selected row. Record keeps the row index and the ID is read from the
                // hidden CategoryID column. The full record is then reloaded by that ID.
                pub.cInspectCat.Record = dgv.SelectedRows[0].Index;
                pub.cat.CategoryID = Convert.ToInt32(dgv.Rows[pub.cInspectCat.Record].Cells["CategoryID"].Value);
            }
            // With IDs false, the record is reloaded using whatever CategoryID pub.cat already
            // holds.
            pub.cat = pub.cInspectCat.GetCategory(pub.CID, pub.cat.CategoryID, cnn, false, ref pub.err);
        }

        /// <summary>
        /// Move the current ID down
        /// </summary>
        /// <param name="ID"></param>
        private void MoveDown(int ID)
        {
            // Turning Save on also marks the order as unsaved. CheckSave treats llSave.Enabled as
            // the dirty flag when the form closes.
            llSave.Enabled = true;
            rw.dll.cInspectCat.Category[] arrNewCat = new rw.dll.cInspectCat.Category[arrCat.Length];
            for (int i = 0; i <= arrCat.Length - 1; i++)
            {
                // Only positions ID and ID + 1 swap, and every other entry is copied as is.
                // Example: [A, B, C, D] with ID 1 becomes [A, C, B, D], and row 2 is then
                // selected. ID must be below the last index, otherwise arrCat[i + 1] runs past the
                // end.
                if (ID > i)
                    arrNewCat[i] = arrCat[i];
                else if (ID == i)
                    arrNewCat[i] = arrCat[i + 1];
                else if ((ID + 1) == i)
                    arrNewCat[i] = arrCat[i - 1];
                else
                    arrNewCat[i] = arrCat[i];
            }

            // Move
            arrCat = arrNewCat;
            PopGrid();
            dgv.Rows[ID + 1].Selected = true;
        }

        /// <summary>
        /// Move the current ID up
        /// </summary>
        /// <param name="ID"></param>
        private void MoveUp(int ID)
        {
            llSave.Enabled = true;
            rw.dll.cInspectCat.Category[] arrNewCat = new rw.dll.cInspectCat.Category[arrCat.Length];
            for (int i = 0; i <= arrCat.Length - 1; i++)
            {
                // Only positions ID - 1 and ID swap. Example: [A, B, C, D] with ID 2 becomes [A,
                // C, B, D], and row 1 is then selected. ID must be above 0, otherwise arrCat[i -
                // 1] reads index -1.
                if ((ID - 1) > i)
                    arrNewCat[i] = arrCat[i];
                else if (ID > i)
                    arrNewCat[i] = arrCat[i + 1];
                else if (ID == i)
                    arrNewCat[i] = arrCat[i - 1];
                else
                    arrNewCat[i] = arrCat[i];
            }

            // Move
            arrCat = arrNewCat;
            PopGrid();
            dgv.Rows[ID - 1].Selected = true;
        }

        /// <summary>
        /// Populate the Categories Grid
        /// </summary>
        private void PopGrid()
        {
            int i;
            int total = 0;

            // Clear 
            dgv.Rows.Clear();

            // Must be records to populate the categories grid
            if (arrCat != null)
            {
                for (i = 0; i <= arrCat.Length - 1; i++)
                {
                    // Values must be in the column order from SetUpColumns: CategoryID first, then
                    // Title.
                    string[] nRow = { arrCat[i].CategoryID.ToString(), arrCat[i].Title };
                    dgv.Rows.Add(nRow);
                    total++;
                }
                // No row is selected after a refill, so Edit, Delete, Up and Down stay off until a
                // row is chosen.
                dgv.ClearSelection();
                pnlNoData.Visible = false;
            }
            else
            {
                pnlNoData.Visible = true;
            }

            // Update the total
            lblTotal.Text = rw.dll.Properties.Resources.inspectCatTotalCS + total.ToString();

            // Format the grid last
            FormatGrid();
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <returns></returns>
        private bool SaveInfo()
        {
            // Check if expired
            if (pub.Expired)
            {
                // Lockout
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sNoSaveExpired, rw.dll.Properties.Resources.sNoSaveExpiredCap, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
                // When expired, nothing is written. Returning false leaves llSave enabled and
                // makes CheckSave cancel the close.
                return false;
            }

            // Save to the data in the array
            pub.cInspectCat.SaveCategoryArrayPos(pub.CID, arrCat, cnn, false, ref pub.err);

            // Update the settings as well
            pub.set.inspectCat = pub.cInspectCat.GetCategoryArray(pub.CID, cnn, false, ref pub.err);

            // Play the saved sound
            if (pub.set.av.EnableSpeech)
                pub.sdr_forms.Speak(rw.dll.Properties.Resources.catSSOrderSavedSuccess);
            else
                pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
            return true;
        }

        /// <summary>
        /// Set the ToolTips
        /// </summary>
        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                // The ToolTip is shared through pub.set, so it is cleared and refilled for this
                // form's controls on each activation and after the add and edit dialogs.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btOpen, rw.dll.Properties.ResourcesTT.ttCatSelOpen);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttCatSelClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);

                pub.set.tt.SetToolTip(llSave, rw.dll.Properties.ResourcesTT.ttCatSelSave);
                pub.set.tt.SetToolTip(btUp, rw.dll.Properties.ResourcesTT.ttCatSelUp);
                pub.set.tt.SetToolTip(btDown, rw.dll.Properties.ResourcesTT.ttCatSelDown);
                pub.set.tt.SetToolTip(llAdd, rw.dll.Properties.ResourcesTT.ttCatSelAdd);
                pub.set.tt.SetToolTip(llEdit, rw.dll.Properties.ResourcesTT.ttCatSelEdit);
                pub.set.tt.SetToolTip(llDelete, rw.dll.Properties.ResourcesTT.ttCatDelete);
                pub.set.tt.SetToolTip(llPrint, rw.dll.Properties.ResourcesTT.ttCatSelPrint);
            }
        }

        /// <summary>
        /// Set up the columns
        /// </summary>
        private void SetUpColumns()
        {
            // Set column count
            dgv.ColumnCount = 2;

            // Set column name
            dgv.Columns[0].Name = "CategoryID";
            // These column names are the keys that FormatGrid and GetCat use to look up cells.
            dgv.Columns[1].Name = "Title";
        }

        /// <summary>
        /// Set up the form
        /// </summary>
        private void SetUpForm()
        {
            // Not allowed for demo
            if (pub.set.modules.Demo)
            {
                // Demo mode blocks adding here. SelectionChanged also leaves Delete, Up and Down
                // untouched in demo.
                llAdd.Enabled = false; // No adding
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fInspectCatSel));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llDelete = new System.Windows.Forms.LinkLabel();
            this.llEdit = new System.Windows.Forms.LinkLabel();
            this.llAdd = new System.Windows.Forms.LinkLabel();
            this.llPrint = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.llSave = new System.Windows.Forms.LinkLabel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.btOpen = new System.Windows.Forms.Button();
            this.btDown = new System.Windows.Forms.Button();
            this.btUp = new System.Windows.Forms.Button();
            this.pnlCat = new System.Windows.Forms.Panel();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.pnlNoData = new System.Windows.Forms.Panel();
            this.lblClickNew = new System.Windows.Forms.Label();
            this.pbNew = new System.Windows.Forms.PictureBox();
            this.lblNoData = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlCat.SuspendLayout();
            this.gbSearch.SuspendLayout();
            this.pnlNoData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llDelete);
            this.pnlBottom.Controls.Add(this.llEdit);
            this.pnlBottom.Controls.Add(this.llAdd);
            this.pnlBottom.Controls.Add(this.llPrint);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 412);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(520, 25);
            this.pnlBottom.TabIndex = 3;
            // 
            // llDelete
            // 
            this.llDelete.BackColor = System.Drawing.Color.Transparent;
            this.llDelete.Enabled = false;
            this.llDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llDelete.Image = ((System.Drawing.Image)(resources.GetObject("llDelete.Image")));
            this.llDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDelete.LinkArea = new System.Windows.Forms.LinkArea(0, 15);
            this.llDelete.Location = new System.Drawing.Point(330, 2);
            this.llDelete.Name = "llDelete";
            this.llDelete.Size = new System.Drawing.Size(102, 16);
            this.llDelete.TabIndex = 3;
            this.llDelete.TabStop = true;
            this.llDelete.Text = "Delete Category";
            this.llDelete.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
            // 
            // llEdit
            // 
            this.llEdit.BackColor = System.Drawing.Color.Transparent;
            this.llEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.llEdit.Enabled = false;
            this.llEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llEdit.Image = ((System.Drawing.Image)(resources.GetObject("llEdit.Image")));
            this.llEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llEdit.LinkArea = new System.Windows.Forms.LinkArea(0, 13);
            this.llEdit.Location = new System.Drawing.Point(188, 0);
            this.llEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.llEdit.Name = "llEdit";
            this.llEdit.Size = new System.Drawing.Size(108, 23);
            this.llEdit.TabIndex = 2;
            this.llEdit.TabStop = true;
            this.llEdit.Text = "Edit Category";
            this.llEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEdit_LinkClicked);
            // 
            // llAdd
            // 
            this.llAdd.BackColor = System.Drawing.Color.Transparent;
            this.llAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.llAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llAdd.Image = ((System.Drawing.Image)(resources.GetObject("llAdd.Image")));
            this.llAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llAdd.LinkArea = new System.Windows.Forms.LinkArea(0, 12);
            this.llAdd.Location = new System.Drawing.Point(78, 0);
            this.llAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.llAdd.Name = "llAdd";
            this.llAdd.Size = new System.Drawing.Size(110, 23);
            this.llAdd.TabIndex = 1;
            this.llAdd.TabStop = true;
            this.llAdd.Text = "Add Category";
            this.llAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAdd_LinkClicked);
            // 
            // llPrint
            // 
            this.llPrint.BackColor = System.Drawing.Color.Transparent;
            this.llPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.llPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llPrint.Image = ((System.Drawing.Image)(resources.GetObject("llPrint.Image")));
            this.llPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llPrint.LinkArea = new System.Windows.Forms.LinkArea(0, 10);
            this.llPrint.Location = new System.Drawing.Point(0, 0);
            this.llPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.llPrint.Name = "llPrint";
            this.llPrint.Size = new System.Drawing.Size(78, 23);
            this.llPrint.TabIndex = 0;
            this.llPrint.TabStop = true;
            this.llPrint.Text = "Print List";
            this.llPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrint_LinkClicked);
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(468, 0);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(50, 23);
            this.llHelp.TabIndex = 4;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.llSave);
            this.pnlTop.Controls.Add(this.lblTotal);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(520, 25);
            this.pnlTop.TabIndex = 2;
            // 
            // llSave
            // 
            this.llSave.BackColor = System.Drawing.Color.Transparent;
            this.llSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.llSave.Enabled = false;
            this.llSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llSave.Image = ((System.Drawing.Image)(resources.GetObject("llSave.Image")));
            this.llSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llSave.Location = new System.Drawing.Point(0, 0);
            this.llSave.Name = "llSave";
            this.llSave.Size = new System.Drawing.Size(58, 23);
            this.llSave.TabIndex = 0;
            this.llSave.TabStop = true;
            this.llSave.Text = "Save";
            this.llSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSave_LinkClicked);
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(293, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(225, 23);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "Total Inspection Categories: 0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Controls.Add(this.btOpen);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(430, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 387);
            this.pnlRight.TabIndex = 1;
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "&Close";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btOpen
            // 
            this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOpen.ForeColor = System.Drawing.Color.Blue;
            this.btOpen.Image = ((System.Drawing.Image)(resources.GetObject("btOpen.Image")));
            this.btOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btOpen.Location = new System.Drawing.Point(5, 5);
            this.btOpen.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(80, 60);
            this.btOpen.TabIndex = 0;
            this.btOpen.Text = "&Open";
            this.btOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // btDown
            // 
            this.btDown.BackColor = System.Drawing.SystemColors.Control;
            this.btDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDown.Enabled = false;
            this.btDown.Image = ((System.Drawing.Image)(resources.GetObject("btDown.Image")));
            this.btDown.Location = new System.Drawing.Point(6, 49);
            this.btDown.Name = "btDown";
            this.btDown.Size = new System.Drawing.Size(20, 30);
            this.btDown.TabIndex = 1;
            this.btDown.UseVisualStyleBackColor = false;
            this.btDown.Click += new System.EventHandler(this.btDown_Click);
            // 
            // btUp
            // 
            this.btUp.BackColor = System.Drawing.SystemColors.Control;
            this.btUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btUp.Enabled = false;
            this.btUp.Image = ((System.Drawing.Image)(resources.GetObject("btUp.Image")));
            this.btUp.Location = new System.Drawing.Point(6, 20);
            this.btUp.Name = "btUp";
            this.btUp.Size = new System.Drawing.Size(20, 30);
            this.btUp.TabIndex = 0;
            this.btUp.UseVisualStyleBackColor = false;
            this.btUp.Click += new System.EventHandler(this.btUp_Click);
            // 
            // pnlCat
            // 
            this.pnlCat.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlCat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCat.Controls.Add(this.gbSearch);
            this.pnlCat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCat.Location = new System.Drawing.Point(0, 25);
            this.pnlCat.Name = "pnlCat";
            this.pnlCat.Size = new System.Drawing.Size(430, 387);
            this.pnlCat.TabIndex = 0;
            // 
            // gbSearch
            // 
            this.gbSearch.Controls.Add(this.pnlNoData);
            this.gbSearch.Controls.Add(this.dgv);
            this.gbSearch.Controls.Add(this.btUp);
            this.gbSearch.Controls.Add(this.btDown);
            this.gbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSearch.Location = new System.Drawing.Point(15, 10);
            this.gbSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(395, 360);
            this.gbSearch.TabIndex = 0;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Inspection Categories";
            // 
            // pnlNoData
            // 
            this.pnlNoData.Controls.Add(this.lblClickNew);
            this.pnlNoData.Controls.Add(this.pbNew);
            this.pnlNoData.Controls.Add(this.lblNoData);
            this.pnlNoData.Location = new System.Drawing.Point(31, 21);
            this.pnlNoData.Name = "pnlNoData";
            this.pnlNoData.Size = new System.Drawing.Size(338, 328);
            this.pnlNoData.TabIndex = 2;
            this.pnlNoData.Visible = false;
            // 
            // lblClickNew
            // 
            this.lblClickNew.AutoSize = true;
            this.lblClickNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClickNew.ForeColor = System.Drawing.Color.DarkRed;
            this.lblClickNew.Location = new System.Drawing.Point(33, 275);
            this.lblClickNew.Name = "lblClickNew";
            this.lblClickNew.Size = new System.Drawing.Size(287, 16);
            this.lblClickNew.TabIndex = 1;
            this.lblClickNew.Text = "Click <Add Category> to add categories.";
            this.lblClickNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbNew
            // 
            this.pbNew.Image = ((System.Drawing.Image)(resources.GetObject("pbNew.Image")));
            this.pbNew.Location = new System.Drawing.Point(82, 293);
            this.pbNew.Name = "pbNew";
            this.pbNew.Size = new System.Drawing.Size(32, 32);
            this.pbNew.TabIndex = 1;
            this.pbNew.TabStop = false;
            // 
            // lblNoData
            // 
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.ForeColor = System.Drawing.Color.Blue;
            this.lblNoData.Location = new System.Drawing.Point(20, 59);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(300, 150);
            this.lblNoData.TabIndex = 0;
            this.lblNoData.Text = "No Inspection Categories";
            this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(30, 20);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.ShowCellToolTips = false;
            this.dgv.Size = new System.Drawing.Size(340, 330);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 1;
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // fInspectCatSel
            // 
            this.AcceptButton = this.btOpen;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(520, 437);
            this.Controls.Add(this.pnlCat);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fInspectCatSel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Inspection Category";
            this.Activated += new System.EventHandler(this.fInspectCatSel_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fInspectCatSel_FormClosing);
            this.Load += new System.EventHandler(this.fInspectCatSel_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlCat.ResumeLayout(false);
            this.gbSearch.ResumeLayout(false);
            this.pnlNoData.ResumeLayout(false);
            this.pnlNoData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
