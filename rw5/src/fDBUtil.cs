/*
 * A Windows Forms dialog runs a SELECT against one of four OleDb connections picked by radio
 * button and shows the rows in a read-only grid. The grid can be filtered as the user types and
 * exported as tab-separated text, and the dialog can also run UPDATE, ALTER, DELETE or INSERT INTO
 * statements. The View and Execute buttons check the text's prefix, then call GetInfo or
 * ExecuteSQL. Each of those opens the chosen connection through pub.sdr_sql, uses it and closes it
 * in finally. GetInfo replaces the shared ds and dv fields that the grid and Search read, and a
 * successful execute reruns the view query so the grid shows the change. Search passes filtering
 * to pub.sdr_forms.FilterSearch, carrying the state that the tbSearch focus and key handlers keep
 * in fields.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace rw5 {
    /// <summary>
    /// Summary description for fDBUtil.
    /// </summary>
    public class fDBUtil : System.Windows.Forms.Form {
        // Help File
        private const string HELP_FILE = "db_view_exe.aspx";

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btView;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.TextBox tbExe;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label lblSQL2;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.TextBox tbSQL;
        private System.Windows.Forms.Label lblSQL1;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.PictureBox pbSearch;
        private System.Windows.Forms.CheckBox chkFilter;
        private System.Windows.Forms.GroupBox gbExe;
        private System.Windows.Forms.Button btExecute;
        private System.Windows.Forms.Panel pnlExe;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.Panel pnlNoData;
        private System.Windows.Forms.Label lblNoData;
        private System.Windows.Forms.Button btExport;
        private System.Windows.Forms.RadioButton rbHx;
        private System.Windows.Forms.RadioButton rbMain;
        private System.Windows.Forms.RadioButton rbMsg;
        private System.Windows.Forms.RadioButton rbImg;

        // ShowSearch
        private bool skip = false;
        /// <summary>
        /// Passed by ref to both KeyDownTextBoxSearch and FilterSearch, so a value set while a key
        /// is handled is seen by the next filter pass.
        /// </summary>
        private bool Del = false;
        /// <summary>
        /// Only ever handed by ref to FilterSearch, which keeps it between calls; this form never
        /// reads or sets it itself.
        /// </summary>
        private int iLen = 0;
        /// <summary>
        /// The row count shown before the slash in lblTotal: the full table count after a load, the
        /// count FilterSearch returns after a search.
        /// </summary>
        private int RecCount = 0;
        /// <summary>
        /// Null until the first export; ExportData sets it only when the dialog returns OK, and
        /// btExport_Click then shows it in the success message.
        /// </summary>
        private string FileName = null;
        /// <summary>
        /// Passed by ref only to LeaveTextBoxSearch; no other code in this form reads it.
        /// </summary>
        private string SaveSelCrit = null;
        private DataSet ds = new DataSet();
        /// <summary>
        /// A DataView built with no table has a null Table, which is what Search checks so that
        /// typing before the first View does nothing.
        /// </summary>
        private DataView dv = new DataView();
        private System.ComponentModel.IContainer components = null;

        #region Constructor and Destructor

        /// <summary>
        /// InitializeComponent must run first, because it creates dgv and wires every handler that
        /// the later lines and events rely on.
        /// </summary>
        public fDBUtil() {
            InitializeComponent();

            // **

            // cDG
            dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
            // Overrides the row height of 18 set in InitializeComponent, so it must come after
            // that call.
            dgv.RowTemplate.Height = pub.RowHeight;
        }

        /// <summary>
        /// F1 opens the same help page as the llHelp link. Every other key returns false, marking
        /// it as not handled here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            switch (keyData) {
                // Returning true marks F1 as handled so it is not processed further.
                case Keys.F1:
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                    return true;
            }
            return false;
        }
        #endregion

        #region Events
        /// <summary>
        /// Also reached by pressing Escape, since InitializeComponent makes btClose the form's
        /// CancelButton.
        /// </summary>
        private void btClose_Click(object sender, System.EventArgs e) {
            Close();
        }

        private void btExecute_Click(object sender, System.EventArgs e) {
            // Statements shorter than 11 characters are always rejected, because the INSERT INTO
            // check takes an 11-character prefix and Substring would throw on shorter text. Only
            // text that begins with UPDATE, ALTER, DELETE or INSERT INTO gets through, and leading
            // spaces make it fail.
            if (tbExe.Text.Length < 11 || (tbExe.Text.ToUpper().Substring(0, 6) != "UPDATE" && tbExe.Text.ToUpper().Substring(0, 5) != "ALTER" && tbExe.Text.ToUpper().Substring(0, 6) != "DELETE" && tbExe.Text.ToUpper().Substring(0, 11) != "INSERT INTO")) {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbInvalidSQL,
                        rw.dll.Properties.Resources.dbInvalidSQLCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
            }
            else {
                // On failure ExecuteSQL has already reported the error and returns false, so no
                // refresh and no success message follow.
                if (ExecuteSQL()) {
                    // Re-runs the query in tbSQL so the grid shows the change. Errors are
                    // suppressed so that a view query which does not run adds no second message
                    // after a successful statement.
                    GetInfo(true); // skip errors
                    pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbSQLSuccess,
                            rw.dll.Properties.Resources.dbSQLSuccessCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                }
            }
        }

        /// <summary>
        /// The message appears only when ExportData wrote a file; cancelling the save dialog shows
        /// nothing.
        /// </summary>
        private void btExport_Click(object sender, EventArgs e) {
            if (ExportData()) {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.sFileExportedTo + FileName,
                        rw.dll.Properties.Resources.sFileExportedCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
            }
        }

        private void btView_Click(object sender, System.EventArgs e) {
            // The length check guards Substring. tbSQL forces upper case as typed, and text with
            // leading spaces fails the check.
            if (tbSQL.Text.Length < 6 || tbSQL.Text.ToUpper().Substring(0, 6) != "SELECT") {
                pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbInvalidSelect,
                        rw.dll.Properties.Resources.dbInvalidSelectCap, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
            }
            else {
                // Passes false so a failing query is reported through TrapError, unlike the
                // refresh after Execute.
                GetInfo(false);
            }
        }

        /// <summary>
        /// Runs on every activation, not only the first time the form opens.
        /// </summary>
        private void fDBUtil_Activated(object sender, System.EventArgs e) {
            // tooltip
            SetToolTips();

            // set focus to end of text of tbSQL
            tbSQL.Select(tbSQL.Text.Length, 0);
        }

        /// <summary>
        /// Disposes the form after it has closed, then forces a garbage collection and waits for
        /// finalizers so released resources are reclaimed at once.
        /// </summary>
        private void fDBUtil_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            base.Dispose();

            // free memories
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Applies the program-wide font setting to this form and its controls when it first loads.
        /// </summary>
        private void fDBUtil_Load(object sender, System.EventArgs e) {
            // font
            pub.cMain.SetFont(this);
        }

        /// <summary>
        /// Sizes are offsets from the form's MinimumSize of 1000 x 600. At a width of 1200,
        /// dgv.Width is 1060 and pnlExe.Left is 105, since the panel moves by half the growth to
        /// stay centred.
        /// </summary>
        private void fDBUtil_SizeChanged(object sender, System.EventArgs e) {
            dgv.Width = 860 + (this.Width - 1000);
            dgv.Height = 325 + (this.Height - 600);

            // Kept 2 pixels smaller than dgv and placed 1 pixel inside it, so the no-data panel
            // covers the grid within its border.
            pnlNoData.Width = 858 + (this.Width - 1000);
            pnlNoData.Height = 323 + (this.Height - 600);

            // The division is integer division, so odd growth rounds down: at a width of 1001,
            // (1001 - 1000) / 2 is 0 and Left stays 5.
            pnlExe.Left = 5 + (this.Width - 1000) / 2;
            pnlExe.Top = 390 + (this.Height - 600);
            // tbSQL, dgv and lblLine all grow by the full width gain, so their right edges stay in
            // step as the form widens.
            tbSQL.Width = 812 + (this.Width - 1000);

            lblLine.Width = 894 + (this.Width - 1000);

            // Exe
            pnlExe.Left = 5 + (this.Width - 1000) / 2;
            pnlExe.Top = 390 + (this.Height - 600);
        }

        private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }

        #endregion

        #region Functions - databsae

        /// <summary>
        /// Runs tbExe against the database of the checked radio button. The four buttons share
        /// pnlTop and rbMain starts checked, so exactly one is set. Returns true only when
        /// ExecuteNonQuery completes; any exception is trapped with the statement text and gives
        /// false.
        /// </summary>
        public bool ExecuteSQL() {
            // declare
            bool openHere = false;
            OleDbConnection cnn = null;
            // Read before the try so the catch can pass the exact statement text to TrapError.
            string sql = tbExe.Text;

            try {
                // cnn
                if (rbMain.Checked) {
                    // The connection objects live on pub and are shared; this method opens and
                    // closes them but does not create or dispose them.
                    cnn = pub.rwCnn.cnn;
                }
                else if (rbHx.Checked) {
                    cnn = pub.rwCnnHx.cnn;
                }
                else if (rbImg.Checked) {
                    cnn = pub.rwCnnImg.cnn;
                }
                else if (rbMsg.Checked) {
                    cnn = pub.rwCnnMsg.cnn;
                }

                // The same openHere variable goes by ref to OpenCnn here and to CloseCnn in
                // finally, so the close step gets whatever state the open step recorded.
                pub.sdr_sql.OpenCnn(cnn, ref openHere, false);

                // establish cnn
                OleDbCommand objCmd = new OleDbCommand(sql, cnn); // establish cnn
                objCmd.CommandTimeout = pub.COMMAND_TIMEOUT; // 2 minutes

                // The affected-row count is discarded, so a statement that changes zero rows still
                // counts as a success.
                objCmd.ExecuteNonQuery();

                objCmd.Dispose();
                objCmd = null;

                return true;
            }
            catch (Exception e) {
                pub.sr.TrapError(e, pub.CID, pub.co.CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, false, ref pub.err);
            }
            finally {
                // In finally so it is reached both on success and after a trapped error.
                pub.sdr_sql.CloseCnn(cnn, ref openHere, false);
            }

            // Reached only after the catch block has trapped an exception.
            return false;
        }

        /// <summary>
        /// Writes the grid, not the DataSet, as tab-separated text: one header line of column
        /// names, then one line per grid row. Columns ID and Name with one row 7, Ann give
        /// "ID\tName" and "7\tAnn". Returns false when the dialog is cancelled, leaving FileName
        /// unchanged.
        /// </summary>
        private bool ExportData() {
            // declare
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = rw.dll.Properties.Resources.sExportFile;
            // Limits the dialog to .txt files; RestoreDirectory puts the process's current
            // directory back after the dialog closes.
            dlg.Filter = "txt files (*.txt)|*.txt";
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK) {
                // Set only after the user confirms, so cancelling never leaves the wait cursor
                // showing.
                Cursor.Current = Cursors.WaitCursor;

                FileName = dlg.FileName;

                // Index 0 holds the header, so line j of the file is grid row j - 1.
                string[] sOut = new string[dgv.RowCount + 1];
                // This constructor creates the file, or overwrites it if it already exists.
                StreamWriter sw = new StreamWriter(FileName);

                // headers
                for (int i = 0; i <= dgv.ColumnCount - 1; i++) {
                    // Headers use each column's Name, in the order of the Columns collection.
                    sOut[0] += dgv.Columns[i].Name + "\t";
                }
                // Drops the trailing tab added after the last column.
                sOut[0] = sOut[0].Substring(0, sOut[0].Length - 1);
                sw.WriteLine(sOut[0]);

                // detail
                for (int j = 1; j <= dgv.RowCount; j++) {
                    for (int i = 0; i <= dgv.ColumnCount - 1; i++) {
                        // Cell values are converted with ToString and joined by tabs; a tab inside
                        // a value is written as it is.
                        sOut[j] += dgv.Rows[j - 1].Cells[i].Value.ToString() + "\t";
                    }
                    sOut[j] = sOut[j].Substring(0, sOut[j].Length - 1);
                    sw.WriteLine(sOut[j]);
                }

                // Closing the writer flushes the buffered lines to disk; the file may be
                // incomplete until this line runs.
                sw.Close();
                sw = null;
                Cursor.Current = Cursors.Default;
                return true;
            }
            else {
                return false;
            }
        }

        // dgv
        public void GetInfo(bool SkipError) {
            // declare
            bool openHere = false;
            OleDbConnection cnn = null;
            // Loads the result of tbSQL into the grid. SkipError true hides query errors;
            // btExecute_Click uses it after a statement that has already succeeded.
            string sql = tbSQL.Text;

            try {
                if (rbMain.Checked) {
                    cnn = pub.rwCnn.cnn;
                }
                else if (rbHx.Checked) {
                    cnn = pub.rwCnnHx.cnn;
                }
                else if (rbImg.Checked) {
                    cnn = pub.rwCnnImg.cnn;
                }
                else if (rbMsg.Checked) {
                    cnn = pub.rwCnnMsg.cnn;
                }

                pub.sdr_sql.OpenCnn(cnn, ref openHere, false);

                // Each call replaces ds and dv, so the grid only shows the latest result, held in
                // a table named DB. If Fill throws, ds is already new but dv and the grid keep the
                // previous result.
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sql, cnn);
                ds = new DataSet();
                dataAdapter.Fill(ds, "DB");
                dataAdapter.Dispose();
                dataAdapter = null;

                dv = new DataView(ds.Tables["DB"]);

                // Binding the new DataView replaces the grid's columns and rows with those of the
                // latest query.
                dgv.DataSource = dv;

                // On a fresh load nothing is filtered, so both numbers match, for example 42 / 42;
                // Search later changes the first.
                RecCount = dv.Table.Rows.Count; // from Filtering
                lblTotal.Text = rw.dll.Properties.Resources.dbViewExeTotalCS + RecCount.ToString() + " / " + dv.Table.Rows.Count.ToString();

                // With no rows the No Records panel covers the disabled grid and export stays off,
                // so ExportData only runs after a load that returned rows.
                if (dv.Table.Rows.Count != 0) {
                    dgv.Enabled = true;
                    pnlNoData.Visible = false;
                    btExport.Enabled = true;
                }
                else {
                    dgv.Enabled = false;
                    pnlNoData.Visible = true;
                    btExport.Enabled = false;
                }
            }
            catch (Exception e) {
                // With SkipError set the exception is dropped silently, but finally still closes
                // the connection.
                if (!SkipError) {
                    pub.sr.TrapError(e, pub.CID, pub.co.CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, false, ref pub.err);
                }
            }
            finally {
                pub.sdr_sql.CloseCnn(cnn, ref openHere, false);
            }
        }

        private void Search() {
            // iLen, Del and skip are fields passed by ref so the state set by the tbSearch Enter,
            // KeyDown and Leave handlers carries into each filter pass. The returned count is
            // shown against the unfiltered row total.
            if (dv.Table == null) {
                return;
            }
            RecCount = pub.sdr_forms.FilterSearch(dv, dgv, 0, tbSearch, ref iLen, ref Del, ref skip);

            // count
            lblTotal.Text = rw.dll.Properties.Resources.dbViewExeTotalCS + RecCount.ToString() + " / " + dv.Table.Rows.Count.ToString();

            // clear selections if records 0
            if (dgv.SelectedRows.Count == 0 || tbSearch.Text.Length == 0) {
                // Clears the highlight when nothing is selected or the search box is empty, so the
                // grid shows no selected row.
                dgv.ClearSelection();
            }
        }

        #endregion

        #region Functions - cRW

        /// <summary>
        /// Because RemoveAll wipes whatever the shared pub.set.tt held, running this on every
        /// activation brings back this form's tips after another form has used the tooltip object.
        /// </summary>
        private void SetToolTips() {
            if (pub.set.opt.ShowToolTips) {
                // Clears what pub.set.tt held before this form's tips are set. Nothing is set when
                // tooltips are turned off in the options.
                pub.set.tt.RemoveAll();

                pub.set.tt.SetToolTip(btView, rw.dll.Properties.ResourcesTT.ttDBViewExeView);
                pub.set.tt.SetToolTip(btExport, rw.dll.Properties.ResourcesTT.ttDBViewExeExport);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttDBViewExeClose);

                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);

                pub.set.tt.SetToolTip(rbMain, rw.dll.Properties.ResourcesTT.ttDBViewExeMain);
                pub.set.tt.SetToolTip(rbHx, rw.dll.Properties.ResourcesTT.ttDBViewExePic);
                pub.set.tt.SetToolTip(rbImg, rw.dll.Properties.ResourcesTT.ttDBViewArch);
                pub.set.tt.SetToolTip(rbMsg, rw.dll.Properties.ResourcesTT.ttDBViewArchPic);

                pub.set.tt.SetToolTip(tbSQL, rw.dll.Properties.ResourcesTT.ttDBViewExeSQL);
                pub.set.tt.SetToolTip(tbSearch, rw.dll.Properties.ResourcesTT.ttSearch);
                pub.set.tt.SetToolTip(chkFilter, rw.dll.Properties.ResourcesTT.ttFilter);
                pub.set.tt.SetToolTip(tbExe, rw.dll.Properties.ResourcesTT.ttDBViewExeExe);
                pub.set.tt.SetToolTip(btExecute, rw.dll.Properties.ResourcesTT.ttDBViewExeExecute);
            }
        }

        #endregion

        #region TextBox Enter/Leave/Box

        // radioButtons
        private void rbHx_CheckedChanged(object sender, EventArgs e) {
            // CheckedChanged also fires for the button being unchecked, so the sound plays only
            // for the one that becomes checked.
            if (rbHx.Checked) {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        /// <summary>
        /// Same pattern as rbHx: the sound plays only for the button that becomes checked, not for
        /// the one being cleared.
        /// </summary>
        private void rbImg_CheckedChanged(object sender, EventArgs e) {
            if (rbImg.Checked) {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        /// <summary>
        /// InitializeComponent sets rbMain.Checked before it attaches this handler, so no sound
        /// plays while the form is being built.
        /// </summary>
        private void rbMain_CheckedChanged(object sender, EventArgs e) {
            if (rbMain.Checked) {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        private void rbMsg_CheckedChanged(object sender, EventArgs e) {
            if (rbMsg.Checked) {
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
            }
        }

        // exe
        private void tbExe_Enter(object sender, System.EventArgs e) {
            // Gives the box the focus colour from the settings; tbExe_Leave hands it back to
            // LeaveTextBox, which handles losing focus.
            pub.rw.EnterTextBox(tbExe, pub.set.av.colors.ControlFocus.color);
        }

        private void tbExe_Leave(object sender, System.EventArgs e) {
            pub.rw.LeaveTextBox(tbExe);
        }

        // tbSearch
        private void tbSearch_Enter(object sender, System.EventArgs e) {
            // skip is passed by ref here and again in tbSearch_Leave, and Search passes the same
            // field to FilterSearch.
            pub.rw.EnterTextBoxSearch(tbSearch, pub.set.av.colors.ControlFocus.color, ref skip);
        }

        private void tbSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Lets the helper record the key in Del before TextChanged runs Search for that edit.
            pub.rw.KeyDownTextBoxSearch(e, ref Del);
        }

        private void tbSearch_Leave(object sender, System.EventArgs e) {
            // The helper receives SaveSelCrit and skip by ref, so any values it stores carry over
            // to the next Enter and filter pass.
            pub.rw.LeaveTextBoxSearch(tbSearch, ref SaveSelCrit, ref skip);
        }

        private void tbSearch_TextChanged(object sender, System.EventArgs e) {
            // Every change to the search text starts a new filter pass over the current view.
            Search();
        }

        // tbSQL
        private void tbSQL_Enter(object sender, System.EventArgs e) {
            pub.rw.EnterTextBox(tbSQL, pub.set.av.colors.ControlFocus.color);
        }

        private void tbSQL_Leave(object sender, System.EventArgs e) {
            pub.rw.LeaveTextBox(tbSQL);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is only disposed on an explicit Dispose call, not when a finalizer runs.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: pnlTop and pnlBottom dock at the top and bottom edges, pnlRight holds
        /// the buttons, and pnlView fills the rest with the grid, search row, SQL box and the red
        /// execute panel. Several starting values matter to the rest of the form. rbMain starts
        /// checked, btExport starts disabled until GetInfo returns rows, and tbSQL forces upper
        /// case and starts as "SELECT * FROM ". The grid is read-only, selects whole rows and lets
        /// only one row be selected.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fDBUtil));
            pnlBottom = new System.Windows.Forms.Panel();
            llHelp = new System.Windows.Forms.LinkLabel();
            pnlTop = new System.Windows.Forms.Panel();
            rbMsg = new System.Windows.Forms.RadioButton();
            rbImg = new System.Windows.Forms.RadioButton();
            rbHx = new System.Windows.Forms.RadioButton();
            rbMain = new System.Windows.Forms.RadioButton();
            lblTotal = new System.Windows.Forms.Label();
            pnlRight = new System.Windows.Forms.Panel();
            btExport = new System.Windows.Forms.Button();
            btView = new System.Windows.Forms.Button();
            btClose = new System.Windows.Forms.Button();
            tbExe = new System.Windows.Forms.TextBox();
            dgv = new System.Windows.Forms.DataGridView();
            lblSQL2 = new System.Windows.Forms.Label();
            pnlView = new System.Windows.Forms.Panel();
            pnlNoData = new System.Windows.Forms.Panel();
            lblNoData = new System.Windows.Forms.Label();
            lblLine = new System.Windows.Forms.Label();
            chkFilter = new System.Windows.Forms.CheckBox();
            tbSearch = new System.Windows.Forms.TextBox();
            pbSearch = new System.Windows.Forms.PictureBox();
            tbSQL = new System.Windows.Forms.TextBox();
            lblSQL1 = new System.Windows.Forms.Label();
            pnlExe = new System.Windows.Forms.Panel();
            gbExe = new System.Windows.Forms.GroupBox();
            btExecute = new System.Windows.Forms.Button();
            pnlBottom.SuspendLayout();
            pnlTop.SuspendLayout();
            pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            pnlView.SuspendLayout();
            pnlNoData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbSearch).BeginInit();
            pnlExe.SuspendLayout();
            gbExe.SuspendLayout();
            SuspendLayout();

            // **
            // pnlBottom
            // 
            pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlBottom.Controls.Add(llHelp);
            pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBottom.Location = new System.Drawing.Point(0, 536);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new System.Drawing.Size(984, 25);
            pnlBottom.TabIndex = 3;
            // 
            // llHelp
            // 
            llHelp.BackColor = System.Drawing.Color.Transparent;
            llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            llHelp.Image = (System.Drawing.Image)resources.GetObject("llHelp.Image");
            llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            llHelp.Location = new System.Drawing.Point(932, 0);
            llHelp.Name = "llHelp";
            llHelp.Size = new System.Drawing.Size(50, 23);
            llHelp.TabIndex = 0;
            llHelp.TabStop = true;
            llHelp.Text = "Help";
            llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llHelp_LinkClicked);

            // **
            // pnlTop
            // 
            pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTop.Controls.Add(rbMsg);
            pnlTop.Controls.Add(rbImg);
            pnlTop.Controls.Add(rbHx);
            pnlTop.Controls.Add(rbMain);
            pnlTop.Controls.Add(lblTotal);
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(984, 25);
            pnlTop.TabIndex = 2;
            // 
            // rbMsg
            // 
            rbMsg.AutoSize = true;
            rbMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rbMsg.Location = new System.Drawing.Point(430, 2);
            rbMsg.Name = "rbMsg";
            rbMsg.Size = new System.Drawing.Size(115, 20);
            rbMsg.TabIndex = 5;
            rbMsg.Text = "&Msg Database";
            rbMsg.UseVisualStyleBackColor = true;
            rbMsg.CheckedChanged += new System.EventHandler(rbMsg_CheckedChanged);
            // 
            // rbImg
            // 
            rbImg.AutoSize = true;
            rbImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rbImg.Location = new System.Drawing.Point(285, 2);
            rbImg.Name = "rbImg";
            rbImg.Size = new System.Drawing.Size(127, 20);
            rbImg.TabIndex = 4;
            rbImg.Text = "&Image Database";
            rbImg.UseVisualStyleBackColor = true;
            rbImg.CheckedChanged += new System.EventHandler(rbImg_CheckedChanged);
            // 
            // rbHx
            // 
            rbHx.AutoSize = true;
            rbHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rbHx.Location = new System.Drawing.Point(140, 2);
            rbHx.Name = "rbHx";
            rbHx.Size = new System.Drawing.Size(131, 20);
            rbHx.TabIndex = 1;
            rbHx.Text = "&History Database";
            rbHx.UseVisualStyleBackColor = true;
            rbHx.CheckedChanged += new System.EventHandler(rbHx_CheckedChanged);
            // 
            // rbMain
            // 
            rbMain.AutoSize = true;
            rbMain.Checked = true;
            rbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rbMain.Location = new System.Drawing.Point(10, 2);
            rbMain.Name = "rbMain";
            rbMain.Size = new System.Drawing.Size(118, 20);
            rbMain.TabIndex = 0;
            rbMain.TabStop = true;
            rbMain.Text = "&Main Database";
            rbMain.UseVisualStyleBackColor = true;
            rbMain.CheckedChanged += new System.EventHandler(rbMain_CheckedChanged);
            // 
            // lblTotal
            // 
            lblTotal.BackColor = System.Drawing.Color.Transparent;
            lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
            lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblTotal.Location = new System.Drawing.Point(757, 0);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(225, 23);
            lblTotal.TabIndex = 2;
            lblTotal.Text = "Total Records: 0 of 0";
            lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // **
            // pnlRight
            // 
            pnlRight.Controls.Add(btExport);
            pnlRight.Controls.Add(btView);
            pnlRight.Controls.Add(btClose);
            pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            pnlRight.Location = new System.Drawing.Point(894, 25);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new System.Drawing.Size(90, 511);
            pnlRight.TabIndex = 1;
            // 
            // btExport
            // 
            btExport.Cursor = System.Windows.Forms.Cursors.Hand;
            btExport.Enabled = false;
            btExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btExport.ForeColor = System.Drawing.SystemColors.ControlText;
            btExport.Image = (System.Drawing.Image)resources.GetObject("btExport.Image");
            btExport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btExport.Location = new System.Drawing.Point(5, 70);
            btExport.Name = "btExport";
            btExport.Size = new System.Drawing.Size(80, 60);
            btExport.TabIndex = 1;
            btExport.Text = "&Export";
            btExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btExport.Click += new System.EventHandler(btExport_Click);
            // 
            // btView
            // 
            btView.Cursor = System.Windows.Forms.Cursors.Hand;
            btView.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btView.ForeColor = System.Drawing.Color.Blue;
            btView.Image = (System.Drawing.Image)resources.GetObject("btView.Image");
            btView.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btView.Location = new System.Drawing.Point(5, 7);
            btView.Name = "btView";
            btView.Size = new System.Drawing.Size(80, 60);
            btView.TabIndex = 0;
            btView.Text = "&View";
            btView.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btView.Click += new System.EventHandler(btView_Click);
            // 
            // btClose
            // 
            btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btClose.Location = new System.Drawing.Point(5, 135);
            btClose.Name = "btClose";
            btClose.Size = new System.Drawing.Size(80, 40);
            btClose.TabIndex = 2;
            btClose.Text = "&Close";
            btClose.Click += new System.EventHandler(btClose_Click);

            // **

            // tbExe
            // 
            tbExe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbExe.ForeColor = System.Drawing.Color.Blue;
            tbExe.Location = new System.Drawing.Point(58, 25);
            tbExe.Multiline = true;
            tbExe.Name = "tbExe";
            tbExe.Size = new System.Drawing.Size(682, 60);
            tbExe.TabIndex = 1;
            tbExe.Enter += new System.EventHandler(tbExe_Enter);
            tbExe.Leave += new System.EventHandler(tbExe_Leave);

            // **
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgv.Location = new System.Drawing.Point(20, 60);
            dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 18;
            dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(860, 325);
            dgv.StandardTab = true;
            dgv.TabIndex = 4;

            // **
            // lblSQL2
            // 
            lblSQL2.AutoSize = true;
            lblSQL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSQL2.ForeColor = System.Drawing.Color.Yellow;
            lblSQL2.Location = new System.Drawing.Point(8, 27);
            lblSQL2.Name = "lblSQL2";
            lblSQL2.Size = new System.Drawing.Size(44, 20);
            lblSQL2.TabIndex = 0;
            lblSQL2.Text = "SQL";

            // **
            // pnlView
            // 
            pnlView.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlView.Controls.Add(pnlNoData);
            pnlView.Controls.Add(lblLine);
            pnlView.Controls.Add(dgv);
            pnlView.Controls.Add(chkFilter);
            pnlView.Controls.Add(tbSearch);
            pnlView.Controls.Add(pbSearch);
            pnlView.Controls.Add(tbSQL);
            pnlView.Controls.Add(lblSQL1);
            pnlView.Controls.Add(pnlExe);
            pnlView.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlView.Location = new System.Drawing.Point(0, 25);
            pnlView.Name = "pnlView";
            pnlView.Size = new System.Drawing.Size(894, 511);
            pnlView.TabIndex = 0;
            // 
            // pnlNoData
            // 
            pnlNoData.Controls.Add(lblNoData);
            pnlNoData.Location = new System.Drawing.Point(21, 61);
            pnlNoData.Name = "pnlNoData";
            pnlNoData.Size = new System.Drawing.Size(858, 323);
            pnlNoData.TabIndex = 5;
            // 
            // lblNoData
            // 
            lblNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblNoData.ForeColor = System.Drawing.Color.Blue;
            lblNoData.Location = new System.Drawing.Point(0, 0);
            lblNoData.Name = "lblNoData";
            lblNoData.Size = new System.Drawing.Size(858, 323);
            lblNoData.TabIndex = 0;
            lblNoData.Text = "No Records";
            lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLine
            // 
            lblLine.BackColor = System.Drawing.Color.Gray;
            lblLine.Location = new System.Drawing.Point(2, 33);
            lblLine.Name = "lblLine";
            lblLine.Size = new System.Drawing.Size(880, 1);
            lblLine.TabIndex = 2;
            lblLine.Text = "label2";
            // 
            // chkFilter
            // 
            chkFilter.AutoCheck = false;
            chkFilter.AutoSize = true;
            chkFilter.Checked = true;
            chkFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            chkFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkFilter.Location = new System.Drawing.Point(272, 36);
            chkFilter.Name = "chkFilter";
            chkFilter.Size = new System.Drawing.Size(48, 17);
            chkFilter.TabIndex = 4;
            chkFilter.TabStop = false;
            chkFilter.Text = "&Filter";
            // 
            // tbSearch
            // 
            tbSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbSearch.Location = new System.Drawing.Point(20, 37);
            tbSearch.Name = "tbSearch";
            tbSearch.Size = new System.Drawing.Size(250, 20);
            tbSearch.TabIndex = 3;
            tbSearch.TextChanged += new System.EventHandler(tbSearch_TextChanged);
            tbSearch.Enter += new System.EventHandler(tbSearch_Enter);
            tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(tbSearch_KeyDown);
            tbSearch.Leave += new System.EventHandler(tbSearch_Leave);
            // 
            // pbSearch
            // 
            pbSearch.Image = (System.Drawing.Image)resources.GetObject("pbSearch.Image");
            pbSearch.Location = new System.Drawing.Point(2, 37);
            pbSearch.Name = "pbSearch";
            pbSearch.Size = new System.Drawing.Size(16, 16);
            pbSearch.TabIndex = 2;
            pbSearch.TabStop = false;
            // 
            // tbSQL
            // 
            tbSQL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbSQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbSQL.ForeColor = System.Drawing.Color.Blue;
            tbSQL.Location = new System.Drawing.Point(68, 4);
            tbSQL.Name = "tbSQL";
            tbSQL.Size = new System.Drawing.Size(812, 26);
            tbSQL.TabIndex = 1;
            tbSQL.Text = "SELECT * FROM ";
            tbSQL.Enter += new System.EventHandler(tbSQL_Enter);
            tbSQL.Leave += new System.EventHandler(tbSQL_Leave);
            // 
            // lblSQL1
            // 
            lblSQL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSQL1.ForeColor = System.Drawing.Color.DarkRed;
            lblSQL1.Location = new System.Drawing.Point(17, 7);
            lblSQL1.Name = "lblSQL1";
            lblSQL1.Size = new System.Drawing.Size(45, 18);
            lblSQL1.TabIndex = 0;
            lblSQL1.Text = "SQL";
            lblSQL1.TextAlign = System.Drawing.ContentAlignment.TopRight;

            // **
            // pnlExe
            // 
            pnlExe.BackColor = System.Drawing.Color.Red;
            pnlExe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlExe.Controls.Add(gbExe);
            pnlExe.Location = new System.Drawing.Point(10, 390);
            pnlExe.Name = "pnlExe";
            pnlExe.Size = new System.Drawing.Size(870, 110);
            pnlExe.TabIndex = 6;

            // **
            // gbExe
            // 
            gbExe.Controls.Add(btExecute);
            gbExe.Controls.Add(tbExe);
            gbExe.Controls.Add(lblSQL2);
            gbExe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gbExe.ForeColor = System.Drawing.Color.White;
            gbExe.Location = new System.Drawing.Point(10, 5);
            gbExe.Name = "gbExe";
            gbExe.Size = new System.Drawing.Size(850, 95);
            gbExe.TabIndex = 0;
            gbExe.TabStop = false;
            gbExe.Text = "SQL Executer";
            // 
            // btExecute
            // 
            btExecute.BackColor = System.Drawing.SystemColors.Control;
            btExecute.Cursor = System.Windows.Forms.Cursors.Hand;
            btExecute.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btExecute.ForeColor = System.Drawing.Color.Blue;
            btExecute.Image = (System.Drawing.Image)resources.GetObject("btExecute.Image");
            btExecute.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btExecute.Location = new System.Drawing.Point(745, 25);
            btExecute.Name = "btExecute";
            btExecute.Size = new System.Drawing.Size(90, 60);
            btExecute.TabIndex = 2;
            btExecute.Text = "E&xecute";
            btExecute.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btExecute.UseVisualStyleBackColor = false;
            btExecute.Click += new System.EventHandler(btExecute_Click);

            // **
            // fDBUtil
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            CancelButton = btClose;
            ClientSize = new System.Drawing.Size(984, 561);
            Controls.Add(pnlView);
            Controls.Add(pnlRight);
            Controls.Add(pnlBottom);
            Controls.Add(pnlTop);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimumSize = new System.Drawing.Size(1000, 600);
            Name = "fDBUtil";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Database Viewer/Executer";
            Activated += new System.EventHandler(fDBUtil_Activated);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(fDBUtil_FormClosed);
            Load += new System.EventHandler(fDBUtil_Load);
            SizeChanged += new System.EventHandler(fDBUtil_SizeChanged);
            pnlBottom.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            pnlView.ResumeLayout(false);
            pnlView.PerformLayout();
            pnlNoData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbSearch).EndInit();
            pnlExe.ResumeLayout(false);
            gbExe.ResumeLayout(false);
            gbExe.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
