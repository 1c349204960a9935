/*
 * Checks that the chosen Jet file exists and builds an OLE DB connection to it in the aaia field.
 * It then disables the input groups and both buttons and passes that connection, together with
 * pub.vehCnn.cnn, to pub.cAAIA.ImportAAIAData. The click handler waits for that call to return,
 * then shows a success or error message and enables the controls again. The Browse link fills the
 * path box from a file dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using sdr_web.dll;
using bririlia.dll;
using sdr_sql.dll;

namespace jalrivo.dll
{
    /// <summary>
    /// Dialog that copies catalog data from a Jet database file into the vehicle database through
    /// pub.cAAIA.ImportAAIAData. The status box and progress bars are internal so other code in the
    /// assembly can update them while the import runs.
    /// </summary>
    public class fImportAAIA : System.Windows.Forms.Form
    {
        //-----------------------------------------------------
        // VARIABLES
        //-----------------------------------------------------
        private cSDRSql.Connection aaia = new cSDRSql.Connection();

        //-----------------------------------------------------
        // CONTROLS/COMPONENTS
        //-----------------------------------------------------
        private System.Windows.Forms.Button btImport;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.GroupBox gbDB;
        /// <summary>
        /// CharacterCasing.Upper turns typed text into capitals, and the constructor puts a host
        /// name here.
        /// </summary>
        private System.Windows.Forms.TextBox tbDB;
        private System.Windows.Forms.LinkLabel llAAIA;
        private System.Windows.Forms.TextBox tbAAIA;
        private System.Windows.Forms.GroupBox gbAAIA;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox gbStatus;
        internal System.Windows.Forms.TextBox tbStatus;
        private System.Windows.Forms.Label lblTotal;
        /// <summary>
        /// btImport_Click sets Maximum to 9 before the import, and nothing in this form advances
        /// the value.
        /// </summary>
        internal System.Windows.Forms.ProgressBar pbTotal;
        private System.Windows.Forms.Label lblCurrent;
        internal System.Windows.Forms.ProgressBar pbCurrent;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///   Create this form.
        /// </summary>
        public fImportAAIA()
        {
            InitializeComponent();
            tbDB.Text = "dbhost.example";
        }

        //=========================================================================================
        // EVENT HANDLERS
        //=========================================================================================

        private void btImport_Click(object sender, System.EventArgs e)
        {
            // This stays false unless ImportAAIAData returns false.
            bool failed = false;

            //  If there is no AAIA database, quit.
            if (!File.Exists(tbAAIA.Text))
            {
                MessageBox.Show(this, Properties.Resources.msgNoAAIADatabase);
                tbAAIA.Focus();
                // The handler returns before any connection is built or any control is disabled,
                // so nothing needs to be restored.
                return;
            }

            //  Create a SQL connection for AAIA database.
            aaia.provider = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=";
            aaia.db = tbAAIA.Text;
            // User and pass are empty strings, so the connection string ends with the path, e.g.
            // "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=C:\data\x.mdb".
            aaia.user = "";
            aaia.pass = "";
            // The path goes straight after "Data Source=", so tbAAIA must hold a bare file path.
            aaia.cnnStr = aaia.provider + aaia.db + aaia.user + aaia.pass;
            // The connection is only constructed here, and nothing in this handler opens or closes
            // it.
            aaia.cnn = new OleDbConnection(aaia.cnnStr);

            //  Disable some controls.
            gbDB.Enabled = false;
            // Input stays blocked until the import call returns, so the path and buttons cannot
            // change during the run.
            gbAAIA.Enabled = false;
            btImport.Enabled = false;
            btClose.Enabled = false;

            //  Complete this step.
            //  ---------------------------
            pbTotal.Maximum = 9;

            // Writes through pub.vehCnn.cnn, not through the instance typed in tbDB. A false
            // return marks failure, and the error text comes back in pub.err by reference.
            if (!pub.cAAIA.ImportAAIAData(pub.vehCnn.cnn, aaia.cnn, false, ref pub.err))
            {
                failed = true;
            }

            if (failed)
            {
                // Only a generic message is shown here, and the error text is left in pub.err.
                MessageBox.Show(this, Properties.Resources.msgImportError);
            }
            else
            {
                MessageBox.Show(this, Properties.Resources.msgImportSuccess);
            }

            //  Enable some controls.
            gbDB.Enabled = true;
            // No try/finally surrounds the import, so these lines run only if ImportAAIAData
            // returns rather than throws.
            gbAAIA.Enabled = true;
            btImport.Enabled = true;
            btClose.Enabled = true;
        }

        private void fImportAAIA_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Every close forces a full collection and blocks until pending finalizers have run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fImportAAIA_Load(object sender, System.EventArgs e)
        {
            // Focus starts on Close, which has DialogResult Cancel and is also the form's
            // CancelButton.
            btClose.Focus();
        }

        private void llAAIA_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // No Filter is set, so any file can be picked, and its existence is checked only when
            // Import is clicked.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = Properties.Resources.msgAAIAData;

            // Cancel leaves the current path unchanged.
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                // FileName is the full path, which is what the connection string needs.
                tbAAIA.Text = ofd.FileName;
            }

            ofd = null;
        }


        //=========================================================================================
        // METHODS
        //=========================================================================================

        //-------------------------------------------------------------------------------------
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are disposed only on an explicit Dispose call, not during
            // finalization.
            if( disposing )
            {
				if (components != null) 
					components.Dispose();
            }
            // This always runs so the form's handle and controls are released.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fImportAAIA));
            this.btImport = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.gbDB = new System.Windows.Forms.GroupBox();
            this.tbDB = new System.Windows.Forms.TextBox();
            this.llAAIA = new System.Windows.Forms.LinkLabel();
            this.tbAAIA = new System.Windows.Forms.TextBox();
            this.gbAAIA = new System.Windows.Forms.GroupBox();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gbStatus = new System.Windows.Forms.GroupBox();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pbTotal = new System.Windows.Forms.ProgressBar();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.pbCurrent = new System.Windows.Forms.ProgressBar();
            this.gbDB.SuspendLayout();
            this.gbAAIA.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.gbStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // btImport
            // 
            this.btImport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImport.ForeColor = System.Drawing.Color.Blue;
            this.btImport.Image = global::jalrivo.dll.Properties.Resources.arrow32;
            this.btImport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btImport.Location = new System.Drawing.Point(705, 5);
            this.btImport.Name = "btImport";
            this.btImport.Size = new System.Drawing.Size(80, 60);
            this.btImport.TabIndex = 1;
            this.btImport.Text = "&Import";
            this.btImport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btImport.Click += new System.EventHandler(this.btImport_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(705, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            // 
            // gbDB
            // 
            this.gbDB.Controls.Add(this.tbDB);
            this.gbDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDB.ForeColor = System.Drawing.Color.DarkRed;
            this.gbDB.Location = new System.Drawing.Point(10, 150);
            this.gbDB.Name = "gbDB";
            this.gbDB.Size = new System.Drawing.Size(680, 60);
            this.gbDB.TabIndex = 0;
            this.gbDB.TabStop = false;
            this.gbDB.Text = "SQL Server Instance (talvitiaicle)";
            // 
            // tbDB
            // 
            this.tbDB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDB.Location = new System.Drawing.Point(190, 25);
            this.tbDB.Name = "tbDB";
            this.tbDB.Size = new System.Drawing.Size(300, 22);
            this.tbDB.TabIndex = 0;
            // 
            // llAAIA
            // 
            this.llAAIA.AutoSize = true;
            this.llAAIA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llAAIA.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
            this.llAAIA.Location = new System.Drawing.Point(616, 49);
            this.llAAIA.Name = "llAAIA";
            this.llAAIA.Size = new System.Drawing.Size(53, 16);
            this.llAAIA.TabIndex = 1;
            this.llAAIA.TabStop = true;
            this.llAAIA.Text = "Browse";
            this.llAAIA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAAIA_LinkClicked);
            // 
            // tbAAIA
            // 
            this.tbAAIA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAAIA.Location = new System.Drawing.Point(10, 23);
            this.tbAAIA.Name = "tbAAIA";
            this.tbAAIA.Size = new System.Drawing.Size(660, 22);
            this.tbAAIA.TabIndex = 0;
            // 
            // gbAAIA
            // 
            this.gbAAIA.Controls.Add(this.llAAIA);
            this.gbAAIA.Controls.Add(this.tbAAIA);
            this.gbAAIA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAAIA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbAAIA.Location = new System.Drawing.Point(10, 230);
            this.gbAAIA.Name = "gbAAIA";
            this.gbAAIA.Size = new System.Drawing.Size(680, 75);
            this.gbAAIA.TabIndex = 1;
            this.gbAAIA.TabStop = false;
            this.gbAAIA.Text = "AAIA Database";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.gbStatus);
            this.pnlMain.Controls.Add(this.gbDB);
            this.pnlMain.Controls.Add(this.gbAAIA);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(700, 337);
            this.pnlMain.TabIndex = 0;
            // 
            // gbStatus
            // 
            this.gbStatus.Controls.Add(this.tbStatus);
            this.gbStatus.Controls.Add(this.lblTotal);
            this.gbStatus.Controls.Add(this.pbTotal);
            this.gbStatus.Controls.Add(this.lblCurrent);
            this.gbStatus.Controls.Add(this.pbCurrent);
            this.gbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbStatus.Location = new System.Drawing.Point(10, 10);
            this.gbStatus.Name = "gbStatus";
            this.gbStatus.Size = new System.Drawing.Size(680, 125);
            this.gbStatus.TabIndex = 2;
            this.gbStatus.TabStop = false;
            this.gbStatus.Text = "Status";
            // 
            // tbStatus
            // 
            this.tbStatus.Location = new System.Drawing.Point(150, 16);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ReadOnly = true;
            this.tbStatus.Size = new System.Drawing.Size(380, 22);
            this.tbStatus.TabIndex = 0;
            this.tbStatus.TabStop = false;
            this.tbStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(8, 74);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(39, 16);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "Total";
            // 
            // pbTotal
            // 
            this.pbTotal.Location = new System.Drawing.Point(10, 93);
            this.pbTotal.Name = "pbTotal";
            this.pbTotal.Size = new System.Drawing.Size(660, 20);
            this.pbTotal.TabIndex = 4;
            // 
            // lblCurrent
            // 
            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Location = new System.Drawing.Point(8, 30);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(50, 16);
            this.lblCurrent.TabIndex = 1;
            this.lblCurrent.Text = "Current";
            // 
            // pbCurrent
            // 
            this.pbCurrent.Location = new System.Drawing.Point(10, 49);
            this.pbCurrent.Name = "pbCurrent";
            this.pbCurrent.Size = new System.Drawing.Size(660, 20);
            this.pbCurrent.TabIndex = 2;
            // 
            // fImportAAIA
            // 
            this.AcceptButton = this.btImport;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(790, 337);
            this.Controls.Add(this.btImport);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fImportAAIA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import AAIA Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fImportAAIA_FormClosing);
            this.Load += new System.EventHandler(this.fImportAAIA_Load);
            this.gbDB.ResumeLayout(false);
            this.gbDB.PerformLayout();
            this.gbAAIA.ResumeLayout(false);
            this.gbAAIA.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.gbStatus.ResumeLayout(false);
            this.gbStatus.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion End of generated code.

    }
}
