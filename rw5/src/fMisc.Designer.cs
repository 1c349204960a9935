namespace rw5 {
	partial class fMisc {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.TabControl tcMisc;
		private System.Windows.Forms.TabPage tpGen;
		private System.Windows.Forms.TabPage tpEmail;
		private System.Windows.Forms.TabPage tpPayroll;
		private System.Windows.Forms.TabPage tpPay;
		private System.Windows.Forms.TabPage tpServices;
		private System.Windows.Forms.GroupBox gbNo;
		private System.Windows.Forms.Label lblNextEstID;
		private System.Windows.Forms.TextBox tbNextEstID;
		private System.Windows.Forms.Label lblNextROID;
		private System.Windows.Forms.TextBox tbNextROID;
		private System.Windows.Forms.Label lblNextCTID;
		private System.Windows.Forms.TextBox tbNextCTID;
		private System.Windows.Forms.GroupBox gbRO;
		private System.Windows.Forms.Label lblROComplete;
		private System.Windows.Forms.ComboBox cbROComplete;
		private System.Windows.Forms.CheckBox chkRecLock;
		private System.Windows.Forms.Label lblLockDuration;
		private System.Windows.Forms.NumericUpDown nudLockDuration;
		private System.Windows.Forms.Label lblHelp;
		private System.Windows.Forms.ComboBox cbHelp;
		private System.Windows.Forms.GroupBox gbStats;
		private System.Windows.Forms.Label lblStatsTop;
		private System.Windows.Forms.TextBox tbStatsTop;
		private System.Windows.Forms.Label lblStatsBottom;
		private System.Windows.Forms.TextBox tbStatsBottom;
		private System.Windows.Forms.Label lblStatsNI;
		private System.Windows.Forms.TextBox tbStatsNI;
		private System.Windows.Forms.CheckBox chkShowAllStores;
		private System.Windows.Forms.GroupBox gbPaths;
		private System.Windows.Forms.Label lblImpExpPath;
		private System.Windows.Forms.TextBox tbImpExpPath;
		private System.Windows.Forms.LinkLabel llBrowseImpExp;
		private System.Windows.Forms.Label lblImagePath;
		private System.Windows.Forms.TextBox tbImagePath;
		private System.Windows.Forms.LinkLabel llBrowseImage;
		private System.Windows.Forms.GroupBox gbEmail;
		private System.Windows.Forms.Label lblSMTP;
		private System.Windows.Forms.TextBox tbSMTP;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.TextBox tbPort;
		private System.Windows.Forms.CheckBox chkAuthentication;
		private System.Windows.Forms.CheckBox chkSSL;
		private System.Windows.Forms.Label lblEmailUser;
		private System.Windows.Forms.TextBox tbEmailUser;
		private System.Windows.Forms.Label lblEmailPass;
		private System.Windows.Forms.TextBox tbEmailPass;
		private System.Windows.Forms.GroupBox gbMsg;
		private System.Windows.Forms.CheckBox chkUseMsg;
		private System.Windows.Forms.Label lblTwilioNo;
		private System.Windows.Forms.TextBox tbTwilioNo;
		private System.Windows.Forms.Label lblTwilioAcctSID;
		private System.Windows.Forms.TextBox tbTwilioAcctSID;
		private System.Windows.Forms.Label lblTwilioAuthToken;
		private System.Windows.Forms.TextBox tbTwilioAuthToken;
		private System.Windows.Forms.GroupBox gbPodium;
		private System.Windows.Forms.CheckBox chkUsePodium;
		private System.Windows.Forms.Label lblPodiumLoc;
		private System.Windows.Forms.TextBox tbPodiumLoc;
		private System.Windows.Forms.Label lblPodiumToken;
		private System.Windows.Forms.TextBox tbPodiumToken;
		private System.Windows.Forms.GroupBox gbPayroll;
		private System.Windows.Forms.Label lblPayPeriod;
		private System.Windows.Forms.ComboBox cbPayPeriod;
		private System.Windows.Forms.Label lblPayStartDate;
		private System.Windows.Forms.TextBox tbPayStartDate;
		private System.Windows.Forms.Label lblOTStart;
		private System.Windows.Forms.NumericUpDown nudOTStart;
		private System.Windows.Forms.CheckBox chkCalcOvertime;
		private System.Windows.Forms.Label lblPayrollExportCo;
		private System.Windows.Forms.ComboBox cbPayrollExportCo;
		private System.Windows.Forms.Label lblCompanyCode;
		private System.Windows.Forms.TextBox tbCompanyCode;
		private System.Windows.Forms.Label lblHomeStoreCode;
		private System.Windows.Forms.TextBox tbHomeStoreCode;
		private System.Windows.Forms.Label lblDepNo;
		private System.Windows.Forms.TextBox tbDepNo;
		private System.Windows.Forms.GroupBox gbPayrollCodes;
		private System.Windows.Forms.Label lblPayrollSWComm;
		private System.Windows.Forms.TextBox tbPayrollSWComm;
		private System.Windows.Forms.Label lblPayrollSWSpiff;
		private System.Windows.Forms.TextBox tbPayrollSWSpiff;
		private System.Windows.Forms.Label lblPayrollTechHrs;
		private System.Windows.Forms.TextBox tbPayrollTechHrs;
		private System.Windows.Forms.Label lblPayrollEmpTC;
		private System.Windows.Forms.TextBox tbPayrollEmpTC;
		private System.Windows.Forms.Label lblPayrollTechTC;
		private System.Windows.Forms.TextBox tbPayrollTechTC;
		private System.Windows.Forms.Label lblPayrollOvertime;
		private System.Windows.Forms.TextBox tbPayrollOvertime;
		private System.Windows.Forms.Label lblPayrollGuarantee;
		private System.Windows.Forms.TextBox tbPayrollGuarantee;
		private System.Windows.Forms.GroupBox gbCC;
		private System.Windows.Forms.Label lblCCCo;
		private System.Windows.Forms.ComboBox cbCCCo;
		private System.Windows.Forms.Label lblCCID;
		private System.Windows.Forms.TextBox tbCCID;
		private System.Windows.Forms.Label lblCCSubID;
		private System.Windows.Forms.TextBox tbCCSubID;
		private System.Windows.Forms.Label lblCCPIN;
		private System.Windows.Forms.TextBox tbCCPIN;
		private System.Windows.Forms.GroupBox gbCheck;
		private System.Windows.Forms.CheckBox chkCheckGuarantee;
		private System.Windows.Forms.Label lblCheckGuaranteeAmt;
		private System.Windows.Forms.TextBox tbCheckGuaranteeAmt;
		private System.Windows.Forms.CheckBox chkShowGiftCard;
		private System.Windows.Forms.GroupBox gbCreditApp;
		private System.Windows.Forms.Label lblCreditAppTitle;
		private System.Windows.Forms.Label lblCreditAppCode;
		private System.Windows.Forms.TextBox tbCreditApp1Title;
		private System.Windows.Forms.TextBox tbCreditApp1Code;
		private System.Windows.Forms.CheckBox chkCreditApp1Show;
		private System.Windows.Forms.TextBox tbCreditApp2Title;
		private System.Windows.Forms.TextBox tbCreditApp2Code;
		private System.Windows.Forms.CheckBox chkCreditApp2Show;
		private System.Windows.Forms.TextBox tbCreditApp3Title;
		private System.Windows.Forms.TextBox tbCreditApp3Code;
		private System.Windows.Forms.CheckBox chkCreditApp3Show;
		private System.Windows.Forms.TextBox tbCreditApp4Title;
		private System.Windows.Forms.TextBox tbCreditApp4Code;
		private System.Windows.Forms.CheckBox chkCreditApp4Show;
		private System.Windows.Forms.TextBox tbCreditApp5Title;
		private System.Windows.Forms.TextBox tbCreditApp5Code;
		private System.Windows.Forms.CheckBox chkCreditApp5Show;
		private System.Windows.Forms.GroupBox gbVeh;
		private System.Windows.Forms.Label lblVINDecoder;
		private System.Windows.Forms.ComboBox cbVINDecoder;
		private System.Windows.Forms.CheckBox chkCarFax;
		private System.Windows.Forms.CheckBox chkPromptCarFax;
		private System.Windows.Forms.Label lblCarFaxID;
		private System.Windows.Forms.TextBox tbCarFaxID;
		private System.Windows.Forms.CheckBox chkMyCarFax;
		private System.Windows.Forms.GroupBox gbSig;
		private System.Windows.Forms.Label lblSigCapture;
		private System.Windows.Forms.ComboBox cbSigCapture;
		private System.Windows.Forms.CheckBox chkSigLCD;
		private System.Windows.Forms.CheckBox chkEnablePaperless;
		private System.Windows.Forms.GroupBox gbSupport;
		private System.Windows.Forms.Label lblSupportUser;
		private System.Windows.Forms.TextBox tbSupportUser;
		private System.Windows.Forms.Label lblSupportPass;
		private System.Windows.Forms.TextBox tbSupportPass;
		private System.Windows.Forms.Label lblNAPA;
		private System.Windows.Forms.TextBox tbNAPA;
		private System.Windows.Forms.CheckBox chkUseSDRWebApp;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.tcMisc = new System.Windows.Forms.TabControl();
			this.tpGen = new System.Windows.Forms.TabPage();
			this.tpEmail = new System.Windows.Forms.TabPage();
			this.tpPayroll = new System.Windows.Forms.TabPage();
			this.tpPay = new System.Windows.Forms.TabPage();
			this.tpServices = new System.Windows.Forms.TabPage();
			this.gbNo = new System.Windows.Forms.GroupBox();
			this.lblNextEstID = new System.Windows.Forms.Label();
			this.tbNextEstID = new System.Windows.Forms.TextBox();
			this.lblNextROID = new System.Windows.Forms.Label();
			this.tbNextROID = new System.Windows.Forms.TextBox();
			this.lblNextCTID = new System.Windows.Forms.Label();
			this.tbNextCTID = new System.Windows.Forms.TextBox();
			this.gbRO = new System.Windows.Forms.GroupBox();
			this.lblROComplete = new System.Windows.Forms.Label();
			this.cbROComplete = new System.Windows.Forms.ComboBox();
			this.chkRecLock = new System.Windows.Forms.CheckBox();
			this.lblLockDuration = new System.Windows.Forms.Label();
			this.nudLockDuration = new System.Windows.Forms.NumericUpDown();
			this.lblHelp = new System.Windows.Forms.Label();
			this.cbHelp = new System.Windows.Forms.ComboBox();
			this.gbStats = new System.Windows.Forms.GroupBox();
			this.lblStatsTop = new System.Windows.Forms.Label();
			this.tbStatsTop = new System.Windows.Forms.TextBox();
			this.lblStatsBottom = new System.Windows.Forms.Label();
			this.tbStatsBottom = new System.Windows.Forms.TextBox();
			this.lblStatsNI = new System.Windows.Forms.Label();
			this.tbStatsNI = new System.Windows.Forms.TextBox();
			this.chkShowAllStores = new System.Windows.Forms.CheckBox();
			this.gbPaths = new System.Windows.Forms.GroupBox();
			this.lblImpExpPath = new System.Windows.Forms.Label();
			this.tbImpExpPath = new System.Windows.Forms.TextBox();
			this.llBrowseImpExp = new System.Windows.Forms.LinkLabel();
			this.lblImagePath = new System.Windows.Forms.Label();
			this.tbImagePath = new System.Windows.Forms.TextBox();
			this.llBrowseImage = new System.Windows.Forms.LinkLabel();
			this.gbEmail = new System.Windows.Forms.GroupBox();
			this.lblSMTP = new System.Windows.Forms.Label();
			this.tbSMTP = new System.Windows.Forms.TextBox();
			this.lblPort = new System.Windows.Forms.Label();
			this.tbPort = new System.Windows.Forms.TextBox();
			this.chkAuthentication = new System.Windows.Forms.CheckBox();
			this.chkSSL = new System.Windows.Forms.CheckBox();
			this.lblEmailUser = new System.Windows.Forms.Label();
			this.tbEmailUser = new System.Windows.Forms.TextBox();
			this.lblEmailPass = new System.Windows.Forms.Label();
			this.tbEmailPass = new System.Windows.Forms.TextBox();
			this.gbMsg = new System.Windows.Forms.GroupBox();
			this.chkUseMsg = new System.Windows.Forms.CheckBox();
			this.lblTwilioNo = new System.Windows.Forms.Label();
			this.tbTwilioNo = new System.Windows.Forms.TextBox();
			this.lblTwilioAcctSID = new System.Windows.Forms.Label();
			this.tbTwilioAcctSID = new System.Windows.Forms.TextBox();
			this.lblTwilioAuthToken = new System.Windows.Forms.Label();
			this.tbTwilioAuthToken = new System.Windows.Forms.TextBox();
			this.gbPodium = new System.Windows.Forms.GroupBox();
			this.chkUsePodium = new System.Windows.Forms.CheckBox();
			this.lblPodiumLoc = new System.Windows.Forms.Label();
			this.tbPodiumLoc = new System.Windows.Forms.TextBox();
			this.lblPodiumToken = new System.Windows.Forms.Label();
			this.tbPodiumToken = new System.Windows.Forms.TextBox();
			this.gbPayroll = new System.Windows.Forms.GroupBox();
			this.lblPayPeriod = new System.Windows.Forms.Label();
			this.cbPayPeriod = new System.Windows.Forms.ComboBox();
			this.lblPayStartDate = new System.Windows.Forms.Label();
			this.tbPayStartDate = new System.Windows.Forms.TextBox();
			this.lblOTStart = new System.Windows.Forms.Label();
			this.nudOTStart = new System.Windows.Forms.NumericUpDown();
			this.chkCalcOvertime = new System.Windows.Forms.CheckBox();
			this.lblPayrollExportCo = new System.Windows.Forms.Label();
			this.cbPayrollExportCo = new System.Windows.Forms.ComboBox();
			this.lblCompanyCode = new System.Windows.Forms.Label();
			this.tbCompanyCode = new System.Windows.Forms.TextBox();
			this.lblHomeStoreCode = new System.Windows.Forms.Label();
			this.tbHomeStoreCode = new System.Windows.Forms.TextBox();
			this.lblDepNo = new System.Windows.Forms.Label();
			this.tbDepNo = new System.Windows.Forms.TextBox();
			this.gbPayrollCodes = new System.Windows.Forms.GroupBox();
			this.lblPayrollSWComm = new System.Windows.Forms.Label();
			this.tbPayrollSWComm = new System.Windows.Forms.TextBox();
			this.lblPayrollSWSpiff = new System.Windows.Forms.Label();
			this.tbPayrollSWSpiff = new System.Windows.Forms.TextBox();
			this.lblPayrollTechHrs = new System.Windows.Forms.Label();
			this.tbPayrollTechHrs = new System.Windows.Forms.TextBox();
			this.lblPayrollEmpTC = new System.Windows.Forms.Label();
			this.tbPayrollEmpTC = new System.Windows.Forms.TextBox();
			this.lblPayrollTechTC = new System.Windows.Forms.Label();
			this.tbPayrollTechTC = new System.Windows.Forms.TextBox();
			this.lblPayrollOvertime = new System.Windows.Forms.Label();
			this.tbPayrollOvertime = new System.Windows.Forms.TextBox();
			this.lblPayrollGuarantee = new System.Windows.Forms.Label();
			this.tbPayrollGuarantee = new System.Windows.Forms.TextBox();
			this.gbCC = new System.Windows.Forms.GroupBox();
			this.lblCCCo = new System.Windows.Forms.Label();
			this.cbCCCo = new System.Windows.Forms.ComboBox();
			this.lblCCID = new System.Windows.Forms.Label();
			this.tbCCID = new System.Windows.Forms.TextBox();
			this.lblCCSubID = new System.Windows.Forms.Label();
			this.tbCCSubID = new System.Windows.Forms.TextBox();
			this.lblCCPIN = new System.Windows.Forms.Label();
			this.tbCCPIN = new System.Windows.Forms.TextBox();
			this.gbCheck = new System.Windows.Forms.GroupBox();
			this.chkCheckGuarantee = new System.Windows.Forms.CheckBox();
			this.lblCheckGuaranteeAmt = new System.Windows.Forms.Label();
			this.tbCheckGuaranteeAmt = new System.Windows.Forms.TextBox();
			this.chkShowGiftCard = new System.Windows.Forms.CheckBox();
			this.gbCreditApp = new System.Windows.Forms.GroupBox();
			this.lblCreditAppTitle = new System.Windows.Forms.Label();
			this.lblCreditAppCode = new System.Windows.Forms.Label();
			this.tbCreditApp1Title = new System.Windows.Forms.TextBox();
			this.tbCreditApp1Code = new System.Windows.Forms.TextBox();
			this.chkCreditApp1Show = new System.Windows.Forms.CheckBox();
			this.tbCreditApp2Title = new System.Windows.Forms.TextBox();
			this.tbCreditApp2Code = new System.Windows.Forms.TextBox();
			this.chkCreditApp2Show = new System.Windows.Forms.CheckBox();
			this.tbCreditApp3Title = new System.Windows.Forms.TextBox();
			this.tbCreditApp3Code = new System.Windows.Forms.TextBox();
			this.chkCreditApp3Show = new System.Windows.Forms.CheckBox();
			this.tbCreditApp4Title = new System.Windows.Forms.TextBox();
			this.tbCreditApp4Code = new System.Windows.Forms.TextBox();
			this.chkCreditApp4Show = new System.Windows.Forms.CheckBox();
			this.tbCreditApp5Title = new System.Windows.Forms.TextBox();
			this.tbCreditApp5Code = new System.Windows.Forms.TextBox();
			this.chkCreditApp5Show = new System.Windows.Forms.CheckBox();
			this.gbVeh = new System.Windows.Forms.GroupBox();
			this.lblVINDecoder = new System.Windows.Forms.Label();
			this.cbVINDecoder = new System.Windows.Forms.ComboBox();
			this.chkCarFax = new System.Windows.Forms.CheckBox();
			this.chkPromptCarFax = new System.Windows.Forms.CheckBox();
			this.lblCarFaxID = new System.Windows.Forms.Label();
			this.tbCarFaxID = new System.Windows.Forms.TextBox();
			this.chkMyCarFax = new System.Windows.Forms.CheckBox();
			this.gbSig = new System.Windows.Forms.GroupBox();
			this.lblSigCapture = new System.Windows.Forms.Label();
			this.cbSigCapture = new System.Windows.Forms.ComboBox();
			this.chkSigLCD = new System.Windows.Forms.CheckBox();
			this.chkEnablePaperless = new System.Windows.Forms.CheckBox();
			this.gbSupport = new System.Windows.Forms.GroupBox();
			this.lblSupportUser = new System.Windows.Forms.Label();
			this.tbSupportUser = new System.Windows.Forms.TextBox();
			this.lblSupportPass = new System.Windows.Forms.Label();
			this.tbSupportPass = new System.Windows.Forms.TextBox();
			this.lblNAPA = new System.Windows.Forms.Label();
			this.tbNAPA = new System.Windows.Forms.TextBox();
			this.chkUseSDRWebApp = new System.Windows.Forms.CheckBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.tcMisc.SuspendLayout();
			this.tpGen.SuspendLayout();
			this.tpEmail.SuspendLayout();
			this.tpPayroll.SuspendLayout();
			this.tpPay.SuspendLayout();
			this.tpServices.SuspendLayout();
			this.gbNo.SuspendLayout();
			this.gbRO.SuspendLayout();
			this.gbStats.SuspendLayout();
			this.gbPaths.SuspendLayout();
			this.gbEmail.SuspendLayout();
			this.gbMsg.SuspendLayout();
			this.gbPodium.SuspendLayout();
			this.gbPayroll.SuspendLayout();
			this.gbPayrollCodes.SuspendLayout();
			this.gbCC.SuspendLayout();
			this.gbCheck.SuspendLayout();
			this.gbCreditApp.SuspendLayout();
			this.gbVeh.SuspendLayout();
			this.gbSig.SuspendLayout();
			this.gbSupport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLockDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOTStart)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Height = 25;
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.TabIndex = 0;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.lblUpdated);
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Height = 25;
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.TabIndex = 1;
			// 
			// llHelp
			// 
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Width = 50;
			this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Name = "llHelp";
			this.llHelp.TabIndex = 0;
			this.llHelp.Text = "Help";
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// lblUpdated
			// 
			this.lblUpdated.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblUpdated.Width = 300;
			this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUpdated.BackColor = System.Drawing.Color.Transparent;
			this.lblUpdated.Name = "lblUpdated";
			this.lblUpdated.Text = "";
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btSave);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btSave
			// 
			this.btSave.Location = new System.Drawing.Point(5, 5);
			this.btSave.Size = new System.Drawing.Size(80, 60);
			this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btSave.Image = global::rw.dll.Properties.Resources.iSave32;
			this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btSave.Enabled = false;
			this.btSave.Name = "btSave";
			this.btSave.TabIndex = 0;
			this.btSave.Text = "&Save";
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 70);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 1;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.tcMisc);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// tcMisc
			// 
			this.tcMisc.Controls.Add(this.tpGen);
			this.tcMisc.Controls.Add(this.tpEmail);
			this.tcMisc.Controls.Add(this.tpPayroll);
			this.tcMisc.Controls.Add(this.tpPay);
			this.tcMisc.Controls.Add(this.tpServices);
			this.tcMisc.Location = new System.Drawing.Point(5, 5);
			this.tcMisc.Size = new System.Drawing.Size(825, 505);
			this.tcMisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tcMisc.Name = "tcMisc";
			this.tcMisc.TabIndex = 0;
			// 
			// tpGen
			// 
			this.tpGen.Controls.Add(this.gbPaths);
			this.tpGen.Controls.Add(this.gbStats);
			this.tpGen.Controls.Add(this.gbRO);
			this.tpGen.Controls.Add(this.gbNo);
			this.tpGen.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpGen.Name = "tpGen";
			this.tpGen.TabIndex = 0;
			this.tpGen.Text = "General";
			// 
			// tpEmail
			// 
			this.tpEmail.Controls.Add(this.gbPodium);
			this.tpEmail.Controls.Add(this.gbMsg);
			this.tpEmail.Controls.Add(this.gbEmail);
			this.tpEmail.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpEmail.Name = "tpEmail";
			this.tpEmail.TabIndex = 1;
			this.tpEmail.Text = "E-mail and Messages";
			// 
			// tpPayroll
			// 
			this.tpPayroll.Controls.Add(this.gbPayrollCodes);
			this.tpPayroll.Controls.Add(this.gbPayroll);
			this.tpPayroll.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpPayroll.Name = "tpPayroll";
			this.tpPayroll.TabIndex = 2;
			this.tpPayroll.Text = "Payroll";
			// 
			// tpPay
			// 
			this.tpPay.Controls.Add(this.gbCreditApp);
			this.tpPay.Controls.Add(this.gbCheck);
			this.tpPay.Controls.Add(this.gbCC);
			this.tpPay.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpPay.Name = "tpPay";
			this.tpPay.TabIndex = 3;
			this.tpPay.Text = "Payments";
			// 
			// tpServices
			// 
			this.tpServices.Controls.Add(this.gbSupport);
			this.tpServices.Controls.Add(this.gbSig);
			this.tpServices.Controls.Add(this.gbVeh);
			this.tpServices.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpServices.Name = "tpServices";
			this.tpServices.TabIndex = 4;
			this.tpServices.Text = "Services";
			// 
			// gbNo
			// 
			this.gbNo.Controls.Add(this.tbNextCTID);
			this.gbNo.Controls.Add(this.lblNextCTID);
			this.gbNo.Controls.Add(this.tbNextROID);
			this.gbNo.Controls.Add(this.lblNextROID);
			this.gbNo.Controls.Add(this.tbNextEstID);
			this.gbNo.Controls.Add(this.lblNextEstID);
			this.gbNo.Location = new System.Drawing.Point(10, 10);
			this.gbNo.Size = new System.Drawing.Size(390, 115);
			this.gbNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbNo.Name = "gbNo";
			this.gbNo.TabIndex = 0;
			this.gbNo.Text = "Next Numbers";
			this.gbNo.TabStop = false;
			// 
			// lblNextEstID
			// 
			this.lblNextEstID.Location = new System.Drawing.Point(10, 25);
			this.lblNextEstID.Size = new System.Drawing.Size(150, 18);
			this.lblNextEstID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNextEstID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNextEstID.Name = "lblNextEstID";
			this.lblNextEstID.Text = "Next estimate";
			// 
			// tbNextEstID
			// 
			this.tbNextEstID.Location = new System.Drawing.Point(165, 22);
			this.tbNextEstID.Size = new System.Drawing.Size(90, 20);
			this.tbNextEstID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbNextEstID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNextEstID.Name = "tbNextEstID";
			this.tbNextEstID.TabIndex = 1;
			this.tbNextEstID.Enter += new System.EventHandler(this.tbNextEstID_Enter);
			this.tbNextEstID.Leave += new System.EventHandler(this.tbNextEstID_Leave);
			this.tbNextEstID.TextChanged += new System.EventHandler(this.tbNextEstID_TextChanged);
			// 
			// lblNextROID
			// 
			this.lblNextROID.Location = new System.Drawing.Point(10, 52);
			this.lblNextROID.Size = new System.Drawing.Size(150, 18);
			this.lblNextROID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNextROID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNextROID.Name = "lblNextROID";
			this.lblNextROID.Text = "Next repair order";
			// 
			// tbNextROID
			// 
			this.tbNextROID.Location = new System.Drawing.Point(165, 49);
			this.tbNextROID.Size = new System.Drawing.Size(90, 20);
			this.tbNextROID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbNextROID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNextROID.Name = "tbNextROID";
			this.tbNextROID.TabIndex = 3;
			this.tbNextROID.Enter += new System.EventHandler(this.tbNextROID_Enter);
			this.tbNextROID.Leave += new System.EventHandler(this.tbNextROID_Leave);
			this.tbNextROID.TextChanged += new System.EventHandler(this.tbNextROID_TextChanged);
			// 
			// lblNextCTID
			// 
			this.lblNextCTID.Location = new System.Drawing.Point(10, 79);
			this.lblNextCTID.Size = new System.Drawing.Size(150, 18);
			this.lblNextCTID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNextCTID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNextCTID.Name = "lblNextCTID";
			this.lblNextCTID.Text = "Next counter ticket";
			// 
			// tbNextCTID
			// 
			this.tbNextCTID.Location = new System.Drawing.Point(165, 76);
			this.tbNextCTID.Size = new System.Drawing.Size(90, 20);
			this.tbNextCTID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbNextCTID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNextCTID.Name = "tbNextCTID";
			this.tbNextCTID.TabIndex = 5;
			this.tbNextCTID.Enter += new System.EventHandler(this.tbNextCTID_Enter);
			this.tbNextCTID.Leave += new System.EventHandler(this.tbNextCTID_Leave);
			this.tbNextCTID.TextChanged += new System.EventHandler(this.tbNextCTID_TextChanged);
			// 
			// gbRO
			// 
			this.gbRO.Controls.Add(this.cbHelp);
			this.gbRO.Controls.Add(this.lblHelp);
			this.gbRO.Controls.Add(this.nudLockDuration);
			this.gbRO.Controls.Add(this.lblLockDuration);
			this.gbRO.Controls.Add(this.chkRecLock);
			this.gbRO.Controls.Add(this.cbROComplete);
			this.gbRO.Controls.Add(this.lblROComplete);
			this.gbRO.Location = new System.Drawing.Point(10, 130);
			this.gbRO.Size = new System.Drawing.Size(390, 140);
			this.gbRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbRO.Name = "gbRO";
			this.gbRO.TabIndex = 1;
			this.gbRO.Text = "Repair Orders";
			this.gbRO.TabStop = false;
			// 
			// lblROComplete
			// 
			this.lblROComplete.Location = new System.Drawing.Point(10, 25);
			this.lblROComplete.Size = new System.Drawing.Size(110, 18);
			this.lblROComplete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblROComplete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblROComplete.Name = "lblROComplete";
			this.lblROComplete.Text = "Complete when";
			// 
			// cbROComplete
			// 
			this.cbROComplete.Location = new System.Drawing.Point(125, 22);
			this.cbROComplete.Size = new System.Drawing.Size(200, 21);
			this.cbROComplete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbROComplete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbROComplete.FormattingEnabled = true;
			this.cbROComplete.Name = "cbROComplete";
			this.cbROComplete.TabIndex = 1;
			this.cbROComplete.SelectedIndexChanged += new System.EventHandler(this.cbROComplete_SelectedIndexChanged);
			this.cbROComplete.Enter += new System.EventHandler(this.cbROComplete_Enter);
			this.cbROComplete.Leave += new System.EventHandler(this.cbROComplete_Leave);
			this.cbROComplete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbROComplete_KeyDown);
			// 
			// chkRecLock
			// 
			this.chkRecLock.Location = new System.Drawing.Point(10, 49);
			this.chkRecLock.Size = new System.Drawing.Size(250, 22);
			this.chkRecLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRecLock.Name = "chkRecLock";
			this.chkRecLock.TabIndex = 2;
			this.chkRecLock.Text = "Lock the records being edited";
			this.chkRecLock.CheckedChanged += new System.EventHandler(this.chkRecLock_CheckedChanged);
			// 
			// lblLockDuration
			// 
			this.lblLockDuration.Location = new System.Drawing.Point(10, 79);
			this.lblLockDuration.Size = new System.Drawing.Size(110, 18);
			this.lblLockDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLockDuration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLockDuration.Name = "lblLockDuration";
			this.lblLockDuration.Text = "Lock minutes";
			// 
			// nudLockDuration
			// 
			this.nudLockDuration.Location = new System.Drawing.Point(125, 76);
			this.nudLockDuration.Size = new System.Drawing.Size(60, 20);
			this.nudLockDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudLockDuration.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudLockDuration.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.nudLockDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudLockDuration.Name = "nudLockDuration";
			this.nudLockDuration.TabIndex = 4;
			this.nudLockDuration.Enter += new System.EventHandler(this.nudLockDuration_Enter);
			this.nudLockDuration.Leave += new System.EventHandler(this.nudLockDuration_Leave);
			this.nudLockDuration.ValueChanged += new System.EventHandler(this.nudLockDuration_ValueChanged);
			// 
			// lblHelp
			// 
			this.lblHelp.Location = new System.Drawing.Point(10, 106);
			this.lblHelp.Size = new System.Drawing.Size(110, 18);
			this.lblHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Text = "Help";
			// 
			// cbHelp
			// 
			this.cbHelp.Location = new System.Drawing.Point(125, 103);
			this.cbHelp.Size = new System.Drawing.Size(200, 21);
			this.cbHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbHelp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHelp.FormattingEnabled = true;
			this.cbHelp.Name = "cbHelp";
			this.cbHelp.TabIndex = 6;
			this.cbHelp.SelectedIndexChanged += new System.EventHandler(this.cbHelp_SelectedIndexChanged);
			this.cbHelp.Enter += new System.EventHandler(this.cbHelp_Enter);
			this.cbHelp.Leave += new System.EventHandler(this.cbHelp_Leave);
			this.cbHelp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbHelp_KeyDown);
			// 
			// gbStats
			// 
			this.gbStats.Controls.Add(this.chkShowAllStores);
			this.gbStats.Controls.Add(this.tbStatsNI);
			this.gbStats.Controls.Add(this.lblStatsNI);
			this.gbStats.Controls.Add(this.tbStatsBottom);
			this.gbStats.Controls.Add(this.lblStatsBottom);
			this.gbStats.Controls.Add(this.tbStatsTop);
			this.gbStats.Controls.Add(this.lblStatsTop);
			this.gbStats.Location = new System.Drawing.Point(410, 10);
			this.gbStats.Size = new System.Drawing.Size(395, 145);
			this.gbStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbStats.Name = "gbStats";
			this.gbStats.TabIndex = 2;
			this.gbStats.Text = "Statistics";
			this.gbStats.TabStop = false;
			// 
			// lblStatsTop
			// 
			this.lblStatsTop.Location = new System.Drawing.Point(10, 25);
			this.lblStatsTop.Size = new System.Drawing.Size(150, 18);
			this.lblStatsTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatsTop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStatsTop.Name = "lblStatsTop";
			this.lblStatsTop.Text = "Good above (%)";
			// 
			// tbStatsTop
			// 
			this.tbStatsTop.Location = new System.Drawing.Point(165, 22);
			this.tbStatsTop.Size = new System.Drawing.Size(70, 20);
			this.tbStatsTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStatsTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStatsTop.Name = "tbStatsTop";
			this.tbStatsTop.TabIndex = 1;
			this.tbStatsTop.Enter += new System.EventHandler(this.tbStatsTop_Enter);
			this.tbStatsTop.Leave += new System.EventHandler(this.tbStatsTop_Leave);
			this.tbStatsTop.TextChanged += new System.EventHandler(this.tbStatsTop_TextChanged);
			// 
			// lblStatsBottom
			// 
			this.lblStatsBottom.Location = new System.Drawing.Point(10, 52);
			this.lblStatsBottom.Size = new System.Drawing.Size(150, 18);
			this.lblStatsBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatsBottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStatsBottom.Name = "lblStatsBottom";
			this.lblStatsBottom.Text = "Poor below (%)";
			// 
			// tbStatsBottom
			// 
			this.tbStatsBottom.Location = new System.Drawing.Point(165, 49);
			this.tbStatsBottom.Size = new System.Drawing.Size(70, 20);
			this.tbStatsBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStatsBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStatsBottom.Name = "tbStatsBottom";
			this.tbStatsBottom.TabIndex = 3;
			this.tbStatsBottom.Enter += new System.EventHandler(this.tbStatsBottom_Enter);
			this.tbStatsBottom.Leave += new System.EventHandler(this.tbStatsBottom_Leave);
			this.tbStatsBottom.TextChanged += new System.EventHandler(this.tbStatsBottom_TextChanged);
			// 
			// lblStatsNI
			// 
			this.lblStatsNI.Location = new System.Drawing.Point(10, 79);
			this.lblStatsNI.Size = new System.Drawing.Size(150, 18);
			this.lblStatsNI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatsNI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStatsNI.Name = "lblStatsNI";
			this.lblStatsNI.Text = "Net income (%)";
			// 
			// tbStatsNI
			// 
			this.tbStatsNI.Location = new System.Drawing.Point(165, 76);
			this.tbStatsNI.Size = new System.Drawing.Size(70, 20);
			this.tbStatsNI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStatsNI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStatsNI.Name = "tbStatsNI";
			this.tbStatsNI.TabIndex = 5;
			this.tbStatsNI.Enter += new System.EventHandler(this.tbStatsNI_Enter);
			this.tbStatsNI.Leave += new System.EventHandler(this.tbStatsNI_Leave);
			this.tbStatsNI.TextChanged += new System.EventHandler(this.tbStatsNI_TextChanged);
			// 
			// chkShowAllStores
			// 
			this.chkShowAllStores.Location = new System.Drawing.Point(10, 103);
			this.chkShowAllStores.Size = new System.Drawing.Size(250, 22);
			this.chkShowAllStores.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShowAllStores.Name = "chkShowAllStores";
			this.chkShowAllStores.TabIndex = 6;
			this.chkShowAllStores.Text = "Show all stores";
			this.chkShowAllStores.CheckedChanged += new System.EventHandler(this.chkShowAllStores_CheckedChanged);
			// 
			// gbPaths
			// 
			this.gbPaths.Controls.Add(this.llBrowseImage);
			this.gbPaths.Controls.Add(this.tbImagePath);
			this.gbPaths.Controls.Add(this.lblImagePath);
			this.gbPaths.Controls.Add(this.llBrowseImpExp);
			this.gbPaths.Controls.Add(this.tbImpExpPath);
			this.gbPaths.Controls.Add(this.lblImpExpPath);
			this.gbPaths.Location = new System.Drawing.Point(410, 160);
			this.gbPaths.Size = new System.Drawing.Size(395, 140);
			this.gbPaths.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPaths.Name = "gbPaths";
			this.gbPaths.TabIndex = 3;
			this.gbPaths.Text = "Folders";
			this.gbPaths.TabStop = false;
			// 
			// lblImpExpPath
			// 
			this.lblImpExpPath.Location = new System.Drawing.Point(10, 25);
			this.lblImpExpPath.Size = new System.Drawing.Size(110, 18);
			this.lblImpExpPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblImpExpPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblImpExpPath.Name = "lblImpExpPath";
			this.lblImpExpPath.Text = "Import / export";
			// 
			// tbImpExpPath
			// 
			this.tbImpExpPath.Location = new System.Drawing.Point(125, 22);
			this.tbImpExpPath.Size = new System.Drawing.Size(250, 20);
			this.tbImpExpPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbImpExpPath.Name = "tbImpExpPath";
			this.tbImpExpPath.TabIndex = 1;
			this.tbImpExpPath.Enter += new System.EventHandler(this.tbImpExpPath_Enter);
			this.tbImpExpPath.Leave += new System.EventHandler(this.tbImpExpPath_Leave);
			this.tbImpExpPath.TextChanged += new System.EventHandler(this.tbImpExpPath_TextChanged);
			// 
			// llBrowseImpExp
			// 
			this.llBrowseImpExp.Location = new System.Drawing.Point(295, 51);
			this.llBrowseImpExp.Size = new System.Drawing.Size(80, 20);
			this.llBrowseImpExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowseImpExp.Name = "llBrowseImpExp";
			this.llBrowseImpExp.TabIndex = 2;
			this.llBrowseImpExp.Text = "Browse...";
			this.llBrowseImpExp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseImpExp_LinkClicked);
			// 
			// lblImagePath
			// 
			this.lblImagePath.Location = new System.Drawing.Point(10, 79);
			this.lblImagePath.Size = new System.Drawing.Size(110, 18);
			this.lblImagePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblImagePath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblImagePath.Name = "lblImagePath";
			this.lblImagePath.Text = "Images";
			// 
			// tbImagePath
			// 
			this.tbImagePath.Location = new System.Drawing.Point(125, 76);
			this.tbImagePath.Size = new System.Drawing.Size(250, 20);
			this.tbImagePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbImagePath.Name = "tbImagePath";
			this.tbImagePath.TabIndex = 4;
			this.tbImagePath.Enter += new System.EventHandler(this.tbImagePath_Enter);
			this.tbImagePath.Leave += new System.EventHandler(this.tbImagePath_Leave);
			this.tbImagePath.TextChanged += new System.EventHandler(this.tbImagePath_TextChanged);
			// 
			// llBrowseImage
			// 
			this.llBrowseImage.Location = new System.Drawing.Point(295, 105);
			this.llBrowseImage.Size = new System.Drawing.Size(80, 20);
			this.llBrowseImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowseImage.Name = "llBrowseImage";
			this.llBrowseImage.TabIndex = 5;
			this.llBrowseImage.Text = "Browse...";
			this.llBrowseImage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseImage_LinkClicked);
			// 
			// gbEmail
			// 
			this.gbEmail.Controls.Add(this.tbEmailPass);
			this.gbEmail.Controls.Add(this.lblEmailPass);
			this.gbEmail.Controls.Add(this.tbEmailUser);
			this.gbEmail.Controls.Add(this.lblEmailUser);
			this.gbEmail.Controls.Add(this.chkSSL);
			this.gbEmail.Controls.Add(this.chkAuthentication);
			this.gbEmail.Controls.Add(this.tbPort);
			this.gbEmail.Controls.Add(this.lblPort);
			this.gbEmail.Controls.Add(this.tbSMTP);
			this.gbEmail.Controls.Add(this.lblSMTP);
			this.gbEmail.Location = new System.Drawing.Point(10, 10);
			this.gbEmail.Size = new System.Drawing.Size(390, 200);
			this.gbEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbEmail.Name = "gbEmail";
			this.gbEmail.TabIndex = 0;
			this.gbEmail.Text = "E-mail Server";
			this.gbEmail.TabStop = false;
			// 
			// lblSMTP
			// 
			this.lblSMTP.Location = new System.Drawing.Point(10, 25);
			this.lblSMTP.Size = new System.Drawing.Size(110, 18);
			this.lblSMTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSMTP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSMTP.Name = "lblSMTP";
			this.lblSMTP.Text = "SMTP server";
			// 
			// tbSMTP
			// 
			this.tbSMTP.Location = new System.Drawing.Point(125, 22);
			this.tbSMTP.Size = new System.Drawing.Size(200, 20);
			this.tbSMTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSMTP.Name = "tbSMTP";
			this.tbSMTP.TabIndex = 1;
			this.tbSMTP.Enter += new System.EventHandler(this.tbSMTP_Enter);
			this.tbSMTP.Leave += new System.EventHandler(this.tbSMTP_Leave);
			this.tbSMTP.TextChanged += new System.EventHandler(this.tbSMTP_TextChanged);
			// 
			// lblPort
			// 
			this.lblPort.Location = new System.Drawing.Point(10, 52);
			this.lblPort.Size = new System.Drawing.Size(110, 18);
			this.lblPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPort.Name = "lblPort";
			this.lblPort.Text = "Port";
			// 
			// tbPort
			// 
			this.tbPort.Location = new System.Drawing.Point(125, 49);
			this.tbPort.Size = new System.Drawing.Size(60, 20);
			this.tbPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPort.Name = "tbPort";
			this.tbPort.TabIndex = 3;
			this.tbPort.Enter += new System.EventHandler(this.tbPort_Enter);
			this.tbPort.Leave += new System.EventHandler(this.tbPort_Leave);
			this.tbPort.TextChanged += new System.EventHandler(this.tbPort_TextChanged);
			// 
			// chkAuthentication
			// 
			this.chkAuthentication.Location = new System.Drawing.Point(10, 76);
			this.chkAuthentication.Size = new System.Drawing.Size(250, 22);
			this.chkAuthentication.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAuthentication.Name = "chkAuthentication";
			this.chkAuthentication.TabIndex = 4;
			this.chkAuthentication.Text = "Server needs a login";
			this.chkAuthentication.CheckedChanged += new System.EventHandler(this.chkAuthentication_CheckedChanged);
			// 
			// chkSSL
			// 
			this.chkSSL.Location = new System.Drawing.Point(10, 103);
			this.chkSSL.Size = new System.Drawing.Size(250, 22);
			this.chkSSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSSL.Name = "chkSSL";
			this.chkSSL.TabIndex = 5;
			this.chkSSL.Text = "Use SSL";
			this.chkSSL.CheckedChanged += new System.EventHandler(this.chkSSL_CheckedChanged);
			// 
			// lblEmailUser
			// 
			this.lblEmailUser.Location = new System.Drawing.Point(10, 133);
			this.lblEmailUser.Size = new System.Drawing.Size(110, 18);
			this.lblEmailUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmailUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblEmailUser.Name = "lblEmailUser";
			this.lblEmailUser.Text = "User";
			// 
			// tbEmailUser
			// 
			this.tbEmailUser.Location = new System.Drawing.Point(125, 130);
			this.tbEmailUser.Size = new System.Drawing.Size(200, 20);
			this.tbEmailUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbEmailUser.Name = "tbEmailUser";
			this.tbEmailUser.TabIndex = 7;
			this.tbEmailUser.Enter += new System.EventHandler(this.tbEmailUser_Enter);
			this.tbEmailUser.Leave += new System.EventHandler(this.tbEmailUser_Leave);
			this.tbEmailUser.TextChanged += new System.EventHandler(this.tbEmailUser_TextChanged);
			// 
			// lblEmailPass
			// 
			this.lblEmailPass.Location = new System.Drawing.Point(10, 160);
			this.lblEmailPass.Size = new System.Drawing.Size(110, 18);
			this.lblEmailPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmailPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblEmailPass.Name = "lblEmailPass";
			this.lblEmailPass.Text = "Password";
			// 
			// tbEmailPass
			// 
			this.tbEmailPass.Location = new System.Drawing.Point(125, 157);
			this.tbEmailPass.Size = new System.Drawing.Size(200, 20);
			this.tbEmailPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbEmailPass.PasswordChar = '*';
			this.tbEmailPass.Name = "tbEmailPass";
			this.tbEmailPass.TabIndex = 9;
			this.tbEmailPass.Enter += new System.EventHandler(this.tbEmailPass_Enter);
			this.tbEmailPass.Leave += new System.EventHandler(this.tbEmailPass_Leave);
			this.tbEmailPass.TextChanged += new System.EventHandler(this.tbEmailPass_TextChanged);
			// 
			// gbMsg
			// 
			this.gbMsg.Controls.Add(this.tbTwilioAuthToken);
			this.gbMsg.Controls.Add(this.lblTwilioAuthToken);
			this.gbMsg.Controls.Add(this.tbTwilioAcctSID);
			this.gbMsg.Controls.Add(this.lblTwilioAcctSID);
			this.gbMsg.Controls.Add(this.tbTwilioNo);
			this.gbMsg.Controls.Add(this.lblTwilioNo);
			this.gbMsg.Controls.Add(this.chkUseMsg);
			this.gbMsg.Location = new System.Drawing.Point(410, 10);
			this.gbMsg.Size = new System.Drawing.Size(395, 165);
			this.gbMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbMsg.Name = "gbMsg";
			this.gbMsg.TabIndex = 1;
			this.gbMsg.Text = "Text Messages";
			this.gbMsg.TabStop = false;
			// 
			// chkUseMsg
			// 
			this.chkUseMsg.Location = new System.Drawing.Point(10, 22);
			this.chkUseMsg.Size = new System.Drawing.Size(250, 22);
			this.chkUseMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUseMsg.Name = "chkUseMsg";
			this.chkUseMsg.TabIndex = 0;
			this.chkUseMsg.Text = "Send text messages";
			this.chkUseMsg.CheckedChanged += new System.EventHandler(this.chkUseMsg_CheckedChanged);
			// 
			// lblTwilioNo
			// 
			this.lblTwilioNo.Location = new System.Drawing.Point(10, 52);
			this.lblTwilioNo.Size = new System.Drawing.Size(110, 18);
			this.lblTwilioNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTwilioNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTwilioNo.Name = "lblTwilioNo";
			this.lblTwilioNo.Text = "Phone number";
			// 
			// tbTwilioNo
			// 
			this.tbTwilioNo.Location = new System.Drawing.Point(125, 49);
			this.tbTwilioNo.Size = new System.Drawing.Size(200, 20);
			this.tbTwilioNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTwilioNo.Name = "tbTwilioNo";
			this.tbTwilioNo.TabIndex = 2;
			this.tbTwilioNo.Enter += new System.EventHandler(this.tbTwilioNo_Enter);
			this.tbTwilioNo.Leave += new System.EventHandler(this.tbTwilioNo_Leave);
			this.tbTwilioNo.TextChanged += new System.EventHandler(this.tbTwilioNo_TextChanged);
			// 
			// lblTwilioAcctSID
			// 
			this.lblTwilioAcctSID.Location = new System.Drawing.Point(10, 79);
			this.lblTwilioAcctSID.Size = new System.Drawing.Size(110, 18);
			this.lblTwilioAcctSID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTwilioAcctSID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTwilioAcctSID.Name = "lblTwilioAcctSID";
			this.lblTwilioAcctSID.Text = "Account id";
			// 
			// tbTwilioAcctSID
			// 
			this.tbTwilioAcctSID.Location = new System.Drawing.Point(125, 76);
			this.tbTwilioAcctSID.Size = new System.Drawing.Size(200, 20);
			this.tbTwilioAcctSID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTwilioAcctSID.Name = "tbTwilioAcctSID";
			this.tbTwilioAcctSID.TabIndex = 4;
			this.tbTwilioAcctSID.Enter += new System.EventHandler(this.tbTwilioAcctSID_Enter);
			this.tbTwilioAcctSID.Leave += new System.EventHandler(this.tbTwilioAcctSID_Leave);
			this.tbTwilioAcctSID.TextChanged += new System.EventHandler(this.tbTwilioAcctSID_TextChanged);
			// 
			// lblTwilioAuthToken
			// 
			this.lblTwilioAuthToken.Location = new System.Drawing.Point(10, 106);
			this.lblTwilioAuthToken.Size = new System.Drawing.Size(110, 18);
			this.lblTwilioAuthToken.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTwilioAuthToken.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTwilioAuthToken.Name = "lblTwilioAuthToken";
			this.lblTwilioAuthToken.Text = "Token";
			// 
			// tbTwilioAuthToken
			// 
			this.tbTwilioAuthToken.Location = new System.Drawing.Point(125, 103);
			this.tbTwilioAuthToken.Size = new System.Drawing.Size(200, 20);
			this.tbTwilioAuthToken.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTwilioAuthToken.PasswordChar = '*';
			this.tbTwilioAuthToken.Name = "tbTwilioAuthToken";
			this.tbTwilioAuthToken.TabIndex = 6;
			this.tbTwilioAuthToken.Enter += new System.EventHandler(this.tbTwilioAuthToken_Enter);
			this.tbTwilioAuthToken.Leave += new System.EventHandler(this.tbTwilioAuthToken_Leave);
			this.tbTwilioAuthToken.TextChanged += new System.EventHandler(this.tbTwilioAuthToken_TextChanged);
			// 
			// gbPodium
			// 
			this.gbPodium.Controls.Add(this.tbPodiumToken);
			this.gbPodium.Controls.Add(this.lblPodiumToken);
			this.gbPodium.Controls.Add(this.tbPodiumLoc);
			this.gbPodium.Controls.Add(this.lblPodiumLoc);
			this.gbPodium.Controls.Add(this.chkUsePodium);
			this.gbPodium.Location = new System.Drawing.Point(410, 180);
			this.gbPodium.Size = new System.Drawing.Size(395, 110);
			this.gbPodium.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPodium.Name = "gbPodium";
			this.gbPodium.TabIndex = 2;
			this.gbPodium.Text = "Reviews";
			this.gbPodium.TabStop = false;
			// 
			// chkUsePodium
			// 
			this.chkUsePodium.Location = new System.Drawing.Point(10, 22);
			this.chkUsePodium.Size = new System.Drawing.Size(250, 22);
			this.chkUsePodium.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUsePodium.Name = "chkUsePodium";
			this.chkUsePodium.TabIndex = 0;
			this.chkUsePodium.Text = "Ask customers for reviews";
			this.chkUsePodium.CheckedChanged += new System.EventHandler(this.chkUsePodium_CheckedChanged);
			// 
			// lblPodiumLoc
			// 
			this.lblPodiumLoc.Location = new System.Drawing.Point(10, 52);
			this.lblPodiumLoc.Size = new System.Drawing.Size(110, 18);
			this.lblPodiumLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPodiumLoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPodiumLoc.Name = "lblPodiumLoc";
			this.lblPodiumLoc.Text = "Location";
			// 
			// tbPodiumLoc
			// 
			this.tbPodiumLoc.Location = new System.Drawing.Point(125, 49);
			this.tbPodiumLoc.Size = new System.Drawing.Size(200, 20);
			this.tbPodiumLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPodiumLoc.Name = "tbPodiumLoc";
			this.tbPodiumLoc.TabIndex = 2;
			this.tbPodiumLoc.Enter += new System.EventHandler(this.tbPodiumLoc_Enter);
			this.tbPodiumLoc.Leave += new System.EventHandler(this.tbPodiumLoc_Leave);
			this.tbPodiumLoc.TextChanged += new System.EventHandler(this.tbPodiumLoc_TextChanged);
			// 
			// lblPodiumToken
			// 
			this.lblPodiumToken.Location = new System.Drawing.Point(10, 79);
			this.lblPodiumToken.Size = new System.Drawing.Size(110, 18);
			this.lblPodiumToken.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPodiumToken.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPodiumToken.Name = "lblPodiumToken";
			this.lblPodiumToken.Text = "Token";
			// 
			// tbPodiumToken
			// 
			this.tbPodiumToken.Location = new System.Drawing.Point(125, 76);
			this.tbPodiumToken.Size = new System.Drawing.Size(200, 20);
			this.tbPodiumToken.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPodiumToken.PasswordChar = '*';
			this.tbPodiumToken.Name = "tbPodiumToken";
			this.tbPodiumToken.TabIndex = 4;
			this.tbPodiumToken.Enter += new System.EventHandler(this.tbPodiumToken_Enter);
			this.tbPodiumToken.Leave += new System.EventHandler(this.tbPodiumToken_Leave);
			this.tbPodiumToken.TextChanged += new System.EventHandler(this.tbPodiumToken_TextChanged);
			// 
			// gbPayroll
			// 
			this.gbPayroll.Controls.Add(this.tbDepNo);
			this.gbPayroll.Controls.Add(this.lblDepNo);
			this.gbPayroll.Controls.Add(this.tbHomeStoreCode);
			this.gbPayroll.Controls.Add(this.lblHomeStoreCode);
			this.gbPayroll.Controls.Add(this.tbCompanyCode);
			this.gbPayroll.Controls.Add(this.lblCompanyCode);
			this.gbPayroll.Controls.Add(this.cbPayrollExportCo);
			this.gbPayroll.Controls.Add(this.lblPayrollExportCo);
			this.gbPayroll.Controls.Add(this.chkCalcOvertime);
			this.gbPayroll.Controls.Add(this.nudOTStart);
			this.gbPayroll.Controls.Add(this.lblOTStart);
			this.gbPayroll.Controls.Add(this.tbPayStartDate);
			this.gbPayroll.Controls.Add(this.lblPayStartDate);
			this.gbPayroll.Controls.Add(this.cbPayPeriod);
			this.gbPayroll.Controls.Add(this.lblPayPeriod);
			this.gbPayroll.Location = new System.Drawing.Point(10, 10);
			this.gbPayroll.Size = new System.Drawing.Size(390, 300);
			this.gbPayroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPayroll.Name = "gbPayroll";
			this.gbPayroll.TabIndex = 0;
			this.gbPayroll.Text = "Payroll";
			this.gbPayroll.TabStop = false;
			// 
			// lblPayPeriod
			// 
			this.lblPayPeriod.Location = new System.Drawing.Point(10, 25);
			this.lblPayPeriod.Size = new System.Drawing.Size(140, 18);
			this.lblPayPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayPeriod.Name = "lblPayPeriod";
			this.lblPayPeriod.Text = "Pay period";
			// 
			// cbPayPeriod
			// 
			this.cbPayPeriod.Location = new System.Drawing.Point(155, 22);
			this.cbPayPeriod.Size = new System.Drawing.Size(180, 21);
			this.cbPayPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbPayPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPayPeriod.FormattingEnabled = true;
			this.cbPayPeriod.Name = "cbPayPeriod";
			this.cbPayPeriod.TabIndex = 1;
			this.cbPayPeriod.SelectedIndexChanged += new System.EventHandler(this.cbPayPeriod_SelectedIndexChanged);
			this.cbPayPeriod.Enter += new System.EventHandler(this.cbPayPeriod_Enter);
			this.cbPayPeriod.Leave += new System.EventHandler(this.cbPayPeriod_Leave);
			this.cbPayPeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPayPeriod_KeyDown);
			// 
			// lblPayStartDate
			// 
			this.lblPayStartDate.Location = new System.Drawing.Point(10, 52);
			this.lblPayStartDate.Size = new System.Drawing.Size(140, 18);
			this.lblPayStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayStartDate.Name = "lblPayStartDate";
			this.lblPayStartDate.Text = "First pay day";
			// 
			// tbPayStartDate
			// 
			this.tbPayStartDate.Location = new System.Drawing.Point(155, 49);
			this.tbPayStartDate.Size = new System.Drawing.Size(100, 20);
			this.tbPayStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPayStartDate.Name = "tbPayStartDate";
			this.tbPayStartDate.TabIndex = 3;
			this.tbPayStartDate.Enter += new System.EventHandler(this.tbPayStartDate_Enter);
			this.tbPayStartDate.Leave += new System.EventHandler(this.tbPayStartDate_Leave);
			this.tbPayStartDate.TextChanged += new System.EventHandler(this.tbPayStartDate_TextChanged);
			// 
			// lblOTStart
			// 
			this.lblOTStart.Location = new System.Drawing.Point(10, 79);
			this.lblOTStart.Size = new System.Drawing.Size(140, 18);
			this.lblOTStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOTStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblOTStart.Name = "lblOTStart";
			this.lblOTStart.Text = "Week starts on day";
			// 
			// nudOTStart
			// 
			this.nudOTStart.Location = new System.Drawing.Point(155, 76);
			this.nudOTStart.Size = new System.Drawing.Size(60, 20);
			this.nudOTStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudOTStart.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudOTStart.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
			this.nudOTStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudOTStart.Name = "nudOTStart";
			this.nudOTStart.TabIndex = 5;
			this.nudOTStart.Enter += new System.EventHandler(this.nudOTStart_Enter);
			this.nudOTStart.Leave += new System.EventHandler(this.nudOTStart_Leave);
			this.nudOTStart.ValueChanged += new System.EventHandler(this.nudOTStart_ValueChanged);
			// 
			// chkCalcOvertime
			// 
			this.chkCalcOvertime.Location = new System.Drawing.Point(10, 103);
			this.chkCalcOvertime.Size = new System.Drawing.Size(250, 22);
			this.chkCalcOvertime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCalcOvertime.Name = "chkCalcOvertime";
			this.chkCalcOvertime.TabIndex = 6;
			this.chkCalcOvertime.Text = "Calculate overtime";
			this.chkCalcOvertime.CheckedChanged += new System.EventHandler(this.chkCalcOvertime_CheckedChanged);
			// 
			// lblPayrollExportCo
			// 
			this.lblPayrollExportCo.Location = new System.Drawing.Point(10, 133);
			this.lblPayrollExportCo.Size = new System.Drawing.Size(140, 18);
			this.lblPayrollExportCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayrollExportCo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayrollExportCo.Name = "lblPayrollExportCo";
			this.lblPayrollExportCo.Text = "Payroll company";
			// 
			// cbPayrollExportCo
			// 
			this.cbPayrollExportCo.Location = new System.Drawing.Point(155, 130);
			this.cbPayrollExportCo.Size = new System.Drawing.Size(180, 21);
			this.cbPayrollExportCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbPayrollExportCo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPayrollExportCo.FormattingEnabled = true;
			this.cbPayrollExportCo.Name = "cbPayrollExportCo";
			this.cbPayrollExportCo.TabIndex = 8;
			this.cbPayrollExportCo.SelectedIndexChanged += new System.EventHandler(this.cbPayrollExportCo_SelectedIndexChanged);
			this.cbPayrollExportCo.Enter += new System.EventHandler(this.cbPayrollExportCo_Enter);
			this.cbPayrollExportCo.Leave += new System.EventHandler(this.cbPayrollExportCo_Leave);
			this.cbPayrollExportCo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPayrollExportCo_KeyDown);
			// 
			// lblCompanyCode
			// 
			this.lblCompanyCode.Location = new System.Drawing.Point(10, 160);
			this.lblCompanyCode.Size = new System.Drawing.Size(140, 18);
			this.lblCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCompanyCode.Name = "lblCompanyCode";
			this.lblCompanyCode.Text = "Company code";
			// 
			// tbCompanyCode
			// 
			this.tbCompanyCode.Location = new System.Drawing.Point(155, 157);
			this.tbCompanyCode.Size = new System.Drawing.Size(100, 20);
			this.tbCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCompanyCode.Name = "tbCompanyCode";
			this.tbCompanyCode.TabIndex = 10;
			this.tbCompanyCode.Enter += new System.EventHandler(this.tbCompanyCode_Enter);
			this.tbCompanyCode.Leave += new System.EventHandler(this.tbCompanyCode_Leave);
			this.tbCompanyCode.TextChanged += new System.EventHandler(this.tbCompanyCode_TextChanged);
			// 
			// lblHomeStoreCode
			// 
			this.lblHomeStoreCode.Location = new System.Drawing.Point(10, 187);
			this.lblHomeStoreCode.Size = new System.Drawing.Size(140, 18);
			this.lblHomeStoreCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHomeStoreCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHomeStoreCode.Name = "lblHomeStoreCode";
			this.lblHomeStoreCode.Text = "Home store code";
			// 
			// tbHomeStoreCode
			// 
			this.tbHomeStoreCode.Location = new System.Drawing.Point(155, 184);
			this.tbHomeStoreCode.Size = new System.Drawing.Size(100, 20);
			this.tbHomeStoreCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbHomeStoreCode.Name = "tbHomeStoreCode";
			this.tbHomeStoreCode.TabIndex = 12;
			this.tbHomeStoreCode.Enter += new System.EventHandler(this.tbHomeStoreCode_Enter);
			this.tbHomeStoreCode.Leave += new System.EventHandler(this.tbHomeStoreCode_Leave);
			this.tbHomeStoreCode.TextChanged += new System.EventHandler(this.tbHomeStoreCode_TextChanged);
			// 
			// lblDepNo
			// 
			this.lblDepNo.Location = new System.Drawing.Point(10, 214);
			this.lblDepNo.Size = new System.Drawing.Size(140, 18);
			this.lblDepNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDepNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDepNo.Name = "lblDepNo";
			this.lblDepNo.Text = "Department";
			// 
			// tbDepNo
			// 
			this.tbDepNo.Location = new System.Drawing.Point(155, 211);
			this.tbDepNo.Size = new System.Drawing.Size(60, 20);
			this.tbDepNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDepNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDepNo.Name = "tbDepNo";
			this.tbDepNo.TabIndex = 14;
			this.tbDepNo.Enter += new System.EventHandler(this.tbDepNo_Enter);
			this.tbDepNo.Leave += new System.EventHandler(this.tbDepNo_Leave);
			this.tbDepNo.TextChanged += new System.EventHandler(this.tbDepNo_TextChanged);
			// 
			// gbPayrollCodes
			// 
			this.gbPayrollCodes.Controls.Add(this.tbPayrollGuarantee);
			this.gbPayrollCodes.Controls.Add(this.lblPayrollGuarantee);
			this.gbPayrollCodes.Controls.Add(this.tbPayrollOvertime);
			this.gbPayrollCodes.Controls.Add(this.lblPayrollOvertime);
			this.gbPayrollCodes.Controls.Add(this.tbPayrollTechTC);
			this.gbPayrollCodes.Controls.Add(this.lblPayrollTechTC);
			this.gbPayrollCodes.Controls.Add(this.tbPayrollEmpTC);
			this.gbPayrollCodes.Controls.Add(this.lblPayrollEmpTC);
			this.gbPayrollCodes.Controls.Add(this.tbPayrollTechHrs);
			this.gbPayrollCodes.Controls.Add(this.lblPayrollTechHrs);
			this.gbPayrollCodes.Controls.Add(this.tbPayrollSWSpiff);
			this.gbPayrollCodes.Controls.Add(this.lblPayrollSWSpiff);
			this.gbPayrollCodes.Controls.Add(this.tbPayrollSWComm);
			this.gbPayrollCodes.Controls.Add(this.lblPayrollSWComm);
			this.gbPayrollCodes.Location = new System.Drawing.Point(410, 10);
			this.gbPayrollCodes.Size = new System.Drawing.Size(395, 220);
			this.gbPayrollCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPayrollCodes.Name = "gbPayrollCodes";
			this.gbPayrollCodes.TabIndex = 1;
			this.gbPayrollCodes.Text = "Payroll Export Codes";
			this.gbPayrollCodes.TabStop = false;
			// 
			// lblPayrollSWComm
			// 
			this.lblPayrollSWComm.Location = new System.Drawing.Point(10, 25);
			this.lblPayrollSWComm.Size = new System.Drawing.Size(150, 18);
			this.lblPayrollSWComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayrollSWComm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayrollSWComm.Name = "lblPayrollSWComm";
			this.lblPayrollSWComm.Text = "Writer commission";
			// 
			// tbPayrollSWComm
			// 
			this.tbPayrollSWComm.Location = new System.Drawing.Point(165, 22);
			this.tbPayrollSWComm.Size = new System.Drawing.Size(100, 20);
			this.tbPayrollSWComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPayrollSWComm.Name = "tbPayrollSWComm";
			this.tbPayrollSWComm.TabIndex = 1;
			this.tbPayrollSWComm.Enter += new System.EventHandler(this.tbPayrollSWComm_Enter);
			this.tbPayrollSWComm.Leave += new System.EventHandler(this.tbPayrollSWComm_Leave);
			this.tbPayrollSWComm.TextChanged += new System.EventHandler(this.tbPayrollSWComm_TextChanged);
			// 
			// lblPayrollSWSpiff
			// 
			this.lblPayrollSWSpiff.Location = new System.Drawing.Point(10, 52);
			this.lblPayrollSWSpiff.Size = new System.Drawing.Size(150, 18);
			this.lblPayrollSWSpiff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayrollSWSpiff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayrollSWSpiff.Name = "lblPayrollSWSpiff";
			this.lblPayrollSWSpiff.Text = "Writer spiff";
			// 
			// tbPayrollSWSpiff
			// 
			this.tbPayrollSWSpiff.Location = new System.Drawing.Point(165, 49);
			this.tbPayrollSWSpiff.Size = new System.Drawing.Size(100, 20);
			this.tbPayrollSWSpiff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPayrollSWSpiff.Name = "tbPayrollSWSpiff";
			this.tbPayrollSWSpiff.TabIndex = 3;
			this.tbPayrollSWSpiff.Enter += new System.EventHandler(this.tbPayrollSWSpiff_Enter);
			this.tbPayrollSWSpiff.Leave += new System.EventHandler(this.tbPayrollSWSpiff_Leave);
			this.tbPayrollSWSpiff.TextChanged += new System.EventHandler(this.tbPayrollSWSpiff_TextChanged);
			// 
			// lblPayrollTechHrs
			// 
			this.lblPayrollTechHrs.Location = new System.Drawing.Point(10, 79);
			this.lblPayrollTechHrs.Size = new System.Drawing.Size(150, 18);
			this.lblPayrollTechHrs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayrollTechHrs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayrollTechHrs.Name = "lblPayrollTechHrs";
			this.lblPayrollTechHrs.Text = "Technician hours";
			// 
			// tbPayrollTechHrs
			// 
			this.tbPayrollTechHrs.Location = new System.Drawing.Point(165, 76);
			this.tbPayrollTechHrs.Size = new System.Drawing.Size(100, 20);
			this.tbPayrollTechHrs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPayrollTechHrs.Name = "tbPayrollTechHrs";
			this.tbPayrollTechHrs.TabIndex = 5;
			this.tbPayrollTechHrs.Enter += new System.EventHandler(this.tbPayrollTechHrs_Enter);
			this.tbPayrollTechHrs.Leave += new System.EventHandler(this.tbPayrollTechHrs_Leave);
			this.tbPayrollTechHrs.TextChanged += new System.EventHandler(this.tbPayrollTechHrs_TextChanged);
			// 
			// lblPayrollEmpTC
			// 
			this.lblPayrollEmpTC.Location = new System.Drawing.Point(10, 106);
			this.lblPayrollEmpTC.Size = new System.Drawing.Size(150, 18);
			this.lblPayrollEmpTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayrollEmpTC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayrollEmpTC.Name = "lblPayrollEmpTC";
			this.lblPayrollEmpTC.Text = "Employee time clock";
			// 
			// tbPayrollEmpTC
			// 
			this.tbPayrollEmpTC.Location = new System.Drawing.Point(165, 103);
			this.tbPayrollEmpTC.Size = new System.Drawing.Size(100, 20);
			this.tbPayrollEmpTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPayrollEmpTC.Name = "tbPayrollEmpTC";
			this.tbPayrollEmpTC.TabIndex = 7;
			this.tbPayrollEmpTC.Enter += new System.EventHandler(this.tbPayrollEmpTC_Enter);
			this.tbPayrollEmpTC.Leave += new System.EventHandler(this.tbPayrollEmpTC_Leave);
			this.tbPayrollEmpTC.TextChanged += new System.EventHandler(this.tbPayrollEmpTC_TextChanged);
			// 
			// lblPayrollTechTC
			// 
			this.lblPayrollTechTC.Location = new System.Drawing.Point(10, 133);
			this.lblPayrollTechTC.Size = new System.Drawing.Size(150, 18);
			this.lblPayrollTechTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayrollTechTC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayrollTechTC.Name = "lblPayrollTechTC";
			this.lblPayrollTechTC.Text = "Technician time clock";
			// 
			// tbPayrollTechTC
			// 
			this.tbPayrollTechTC.Location = new System.Drawing.Point(165, 130);
			this.tbPayrollTechTC.Size = new System.Drawing.Size(100, 20);
			this.tbPayrollTechTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPayrollTechTC.Name = "tbPayrollTechTC";
			this.tbPayrollTechTC.TabIndex = 9;
			this.tbPayrollTechTC.Enter += new System.EventHandler(this.tbPayrollTechTC_Enter);
			this.tbPayrollTechTC.Leave += new System.EventHandler(this.tbPayrollTechTC_Leave);
			this.tbPayrollTechTC.TextChanged += new System.EventHandler(this.tbPayrollTechTC_TextChanged);
			// 
			// lblPayrollOvertime
			// 
			this.lblPayrollOvertime.Location = new System.Drawing.Point(10, 160);
			this.lblPayrollOvertime.Size = new System.Drawing.Size(150, 18);
			this.lblPayrollOvertime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayrollOvertime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayrollOvertime.Name = "lblPayrollOvertime";
			this.lblPayrollOvertime.Text = "Overtime";
			// 
			// tbPayrollOvertime
			// 
			this.tbPayrollOvertime.Location = new System.Drawing.Point(165, 157);
			this.tbPayrollOvertime.Size = new System.Drawing.Size(100, 20);
			this.tbPayrollOvertime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPayrollOvertime.Name = "tbPayrollOvertime";
			this.tbPayrollOvertime.TabIndex = 11;
			this.tbPayrollOvertime.Enter += new System.EventHandler(this.tbPayrollOvertime_Enter);
			this.tbPayrollOvertime.Leave += new System.EventHandler(this.tbPayrollOvertime_Leave);
			this.tbPayrollOvertime.TextChanged += new System.EventHandler(this.tbPayrollOvertime_TextChanged);
			// 
			// lblPayrollGuarantee
			// 
			this.lblPayrollGuarantee.Location = new System.Drawing.Point(10, 187);
			this.lblPayrollGuarantee.Size = new System.Drawing.Size(150, 18);
			this.lblPayrollGuarantee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayrollGuarantee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayrollGuarantee.Name = "lblPayrollGuarantee";
			this.lblPayrollGuarantee.Text = "Guarantee";
			// 
			// tbPayrollGuarantee
			// 
			this.tbPayrollGuarantee.Location = new System.Drawing.Point(165, 184);
			this.tbPayrollGuarantee.Size = new System.Drawing.Size(100, 20);
			this.tbPayrollGuarantee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPayrollGuarantee.Name = "tbPayrollGuarantee";
			this.tbPayrollGuarantee.TabIndex = 13;
			this.tbPayrollGuarantee.Enter += new System.EventHandler(this.tbPayrollGuarantee_Enter);
			this.tbPayrollGuarantee.Leave += new System.EventHandler(this.tbPayrollGuarantee_Leave);
			this.tbPayrollGuarantee.TextChanged += new System.EventHandler(this.tbPayrollGuarantee_TextChanged);
			// 
			// gbCC
			// 
			this.gbCC.Controls.Add(this.tbCCPIN);
			this.gbCC.Controls.Add(this.lblCCPIN);
			this.gbCC.Controls.Add(this.tbCCSubID);
			this.gbCC.Controls.Add(this.lblCCSubID);
			this.gbCC.Controls.Add(this.tbCCID);
			this.gbCC.Controls.Add(this.lblCCID);
			this.gbCC.Controls.Add(this.cbCCCo);
			this.gbCC.Controls.Add(this.lblCCCo);
			this.gbCC.Location = new System.Drawing.Point(10, 10);
			this.gbCC.Size = new System.Drawing.Size(390, 150);
			this.gbCC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbCC.Name = "gbCC";
			this.gbCC.TabIndex = 0;
			this.gbCC.Text = "Credit Cards";
			this.gbCC.TabStop = false;
			// 
			// lblCCCo
			// 
			this.lblCCCo.Location = new System.Drawing.Point(10, 25);
			this.lblCCCo.Size = new System.Drawing.Size(110, 18);
			this.lblCCCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCCCo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCCCo.Name = "lblCCCo";
			this.lblCCCo.Text = "Processor";
			// 
			// cbCCCo
			// 
			this.cbCCCo.Location = new System.Drawing.Point(125, 22);
			this.cbCCCo.Size = new System.Drawing.Size(180, 21);
			this.cbCCCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbCCCo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCCCo.FormattingEnabled = true;
			this.cbCCCo.Name = "cbCCCo";
			this.cbCCCo.TabIndex = 1;
			this.cbCCCo.SelectedIndexChanged += new System.EventHandler(this.cbCCCo_SelectedIndexChanged);
			this.cbCCCo.Enter += new System.EventHandler(this.cbCCCo_Enter);
			this.cbCCCo.Leave += new System.EventHandler(this.cbCCCo_Leave);
			this.cbCCCo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCCCo_KeyDown);
			// 
			// lblCCID
			// 
			this.lblCCID.Location = new System.Drawing.Point(10, 52);
			this.lblCCID.Size = new System.Drawing.Size(110, 18);
			this.lblCCID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCCID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCCID.Name = "lblCCID";
			this.lblCCID.Text = "Merchant id";
			// 
			// tbCCID
			// 
			this.tbCCID.Location = new System.Drawing.Point(125, 49);
			this.tbCCID.Size = new System.Drawing.Size(180, 20);
			this.tbCCID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCCID.Name = "tbCCID";
			this.tbCCID.TabIndex = 3;
			this.tbCCID.Enter += new System.EventHandler(this.tbCCID_Enter);
			this.tbCCID.Leave += new System.EventHandler(this.tbCCID_Leave);
			this.tbCCID.TextChanged += new System.EventHandler(this.tbCCID_TextChanged);
			// 
			// lblCCSubID
			// 
			this.lblCCSubID.Location = new System.Drawing.Point(10, 79);
			this.lblCCSubID.Size = new System.Drawing.Size(110, 18);
			this.lblCCSubID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCCSubID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCCSubID.Name = "lblCCSubID";
			this.lblCCSubID.Text = "Sub id";
			// 
			// tbCCSubID
			// 
			this.tbCCSubID.Location = new System.Drawing.Point(125, 76);
			this.tbCCSubID.Size = new System.Drawing.Size(180, 20);
			this.tbCCSubID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCCSubID.Name = "tbCCSubID";
			this.tbCCSubID.TabIndex = 5;
			this.tbCCSubID.Enter += new System.EventHandler(this.tbCCSubID_Enter);
			this.tbCCSubID.Leave += new System.EventHandler(this.tbCCSubID_Leave);
			this.tbCCSubID.TextChanged += new System.EventHandler(this.tbCCSubID_TextChanged);
			// 
			// lblCCPIN
			// 
			this.lblCCPIN.Location = new System.Drawing.Point(10, 106);
			this.lblCCPIN.Size = new System.Drawing.Size(110, 18);
			this.lblCCPIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCCPIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCCPIN.Name = "lblCCPIN";
			this.lblCCPIN.Text = "PIN";
			// 
			// tbCCPIN
			// 
			this.tbCCPIN.Location = new System.Drawing.Point(125, 103);
			this.tbCCPIN.Size = new System.Drawing.Size(100, 20);
			this.tbCCPIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCCPIN.PasswordChar = '*';
			this.tbCCPIN.Name = "tbCCPIN";
			this.tbCCPIN.TabIndex = 7;
			this.tbCCPIN.Enter += new System.EventHandler(this.tbCCPIN_Enter);
			this.tbCCPIN.Leave += new System.EventHandler(this.tbCCPIN_Leave);
			this.tbCCPIN.TextChanged += new System.EventHandler(this.tbCCPIN_TextChanged);
			// 
			// gbCheck
			// 
			this.gbCheck.Controls.Add(this.chkShowGiftCard);
			this.gbCheck.Controls.Add(this.tbCheckGuaranteeAmt);
			this.gbCheck.Controls.Add(this.lblCheckGuaranteeAmt);
			this.gbCheck.Controls.Add(this.chkCheckGuarantee);
			this.gbCheck.Location = new System.Drawing.Point(10, 165);
			this.gbCheck.Size = new System.Drawing.Size(390, 110);
			this.gbCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbCheck.Name = "gbCheck";
			this.gbCheck.TabIndex = 1;
			this.gbCheck.Text = "Checks and Gift Cards";
			this.gbCheck.TabStop = false;
			// 
			// chkCheckGuarantee
			// 
			this.chkCheckGuarantee.Location = new System.Drawing.Point(10, 22);
			this.chkCheckGuarantee.Size = new System.Drawing.Size(250, 22);
			this.chkCheckGuarantee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCheckGuarantee.Name = "chkCheckGuarantee";
			this.chkCheckGuarantee.TabIndex = 0;
			this.chkCheckGuarantee.Text = "Check guarantee";
			this.chkCheckGuarantee.CheckedChanged += new System.EventHandler(this.chkCheckGuarantee_CheckedChanged);
			// 
			// lblCheckGuaranteeAmt
			// 
			this.lblCheckGuaranteeAmt.Location = new System.Drawing.Point(10, 52);
			this.lblCheckGuaranteeAmt.Size = new System.Drawing.Size(110, 18);
			this.lblCheckGuaranteeAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCheckGuaranteeAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCheckGuaranteeAmt.Name = "lblCheckGuaranteeAmt";
			this.lblCheckGuaranteeAmt.Text = "Above";
			// 
			// tbCheckGuaranteeAmt
			// 
			this.tbCheckGuaranteeAmt.Location = new System.Drawing.Point(125, 49);
			this.tbCheckGuaranteeAmt.Size = new System.Drawing.Size(80, 20);
			this.tbCheckGuaranteeAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCheckGuaranteeAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCheckGuaranteeAmt.Name = "tbCheckGuaranteeAmt";
			this.tbCheckGuaranteeAmt.TabIndex = 2;
			this.tbCheckGuaranteeAmt.Enter += new System.EventHandler(this.tbCheckGuaranteeAmt_Enter);
			this.tbCheckGuaranteeAmt.Leave += new System.EventHandler(this.tbCheckGuaranteeAmt_Leave);
			this.tbCheckGuaranteeAmt.TextChanged += new System.EventHandler(this.tbCheckGuaranteeAmt_TextChanged);
			// 
			// chkShowGiftCard
			// 
			this.chkShowGiftCard.Location = new System.Drawing.Point(10, 76);
			this.chkShowGiftCard.Size = new System.Drawing.Size(250, 22);
			this.chkShowGiftCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShowGiftCard.Name = "chkShowGiftCard";
			this.chkShowGiftCard.TabIndex = 3;
			this.chkShowGiftCard.Text = "Gift cards";
			this.chkShowGiftCard.CheckedChanged += new System.EventHandler(this.chkShowGiftCard_CheckedChanged);
			// 
			// gbCreditApp
			// 
			this.gbCreditApp.Controls.Add(this.chkCreditApp5Show);
			this.gbCreditApp.Controls.Add(this.tbCreditApp5Code);
			this.gbCreditApp.Controls.Add(this.tbCreditApp5Title);
			this.gbCreditApp.Controls.Add(this.chkCreditApp4Show);
			this.gbCreditApp.Controls.Add(this.tbCreditApp4Code);
			this.gbCreditApp.Controls.Add(this.tbCreditApp4Title);
			this.gbCreditApp.Controls.Add(this.chkCreditApp3Show);
			this.gbCreditApp.Controls.Add(this.tbCreditApp3Code);
			this.gbCreditApp.Controls.Add(this.tbCreditApp3Title);
			this.gbCreditApp.Controls.Add(this.chkCreditApp2Show);
			this.gbCreditApp.Controls.Add(this.tbCreditApp2Code);
			this.gbCreditApp.Controls.Add(this.tbCreditApp2Title);
			this.gbCreditApp.Controls.Add(this.chkCreditApp1Show);
			this.gbCreditApp.Controls.Add(this.tbCreditApp1Code);
			this.gbCreditApp.Controls.Add(this.tbCreditApp1Title);
			this.gbCreditApp.Controls.Add(this.lblCreditAppCode);
			this.gbCreditApp.Controls.Add(this.lblCreditAppTitle);
			this.gbCreditApp.Location = new System.Drawing.Point(410, 10);
			this.gbCreditApp.Size = new System.Drawing.Size(395, 200);
			this.gbCreditApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbCreditApp.Name = "gbCreditApp";
			this.gbCreditApp.TabIndex = 2;
			this.gbCreditApp.Text = "Credit Applications";
			this.gbCreditApp.TabStop = false;
			// 
			// lblCreditAppTitle
			// 
			this.lblCreditAppTitle.Location = new System.Drawing.Point(10, 20);
			this.lblCreditAppTitle.Size = new System.Drawing.Size(150, 18);
			this.lblCreditAppTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreditAppTitle.Name = "lblCreditAppTitle";
			this.lblCreditAppTitle.Text = "Title";
			// 
			// lblCreditAppCode
			// 
			this.lblCreditAppCode.Location = new System.Drawing.Point(170, 20);
			this.lblCreditAppCode.Size = new System.Drawing.Size(130, 18);
			this.lblCreditAppCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreditAppCode.Name = "lblCreditAppCode";
			this.lblCreditAppCode.Text = "Code";
			// 
			// tbCreditApp1Title
			// 
			this.tbCreditApp1Title.Location = new System.Drawing.Point(10, 40);
			this.tbCreditApp1Title.Size = new System.Drawing.Size(150, 20);
			this.tbCreditApp1Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditApp1Title.Name = "tbCreditApp1Title";
			this.tbCreditApp1Title.TabIndex = 2;
			this.tbCreditApp1Title.Enter += new System.EventHandler(this.tbCreditApp1Title_Enter);
			this.tbCreditApp1Title.Leave += new System.EventHandler(this.tbCreditApp1Title_Leave);
			this.tbCreditApp1Title.TextChanged += new System.EventHandler(this.tbCreditApp1Title_TextChanged);
			// 
			// tbCreditApp1Code
			// 
			this.tbCreditApp1Code.Location = new System.Drawing.Point(170, 40);
			this.tbCreditApp1Code.Size = new System.Drawing.Size(130, 20);
			this.tbCreditApp1Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditApp1Code.Name = "tbCreditApp1Code";
			this.tbCreditApp1Code.TabIndex = 3;
			this.tbCreditApp1Code.Enter += new System.EventHandler(this.tbCreditApp1Code_Enter);
			this.tbCreditApp1Code.Leave += new System.EventHandler(this.tbCreditApp1Code_Leave);
			this.tbCreditApp1Code.TextChanged += new System.EventHandler(this.tbCreditApp1Code_TextChanged);
			// 
			// chkCreditApp1Show
			// 
			this.chkCreditApp1Show.Location = new System.Drawing.Point(310, 40);
			this.chkCreditApp1Show.Size = new System.Drawing.Size(70, 22);
			this.chkCreditApp1Show.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCreditApp1Show.Name = "chkCreditApp1Show";
			this.chkCreditApp1Show.TabIndex = 4;
			this.chkCreditApp1Show.Text = "Show";
			this.chkCreditApp1Show.CheckedChanged += new System.EventHandler(this.chkCreditApp1Show_CheckedChanged);
			// 
			// tbCreditApp2Title
			// 
			this.tbCreditApp2Title.Location = new System.Drawing.Point(10, 69);
			this.tbCreditApp2Title.Size = new System.Drawing.Size(150, 20);
			this.tbCreditApp2Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditApp2Title.Name = "tbCreditApp2Title";
			this.tbCreditApp2Title.TabIndex = 5;
			this.tbCreditApp2Title.Enter += new System.EventHandler(this.tbCreditApp2Title_Enter);
			this.tbCreditApp2Title.Leave += new System.EventHandler(this.tbCreditApp2Title_Leave);
			this.tbCreditApp2Title.TextChanged += new System.EventHandler(this.tbCreditApp2Title_TextChanged);
			// 
			// tbCreditApp2Code
			// 
			this.tbCreditApp2Code.Location = new System.Drawing.Point(170, 69);
			this.tbCreditApp2Code.Size = new System.Drawing.Size(130, 20);
			this.tbCreditApp2Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditApp2Code.Name = "tbCreditApp2Code";
			this.tbCreditApp2Code.TabIndex = 6;
			this.tbCreditApp2Code.Enter += new System.EventHandler(this.tbCreditApp2Code_Enter);
			this.tbCreditApp2Code.Leave += new System.EventHandler(this.tbCreditApp2Code_Leave);
			this.tbCreditApp2Code.TextChanged += new System.EventHandler(this.tbCreditApp2Code_TextChanged);
			// 
			// chkCreditApp2Show
			// 
			this.chkCreditApp2Show.Location = new System.Drawing.Point(310, 69);
			this.chkCreditApp2Show.Size = new System.Drawing.Size(70, 22);
			this.chkCreditApp2Show.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCreditApp2Show.Name = "chkCreditApp2Show";
			this.chkCreditApp2Show.TabIndex = 7;
			this.chkCreditApp2Show.Text = "Show";
			this.chkCreditApp2Show.CheckedChanged += new System.EventHandler(this.chkCreditApp2Show_CheckedChanged);
			// 
			// tbCreditApp3Title
			// 
			this.tbCreditApp3Title.Location = new System.Drawing.Point(10, 98);
			this.tbCreditApp3Title.Size = new System.Drawing.Size(150, 20);
			this.tbCreditApp3Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditApp3Title.Name = "tbCreditApp3Title";
			this.tbCreditApp3Title.TabIndex = 8;
			this.tbCreditApp3Title.Enter += new System.EventHandler(this.tbCreditApp3Title_Enter);
			this.tbCreditApp3Title.Leave += new System.EventHandler(this.tbCreditApp3Title_Leave);
			this.tbCreditApp3Title.TextChanged += new System.EventHandler(this.tbCreditApp3Title_TextChanged);
			// 
			// tbCreditApp3Code
			// 
			this.tbCreditApp3Code.Location = new System.Drawing.Point(170, 98);
			this.tbCreditApp3Code.Size = new System.Drawing.Size(130, 20);
			this.tbCreditApp3Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditApp3Code.Name = "tbCreditApp3Code";
			this.tbCreditApp3Code.TabIndex = 9;
			this.tbCreditApp3Code.Enter += new System.EventHandler(this.tbCreditApp3Code_Enter);
			this.tbCreditApp3Code.Leave += new System.EventHandler(this.tbCreditApp3Code_Leave);
			this.tbCreditApp3Code.TextChanged += new System.EventHandler(this.tbCreditApp3Code_TextChanged);
			// 
			// chkCreditApp3Show
			// 
			this.chkCreditApp3Show.Location = new System.Drawing.Point(310, 98);
			this.chkCreditApp3Show.Size = new System.Drawing.Size(70, 22);
			this.chkCreditApp3Show.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCreditApp3Show.Name = "chkCreditApp3Show";
			this.chkCreditApp3Show.TabIndex = 10;
			this.chkCreditApp3Show.Text = "Show";
			this.chkCreditApp3Show.CheckedChanged += new System.EventHandler(this.chkCreditApp3Show_CheckedChanged);
			// 
			// tbCreditApp4Title
			// 
			this.tbCreditApp4Title.Location = new System.Drawing.Point(10, 127);
			this.tbCreditApp4Title.Size = new System.Drawing.Size(150, 20);
			this.tbCreditApp4Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditApp4Title.Name = "tbCreditApp4Title";
			this.tbCreditApp4Title.TabIndex = 11;
			this.tbCreditApp4Title.Enter += new System.EventHandler(this.tbCreditApp4Title_Enter);
			this.tbCreditApp4Title.Leave += new System.EventHandler(this.tbCreditApp4Title_Leave);
			this.tbCreditApp4Title.TextChanged += new System.EventHandler(this.tbCreditApp4Title_TextChanged);
			// 
			// tbCreditApp4Code
			// 
			this.tbCreditApp4Code.Location = new System.Drawing.Point(170, 127);
			this.tbCreditApp4Code.Size = new System.Drawing.Size(130, 20);
			this.tbCreditApp4Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditApp4Code.Name = "tbCreditApp4Code";
			this.tbCreditApp4Code.TabIndex = 12;
			this.tbCreditApp4Code.Enter += new System.EventHandler(this.tbCreditApp4Code_Enter);
			this.tbCreditApp4Code.Leave += new System.EventHandler(this.tbCreditApp4Code_Leave);
			this.tbCreditApp4Code.TextChanged += new System.EventHandler(this.tbCreditApp4Code_TextChanged);
			// 
			// chkCreditApp4Show
			// 
			this.chkCreditApp4Show.Location = new System.Drawing.Point(310, 127);
			this.chkCreditApp4Show.Size = new System.Drawing.Size(70, 22);
			this.chkCreditApp4Show.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCreditApp4Show.Name = "chkCreditApp4Show";
			this.chkCreditApp4Show.TabIndex = 13;
			this.chkCreditApp4Show.Text = "Show";
			this.chkCreditApp4Show.CheckedChanged += new System.EventHandler(this.chkCreditApp4Show_CheckedChanged);
			// 
			// tbCreditApp5Title
			// 
			this.tbCreditApp5Title.Location = new System.Drawing.Point(10, 156);
			this.tbCreditApp5Title.Size = new System.Drawing.Size(150, 20);
			this.tbCreditApp5Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditApp5Title.Name = "tbCreditApp5Title";
			this.tbCreditApp5Title.TabIndex = 14;
			this.tbCreditApp5Title.Enter += new System.EventHandler(this.tbCreditApp5Title_Enter);
			this.tbCreditApp5Title.Leave += new System.EventHandler(this.tbCreditApp5Title_Leave);
			this.tbCreditApp5Title.TextChanged += new System.EventHandler(this.tbCreditApp5Title_TextChanged);
			// 
			// tbCreditApp5Code
			// 
			this.tbCreditApp5Code.Location = new System.Drawing.Point(170, 156);
			this.tbCreditApp5Code.Size = new System.Drawing.Size(130, 20);
			this.tbCreditApp5Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditApp5Code.Name = "tbCreditApp5Code";
			this.tbCreditApp5Code.TabIndex = 15;
			this.tbCreditApp5Code.Enter += new System.EventHandler(this.tbCreditApp5Code_Enter);
			this.tbCreditApp5Code.Leave += new System.EventHandler(this.tbCreditApp5Code_Leave);
			this.tbCreditApp5Code.TextChanged += new System.EventHandler(this.tbCreditApp5Code_TextChanged);
			// 
			// chkCreditApp5Show
			// 
			this.chkCreditApp5Show.Location = new System.Drawing.Point(310, 156);
			this.chkCreditApp5Show.Size = new System.Drawing.Size(70, 22);
			this.chkCreditApp5Show.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCreditApp5Show.Name = "chkCreditApp5Show";
			this.chkCreditApp5Show.TabIndex = 16;
			this.chkCreditApp5Show.Text = "Show";
			this.chkCreditApp5Show.CheckedChanged += new System.EventHandler(this.chkCreditApp5Show_CheckedChanged);
			// 
			// gbVeh
			// 
			this.gbVeh.Controls.Add(this.chkMyCarFax);
			this.gbVeh.Controls.Add(this.tbCarFaxID);
			this.gbVeh.Controls.Add(this.lblCarFaxID);
			this.gbVeh.Controls.Add(this.chkPromptCarFax);
			this.gbVeh.Controls.Add(this.chkCarFax);
			this.gbVeh.Controls.Add(this.cbVINDecoder);
			this.gbVeh.Controls.Add(this.lblVINDecoder);
			this.gbVeh.Location = new System.Drawing.Point(10, 10);
			this.gbVeh.Size = new System.Drawing.Size(390, 170);
			this.gbVeh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbVeh.Name = "gbVeh";
			this.gbVeh.TabIndex = 0;
			this.gbVeh.Text = "Vehicles";
			this.gbVeh.TabStop = false;
			// 
			// lblVINDecoder
			// 
			this.lblVINDecoder.Location = new System.Drawing.Point(10, 25);
			this.lblVINDecoder.Size = new System.Drawing.Size(110, 18);
			this.lblVINDecoder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVINDecoder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVINDecoder.Name = "lblVINDecoder";
			this.lblVINDecoder.Text = "VIN decoder";
			// 
			// cbVINDecoder
			// 
			this.cbVINDecoder.Location = new System.Drawing.Point(125, 22);
			this.cbVINDecoder.Size = new System.Drawing.Size(200, 21);
			this.cbVINDecoder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbVINDecoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVINDecoder.FormattingEnabled = true;
			this.cbVINDecoder.Name = "cbVINDecoder";
			this.cbVINDecoder.TabIndex = 1;
			this.cbVINDecoder.SelectedIndexChanged += new System.EventHandler(this.cbVINDecoder_SelectedIndexChanged);
			this.cbVINDecoder.Enter += new System.EventHandler(this.cbVINDecoder_Enter);
			this.cbVINDecoder.Leave += new System.EventHandler(this.cbVINDecoder_Leave);
			this.cbVINDecoder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbVINDecoder_KeyDown);
			// 
			// chkCarFax
			// 
			this.chkCarFax.Location = new System.Drawing.Point(10, 49);
			this.chkCarFax.Size = new System.Drawing.Size(250, 22);
			this.chkCarFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCarFax.Name = "chkCarFax";
			this.chkCarFax.TabIndex = 2;
			this.chkCarFax.Text = "Vehicle history reports";
			this.chkCarFax.CheckedChanged += new System.EventHandler(this.chkCarFax_CheckedChanged);
			// 
			// chkPromptCarFax
			// 
			this.chkPromptCarFax.Location = new System.Drawing.Point(10, 76);
			this.chkPromptCarFax.Size = new System.Drawing.Size(250, 22);
			this.chkPromptCarFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPromptCarFax.Name = "chkPromptCarFax";
			this.chkPromptCarFax.TabIndex = 3;
			this.chkPromptCarFax.Text = "Offer to send the history at closing";
			this.chkPromptCarFax.CheckedChanged += new System.EventHandler(this.chkPromptCarFax_CheckedChanged);
			// 
			// lblCarFaxID
			// 
			this.lblCarFaxID.Location = new System.Drawing.Point(10, 106);
			this.lblCarFaxID.Size = new System.Drawing.Size(110, 18);
			this.lblCarFaxID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCarFaxID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCarFaxID.Name = "lblCarFaxID";
			this.lblCarFaxID.Text = "History account";
			// 
			// tbCarFaxID
			// 
			this.tbCarFaxID.Location = new System.Drawing.Point(125, 103);
			this.tbCarFaxID.Size = new System.Drawing.Size(200, 20);
			this.tbCarFaxID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCarFaxID.Name = "tbCarFaxID";
			this.tbCarFaxID.TabIndex = 5;
			this.tbCarFaxID.Enter += new System.EventHandler(this.tbCarFaxID_Enter);
			this.tbCarFaxID.Leave += new System.EventHandler(this.tbCarFaxID_Leave);
			this.tbCarFaxID.TextChanged += new System.EventHandler(this.tbCarFaxID_TextChanged);
			// 
			// chkMyCarFax
			// 
			this.chkMyCarFax.Location = new System.Drawing.Point(10, 130);
			this.chkMyCarFax.Size = new System.Drawing.Size(250, 22);
			this.chkMyCarFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMyCarFax.Name = "chkMyCarFax";
			this.chkMyCarFax.TabIndex = 6;
			this.chkMyCarFax.Text = "Customer vehicle service site";
			this.chkMyCarFax.CheckedChanged += new System.EventHandler(this.chkMyCarFax_CheckedChanged);
			// 
			// gbSig
			// 
			this.gbSig.Controls.Add(this.chkEnablePaperless);
			this.gbSig.Controls.Add(this.chkSigLCD);
			this.gbSig.Controls.Add(this.cbSigCapture);
			this.gbSig.Controls.Add(this.lblSigCapture);
			this.gbSig.Location = new System.Drawing.Point(10, 185);
			this.gbSig.Size = new System.Drawing.Size(390, 115);
			this.gbSig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbSig.Name = "gbSig";
			this.gbSig.TabIndex = 1;
			this.gbSig.Text = "Signatures and Paperless";
			this.gbSig.TabStop = false;
			// 
			// lblSigCapture
			// 
			this.lblSigCapture.Location = new System.Drawing.Point(10, 25);
			this.lblSigCapture.Size = new System.Drawing.Size(110, 18);
			this.lblSigCapture.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSigCapture.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSigCapture.Name = "lblSigCapture";
			this.lblSigCapture.Text = "Signature pad";
			// 
			// cbSigCapture
			// 
			this.cbSigCapture.Location = new System.Drawing.Point(125, 22);
			this.cbSigCapture.Size = new System.Drawing.Size(200, 21);
			this.cbSigCapture.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbSigCapture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSigCapture.FormattingEnabled = true;
			this.cbSigCapture.Name = "cbSigCapture";
			this.cbSigCapture.TabIndex = 1;
			this.cbSigCapture.SelectedIndexChanged += new System.EventHandler(this.cbSigCapture_SelectedIndexChanged);
			this.cbSigCapture.Enter += new System.EventHandler(this.cbSigCapture_Enter);
			this.cbSigCapture.Leave += new System.EventHandler(this.cbSigCapture_Leave);
			this.cbSigCapture.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSigCapture_KeyDown);
			// 
			// chkSigLCD
			// 
			this.chkSigLCD.Location = new System.Drawing.Point(10, 49);
			this.chkSigLCD.Size = new System.Drawing.Size(250, 22);
			this.chkSigLCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSigLCD.Name = "chkSigLCD";
			this.chkSigLCD.TabIndex = 2;
			this.chkSigLCD.Text = "The pad has a screen";
			this.chkSigLCD.CheckedChanged += new System.EventHandler(this.chkSigLCD_CheckedChanged);
			// 
			// chkEnablePaperless
			// 
			this.chkEnablePaperless.Location = new System.Drawing.Point(10, 76);
			this.chkEnablePaperless.Size = new System.Drawing.Size(250, 22);
			this.chkEnablePaperless.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnablePaperless.Name = "chkEnablePaperless";
			this.chkEnablePaperless.TabIndex = 3;
			this.chkEnablePaperless.Text = "Paperless repair orders";
			this.chkEnablePaperless.CheckedChanged += new System.EventHandler(this.chkEnablePaperless_CheckedChanged);
			// 
			// gbSupport
			// 
			this.gbSupport.Controls.Add(this.chkUseSDRWebApp);
			this.gbSupport.Controls.Add(this.tbNAPA);
			this.gbSupport.Controls.Add(this.lblNAPA);
			this.gbSupport.Controls.Add(this.tbSupportPass);
			this.gbSupport.Controls.Add(this.lblSupportPass);
			this.gbSupport.Controls.Add(this.tbSupportUser);
			this.gbSupport.Controls.Add(this.lblSupportUser);
			this.gbSupport.Location = new System.Drawing.Point(410, 10);
			this.gbSupport.Size = new System.Drawing.Size(395, 140);
			this.gbSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbSupport.Name = "gbSupport";
			this.gbSupport.TabIndex = 2;
			this.gbSupport.Text = "Support and Web";
			this.gbSupport.TabStop = false;
			// 
			// lblSupportUser
			// 
			this.lblSupportUser.Location = new System.Drawing.Point(10, 25);
			this.lblSupportUser.Size = new System.Drawing.Size(110, 18);
			this.lblSupportUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSupportUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSupportUser.Name = "lblSupportUser";
			this.lblSupportUser.Text = "Support user";
			// 
			// tbSupportUser
			// 
			this.tbSupportUser.Location = new System.Drawing.Point(125, 22);
			this.tbSupportUser.Size = new System.Drawing.Size(200, 20);
			this.tbSupportUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSupportUser.Name = "tbSupportUser";
			this.tbSupportUser.TabIndex = 1;
			this.tbSupportUser.Enter += new System.EventHandler(this.tbSupportUser_Enter);
			this.tbSupportUser.Leave += new System.EventHandler(this.tbSupportUser_Leave);
			this.tbSupportUser.TextChanged += new System.EventHandler(this.tbSupportUser_TextChanged);
			// 
			// lblSupportPass
			// 
			this.lblSupportPass.Location = new System.Drawing.Point(10, 52);
			this.lblSupportPass.Size = new System.Drawing.Size(110, 18);
			this.lblSupportPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSupportPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSupportPass.Name = "lblSupportPass";
			this.lblSupportPass.Text = "Support password";
			// 
			// tbSupportPass
			// 
			this.tbSupportPass.Location = new System.Drawing.Point(125, 49);
			this.tbSupportPass.Size = new System.Drawing.Size(200, 20);
			this.tbSupportPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSupportPass.PasswordChar = '*';
			this.tbSupportPass.Name = "tbSupportPass";
			this.tbSupportPass.TabIndex = 3;
			this.tbSupportPass.Enter += new System.EventHandler(this.tbSupportPass_Enter);
			this.tbSupportPass.Leave += new System.EventHandler(this.tbSupportPass_Leave);
			this.tbSupportPass.TextChanged += new System.EventHandler(this.tbSupportPass_TextChanged);
			// 
			// lblNAPA
			// 
			this.lblNAPA.Location = new System.Drawing.Point(10, 79);
			this.lblNAPA.Size = new System.Drawing.Size(110, 18);
			this.lblNAPA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNAPA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNAPA.Name = "lblNAPA";
			this.lblNAPA.Text = "NAPA account";
			// 
			// tbNAPA
			// 
			this.tbNAPA.Location = new System.Drawing.Point(125, 76);
			this.tbNAPA.Size = new System.Drawing.Size(200, 20);
			this.tbNAPA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbNAPA.Name = "tbNAPA";
			this.tbNAPA.TabIndex = 5;
			this.tbNAPA.Enter += new System.EventHandler(this.tbNAPA_Enter);
			this.tbNAPA.Leave += new System.EventHandler(this.tbNAPA_Leave);
			this.tbNAPA.TextChanged += new System.EventHandler(this.tbNAPA_TextChanged);
			// 
			// chkUseSDRWebApp
			// 
			this.chkUseSDRWebApp.Location = new System.Drawing.Point(10, 103);
			this.chkUseSDRWebApp.Size = new System.Drawing.Size(250, 22);
			this.chkUseSDRWebApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUseSDRWebApp.Name = "chkUseSDRWebApp";
			this.chkUseSDRWebApp.TabIndex = 6;
			this.chkUseSDRWebApp.Text = "Web application";
			this.chkUseSDRWebApp.CheckedChanged += new System.EventHandler(this.chkUseSDRWebApp_CheckedChanged);
			// 
			// fMisc
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(930, 560);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fMisc";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Miscellaneous";
			this.Load += new System.EventHandler(this.fMisc_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMisc_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.nudLockDuration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOTStart)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.tcMisc.ResumeLayout(false);
			this.tpGen.ResumeLayout(false);
			this.tpGen.PerformLayout();
			this.tpEmail.ResumeLayout(false);
			this.tpEmail.PerformLayout();
			this.tpPayroll.ResumeLayout(false);
			this.tpPayroll.PerformLayout();
			this.tpPay.ResumeLayout(false);
			this.tpPay.PerformLayout();
			this.tpServices.ResumeLayout(false);
			this.tpServices.PerformLayout();
			this.gbNo.ResumeLayout(false);
			this.gbNo.PerformLayout();
			this.gbRO.ResumeLayout(false);
			this.gbRO.PerformLayout();
			this.gbStats.ResumeLayout(false);
			this.gbStats.PerformLayout();
			this.gbPaths.ResumeLayout(false);
			this.gbPaths.PerformLayout();
			this.gbEmail.ResumeLayout(false);
			this.gbEmail.PerformLayout();
			this.gbMsg.ResumeLayout(false);
			this.gbMsg.PerformLayout();
			this.gbPodium.ResumeLayout(false);
			this.gbPodium.PerformLayout();
			this.gbPayroll.ResumeLayout(false);
			this.gbPayroll.PerformLayout();
			this.gbPayrollCodes.ResumeLayout(false);
			this.gbPayrollCodes.PerformLayout();
			this.gbCC.ResumeLayout(false);
			this.gbCC.PerformLayout();
			this.gbCheck.ResumeLayout(false);
			this.gbCheck.PerformLayout();
			this.gbCreditApp.ResumeLayout(false);
			this.gbCreditApp.PerformLayout();
			this.gbVeh.ResumeLayout(false);
			this.gbVeh.PerformLayout();
			this.gbSig.ResumeLayout(false);
			this.gbSig.PerformLayout();
			this.gbSupport.ResumeLayout(false);
			this.gbSupport.PerformLayout();
			this.ResumeLayout(false);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
