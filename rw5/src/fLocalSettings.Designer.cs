namespace rw5 {
	partial class fLocalSettings {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btReset;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbAV;
		private System.Windows.Forms.CheckBox chkUseVisualStyles;
		private System.Windows.Forms.CheckBox chkWideScreen;
		private System.Windows.Forms.CheckBox chkEnableSpeech;
		private System.Windows.Forms.GroupBox gbCRM;
		private System.Windows.Forms.CheckBox chkCRMDF;
		private System.Windows.Forms.CheckBox chkCRMMechNet;
		private System.Windows.Forms.GroupBox gbOpt;
		private System.Windows.Forms.CheckBox chkShowReminderList;
		private System.Windows.Forms.CheckBox chkShowNavOnOpen;
		private System.Windows.Forms.CheckBox chkPromptToBackup;
		private System.Windows.Forms.CheckBox chkPromptDailyReports;
		private System.Windows.Forms.CheckBox chkPromptCloseDay;
		private System.Windows.Forms.CheckBox chkToolTips;
		private System.Windows.Forms.CheckBox chkGridToolTips;
		private System.Windows.Forms.CheckBox chkPlus2Currency;
		private System.Windows.Forms.CheckBox chkPlus2Numbers;
		private System.Windows.Forms.CheckBox chkEnableBalEdit;
		private System.Windows.Forms.CheckBox chkShowEmpDollar;
		private System.Windows.Forms.CheckBox chkTabToZip;
		private System.Windows.Forms.CheckBox chkAllowInvEdit;
		private System.Windows.Forms.GroupBox gbPrint;
		private System.Windows.Forms.Label lblInvPrinter;
		private System.Windows.Forms.ComboBox cbInvPrinter;
		private System.Windows.Forms.Label lblRptPrinter;
		private System.Windows.Forms.ComboBox cbRptPrinter;
		private System.Windows.Forms.Label lblLabelPrinter;
		private System.Windows.Forms.ComboBox cbLabelPrinter;
		private System.Windows.Forms.Label lblLabelTemplate;
		private System.Windows.Forms.ComboBox cbLabelTemplate;
		private System.Windows.Forms.Label lblPDFViewer;
		private System.Windows.Forms.TextBox tbPDFViewer;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btReset = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbAV = new System.Windows.Forms.GroupBox();
			this.chkUseVisualStyles = new System.Windows.Forms.CheckBox();
			this.chkWideScreen = new System.Windows.Forms.CheckBox();
			this.chkEnableSpeech = new System.Windows.Forms.CheckBox();
			this.gbCRM = new System.Windows.Forms.GroupBox();
			this.chkCRMDF = new System.Windows.Forms.CheckBox();
			this.chkCRMMechNet = new System.Windows.Forms.CheckBox();
			this.gbOpt = new System.Windows.Forms.GroupBox();
			this.chkShowReminderList = new System.Windows.Forms.CheckBox();
			this.chkShowNavOnOpen = new System.Windows.Forms.CheckBox();
			this.chkPromptToBackup = new System.Windows.Forms.CheckBox();
			this.chkPromptDailyReports = new System.Windows.Forms.CheckBox();
			this.chkPromptCloseDay = new System.Windows.Forms.CheckBox();
			this.chkToolTips = new System.Windows.Forms.CheckBox();
			this.chkGridToolTips = new System.Windows.Forms.CheckBox();
			this.chkPlus2Currency = new System.Windows.Forms.CheckBox();
			this.chkPlus2Numbers = new System.Windows.Forms.CheckBox();
			this.chkEnableBalEdit = new System.Windows.Forms.CheckBox();
			this.chkShowEmpDollar = new System.Windows.Forms.CheckBox();
			this.chkTabToZip = new System.Windows.Forms.CheckBox();
			this.chkAllowInvEdit = new System.Windows.Forms.CheckBox();
			this.gbPrint = new System.Windows.Forms.GroupBox();
			this.lblInvPrinter = new System.Windows.Forms.Label();
			this.cbInvPrinter = new System.Windows.Forms.ComboBox();
			this.lblRptPrinter = new System.Windows.Forms.Label();
			this.cbRptPrinter = new System.Windows.Forms.ComboBox();
			this.lblLabelPrinter = new System.Windows.Forms.Label();
			this.cbLabelPrinter = new System.Windows.Forms.ComboBox();
			this.lblLabelTemplate = new System.Windows.Forms.Label();
			this.cbLabelTemplate = new System.Windows.Forms.ComboBox();
			this.lblPDFViewer = new System.Windows.Forms.Label();
			this.tbPDFViewer = new System.Windows.Forms.TextBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbAV.SuspendLayout();
			this.gbCRM.SuspendLayout();
			this.gbOpt.SuspendLayout();
			this.gbPrint.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btReset);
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
			// btReset
			// 
			this.btReset.Location = new System.Drawing.Point(5, 70);
			this.btReset.Size = new System.Drawing.Size(80, 60);
			this.btReset.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btReset.Name = "btReset";
			this.btReset.TabIndex = 1;
			this.btReset.Text = "&Reset";
			this.btReset.Click += new System.EventHandler(this.btReset_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 135);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 2;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.gbPrint);
			this.pnlMain.Controls.Add(this.gbOpt);
			this.pnlMain.Controls.Add(this.gbCRM);
			this.pnlMain.Controls.Add(this.gbAV);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbAV
			// 
			this.gbAV.Controls.Add(this.chkEnableSpeech);
			this.gbAV.Controls.Add(this.chkWideScreen);
			this.gbAV.Controls.Add(this.chkUseVisualStyles);
			this.gbAV.Location = new System.Drawing.Point(10, 10);
			this.gbAV.Size = new System.Drawing.Size(340, 110);
			this.gbAV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbAV.Name = "gbAV";
			this.gbAV.TabIndex = 0;
			this.gbAV.Text = "Appearance";
			this.gbAV.TabStop = false;
			// 
			// chkUseVisualStyles
			// 
			this.chkUseVisualStyles.Location = new System.Drawing.Point(10, 22);
			this.chkUseVisualStyles.Size = new System.Drawing.Size(270, 22);
			this.chkUseVisualStyles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUseVisualStyles.Name = "chkUseVisualStyles";
			this.chkUseVisualStyles.TabIndex = 0;
			this.chkUseVisualStyles.Text = "Use visual styles";
			this.chkUseVisualStyles.CheckedChanged += new System.EventHandler(this.chkUseVisualStyles_CheckedChanged);
			// 
			// chkWideScreen
			// 
			this.chkWideScreen.Location = new System.Drawing.Point(10, 49);
			this.chkWideScreen.Size = new System.Drawing.Size(270, 22);
			this.chkWideScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkWideScreen.Name = "chkWideScreen";
			this.chkWideScreen.TabIndex = 1;
			this.chkWideScreen.Text = "Wide screen";
			this.chkWideScreen.CheckedChanged += new System.EventHandler(this.chkWideScreen_CheckedChanged);
			// 
			// chkEnableSpeech
			// 
			this.chkEnableSpeech.Location = new System.Drawing.Point(10, 76);
			this.chkEnableSpeech.Size = new System.Drawing.Size(270, 22);
			this.chkEnableSpeech.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnableSpeech.Name = "chkEnableSpeech";
			this.chkEnableSpeech.TabIndex = 2;
			this.chkEnableSpeech.Text = "Speak messages";
			this.chkEnableSpeech.CheckedChanged += new System.EventHandler(this.chkEnableSpeech_CheckedChanged);
			// 
			// gbCRM
			// 
			this.gbCRM.Controls.Add(this.chkCRMMechNet);
			this.gbCRM.Controls.Add(this.chkCRMDF);
			this.gbCRM.Location = new System.Drawing.Point(10, 125);
			this.gbCRM.Size = new System.Drawing.Size(340, 85);
			this.gbCRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbCRM.Name = "gbCRM";
			this.gbCRM.TabIndex = 1;
			this.gbCRM.Text = "Customer Marketing";
			this.gbCRM.TabStop = false;
			// 
			// chkCRMDF
			// 
			this.chkCRMDF.Location = new System.Drawing.Point(10, 22);
			this.chkCRMDF.Size = new System.Drawing.Size(270, 22);
			this.chkCRMDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCRMDF.Name = "chkCRMDF";
			this.chkCRMDF.TabIndex = 0;
			this.chkCRMDF.Text = "Offer the reminder export at closing";
			this.chkCRMDF.CheckedChanged += new System.EventHandler(this.chkCRMDF_CheckedChanged);
			// 
			// chkCRMMechNet
			// 
			this.chkCRMMechNet.Location = new System.Drawing.Point(10, 49);
			this.chkCRMMechNet.Size = new System.Drawing.Size(270, 22);
			this.chkCRMMechNet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCRMMechNet.Name = "chkCRMMechNet";
			this.chkCRMMechNet.TabIndex = 1;
			this.chkCRMMechNet.Text = "Offer the mechanic network export at closing";
			this.chkCRMMechNet.CheckedChanged += new System.EventHandler(this.chkCRMMechNet_CheckedChanged);
			// 
			// gbOpt
			// 
			this.gbOpt.Controls.Add(this.chkAllowInvEdit);
			this.gbOpt.Controls.Add(this.chkTabToZip);
			this.gbOpt.Controls.Add(this.chkShowEmpDollar);
			this.gbOpt.Controls.Add(this.chkEnableBalEdit);
			this.gbOpt.Controls.Add(this.chkPlus2Numbers);
			this.gbOpt.Controls.Add(this.chkPlus2Currency);
			this.gbOpt.Controls.Add(this.chkGridToolTips);
			this.gbOpt.Controls.Add(this.chkToolTips);
			this.gbOpt.Controls.Add(this.chkPromptCloseDay);
			this.gbOpt.Controls.Add(this.chkPromptDailyReports);
			this.gbOpt.Controls.Add(this.chkPromptToBackup);
			this.gbOpt.Controls.Add(this.chkShowNavOnOpen);
			this.gbOpt.Controls.Add(this.chkShowReminderList);
			this.gbOpt.Location = new System.Drawing.Point(360, 10);
			this.gbOpt.Size = new System.Drawing.Size(340, 385);
			this.gbOpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbOpt.Name = "gbOpt";
			this.gbOpt.TabIndex = 2;
			this.gbOpt.Text = "Options";
			this.gbOpt.TabStop = false;
			// 
			// chkShowReminderList
			// 
			this.chkShowReminderList.Location = new System.Drawing.Point(10, 22);
			this.chkShowReminderList.Size = new System.Drawing.Size(320, 22);
			this.chkShowReminderList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShowReminderList.Name = "chkShowReminderList";
			this.chkShowReminderList.TabIndex = 0;
			this.chkShowReminderList.Text = "Show the reminder list on opening";
			this.chkShowReminderList.CheckedChanged += new System.EventHandler(this.chkShowReminderList_CheckedChanged);
			// 
			// chkShowNavOnOpen
			// 
			this.chkShowNavOnOpen.Location = new System.Drawing.Point(10, 49);
			this.chkShowNavOnOpen.Size = new System.Drawing.Size(320, 22);
			this.chkShowNavOnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShowNavOnOpen.Name = "chkShowNavOnOpen";
			this.chkShowNavOnOpen.TabIndex = 1;
			this.chkShowNavOnOpen.Text = "Show the navigation window on opening";
			this.chkShowNavOnOpen.CheckedChanged += new System.EventHandler(this.chkShowNavOnOpen_CheckedChanged);
			// 
			// chkPromptToBackup
			// 
			this.chkPromptToBackup.Location = new System.Drawing.Point(10, 76);
			this.chkPromptToBackup.Size = new System.Drawing.Size(320, 22);
			this.chkPromptToBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPromptToBackup.Name = "chkPromptToBackup";
			this.chkPromptToBackup.TabIndex = 2;
			this.chkPromptToBackup.Text = "Offer a backup at closing";
			this.chkPromptToBackup.CheckedChanged += new System.EventHandler(this.chkPromptToBackup_CheckedChanged);
			// 
			// chkPromptDailyReports
			// 
			this.chkPromptDailyReports.Location = new System.Drawing.Point(10, 103);
			this.chkPromptDailyReports.Size = new System.Drawing.Size(320, 22);
			this.chkPromptDailyReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPromptDailyReports.Name = "chkPromptDailyReports";
			this.chkPromptDailyReports.TabIndex = 3;
			this.chkPromptDailyReports.Text = "Offer the daily reports at closing";
			this.chkPromptDailyReports.CheckedChanged += new System.EventHandler(this.chkPromptDailyReports_CheckedChanged);
			// 
			// chkPromptCloseDay
			// 
			this.chkPromptCloseDay.Location = new System.Drawing.Point(10, 130);
			this.chkPromptCloseDay.Size = new System.Drawing.Size(320, 22);
			this.chkPromptCloseDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPromptCloseDay.Name = "chkPromptCloseDay";
			this.chkPromptCloseDay.TabIndex = 4;
			this.chkPromptCloseDay.Text = "Offer to close the day at closing";
			this.chkPromptCloseDay.CheckedChanged += new System.EventHandler(this.chkPromptCloseDay_CheckedChanged);
			// 
			// chkToolTips
			// 
			this.chkToolTips.Location = new System.Drawing.Point(10, 157);
			this.chkToolTips.Size = new System.Drawing.Size(320, 22);
			this.chkToolTips.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkToolTips.Name = "chkToolTips";
			this.chkToolTips.TabIndex = 5;
			this.chkToolTips.Text = "Show tool tips";
			this.chkToolTips.CheckedChanged += new System.EventHandler(this.chkToolTips_CheckedChanged);
			// 
			// chkGridToolTips
			// 
			this.chkGridToolTips.Location = new System.Drawing.Point(10, 184);
			this.chkGridToolTips.Size = new System.Drawing.Size(320, 22);
			this.chkGridToolTips.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkGridToolTips.Name = "chkGridToolTips";
			this.chkGridToolTips.TabIndex = 6;
			this.chkGridToolTips.Text = "Show tool tips in lists";
			this.chkGridToolTips.CheckedChanged += new System.EventHandler(this.chkGridToolTips_CheckedChanged);
			// 
			// chkPlus2Currency
			// 
			this.chkPlus2Currency.Location = new System.Drawing.Point(10, 211);
			this.chkPlus2Currency.Size = new System.Drawing.Size(320, 22);
			this.chkPlus2Currency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPlus2Currency.Name = "chkPlus2Currency";
			this.chkPlus2Currency.TabIndex = 7;
			this.chkPlus2Currency.Text = "Type amounts without the decimal point";
			this.chkPlus2Currency.CheckedChanged += new System.EventHandler(this.chkPlus2Currency_CheckedChanged);
			// 
			// chkPlus2Numbers
			// 
			this.chkPlus2Numbers.Location = new System.Drawing.Point(10, 238);
			this.chkPlus2Numbers.Size = new System.Drawing.Size(320, 22);
			this.chkPlus2Numbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPlus2Numbers.Name = "chkPlus2Numbers";
			this.chkPlus2Numbers.TabIndex = 8;
			this.chkPlus2Numbers.Text = "Type numbers without the decimal point";
			this.chkPlus2Numbers.CheckedChanged += new System.EventHandler(this.chkPlus2Numbers_CheckedChanged);
			// 
			// chkEnableBalEdit
			// 
			this.chkEnableBalEdit.Location = new System.Drawing.Point(10, 265);
			this.chkEnableBalEdit.Size = new System.Drawing.Size(320, 22);
			this.chkEnableBalEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEnableBalEdit.Name = "chkEnableBalEdit";
			this.chkEnableBalEdit.TabIndex = 9;
			this.chkEnableBalEdit.Text = "Allow editing of balances";
			this.chkEnableBalEdit.CheckedChanged += new System.EventHandler(this.chkEnableBalEdit_CheckedChanged);
			// 
			// chkShowEmpDollar
			// 
			this.chkShowEmpDollar.Location = new System.Drawing.Point(10, 292);
			this.chkShowEmpDollar.Size = new System.Drawing.Size(320, 22);
			this.chkShowEmpDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShowEmpDollar.Name = "chkShowEmpDollar";
			this.chkShowEmpDollar.TabIndex = 10;
			this.chkShowEmpDollar.Text = "Show employees' dollar amounts";
			this.chkShowEmpDollar.CheckedChanged += new System.EventHandler(this.chkShowEmpDollar_CheckedChanged);
			// 
			// chkTabToZip
			// 
			this.chkTabToZip.Location = new System.Drawing.Point(10, 319);
			this.chkTabToZip.Size = new System.Drawing.Size(320, 22);
			this.chkTabToZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTabToZip.Name = "chkTabToZip";
			this.chkTabToZip.TabIndex = 11;
			this.chkTabToZip.Text = "Tab to the zip code";
			this.chkTabToZip.CheckedChanged += new System.EventHandler(this.chkTabToZip_CheckedChanged);
			// 
			// chkAllowInvEdit
			// 
			this.chkAllowInvEdit.Location = new System.Drawing.Point(10, 346);
			this.chkAllowInvEdit.Size = new System.Drawing.Size(320, 22);
			this.chkAllowInvEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAllowInvEdit.Name = "chkAllowInvEdit";
			this.chkAllowInvEdit.TabIndex = 12;
			this.chkAllowInvEdit.Text = "Allow editing of inventory";
			this.chkAllowInvEdit.CheckedChanged += new System.EventHandler(this.chkAllowInvEdit_CheckedChanged);
			// 
			// gbPrint
			// 
			this.gbPrint.Controls.Add(this.tbPDFViewer);
			this.gbPrint.Controls.Add(this.lblPDFViewer);
			this.gbPrint.Controls.Add(this.cbLabelTemplate);
			this.gbPrint.Controls.Add(this.lblLabelTemplate);
			this.gbPrint.Controls.Add(this.cbLabelPrinter);
			this.gbPrint.Controls.Add(this.lblLabelPrinter);
			this.gbPrint.Controls.Add(this.cbRptPrinter);
			this.gbPrint.Controls.Add(this.lblRptPrinter);
			this.gbPrint.Controls.Add(this.cbInvPrinter);
			this.gbPrint.Controls.Add(this.lblInvPrinter);
			this.gbPrint.Location = new System.Drawing.Point(10, 215);
			this.gbPrint.Size = new System.Drawing.Size(340, 180);
			this.gbPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPrint.Name = "gbPrint";
			this.gbPrint.TabIndex = 3;
			this.gbPrint.Text = "Printers";
			this.gbPrint.TabStop = false;
			// 
			// lblInvPrinter
			// 
			this.lblInvPrinter.Location = new System.Drawing.Point(10, 25);
			this.lblInvPrinter.Size = new System.Drawing.Size(105, 18);
			this.lblInvPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInvPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblInvPrinter.Name = "lblInvPrinter";
			this.lblInvPrinter.Text = "Invoices";
			// 
			// cbInvPrinter
			// 
			this.cbInvPrinter.Location = new System.Drawing.Point(120, 22);
			this.cbInvPrinter.Size = new System.Drawing.Size(200, 21);
			this.cbInvPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbInvPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInvPrinter.FormattingEnabled = true;
			this.cbInvPrinter.Name = "cbInvPrinter";
			this.cbInvPrinter.TabIndex = 1;
			this.cbInvPrinter.SelectedIndexChanged += new System.EventHandler(this.cbInvPrinter_SelectedIndexChanged);
			this.cbInvPrinter.Enter += new System.EventHandler(this.cbInvPrinter_Enter);
			this.cbInvPrinter.Leave += new System.EventHandler(this.cbInvPrinter_Leave);
			this.cbInvPrinter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbInvPrinter_KeyDown);
			// 
			// lblRptPrinter
			// 
			this.lblRptPrinter.Location = new System.Drawing.Point(10, 52);
			this.lblRptPrinter.Size = new System.Drawing.Size(105, 18);
			this.lblRptPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRptPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRptPrinter.Name = "lblRptPrinter";
			this.lblRptPrinter.Text = "Reports";
			// 
			// cbRptPrinter
			// 
			this.cbRptPrinter.Location = new System.Drawing.Point(120, 49);
			this.cbRptPrinter.Size = new System.Drawing.Size(200, 21);
			this.cbRptPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbRptPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRptPrinter.FormattingEnabled = true;
			this.cbRptPrinter.Name = "cbRptPrinter";
			this.cbRptPrinter.TabIndex = 3;
			this.cbRptPrinter.SelectedIndexChanged += new System.EventHandler(this.cbRptPrinter_SelectedIndexChanged);
			this.cbRptPrinter.Enter += new System.EventHandler(this.cbRptPrinter_Enter);
			this.cbRptPrinter.Leave += new System.EventHandler(this.cbRptPrinter_Leave);
			this.cbRptPrinter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRptPrinter_KeyDown);
			// 
			// lblLabelPrinter
			// 
			this.lblLabelPrinter.Location = new System.Drawing.Point(10, 79);
			this.lblLabelPrinter.Size = new System.Drawing.Size(105, 18);
			this.lblLabelPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLabelPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLabelPrinter.Name = "lblLabelPrinter";
			this.lblLabelPrinter.Text = "Labels";
			// 
			// cbLabelPrinter
			// 
			this.cbLabelPrinter.Location = new System.Drawing.Point(120, 76);
			this.cbLabelPrinter.Size = new System.Drawing.Size(200, 21);
			this.cbLabelPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbLabelPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLabelPrinter.FormattingEnabled = true;
			this.cbLabelPrinter.Name = "cbLabelPrinter";
			this.cbLabelPrinter.TabIndex = 5;
			this.cbLabelPrinter.SelectedIndexChanged += new System.EventHandler(this.cbLabelPrinter_SelectedIndexChanged);
			this.cbLabelPrinter.Enter += new System.EventHandler(this.cbLabelPrinter_Enter);
			this.cbLabelPrinter.Leave += new System.EventHandler(this.cbLabelPrinter_Leave);
			this.cbLabelPrinter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLabelPrinter_KeyDown);
			// 
			// lblLabelTemplate
			// 
			this.lblLabelTemplate.Location = new System.Drawing.Point(10, 106);
			this.lblLabelTemplate.Size = new System.Drawing.Size(105, 18);
			this.lblLabelTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLabelTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLabelTemplate.Name = "lblLabelTemplate";
			this.lblLabelTemplate.Text = "Label template";
			// 
			// cbLabelTemplate
			// 
			this.cbLabelTemplate.Location = new System.Drawing.Point(120, 103);
			this.cbLabelTemplate.Size = new System.Drawing.Size(200, 21);
			this.cbLabelTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbLabelTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLabelTemplate.FormattingEnabled = true;
			this.cbLabelTemplate.Name = "cbLabelTemplate";
			this.cbLabelTemplate.TabIndex = 7;
			this.cbLabelTemplate.SelectedIndexChanged += new System.EventHandler(this.cbLabelTemplate_SelectedIndexChanged);
			this.cbLabelTemplate.Enter += new System.EventHandler(this.cbLabelTemplate_Enter);
			this.cbLabelTemplate.Leave += new System.EventHandler(this.cbLabelTemplate_Leave);
			this.cbLabelTemplate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLabelTemplate_KeyDown);
			// 
			// lblPDFViewer
			// 
			this.lblPDFViewer.Location = new System.Drawing.Point(10, 133);
			this.lblPDFViewer.Size = new System.Drawing.Size(105, 18);
			this.lblPDFViewer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPDFViewer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPDFViewer.Name = "lblPDFViewer";
			this.lblPDFViewer.Text = "PDF viewer";
			// 
			// tbPDFViewer
			// 
			this.tbPDFViewer.Location = new System.Drawing.Point(120, 130);
			this.tbPDFViewer.Size = new System.Drawing.Size(200, 20);
			this.tbPDFViewer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPDFViewer.Name = "tbPDFViewer";
			this.tbPDFViewer.TabIndex = 9;
			this.tbPDFViewer.Enter += new System.EventHandler(this.tbPDFViewer_Enter);
			this.tbPDFViewer.Leave += new System.EventHandler(this.tbPDFViewer_Leave);
			this.tbPDFViewer.TextChanged += new System.EventHandler(this.tbPDFViewer_TextChanged);
			// 
			// fLocalSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(800, 520);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fLocalSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Local Settings";
			this.Load += new System.EventHandler(this.fLocalSettings_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fLocalSettings_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbAV.ResumeLayout(false);
			this.gbAV.PerformLayout();
			this.gbCRM.ResumeLayout(false);
			this.gbCRM.PerformLayout();
			this.gbOpt.ResumeLayout(false);
			this.gbOpt.PerformLayout();
			this.gbPrint.ResumeLayout(false);
			this.gbPrint.PerformLayout();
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
