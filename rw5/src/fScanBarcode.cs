using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
    /// <summary>
    /// fScanBarcode -- This form scans barcodes
    /// </summary>
    public class fScanBarcode : Form {
        private const string HELP_FILE = "co_scan_barcode.aspx";
        private Panel       pnlBottom;
        private LinkLabel   llHelp;
        private Panel       pnlTop;
        private ProgressBar pbScan;
        private Label       lblScan;
        private TextBox     tbBarcode;
        private Button      btDone;

        /// <summary>
        /// Vehicle under construction
        /// </summary>
        private rw.dll.cVehicle.Vehicle   veh = default;
        /// <summary>
        /// Repair Order under construction
        /// </summary>
        private rw.dll.cRO.ROList  roList = default;
        /// <summary>
        /// Repair Order details under construction
        /// </summary>
        // Held in a one-element array: Mono's interpreter misplaces an instance field past 64 KB of the form.
        private rw.dll.cRO.RODetail[] roDetBox = new rw.dll.cRO.RODetail[1];
        private ref rw.dll.cRO.RODetail roDet => ref roDetBox[0];
        /// <summary>
        /// Schedule under construction
        /// </summary>
        private rw.dll.cSchedule.Schedule[] schedBox = new rw.dll.cSchedule.Schedule[1];
        private ref rw.dll.cSchedule.Schedule sched => ref schedBox[0];
        /// <summary>
        /// Marketing under construction
        /// </summary>
        private rw.dll.cMarket.Marketing  market = default;
        /// <summary>
        /// Labor Kit under construction
        /// </summary>
        private rw.dll.cLaborKit.LaborKit    lk = default;
        /// <summary>
        /// Parts Kit under construction
        /// </summary>
        private rw.dll.cPartKit.PartKit      pk = default;
        /// <summary>
        /// Revise id under construction
        /// </summary>
        private int ROReviseID = 0;
        /// <summary>
        /// Type of scan to do: 0=VIN, 1=RO, 2=Revise
        /// </summary>
        private int iScanType = 0;        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor for scanning VIN or Stock No
        /// </summary>
        public fScanBarcode(rw.dll.cVehicle.Vehicle Veh, int ScanType) {
            InitializeComponent();
            veh = Veh;
            iScanType = ScanType;
            // Must follow InitializeComponent, because it sets lblScan's text and shrinks the
            // height that the designer code sets through ClientSize.
            SetUpForm();
        }
        /// <summary>
        /// This constructor sets the RO started from the scan off the form's location
        /// </summary>
        /// <param name="ROList">Repair Order under construction</param>
        /// <param name="RODet">Repair Order details under construction</param>
        /// <param name="ReviseID">Revise id under construction</param>
        /// <param name="ScanType">type of scan to do: 0=VIN, 1=RO, 2=Revise</param>
        public fScanBarcode(rw.dll.cRO.ROList ROList, rw.dll.cRO.RODetail RODet, int ReviseID, int ScanType) {
            InitializeComponent();
            roList = ROList;
            roDet = RODet;
            ROReviseID = ReviseID;
            iScanType = ScanType;
            SetUpForm();
        }
        /// <summary>
        /// This constructor sets the Schedule started from the scan off the form's location
        /// </summary>
        /// <param name="Schedule">Schedule under construction</param>
        public fScanBarcode(rw.dll.cSchedule.Schedule Schedule) {
            InitializeComponent();
            sched = Schedule;
            // Scan types 5 to 8 are fixed by these constructors. The same number picks the label
            // in SetUpForm and is passed on to pub.cBarcode.ScanBarcode.
            iScanType = (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanSched;    //Schedule scan
            SetUpForm();
        }
        /// <summary>
        /// This constructor sets the Marketing started from the scan off the form's location
        /// </summary>
        /// <param name="Marketing">Marketing under construction</param>
        public fScanBarcode(rw.dll.cMarket.Marketing Marketing) {
            InitializeComponent();
            market = Marketing;
            iScanType = (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanMarket;    //Marketing scan
            SetUpForm();
        }
        /// <summary>
        /// This constructor sets the PartKit started from the scan off the form's location
        /// </summary>
        /// <param name="PK">PartKit under construction</param>
        public fScanBarcode(rw.dll.cPartKit.PartKit PK) {
            InitializeComponent();
            pk = PK;
            iScanType = (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK;    //PK scan
            SetUpForm();
        }
        /// <summary>
        /// This constructor sets the LaborKit started from the scan off the form's location
        /// </summary>
        /// <param name="LK">LaborKit under construction</param>
        public fScanBarcode(rw.dll.cLaborKit.LaborKit LK) {
            InitializeComponent();
            lk = LK;
            iScanType = (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanLK;    //LK scan
            SetUpForm();
        }
        /// <summary>
        /// Handle the command keys (F1 shows help)
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            Keys keyPressed = keyData;
            switch (keyPressed) {
            // Returning true consumes F1, so it never reaches tbBarcode. Every other key goes on
            // to normal handling.
            case Keys.F1:
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Form is closing - clean up
        /// </summary>
        private void fScanBarcode_FormClosing(object sender,
            FormClosingEventArgs e) {
            // Makes sure garbage collection is performed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        /// <summary>
        /// Takes care of checking out some stuff when the dialog is loaded.
        /// </summary>
        private void fScanBarcode_Load(object sender, EventArgs e) {
            pub.cMain.SetFont(this);    //set font to standard
            SetToolTips();              //ToolTips
        }
        /// <summary>
        /// Button for helping
        /// </summary>
        private void llHelp_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e) {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
        }
        /// <summary>
        /// Set up the ToolTips here
        /// </summary>
        private void SetToolTips() {
            if (pub.set.opt.ShowToolTips) {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btDone, rw.dll.Properties.ResourcesTT.ttBarcodeDone);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
            }
        }
        /// <summary>
        /// Set up the form
        /// </summary>
        private void SetUpForm() {
            // The designer lays out a 432 pixel client area. Cutting the outer height to 270 puts
            // tbBarcode (top at 289) out of view, while it keeps focus as TabIndex 0 and still
            // receives the scanner's keys.
            Height = 270;
            // Types 3, 4 and 9 reach here only through the ScanType arguments. Any number outside
            // 0 to 9 keeps the designer text "Scan Barcode(s) Now".
            switch (iScanType){
            case (int)pub.vbGlobalCls.BarcodeParts.SCAN_VIN: //VIN/StockNo
                lblScan.Text = rw.dll.Properties.Resources.barcodeScanVIN;
                break;
            case (int)pub.vbGlobalCls.BarcodeParts.SCAN_RO: //RO#
                lblScan.Text = rw.dll.Properties.Resources.barcodeScanRO;
                break;
            case (int)pub.vbGlobalCls.BarcodeParts.SCAN_Revise: //Revision#
                lblScan.Text = rw.dll.Properties.Resources.barcodeScanRev;
                break;
            case (int)pub.vbGlobalCls.BarcodeParts.SCAN_QuickEst: //QuickEstimate#
                lblScan.Text = rw.dll.Properties.Resources.barcodeScanQuickEst;
                break;
            case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanStart: //Start
                lblScan.Text = rw.dll.Properties.Resources.barcodeScanStart;
                break;
            case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanSched: //Sched#
                lblScan.Text = rw.dll.Properties.Resources.barcodeScanSched;
                break;
            case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanMarket: //Market#
                lblScan.Text = rw.dll.Properties.Resources.barcodeScanMarket;
                break;
            case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanPK: //PartKit#
                lblScan.Text = rw.dll.Properties.Resources.barcodeScanPK;
                break;
            case (int)pub.vbGlobalCls.BarcodeParts.SCAN_ScanLK: //LaborKit#
                lblScan.Text = rw.dll.Properties.Resources.barcodeScanLK;
                break;
            case (int)pub.vbGlobalCls.BarcodeParts.SCAN_VehServLabor: //Service REM
                lblScan.Text = rw.dll.Properties.Resources.barcodeScanServRemLabor;
                break;
            }
        }
        /// <summary>
        /// capture the return from scanning
        /// </summary>
        private void tbBarcode_KeyUp(object sender, KeyEventArgs e) {
            // With AcceptsReturn and Multiline, Return has already put "\r\n" into the text by the
            // time KeyUp fires, so the tests below look for it.
            if (e.KeyCode == Keys.Return) {
                if (iScanType == (int)pub.vbGlobalCls.BarcodeParts.SCAN_VIN) {   //VIN
                    if (tbBarcode.Text.Length >= 17 && //VIN is 17 characters
                        tbBarcode.Text.IndexOf("\r\n") != -1) {
                        string sTB = tbBarcode.Text.Replace("\r\n", "");
                        //Set up the Vehicle
                        sTB = sTB.Replace("I", "");
                        sTB = sTB.Replace("O", "");
                        sTB = sTB.Replace("Q", "");
                        pub.veh.talviTia.VIN = sTB;
                        // Only this path ends with OK. Done is the CancelButton and returns
                        // Cancel.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                } else {    //RO #, Rev#, QuickEst#, Start#, Sched#, Market#, PKit#, LKit#
                    if (tbBarcode.Text.Length > 4 && tbBarcode.Text.IndexOf("\r\n") != -1) {
                        //Scan code
                        string sTB = tbBarcode.Text.Replace("\r\n", "");
                        // More than four characters can still fall under three once every line
                        // break is removed: "AB\r\n\r\n" is 6 long but leaves "AB".
                        if (sTB.Length < 3) {
                            pub.sdr_forms.avMessageBox(this,
                                rw.dll.Properties.Resources.barcodeBadScan,
                                rw.dll.Properties.Resources.barcodeBadScanCap, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
                            tbBarcode.Text = "";
                            return;
                        } else {
                            // The objects go by ref so the call can replace them. The form stays
                            // open for further scans.
                            pub.cBarcode.ScanBarcode(this, sTB, iScanType,
                                ref roList, ref roDet, ROReviseID, ref sched,
                                ref market, ref pk, ref lk, veh);
                        }
                    }
                }
                // Cleared after every Return, accepted or not, so each scan starts from an empty
                // box.
                tbBarcode.Text = "";
            }
        }
        #region Dispose
        /// <summary>
        /// Clean up the resources used
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region fScanBarcode Initialization
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fScanBarcode));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblScan = new System.Windows.Forms.Label();
            this.tbBarcode = new System.Windows.Forms.TextBox();
            this.btDone = new System.Windows.Forms.Button();
            this.pbScan = new System.Windows.Forms.ProgressBar();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 407);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(400, 25);
            this.pnlBottom.TabIndex = 6;
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(348, 0);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(50, 23);
            this.llHelp.TabIndex = 0;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(400, 25);
            this.pnlTop.TabIndex = 5;
            // 
            // lblScan
            // 
            this.lblScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScan.ForeColor = System.Drawing.Color.DarkRed;
            this.lblScan.Location = new System.Drawing.Point(0, 40);
            this.lblScan.Name = "lblScan";
            this.lblScan.Size = new System.Drawing.Size(400, 30);
            this.lblScan.TabIndex = 1;
            this.lblScan.Text = "Scan Barcode(s) Now";
            this.lblScan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbBarcode
            // 
            this.tbBarcode.AcceptsReturn = true;
            this.tbBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBarcode.Location = new System.Drawing.Point(137, 289);
            this.tbBarcode.Multiline = true;
            this.tbBarcode.Name = "tbBarcode";
            this.tbBarcode.Size = new System.Drawing.Size(100, 57);
            this.tbBarcode.TabIndex = 0;
            this.tbBarcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbBarcode_KeyUp);
            // 
            // btDone
            // 
            this.btDone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btDone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDone.Location = new System.Drawing.Point(150, 121);
            this.btDone.Name = "btDone";
            this.btDone.Size = new System.Drawing.Size(100, 50);
            this.btDone.TabIndex = 3;
            this.btDone.TabStop = false;
            this.btDone.Text = "Don&e";
            this.btDone.UseVisualStyleBackColor = true;
            // 
            // pbScan
            // 
            this.pbScan.Location = new System.Drawing.Point(30, 80);
            this.pbScan.Maximum = 10;
            this.pbScan.Name = "pbScan";
            this.pbScan.Size = new System.Drawing.Size(340, 25);
            this.pbScan.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbScan.TabIndex = 2;
            // 
            // fScanBarcode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btDone;
            this.ClientSize = new System.Drawing.Size(400, 432);
            this.Controls.Add(this.pbScan);
            this.Controls.Add(this.lblScan);
            this.Controls.Add(this.tbBarcode);
            this.Controls.Add(this.btDone);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fScanBarcode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scan Barcode";
            this.Load += new System.EventHandler(this.fScanBarcode_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fScanBarcode_FormClosing);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
