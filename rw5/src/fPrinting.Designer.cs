namespace rw5 {
	partial class fPrinting {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.TabControl tcPrint;
		private System.Windows.Forms.TabPage tpPrinters;
		private System.Windows.Forms.TabPage tpMargins;
		private System.Windows.Forms.TabPage tpPreview;
		private System.Windows.Forms.GroupBox gbPrinters;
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
		private System.Windows.Forms.LinkLabel llPDFBrowse;
		private System.Windows.Forms.GroupBox gbCopies;
		private System.Windows.Forms.Label lblROCopies;
		private System.Windows.Forms.NumericUpDown nudROCopies;
		private System.Windows.Forms.Label lblCTCopies;
		private System.Windows.Forms.NumericUpDown nudCTCopies;
		private System.Windows.Forms.Label lblEstCopies;
		private System.Windows.Forms.NumericUpDown nudEstCopies;
		private System.Windows.Forms.Label lblTireEstCopies;
		private System.Windows.Forms.NumericUpDown nudTireEstCopies;
		private System.Windows.Forms.Label lblReceiptCopies;
		private System.Windows.Forms.NumericUpDown nudReceiptCopies;
		private System.Windows.Forms.Label lblPreviewZoom;
		private System.Windows.Forms.ComboBox cbPreviewZoom;
		private System.Windows.Forms.Label lblMarginLeft;
		private System.Windows.Forms.Label lblMarginRight;
		private System.Windows.Forms.Label lblMarginTop;
		private System.Windows.Forms.Label lblMarginBottom;
		private System.Windows.Forms.Label lblInvMargins;
		private System.Windows.Forms.TextBox tbInvLM;
		private System.Windows.Forms.TextBox tbInvRM;
		private System.Windows.Forms.TextBox tbInvTM;
		private System.Windows.Forms.TextBox tbInvBM;
		private System.Windows.Forms.Label lblInvPrevMargins;
		private System.Windows.Forms.TextBox tbInvPrevLM;
		private System.Windows.Forms.TextBox tbInvPrevRM;
		private System.Windows.Forms.TextBox tbInvPrevTM;
		private System.Windows.Forms.TextBox tbInvPrevBM;
		private System.Windows.Forms.Label lblRptMargins;
		private System.Windows.Forms.TextBox tbRptLM;
		private System.Windows.Forms.TextBox tbRptRM;
		private System.Windows.Forms.TextBox tbRptTM;
		private System.Windows.Forms.TextBox tbRptBM;
		private System.Windows.Forms.Label lblRptPrevMargins;
		private System.Windows.Forms.TextBox tbRptPrevLM;
		private System.Windows.Forms.TextBox tbRptPrevRM;
		private System.Windows.Forms.TextBox tbRptPrevTM;
		private System.Windows.Forms.TextBox tbRptPrevBM;
		private System.Windows.Forms.Label lblRemMargins;
		private System.Windows.Forms.TextBox tbRemLM;
		private System.Windows.Forms.TextBox tbRemRM;
		private System.Windows.Forms.TextBox tbRemTM;
		private System.Windows.Forms.TextBox tbRemBM;
		private System.Windows.Forms.Label lblRemPrevMargins;
		private System.Windows.Forms.TextBox tbRemPrevLM;
		private System.Windows.Forms.TextBox tbRemPrevRM;
		private System.Windows.Forms.TextBox tbRemPrevTM;
		private System.Windows.Forms.TextBox tbRemPrevBM;
		private System.Windows.Forms.Label lblStatMargins;
		private System.Windows.Forms.TextBox tbStatLM;
		private System.Windows.Forms.TextBox tbStatRM;
		private System.Windows.Forms.TextBox tbStatTM;
		private System.Windows.Forms.TextBox tbStatBM;
		private System.Windows.Forms.Label lblStatPrevMargins;
		private System.Windows.Forms.TextBox tbStatPrevLM;
		private System.Windows.Forms.TextBox tbStatPrevRM;
		private System.Windows.Forms.TextBox tbStatPrevTM;
		private System.Windows.Forms.TextBox tbStatPrevBM;
		private System.Windows.Forms.Label lblPdfMargins;
		private System.Windows.Forms.TextBox tbPdfLM;
		private System.Windows.Forms.TextBox tbPdfRM;
		private System.Windows.Forms.TextBox tbPdfTM;
		private System.Windows.Forms.TextBox tbPdfBM;
		private System.Windows.Forms.Label lblPreview;
		private System.Windows.Forms.CheckBox chkPreviewRO;
		private System.Windows.Forms.CheckBox chkPreviewCT;
		private System.Windows.Forms.CheckBox chkPreviewEst;
		private System.Windows.Forms.CheckBox chkPreviewTireEst;
		private System.Windows.Forms.CheckBox chkPreviewTechWorksheet;
		private System.Windows.Forms.CheckBox chkPreviewCustStat;
		private System.Windows.Forms.CheckBox chkPreviewServRem;
		private System.Windows.Forms.CheckBox chkPreviewSuppActivity;
		private System.Windows.Forms.CheckBox chkPreviewReports;
		private System.Windows.Forms.CheckBox chkPreviewReceipts;
		private System.Windows.Forms.CheckBox chkPreviewPartKits;
		private System.Windows.Forms.CheckBox chkPreviewInspect;
		private System.Windows.Forms.CheckBox chkPreviewSmog;
		private System.Windows.Forms.CheckBox chkPreviewRecall;
		private System.Windows.Forms.CheckBox chkPreviewTSBS;
		private System.Windows.Forms.CheckBox chkPreviewSchedule;
		private System.Windows.Forms.CheckBox chkPreviewImage;
		private System.Windows.Forms.CheckBox chkPreviewPO;
		private System.Windows.Forms.CheckBox chkPreviewSuppInv;
		private System.Windows.Forms.CheckBox chkPreviewCreditMemo;
		private System.Windows.Forms.CheckBox chkPreviewPartCore;
		private System.Windows.Forms.CheckBox chkPreviewDR;
		private System.Windows.Forms.CheckBox chkPreviewARReport;
		private System.Windows.Forms.CheckBox chkPreviewAcctPreExport;
		private System.Windows.Forms.CheckBox chkPreviewAcctExport;
		private System.Windows.Forms.CheckBox chkPreviewPDF;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.tcPrint = new System.Windows.Forms.TabControl();
			this.tpPrinters = new System.Windows.Forms.TabPage();
			this.tpMargins = new System.Windows.Forms.TabPage();
			this.tpPreview = new System.Windows.Forms.TabPage();
			this.gbPrinters = new System.Windows.Forms.GroupBox();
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
			this.llPDFBrowse = new System.Windows.Forms.LinkLabel();
			this.gbCopies = new System.Windows.Forms.GroupBox();
			this.lblROCopies = new System.Windows.Forms.Label();
			this.nudROCopies = new System.Windows.Forms.NumericUpDown();
			this.lblCTCopies = new System.Windows.Forms.Label();
			this.nudCTCopies = new System.Windows.Forms.NumericUpDown();
			this.lblEstCopies = new System.Windows.Forms.Label();
			this.nudEstCopies = new System.Windows.Forms.NumericUpDown();
			this.lblTireEstCopies = new System.Windows.Forms.Label();
			this.nudTireEstCopies = new System.Windows.Forms.NumericUpDown();
			this.lblReceiptCopies = new System.Windows.Forms.Label();
			this.nudReceiptCopies = new System.Windows.Forms.NumericUpDown();
			this.lblPreviewZoom = new System.Windows.Forms.Label();
			this.cbPreviewZoom = new System.Windows.Forms.ComboBox();
			this.lblMarginLeft = new System.Windows.Forms.Label();
			this.lblMarginRight = new System.Windows.Forms.Label();
			this.lblMarginTop = new System.Windows.Forms.Label();
			this.lblMarginBottom = new System.Windows.Forms.Label();
			this.lblInvMargins = new System.Windows.Forms.Label();
			this.tbInvLM = new System.Windows.Forms.TextBox();
			this.tbInvRM = new System.Windows.Forms.TextBox();
			this.tbInvTM = new System.Windows.Forms.TextBox();
			this.tbInvBM = new System.Windows.Forms.TextBox();
			this.lblInvPrevMargins = new System.Windows.Forms.Label();
			this.tbInvPrevLM = new System.Windows.Forms.TextBox();
			this.tbInvPrevRM = new System.Windows.Forms.TextBox();
			this.tbInvPrevTM = new System.Windows.Forms.TextBox();
			this.tbInvPrevBM = new System.Windows.Forms.TextBox();
			this.lblRptMargins = new System.Windows.Forms.Label();
			this.tbRptLM = new System.Windows.Forms.TextBox();
			this.tbRptRM = new System.Windows.Forms.TextBox();
			this.tbRptTM = new System.Windows.Forms.TextBox();
			this.tbRptBM = new System.Windows.Forms.TextBox();
			this.lblRptPrevMargins = new System.Windows.Forms.Label();
			this.tbRptPrevLM = new System.Windows.Forms.TextBox();
			this.tbRptPrevRM = new System.Windows.Forms.TextBox();
			this.tbRptPrevTM = new System.Windows.Forms.TextBox();
			this.tbRptPrevBM = new System.Windows.Forms.TextBox();
			this.lblRemMargins = new System.Windows.Forms.Label();
			this.tbRemLM = new System.Windows.Forms.TextBox();
			this.tbRemRM = new System.Windows.Forms.TextBox();
			this.tbRemTM = new System.Windows.Forms.TextBox();
			this.tbRemBM = new System.Windows.Forms.TextBox();
			this.lblRemPrevMargins = new System.Windows.Forms.Label();
			this.tbRemPrevLM = new System.Windows.Forms.TextBox();
			this.tbRemPrevRM = new System.Windows.Forms.TextBox();
			this.tbRemPrevTM = new System.Windows.Forms.TextBox();
			this.tbRemPrevBM = new System.Windows.Forms.TextBox();
			this.lblStatMargins = new System.Windows.Forms.Label();
			this.tbStatLM = new System.Windows.Forms.TextBox();
			this.tbStatRM = new System.Windows.Forms.TextBox();
			this.tbStatTM = new System.Windows.Forms.TextBox();
			this.tbStatBM = new System.Windows.Forms.TextBox();
			this.lblStatPrevMargins = new System.Windows.Forms.Label();
			this.tbStatPrevLM = new System.Windows.Forms.TextBox();
			this.tbStatPrevRM = new System.Windows.Forms.TextBox();
			this.tbStatPrevTM = new System.Windows.Forms.TextBox();
			this.tbStatPrevBM = new System.Windows.Forms.TextBox();
			this.lblPdfMargins = new System.Windows.Forms.Label();
			this.tbPdfLM = new System.Windows.Forms.TextBox();
			this.tbPdfRM = new System.Windows.Forms.TextBox();
			this.tbPdfTM = new System.Windows.Forms.TextBox();
			this.tbPdfBM = new System.Windows.Forms.TextBox();
			this.lblPreview = new System.Windows.Forms.Label();
			this.chkPreviewRO = new System.Windows.Forms.CheckBox();
			this.chkPreviewCT = new System.Windows.Forms.CheckBox();
			this.chkPreviewEst = new System.Windows.Forms.CheckBox();
			this.chkPreviewTireEst = new System.Windows.Forms.CheckBox();
			this.chkPreviewTechWorksheet = new System.Windows.Forms.CheckBox();
			this.chkPreviewCustStat = new System.Windows.Forms.CheckBox();
			this.chkPreviewServRem = new System.Windows.Forms.CheckBox();
			this.chkPreviewSuppActivity = new System.Windows.Forms.CheckBox();
			this.chkPreviewReports = new System.Windows.Forms.CheckBox();
			this.chkPreviewReceipts = new System.Windows.Forms.CheckBox();
			this.chkPreviewPartKits = new System.Windows.Forms.CheckBox();
			this.chkPreviewInspect = new System.Windows.Forms.CheckBox();
			this.chkPreviewSmog = new System.Windows.Forms.CheckBox();
			this.chkPreviewRecall = new System.Windows.Forms.CheckBox();
			this.chkPreviewTSBS = new System.Windows.Forms.CheckBox();
			this.chkPreviewSchedule = new System.Windows.Forms.CheckBox();
			this.chkPreviewImage = new System.Windows.Forms.CheckBox();
			this.chkPreviewPO = new System.Windows.Forms.CheckBox();
			this.chkPreviewSuppInv = new System.Windows.Forms.CheckBox();
			this.chkPreviewCreditMemo = new System.Windows.Forms.CheckBox();
			this.chkPreviewPartCore = new System.Windows.Forms.CheckBox();
			this.chkPreviewDR = new System.Windows.Forms.CheckBox();
			this.chkPreviewARReport = new System.Windows.Forms.CheckBox();
			this.chkPreviewAcctPreExport = new System.Windows.Forms.CheckBox();
			this.chkPreviewAcctExport = new System.Windows.Forms.CheckBox();
			this.chkPreviewPDF = new System.Windows.Forms.CheckBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.tcPrint.SuspendLayout();
			this.tpPrinters.SuspendLayout();
			this.tpMargins.SuspendLayout();
			this.tpPreview.SuspendLayout();
			this.gbPrinters.SuspendLayout();
			this.gbCopies.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudROCopies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCTCopies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudEstCopies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTireEstCopies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudReceiptCopies)).BeginInit();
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
			this.pnlMain.Controls.Add(this.tcPrint);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// tcPrint
			// 
			this.tcPrint.Controls.Add(this.tpPrinters);
			this.tcPrint.Controls.Add(this.tpMargins);
			this.tcPrint.Controls.Add(this.tpPreview);
			this.tcPrint.Location = new System.Drawing.Point(5, 5);
			this.tcPrint.Size = new System.Drawing.Size(825, 505);
			this.tcPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tcPrint.Name = "tcPrint";
			this.tcPrint.TabIndex = 0;
			// 
			// tpPrinters
			// 
			this.tpPrinters.Controls.Add(this.gbCopies);
			this.tpPrinters.Controls.Add(this.gbPrinters);
			this.tpPrinters.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpPrinters.Name = "tpPrinters";
			this.tpPrinters.TabIndex = 0;
			this.tpPrinters.Text = "Printers";
			// 
			// tpMargins
			// 
			this.tpMargins.Controls.Add(this.tbPdfBM);
			this.tpMargins.Controls.Add(this.tbPdfTM);
			this.tpMargins.Controls.Add(this.tbPdfRM);
			this.tpMargins.Controls.Add(this.tbPdfLM);
			this.tpMargins.Controls.Add(this.lblPdfMargins);
			this.tpMargins.Controls.Add(this.tbStatPrevBM);
			this.tpMargins.Controls.Add(this.tbStatPrevTM);
			this.tpMargins.Controls.Add(this.tbStatPrevRM);
			this.tpMargins.Controls.Add(this.tbStatPrevLM);
			this.tpMargins.Controls.Add(this.lblStatPrevMargins);
			this.tpMargins.Controls.Add(this.tbStatBM);
			this.tpMargins.Controls.Add(this.tbStatTM);
			this.tpMargins.Controls.Add(this.tbStatRM);
			this.tpMargins.Controls.Add(this.tbStatLM);
			this.tpMargins.Controls.Add(this.lblStatMargins);
			this.tpMargins.Controls.Add(this.tbRemPrevBM);
			this.tpMargins.Controls.Add(this.tbRemPrevTM);
			this.tpMargins.Controls.Add(this.tbRemPrevRM);
			this.tpMargins.Controls.Add(this.tbRemPrevLM);
			this.tpMargins.Controls.Add(this.lblRemPrevMargins);
			this.tpMargins.Controls.Add(this.tbRemBM);
			this.tpMargins.Controls.Add(this.tbRemTM);
			this.tpMargins.Controls.Add(this.tbRemRM);
			this.tpMargins.Controls.Add(this.tbRemLM);
			this.tpMargins.Controls.Add(this.lblRemMargins);
			this.tpMargins.Controls.Add(this.tbRptPrevBM);
			this.tpMargins.Controls.Add(this.tbRptPrevTM);
			this.tpMargins.Controls.Add(this.tbRptPrevRM);
			this.tpMargins.Controls.Add(this.tbRptPrevLM);
			this.tpMargins.Controls.Add(this.lblRptPrevMargins);
			this.tpMargins.Controls.Add(this.tbRptBM);
			this.tpMargins.Controls.Add(this.tbRptTM);
			this.tpMargins.Controls.Add(this.tbRptRM);
			this.tpMargins.Controls.Add(this.tbRptLM);
			this.tpMargins.Controls.Add(this.lblRptMargins);
			this.tpMargins.Controls.Add(this.tbInvPrevBM);
			this.tpMargins.Controls.Add(this.tbInvPrevTM);
			this.tpMargins.Controls.Add(this.tbInvPrevRM);
			this.tpMargins.Controls.Add(this.tbInvPrevLM);
			this.tpMargins.Controls.Add(this.lblInvPrevMargins);
			this.tpMargins.Controls.Add(this.tbInvBM);
			this.tpMargins.Controls.Add(this.tbInvTM);
			this.tpMargins.Controls.Add(this.tbInvRM);
			this.tpMargins.Controls.Add(this.tbInvLM);
			this.tpMargins.Controls.Add(this.lblInvMargins);
			this.tpMargins.Controls.Add(this.lblMarginBottom);
			this.tpMargins.Controls.Add(this.lblMarginTop);
			this.tpMargins.Controls.Add(this.lblMarginRight);
			this.tpMargins.Controls.Add(this.lblMarginLeft);
			this.tpMargins.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpMargins.Name = "tpMargins";
			this.tpMargins.TabIndex = 1;
			this.tpMargins.Text = "Margins";
			// 
			// tpPreview
			// 
			this.tpPreview.Controls.Add(this.chkPreviewPDF);
			this.tpPreview.Controls.Add(this.chkPreviewAcctExport);
			this.tpPreview.Controls.Add(this.chkPreviewAcctPreExport);
			this.tpPreview.Controls.Add(this.chkPreviewARReport);
			this.tpPreview.Controls.Add(this.chkPreviewDR);
			this.tpPreview.Controls.Add(this.chkPreviewPartCore);
			this.tpPreview.Controls.Add(this.chkPreviewCreditMemo);
			this.tpPreview.Controls.Add(this.chkPreviewSuppInv);
			this.tpPreview.Controls.Add(this.chkPreviewPO);
			this.tpPreview.Controls.Add(this.chkPreviewImage);
			this.tpPreview.Controls.Add(this.chkPreviewSchedule);
			this.tpPreview.Controls.Add(this.chkPreviewTSBS);
			this.tpPreview.Controls.Add(this.chkPreviewRecall);
			this.tpPreview.Controls.Add(this.chkPreviewSmog);
			this.tpPreview.Controls.Add(this.chkPreviewInspect);
			this.tpPreview.Controls.Add(this.chkPreviewPartKits);
			this.tpPreview.Controls.Add(this.chkPreviewReceipts);
			this.tpPreview.Controls.Add(this.chkPreviewReports);
			this.tpPreview.Controls.Add(this.chkPreviewSuppActivity);
			this.tpPreview.Controls.Add(this.chkPreviewServRem);
			this.tpPreview.Controls.Add(this.chkPreviewCustStat);
			this.tpPreview.Controls.Add(this.chkPreviewTechWorksheet);
			this.tpPreview.Controls.Add(this.chkPreviewTireEst);
			this.tpPreview.Controls.Add(this.chkPreviewEst);
			this.tpPreview.Controls.Add(this.chkPreviewCT);
			this.tpPreview.Controls.Add(this.chkPreviewRO);
			this.tpPreview.Controls.Add(this.lblPreview);
			this.tpPreview.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpPreview.Name = "tpPreview";
			this.tpPreview.TabIndex = 2;
			this.tpPreview.Text = "Preview";
			// 
			// gbPrinters
			// 
			this.gbPrinters.Controls.Add(this.llPDFBrowse);
			this.gbPrinters.Controls.Add(this.tbPDFViewer);
			this.gbPrinters.Controls.Add(this.lblPDFViewer);
			this.gbPrinters.Controls.Add(this.cbLabelTemplate);
			this.gbPrinters.Controls.Add(this.lblLabelTemplate);
			this.gbPrinters.Controls.Add(this.cbLabelPrinter);
			this.gbPrinters.Controls.Add(this.lblLabelPrinter);
			this.gbPrinters.Controls.Add(this.cbRptPrinter);
			this.gbPrinters.Controls.Add(this.lblRptPrinter);
			this.gbPrinters.Controls.Add(this.cbInvPrinter);
			this.gbPrinters.Controls.Add(this.lblInvPrinter);
			this.gbPrinters.Location = new System.Drawing.Point(10, 10);
			this.gbPrinters.Size = new System.Drawing.Size(500, 200);
			this.gbPrinters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPrinters.Name = "gbPrinters";
			this.gbPrinters.TabIndex = 0;
			this.gbPrinters.Text = "Printers";
			this.gbPrinters.TabStop = false;
			// 
			// lblInvPrinter
			// 
			this.lblInvPrinter.Location = new System.Drawing.Point(10, 25);
			this.lblInvPrinter.Size = new System.Drawing.Size(150, 18);
			this.lblInvPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInvPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblInvPrinter.Name = "lblInvPrinter";
			this.lblInvPrinter.Text = "Invoices";
			// 
			// cbInvPrinter
			// 
			this.cbInvPrinter.Location = new System.Drawing.Point(165, 22);
			this.cbInvPrinter.Size = new System.Drawing.Size(300, 21);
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
			this.lblRptPrinter.Size = new System.Drawing.Size(150, 18);
			this.lblRptPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRptPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRptPrinter.Name = "lblRptPrinter";
			this.lblRptPrinter.Text = "Reports";
			// 
			// cbRptPrinter
			// 
			this.cbRptPrinter.Location = new System.Drawing.Point(165, 49);
			this.cbRptPrinter.Size = new System.Drawing.Size(300, 21);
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
			this.lblLabelPrinter.Size = new System.Drawing.Size(150, 18);
			this.lblLabelPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLabelPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLabelPrinter.Name = "lblLabelPrinter";
			this.lblLabelPrinter.Text = "Labels";
			// 
			// cbLabelPrinter
			// 
			this.cbLabelPrinter.Location = new System.Drawing.Point(165, 76);
			this.cbLabelPrinter.Size = new System.Drawing.Size(300, 21);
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
			this.lblLabelTemplate.Size = new System.Drawing.Size(150, 18);
			this.lblLabelTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLabelTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLabelTemplate.Name = "lblLabelTemplate";
			this.lblLabelTemplate.Text = "Label template";
			// 
			// cbLabelTemplate
			// 
			this.cbLabelTemplate.Location = new System.Drawing.Point(165, 103);
			this.cbLabelTemplate.Size = new System.Drawing.Size(300, 21);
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
			this.lblPDFViewer.Size = new System.Drawing.Size(150, 18);
			this.lblPDFViewer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPDFViewer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPDFViewer.Name = "lblPDFViewer";
			this.lblPDFViewer.Text = "PDF viewer";
			// 
			// tbPDFViewer
			// 
			this.tbPDFViewer.Location = new System.Drawing.Point(165, 130);
			this.tbPDFViewer.Size = new System.Drawing.Size(300, 20);
			this.tbPDFViewer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPDFViewer.Name = "tbPDFViewer";
			this.tbPDFViewer.TabIndex = 9;
			this.tbPDFViewer.Enter += new System.EventHandler(this.tbPDFViewer_Enter);
			this.tbPDFViewer.Leave += new System.EventHandler(this.tbPDFViewer_Leave);
			this.tbPDFViewer.TextChanged += new System.EventHandler(this.tbPDFViewer_TextChanged);
			// 
			// llPDFBrowse
			// 
			this.llPDFBrowse.Location = new System.Drawing.Point(165, 159);
			this.llPDFBrowse.Size = new System.Drawing.Size(80, 20);
			this.llPDFBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llPDFBrowse.Name = "llPDFBrowse";
			this.llPDFBrowse.TabIndex = 10;
			this.llPDFBrowse.Text = "Browse...";
			this.llPDFBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPDFBrowse_LinkClicked);
			// 
			// gbCopies
			// 
			this.gbCopies.Controls.Add(this.cbPreviewZoom);
			this.gbCopies.Controls.Add(this.lblPreviewZoom);
			this.gbCopies.Controls.Add(this.nudReceiptCopies);
			this.gbCopies.Controls.Add(this.lblReceiptCopies);
			this.gbCopies.Controls.Add(this.nudTireEstCopies);
			this.gbCopies.Controls.Add(this.lblTireEstCopies);
			this.gbCopies.Controls.Add(this.nudEstCopies);
			this.gbCopies.Controls.Add(this.lblEstCopies);
			this.gbCopies.Controls.Add(this.nudCTCopies);
			this.gbCopies.Controls.Add(this.lblCTCopies);
			this.gbCopies.Controls.Add(this.nudROCopies);
			this.gbCopies.Controls.Add(this.lblROCopies);
			this.gbCopies.Location = new System.Drawing.Point(520, 10);
			this.gbCopies.Size = new System.Drawing.Size(285, 200);
			this.gbCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbCopies.Name = "gbCopies";
			this.gbCopies.TabIndex = 1;
			this.gbCopies.Text = "Copies";
			this.gbCopies.TabStop = false;
			// 
			// lblROCopies
			// 
			this.lblROCopies.Location = new System.Drawing.Point(10, 25);
			this.lblROCopies.Size = new System.Drawing.Size(150, 18);
			this.lblROCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblROCopies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblROCopies.Name = "lblROCopies";
			this.lblROCopies.Text = "Repair orders";
			// 
			// nudROCopies
			// 
			this.nudROCopies.Location = new System.Drawing.Point(165, 22);
			this.nudROCopies.Size = new System.Drawing.Size(60, 20);
			this.nudROCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudROCopies.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudROCopies.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.nudROCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudROCopies.Name = "nudROCopies";
			this.nudROCopies.TabIndex = 1;
			this.nudROCopies.Enter += new System.EventHandler(this.nudROCopies_Enter);
			this.nudROCopies.Leave += new System.EventHandler(this.nudROCopies_Leave);
			this.nudROCopies.ValueChanged += new System.EventHandler(this.nudROCopies_ValueChanged);
			// 
			// lblCTCopies
			// 
			this.lblCTCopies.Location = new System.Drawing.Point(10, 52);
			this.lblCTCopies.Size = new System.Drawing.Size(150, 18);
			this.lblCTCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCTCopies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCTCopies.Name = "lblCTCopies";
			this.lblCTCopies.Text = "Counter tickets";
			// 
			// nudCTCopies
			// 
			this.nudCTCopies.Location = new System.Drawing.Point(165, 49);
			this.nudCTCopies.Size = new System.Drawing.Size(60, 20);
			this.nudCTCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudCTCopies.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudCTCopies.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.nudCTCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCTCopies.Name = "nudCTCopies";
			this.nudCTCopies.TabIndex = 3;
			this.nudCTCopies.Enter += new System.EventHandler(this.nudCTCopies_Enter);
			this.nudCTCopies.Leave += new System.EventHandler(this.nudCTCopies_Leave);
			this.nudCTCopies.ValueChanged += new System.EventHandler(this.nudCTCopies_ValueChanged);
			// 
			// lblEstCopies
			// 
			this.lblEstCopies.Location = new System.Drawing.Point(10, 79);
			this.lblEstCopies.Size = new System.Drawing.Size(150, 18);
			this.lblEstCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEstCopies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblEstCopies.Name = "lblEstCopies";
			this.lblEstCopies.Text = "Estimates";
			// 
			// nudEstCopies
			// 
			this.nudEstCopies.Location = new System.Drawing.Point(165, 76);
			this.nudEstCopies.Size = new System.Drawing.Size(60, 20);
			this.nudEstCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudEstCopies.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudEstCopies.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.nudEstCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudEstCopies.Name = "nudEstCopies";
			this.nudEstCopies.TabIndex = 5;
			this.nudEstCopies.Enter += new System.EventHandler(this.nudEstCopies_Enter);
			this.nudEstCopies.Leave += new System.EventHandler(this.nudEstCopies_Leave);
			this.nudEstCopies.ValueChanged += new System.EventHandler(this.nudEstCopies_ValueChanged);
			// 
			// lblTireEstCopies
			// 
			this.lblTireEstCopies.Location = new System.Drawing.Point(10, 106);
			this.lblTireEstCopies.Size = new System.Drawing.Size(150, 18);
			this.lblTireEstCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTireEstCopies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTireEstCopies.Name = "lblTireEstCopies";
			this.lblTireEstCopies.Text = "Tire estimates";
			// 
			// nudTireEstCopies
			// 
			this.nudTireEstCopies.Location = new System.Drawing.Point(165, 103);
			this.nudTireEstCopies.Size = new System.Drawing.Size(60, 20);
			this.nudTireEstCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudTireEstCopies.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudTireEstCopies.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.nudTireEstCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudTireEstCopies.Name = "nudTireEstCopies";
			this.nudTireEstCopies.TabIndex = 7;
			this.nudTireEstCopies.Enter += new System.EventHandler(this.nudTireEstCopies_Enter);
			this.nudTireEstCopies.Leave += new System.EventHandler(this.nudTireEstCopies_Leave);
			this.nudTireEstCopies.ValueChanged += new System.EventHandler(this.nudTireEstCopies_ValueChanged);
			// 
			// lblReceiptCopies
			// 
			this.lblReceiptCopies.Location = new System.Drawing.Point(10, 133);
			this.lblReceiptCopies.Size = new System.Drawing.Size(150, 18);
			this.lblReceiptCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReceiptCopies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblReceiptCopies.Name = "lblReceiptCopies";
			this.lblReceiptCopies.Text = "Receipts";
			// 
			// nudReceiptCopies
			// 
			this.nudReceiptCopies.Location = new System.Drawing.Point(165, 130);
			this.nudReceiptCopies.Size = new System.Drawing.Size(60, 20);
			this.nudReceiptCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudReceiptCopies.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudReceiptCopies.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.nudReceiptCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudReceiptCopies.Name = "nudReceiptCopies";
			this.nudReceiptCopies.TabIndex = 9;
			this.nudReceiptCopies.Enter += new System.EventHandler(this.nudReceiptCopies_Enter);
			this.nudReceiptCopies.Leave += new System.EventHandler(this.nudReceiptCopies_Leave);
			this.nudReceiptCopies.ValueChanged += new System.EventHandler(this.nudReceiptCopies_ValueChanged);
			// 
			// lblPreviewZoom
			// 
			this.lblPreviewZoom.Location = new System.Drawing.Point(10, 160);
			this.lblPreviewZoom.Size = new System.Drawing.Size(150, 18);
			this.lblPreviewZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreviewZoom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPreviewZoom.Name = "lblPreviewZoom";
			this.lblPreviewZoom.Text = "Preview zoom";
			// 
			// cbPreviewZoom
			// 
			this.cbPreviewZoom.Location = new System.Drawing.Point(165, 157);
			this.cbPreviewZoom.Size = new System.Drawing.Size(90, 21);
			this.cbPreviewZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbPreviewZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPreviewZoom.FormattingEnabled = true;
			this.cbPreviewZoom.Name = "cbPreviewZoom";
			this.cbPreviewZoom.TabIndex = 11;
			this.cbPreviewZoom.SelectedIndexChanged += new System.EventHandler(this.cbPreviewZoom_SelectedIndexChanged);
			this.cbPreviewZoom.Enter += new System.EventHandler(this.cbPreviewZoom_Enter);
			this.cbPreviewZoom.Leave += new System.EventHandler(this.cbPreviewZoom_Leave);
			this.cbPreviewZoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPreviewZoom_KeyDown);
			// 
			// lblMarginLeft
			// 
			this.lblMarginLeft.Location = new System.Drawing.Point(200, 10);
			this.lblMarginLeft.Size = new System.Drawing.Size(70, 18);
			this.lblMarginLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMarginLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMarginLeft.Name = "lblMarginLeft";
			this.lblMarginLeft.Text = "Left";
			// 
			// lblMarginRight
			// 
			this.lblMarginRight.Location = new System.Drawing.Point(280, 10);
			this.lblMarginRight.Size = new System.Drawing.Size(70, 18);
			this.lblMarginRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMarginRight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMarginRight.Name = "lblMarginRight";
			this.lblMarginRight.Text = "Right";
			// 
			// lblMarginTop
			// 
			this.lblMarginTop.Location = new System.Drawing.Point(360, 10);
			this.lblMarginTop.Size = new System.Drawing.Size(70, 18);
			this.lblMarginTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMarginTop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMarginTop.Name = "lblMarginTop";
			this.lblMarginTop.Text = "Top";
			// 
			// lblMarginBottom
			// 
			this.lblMarginBottom.Location = new System.Drawing.Point(440, 10);
			this.lblMarginBottom.Size = new System.Drawing.Size(70, 18);
			this.lblMarginBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMarginBottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMarginBottom.Name = "lblMarginBottom";
			this.lblMarginBottom.Text = "Bottom";
			// 
			// lblInvMargins
			// 
			this.lblInvMargins.Location = new System.Drawing.Point(10, 35);
			this.lblInvMargins.Size = new System.Drawing.Size(180, 18);
			this.lblInvMargins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInvMargins.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblInvMargins.Name = "lblInvMargins";
			this.lblInvMargins.Text = "Invoices";
			// 
			// tbInvLM
			// 
			this.tbInvLM.Location = new System.Drawing.Point(200, 32);
			this.tbInvLM.Size = new System.Drawing.Size(70, 20);
			this.tbInvLM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInvLM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInvLM.Name = "tbInvLM";
			this.tbInvLM.TabIndex = 5;
			this.tbInvLM.Enter += new System.EventHandler(this.tbInvLM_Enter);
			this.tbInvLM.Leave += new System.EventHandler(this.tbInvLM_Leave);
			this.tbInvLM.TextChanged += new System.EventHandler(this.tbInvLM_TextChanged);
			// 
			// tbInvRM
			// 
			this.tbInvRM.Location = new System.Drawing.Point(280, 32);
			this.tbInvRM.Size = new System.Drawing.Size(70, 20);
			this.tbInvRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInvRM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInvRM.Name = "tbInvRM";
			this.tbInvRM.TabIndex = 6;
			this.tbInvRM.Enter += new System.EventHandler(this.tbInvRM_Enter);
			this.tbInvRM.Leave += new System.EventHandler(this.tbInvRM_Leave);
			this.tbInvRM.TextChanged += new System.EventHandler(this.tbInvRM_TextChanged);
			// 
			// tbInvTM
			// 
			this.tbInvTM.Location = new System.Drawing.Point(360, 32);
			this.tbInvTM.Size = new System.Drawing.Size(70, 20);
			this.tbInvTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInvTM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInvTM.Name = "tbInvTM";
			this.tbInvTM.TabIndex = 7;
			this.tbInvTM.Enter += new System.EventHandler(this.tbInvTM_Enter);
			this.tbInvTM.Leave += new System.EventHandler(this.tbInvTM_Leave);
			this.tbInvTM.TextChanged += new System.EventHandler(this.tbInvTM_TextChanged);
			// 
			// tbInvBM
			// 
			this.tbInvBM.Location = new System.Drawing.Point(440, 32);
			this.tbInvBM.Size = new System.Drawing.Size(70, 20);
			this.tbInvBM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInvBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInvBM.Name = "tbInvBM";
			this.tbInvBM.TabIndex = 8;
			this.tbInvBM.Enter += new System.EventHandler(this.tbInvBM_Enter);
			this.tbInvBM.Leave += new System.EventHandler(this.tbInvBM_Leave);
			this.tbInvBM.TextChanged += new System.EventHandler(this.tbInvBM_TextChanged);
			// 
			// lblInvPrevMargins
			// 
			this.lblInvPrevMargins.Location = new System.Drawing.Point(10, 64);
			this.lblInvPrevMargins.Size = new System.Drawing.Size(180, 18);
			this.lblInvPrevMargins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInvPrevMargins.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblInvPrevMargins.Name = "lblInvPrevMargins";
			this.lblInvPrevMargins.Text = "Invoice preview";
			// 
			// tbInvPrevLM
			// 
			this.tbInvPrevLM.Location = new System.Drawing.Point(200, 61);
			this.tbInvPrevLM.Size = new System.Drawing.Size(70, 20);
			this.tbInvPrevLM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInvPrevLM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInvPrevLM.Name = "tbInvPrevLM";
			this.tbInvPrevLM.TabIndex = 10;
			this.tbInvPrevLM.Enter += new System.EventHandler(this.tbInvPrevLM_Enter);
			this.tbInvPrevLM.Leave += new System.EventHandler(this.tbInvPrevLM_Leave);
			this.tbInvPrevLM.TextChanged += new System.EventHandler(this.tbInvPrevLM_TextChanged);
			// 
			// tbInvPrevRM
			// 
			this.tbInvPrevRM.Location = new System.Drawing.Point(280, 61);
			this.tbInvPrevRM.Size = new System.Drawing.Size(70, 20);
			this.tbInvPrevRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInvPrevRM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInvPrevRM.Name = "tbInvPrevRM";
			this.tbInvPrevRM.TabIndex = 11;
			this.tbInvPrevRM.Enter += new System.EventHandler(this.tbInvPrevRM_Enter);
			this.tbInvPrevRM.Leave += new System.EventHandler(this.tbInvPrevRM_Leave);
			this.tbInvPrevRM.TextChanged += new System.EventHandler(this.tbInvPrevRM_TextChanged);
			// 
			// tbInvPrevTM
			// 
			this.tbInvPrevTM.Location = new System.Drawing.Point(360, 61);
			this.tbInvPrevTM.Size = new System.Drawing.Size(70, 20);
			this.tbInvPrevTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInvPrevTM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInvPrevTM.Name = "tbInvPrevTM";
			this.tbInvPrevTM.TabIndex = 12;
			this.tbInvPrevTM.Enter += new System.EventHandler(this.tbInvPrevTM_Enter);
			this.tbInvPrevTM.Leave += new System.EventHandler(this.tbInvPrevTM_Leave);
			this.tbInvPrevTM.TextChanged += new System.EventHandler(this.tbInvPrevTM_TextChanged);
			// 
			// tbInvPrevBM
			// 
			this.tbInvPrevBM.Location = new System.Drawing.Point(440, 61);
			this.tbInvPrevBM.Size = new System.Drawing.Size(70, 20);
			this.tbInvPrevBM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInvPrevBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInvPrevBM.Name = "tbInvPrevBM";
			this.tbInvPrevBM.TabIndex = 13;
			this.tbInvPrevBM.Enter += new System.EventHandler(this.tbInvPrevBM_Enter);
			this.tbInvPrevBM.Leave += new System.EventHandler(this.tbInvPrevBM_Leave);
			this.tbInvPrevBM.TextChanged += new System.EventHandler(this.tbInvPrevBM_TextChanged);
			// 
			// lblRptMargins
			// 
			this.lblRptMargins.Location = new System.Drawing.Point(10, 93);
			this.lblRptMargins.Size = new System.Drawing.Size(180, 18);
			this.lblRptMargins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRptMargins.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRptMargins.Name = "lblRptMargins";
			this.lblRptMargins.Text = "Reports";
			// 
			// tbRptLM
			// 
			this.tbRptLM.Location = new System.Drawing.Point(200, 90);
			this.tbRptLM.Size = new System.Drawing.Size(70, 20);
			this.tbRptLM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRptLM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRptLM.Name = "tbRptLM";
			this.tbRptLM.TabIndex = 15;
			this.tbRptLM.Enter += new System.EventHandler(this.tbRptLM_Enter);
			this.tbRptLM.Leave += new System.EventHandler(this.tbRptLM_Leave);
			this.tbRptLM.TextChanged += new System.EventHandler(this.tbRptLM_TextChanged);
			// 
			// tbRptRM
			// 
			this.tbRptRM.Location = new System.Drawing.Point(280, 90);
			this.tbRptRM.Size = new System.Drawing.Size(70, 20);
			this.tbRptRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRptRM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRptRM.Name = "tbRptRM";
			this.tbRptRM.TabIndex = 16;
			this.tbRptRM.Enter += new System.EventHandler(this.tbRptRM_Enter);
			this.tbRptRM.Leave += new System.EventHandler(this.tbRptRM_Leave);
			this.tbRptRM.TextChanged += new System.EventHandler(this.tbRptRM_TextChanged);
			// 
			// tbRptTM
			// 
			this.tbRptTM.Location = new System.Drawing.Point(360, 90);
			this.tbRptTM.Size = new System.Drawing.Size(70, 20);
			this.tbRptTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRptTM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRptTM.Name = "tbRptTM";
			this.tbRptTM.TabIndex = 17;
			this.tbRptTM.Enter += new System.EventHandler(this.tbRptTM_Enter);
			this.tbRptTM.Leave += new System.EventHandler(this.tbRptTM_Leave);
			this.tbRptTM.TextChanged += new System.EventHandler(this.tbRptTM_TextChanged);
			// 
			// tbRptBM
			// 
			this.tbRptBM.Location = new System.Drawing.Point(440, 90);
			this.tbRptBM.Size = new System.Drawing.Size(70, 20);
			this.tbRptBM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRptBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRptBM.Name = "tbRptBM";
			this.tbRptBM.TabIndex = 18;
			this.tbRptBM.Enter += new System.EventHandler(this.tbRptBM_Enter);
			this.tbRptBM.Leave += new System.EventHandler(this.tbRptBM_Leave);
			this.tbRptBM.TextChanged += new System.EventHandler(this.tbRptBM_TextChanged);
			// 
			// lblRptPrevMargins
			// 
			this.lblRptPrevMargins.Location = new System.Drawing.Point(10, 122);
			this.lblRptPrevMargins.Size = new System.Drawing.Size(180, 18);
			this.lblRptPrevMargins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRptPrevMargins.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRptPrevMargins.Name = "lblRptPrevMargins";
			this.lblRptPrevMargins.Text = "Report preview";
			// 
			// tbRptPrevLM
			// 
			this.tbRptPrevLM.Location = new System.Drawing.Point(200, 119);
			this.tbRptPrevLM.Size = new System.Drawing.Size(70, 20);
			this.tbRptPrevLM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRptPrevLM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRptPrevLM.Name = "tbRptPrevLM";
			this.tbRptPrevLM.TabIndex = 20;
			this.tbRptPrevLM.Enter += new System.EventHandler(this.tbRptPrevLM_Enter);
			this.tbRptPrevLM.Leave += new System.EventHandler(this.tbRptPrevLM_Leave);
			this.tbRptPrevLM.TextChanged += new System.EventHandler(this.tbRptPrevLM_TextChanged);
			// 
			// tbRptPrevRM
			// 
			this.tbRptPrevRM.Location = new System.Drawing.Point(280, 119);
			this.tbRptPrevRM.Size = new System.Drawing.Size(70, 20);
			this.tbRptPrevRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRptPrevRM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRptPrevRM.Name = "tbRptPrevRM";
			this.tbRptPrevRM.TabIndex = 21;
			this.tbRptPrevRM.Enter += new System.EventHandler(this.tbRptPrevRM_Enter);
			this.tbRptPrevRM.Leave += new System.EventHandler(this.tbRptPrevRM_Leave);
			this.tbRptPrevRM.TextChanged += new System.EventHandler(this.tbRptPrevRM_TextChanged);
			// 
			// tbRptPrevTM
			// 
			this.tbRptPrevTM.Location = new System.Drawing.Point(360, 119);
			this.tbRptPrevTM.Size = new System.Drawing.Size(70, 20);
			this.tbRptPrevTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRptPrevTM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRptPrevTM.Name = "tbRptPrevTM";
			this.tbRptPrevTM.TabIndex = 22;
			this.tbRptPrevTM.Enter += new System.EventHandler(this.tbRptPrevTM_Enter);
			this.tbRptPrevTM.Leave += new System.EventHandler(this.tbRptPrevTM_Leave);
			this.tbRptPrevTM.TextChanged += new System.EventHandler(this.tbRptPrevTM_TextChanged);
			// 
			// tbRptPrevBM
			// 
			this.tbRptPrevBM.Location = new System.Drawing.Point(440, 119);
			this.tbRptPrevBM.Size = new System.Drawing.Size(70, 20);
			this.tbRptPrevBM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRptPrevBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRptPrevBM.Name = "tbRptPrevBM";
			this.tbRptPrevBM.TabIndex = 23;
			this.tbRptPrevBM.Enter += new System.EventHandler(this.tbRptPrevBM_Enter);
			this.tbRptPrevBM.Leave += new System.EventHandler(this.tbRptPrevBM_Leave);
			this.tbRptPrevBM.TextChanged += new System.EventHandler(this.tbRptPrevBM_TextChanged);
			// 
			// lblRemMargins
			// 
			this.lblRemMargins.Location = new System.Drawing.Point(10, 151);
			this.lblRemMargins.Size = new System.Drawing.Size(180, 18);
			this.lblRemMargins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRemMargins.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRemMargins.Name = "lblRemMargins";
			this.lblRemMargins.Text = "Reminders";
			// 
			// tbRemLM
			// 
			this.tbRemLM.Location = new System.Drawing.Point(200, 148);
			this.tbRemLM.Size = new System.Drawing.Size(70, 20);
			this.tbRemLM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRemLM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRemLM.Name = "tbRemLM";
			this.tbRemLM.TabIndex = 25;
			this.tbRemLM.Enter += new System.EventHandler(this.tbRemLM_Enter);
			this.tbRemLM.Leave += new System.EventHandler(this.tbRemLM_Leave);
			this.tbRemLM.TextChanged += new System.EventHandler(this.tbRemLM_TextChanged);
			// 
			// tbRemRM
			// 
			this.tbRemRM.Location = new System.Drawing.Point(280, 148);
			this.tbRemRM.Size = new System.Drawing.Size(70, 20);
			this.tbRemRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRemRM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRemRM.Name = "tbRemRM";
			this.tbRemRM.TabIndex = 26;
			this.tbRemRM.Enter += new System.EventHandler(this.tbRemRM_Enter);
			this.tbRemRM.Leave += new System.EventHandler(this.tbRemRM_Leave);
			this.tbRemRM.TextChanged += new System.EventHandler(this.tbRemRM_TextChanged);
			// 
			// tbRemTM
			// 
			this.tbRemTM.Location = new System.Drawing.Point(360, 148);
			this.tbRemTM.Size = new System.Drawing.Size(70, 20);
			this.tbRemTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRemTM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRemTM.Name = "tbRemTM";
			this.tbRemTM.TabIndex = 27;
			this.tbRemTM.Enter += new System.EventHandler(this.tbRemTM_Enter);
			this.tbRemTM.Leave += new System.EventHandler(this.tbRemTM_Leave);
			this.tbRemTM.TextChanged += new System.EventHandler(this.tbRemTM_TextChanged);
			// 
			// tbRemBM
			// 
			this.tbRemBM.Location = new System.Drawing.Point(440, 148);
			this.tbRemBM.Size = new System.Drawing.Size(70, 20);
			this.tbRemBM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRemBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRemBM.Name = "tbRemBM";
			this.tbRemBM.TabIndex = 28;
			this.tbRemBM.Enter += new System.EventHandler(this.tbRemBM_Enter);
			this.tbRemBM.Leave += new System.EventHandler(this.tbRemBM_Leave);
			this.tbRemBM.TextChanged += new System.EventHandler(this.tbRemBM_TextChanged);
			// 
			// lblRemPrevMargins
			// 
			this.lblRemPrevMargins.Location = new System.Drawing.Point(10, 180);
			this.lblRemPrevMargins.Size = new System.Drawing.Size(180, 18);
			this.lblRemPrevMargins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRemPrevMargins.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRemPrevMargins.Name = "lblRemPrevMargins";
			this.lblRemPrevMargins.Text = "Reminder preview";
			// 
			// tbRemPrevLM
			// 
			this.tbRemPrevLM.Location = new System.Drawing.Point(200, 177);
			this.tbRemPrevLM.Size = new System.Drawing.Size(70, 20);
			this.tbRemPrevLM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRemPrevLM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRemPrevLM.Name = "tbRemPrevLM";
			this.tbRemPrevLM.TabIndex = 30;
			this.tbRemPrevLM.Enter += new System.EventHandler(this.tbRemPrevLM_Enter);
			this.tbRemPrevLM.Leave += new System.EventHandler(this.tbRemPrevLM_Leave);
			this.tbRemPrevLM.TextChanged += new System.EventHandler(this.tbRemPrevLM_TextChanged);
			// 
			// tbRemPrevRM
			// 
			this.tbRemPrevRM.Location = new System.Drawing.Point(280, 177);
			this.tbRemPrevRM.Size = new System.Drawing.Size(70, 20);
			this.tbRemPrevRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRemPrevRM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRemPrevRM.Name = "tbRemPrevRM";
			this.tbRemPrevRM.TabIndex = 31;
			this.tbRemPrevRM.Enter += new System.EventHandler(this.tbRemPrevRM_Enter);
			this.tbRemPrevRM.Leave += new System.EventHandler(this.tbRemPrevRM_Leave);
			this.tbRemPrevRM.TextChanged += new System.EventHandler(this.tbRemPrevRM_TextChanged);
			// 
			// tbRemPrevTM
			// 
			this.tbRemPrevTM.Location = new System.Drawing.Point(360, 177);
			this.tbRemPrevTM.Size = new System.Drawing.Size(70, 20);
			this.tbRemPrevTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRemPrevTM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRemPrevTM.Name = "tbRemPrevTM";
			this.tbRemPrevTM.TabIndex = 32;
			this.tbRemPrevTM.Enter += new System.EventHandler(this.tbRemPrevTM_Enter);
			this.tbRemPrevTM.Leave += new System.EventHandler(this.tbRemPrevTM_Leave);
			this.tbRemPrevTM.TextChanged += new System.EventHandler(this.tbRemPrevTM_TextChanged);
			// 
			// tbRemPrevBM
			// 
			this.tbRemPrevBM.Location = new System.Drawing.Point(440, 177);
			this.tbRemPrevBM.Size = new System.Drawing.Size(70, 20);
			this.tbRemPrevBM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRemPrevBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRemPrevBM.Name = "tbRemPrevBM";
			this.tbRemPrevBM.TabIndex = 33;
			this.tbRemPrevBM.Enter += new System.EventHandler(this.tbRemPrevBM_Enter);
			this.tbRemPrevBM.Leave += new System.EventHandler(this.tbRemPrevBM_Leave);
			this.tbRemPrevBM.TextChanged += new System.EventHandler(this.tbRemPrevBM_TextChanged);
			// 
			// lblStatMargins
			// 
			this.lblStatMargins.Location = new System.Drawing.Point(10, 209);
			this.lblStatMargins.Size = new System.Drawing.Size(180, 18);
			this.lblStatMargins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatMargins.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStatMargins.Name = "lblStatMargins";
			this.lblStatMargins.Text = "Statements";
			// 
			// tbStatLM
			// 
			this.tbStatLM.Location = new System.Drawing.Point(200, 206);
			this.tbStatLM.Size = new System.Drawing.Size(70, 20);
			this.tbStatLM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStatLM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStatLM.Name = "tbStatLM";
			this.tbStatLM.TabIndex = 35;
			this.tbStatLM.Enter += new System.EventHandler(this.tbStatLM_Enter);
			this.tbStatLM.Leave += new System.EventHandler(this.tbStatLM_Leave);
			this.tbStatLM.TextChanged += new System.EventHandler(this.tbStatLM_TextChanged);
			// 
			// tbStatRM
			// 
			this.tbStatRM.Location = new System.Drawing.Point(280, 206);
			this.tbStatRM.Size = new System.Drawing.Size(70, 20);
			this.tbStatRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStatRM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStatRM.Name = "tbStatRM";
			this.tbStatRM.TabIndex = 36;
			this.tbStatRM.Enter += new System.EventHandler(this.tbStatRM_Enter);
			this.tbStatRM.Leave += new System.EventHandler(this.tbStatRM_Leave);
			this.tbStatRM.TextChanged += new System.EventHandler(this.tbStatRM_TextChanged);
			// 
			// tbStatTM
			// 
			this.tbStatTM.Location = new System.Drawing.Point(360, 206);
			this.tbStatTM.Size = new System.Drawing.Size(70, 20);
			this.tbStatTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStatTM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStatTM.Name = "tbStatTM";
			this.tbStatTM.TabIndex = 37;
			this.tbStatTM.Enter += new System.EventHandler(this.tbStatTM_Enter);
			this.tbStatTM.Leave += new System.EventHandler(this.tbStatTM_Leave);
			this.tbStatTM.TextChanged += new System.EventHandler(this.tbStatTM_TextChanged);
			// 
			// tbStatBM
			// 
			this.tbStatBM.Location = new System.Drawing.Point(440, 206);
			this.tbStatBM.Size = new System.Drawing.Size(70, 20);
			this.tbStatBM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStatBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStatBM.Name = "tbStatBM";
			this.tbStatBM.TabIndex = 38;
			this.tbStatBM.Enter += new System.EventHandler(this.tbStatBM_Enter);
			this.tbStatBM.Leave += new System.EventHandler(this.tbStatBM_Leave);
			this.tbStatBM.TextChanged += new System.EventHandler(this.tbStatBM_TextChanged);
			// 
			// lblStatPrevMargins
			// 
			this.lblStatPrevMargins.Location = new System.Drawing.Point(10, 238);
			this.lblStatPrevMargins.Size = new System.Drawing.Size(180, 18);
			this.lblStatPrevMargins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatPrevMargins.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStatPrevMargins.Name = "lblStatPrevMargins";
			this.lblStatPrevMargins.Text = "Statement preview";
			// 
			// tbStatPrevLM
			// 
			this.tbStatPrevLM.Location = new System.Drawing.Point(200, 235);
			this.tbStatPrevLM.Size = new System.Drawing.Size(70, 20);
			this.tbStatPrevLM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStatPrevLM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStatPrevLM.Name = "tbStatPrevLM";
			this.tbStatPrevLM.TabIndex = 40;
			this.tbStatPrevLM.Enter += new System.EventHandler(this.tbStatPrevLM_Enter);
			this.tbStatPrevLM.Leave += new System.EventHandler(this.tbStatPrevLM_Leave);
			this.tbStatPrevLM.TextChanged += new System.EventHandler(this.tbStatPrevLM_TextChanged);
			// 
			// tbStatPrevRM
			// 
			this.tbStatPrevRM.Location = new System.Drawing.Point(280, 235);
			this.tbStatPrevRM.Size = new System.Drawing.Size(70, 20);
			this.tbStatPrevRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStatPrevRM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStatPrevRM.Name = "tbStatPrevRM";
			this.tbStatPrevRM.TabIndex = 41;
			this.tbStatPrevRM.Enter += new System.EventHandler(this.tbStatPrevRM_Enter);
			this.tbStatPrevRM.Leave += new System.EventHandler(this.tbStatPrevRM_Leave);
			this.tbStatPrevRM.TextChanged += new System.EventHandler(this.tbStatPrevRM_TextChanged);
			// 
			// tbStatPrevTM
			// 
			this.tbStatPrevTM.Location = new System.Drawing.Point(360, 235);
			this.tbStatPrevTM.Size = new System.Drawing.Size(70, 20);
			this.tbStatPrevTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStatPrevTM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStatPrevTM.Name = "tbStatPrevTM";
			this.tbStatPrevTM.TabIndex = 42;
			this.tbStatPrevTM.Enter += new System.EventHandler(this.tbStatPrevTM_Enter);
			this.tbStatPrevTM.Leave += new System.EventHandler(this.tbStatPrevTM_Leave);
			this.tbStatPrevTM.TextChanged += new System.EventHandler(this.tbStatPrevTM_TextChanged);
			// 
			// tbStatPrevBM
			// 
			this.tbStatPrevBM.Location = new System.Drawing.Point(440, 235);
			this.tbStatPrevBM.Size = new System.Drawing.Size(70, 20);
			this.tbStatPrevBM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStatPrevBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStatPrevBM.Name = "tbStatPrevBM";
			this.tbStatPrevBM.TabIndex = 43;
			this.tbStatPrevBM.Enter += new System.EventHandler(this.tbStatPrevBM_Enter);
			this.tbStatPrevBM.Leave += new System.EventHandler(this.tbStatPrevBM_Leave);
			this.tbStatPrevBM.TextChanged += new System.EventHandler(this.tbStatPrevBM_TextChanged);
			// 
			// lblPdfMargins
			// 
			this.lblPdfMargins.Location = new System.Drawing.Point(10, 267);
			this.lblPdfMargins.Size = new System.Drawing.Size(180, 18);
			this.lblPdfMargins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPdfMargins.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPdfMargins.Name = "lblPdfMargins";
			this.lblPdfMargins.Text = "PDF files";
			// 
			// tbPdfLM
			// 
			this.tbPdfLM.Location = new System.Drawing.Point(200, 264);
			this.tbPdfLM.Size = new System.Drawing.Size(70, 20);
			this.tbPdfLM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPdfLM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPdfLM.Name = "tbPdfLM";
			this.tbPdfLM.TabIndex = 45;
			this.tbPdfLM.Enter += new System.EventHandler(this.tbPdfLM_Enter);
			this.tbPdfLM.Leave += new System.EventHandler(this.tbPdfLM_Leave);
			this.tbPdfLM.TextChanged += new System.EventHandler(this.tbPdfLM_TextChanged);
			// 
			// tbPdfRM
			// 
			this.tbPdfRM.Location = new System.Drawing.Point(280, 264);
			this.tbPdfRM.Size = new System.Drawing.Size(70, 20);
			this.tbPdfRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPdfRM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPdfRM.Name = "tbPdfRM";
			this.tbPdfRM.TabIndex = 46;
			this.tbPdfRM.Enter += new System.EventHandler(this.tbPdfRM_Enter);
			this.tbPdfRM.Leave += new System.EventHandler(this.tbPdfRM_Leave);
			this.tbPdfRM.TextChanged += new System.EventHandler(this.tbPdfRM_TextChanged);
			// 
			// tbPdfTM
			// 
			this.tbPdfTM.Location = new System.Drawing.Point(360, 264);
			this.tbPdfTM.Size = new System.Drawing.Size(70, 20);
			this.tbPdfTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPdfTM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPdfTM.Name = "tbPdfTM";
			this.tbPdfTM.TabIndex = 47;
			this.tbPdfTM.Enter += new System.EventHandler(this.tbPdfTM_Enter);
			this.tbPdfTM.Leave += new System.EventHandler(this.tbPdfTM_Leave);
			this.tbPdfTM.TextChanged += new System.EventHandler(this.tbPdfTM_TextChanged);
			// 
			// tbPdfBM
			// 
			this.tbPdfBM.Location = new System.Drawing.Point(440, 264);
			this.tbPdfBM.Size = new System.Drawing.Size(70, 20);
			this.tbPdfBM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPdfBM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPdfBM.Name = "tbPdfBM";
			this.tbPdfBM.TabIndex = 48;
			this.tbPdfBM.Enter += new System.EventHandler(this.tbPdfBM_Enter);
			this.tbPdfBM.Leave += new System.EventHandler(this.tbPdfBM_Leave);
			this.tbPdfBM.TextChanged += new System.EventHandler(this.tbPdfBM_TextChanged);
			// 
			// lblPreview
			// 
			this.lblPreview.Location = new System.Drawing.Point(10, 10);
			this.lblPreview.Size = new System.Drawing.Size(500, 18);
			this.lblPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreview.Name = "lblPreview";
			this.lblPreview.Text = "Show these on screen before printing:";
			// 
			// chkPreviewRO
			// 
			this.chkPreviewRO.Location = new System.Drawing.Point(10, 35);
			this.chkPreviewRO.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewRO.Name = "chkPreviewRO";
			this.chkPreviewRO.TabIndex = 1;
			this.chkPreviewRO.Text = "Repair orders";
			this.chkPreviewRO.CheckedChanged += new System.EventHandler(this.chkPreviewRO_CheckedChanged);
			// 
			// chkPreviewCT
			// 
			this.chkPreviewCT.Location = new System.Drawing.Point(10, 62);
			this.chkPreviewCT.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewCT.Name = "chkPreviewCT";
			this.chkPreviewCT.TabIndex = 2;
			this.chkPreviewCT.Text = "Counter tickets";
			this.chkPreviewCT.CheckedChanged += new System.EventHandler(this.chkPreviewCT_CheckedChanged);
			// 
			// chkPreviewEst
			// 
			this.chkPreviewEst.Location = new System.Drawing.Point(10, 89);
			this.chkPreviewEst.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewEst.Name = "chkPreviewEst";
			this.chkPreviewEst.TabIndex = 3;
			this.chkPreviewEst.Text = "Estimates";
			this.chkPreviewEst.CheckedChanged += new System.EventHandler(this.chkPreviewEst_CheckedChanged);
			// 
			// chkPreviewTireEst
			// 
			this.chkPreviewTireEst.Location = new System.Drawing.Point(10, 116);
			this.chkPreviewTireEst.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewTireEst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewTireEst.Name = "chkPreviewTireEst";
			this.chkPreviewTireEst.TabIndex = 4;
			this.chkPreviewTireEst.Text = "Tire estimates";
			this.chkPreviewTireEst.CheckedChanged += new System.EventHandler(this.chkPreviewTireEst_CheckedChanged);
			// 
			// chkPreviewTechWorksheet
			// 
			this.chkPreviewTechWorksheet.Location = new System.Drawing.Point(10, 143);
			this.chkPreviewTechWorksheet.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewTechWorksheet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewTechWorksheet.Name = "chkPreviewTechWorksheet";
			this.chkPreviewTechWorksheet.TabIndex = 5;
			this.chkPreviewTechWorksheet.Text = "Technician worksheets";
			this.chkPreviewTechWorksheet.CheckedChanged += new System.EventHandler(this.chkPreviewTechWorksheet_CheckedChanged);
			// 
			// chkPreviewCustStat
			// 
			this.chkPreviewCustStat.Location = new System.Drawing.Point(10, 170);
			this.chkPreviewCustStat.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewCustStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewCustStat.Name = "chkPreviewCustStat";
			this.chkPreviewCustStat.TabIndex = 6;
			this.chkPreviewCustStat.Text = "Customer statements";
			this.chkPreviewCustStat.CheckedChanged += new System.EventHandler(this.chkPreviewCustStat_CheckedChanged);
			// 
			// chkPreviewServRem
			// 
			this.chkPreviewServRem.Location = new System.Drawing.Point(10, 197);
			this.chkPreviewServRem.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewServRem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewServRem.Name = "chkPreviewServRem";
			this.chkPreviewServRem.TabIndex = 7;
			this.chkPreviewServRem.Text = "Service reminders";
			this.chkPreviewServRem.CheckedChanged += new System.EventHandler(this.chkPreviewServRem_CheckedChanged);
			// 
			// chkPreviewSuppActivity
			// 
			this.chkPreviewSuppActivity.Location = new System.Drawing.Point(10, 224);
			this.chkPreviewSuppActivity.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewSuppActivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewSuppActivity.Name = "chkPreviewSuppActivity";
			this.chkPreviewSuppActivity.TabIndex = 8;
			this.chkPreviewSuppActivity.Text = "Supplier activity";
			this.chkPreviewSuppActivity.CheckedChanged += new System.EventHandler(this.chkPreviewSuppActivity_CheckedChanged);
			// 
			// chkPreviewReports
			// 
			this.chkPreviewReports.Location = new System.Drawing.Point(10, 251);
			this.chkPreviewReports.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewReports.Name = "chkPreviewReports";
			this.chkPreviewReports.TabIndex = 9;
			this.chkPreviewReports.Text = "Reports";
			this.chkPreviewReports.CheckedChanged += new System.EventHandler(this.chkPreviewReports_CheckedChanged);
			// 
			// chkPreviewReceipts
			// 
			this.chkPreviewReceipts.Location = new System.Drawing.Point(210, 35);
			this.chkPreviewReceipts.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewReceipts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewReceipts.Name = "chkPreviewReceipts";
			this.chkPreviewReceipts.TabIndex = 10;
			this.chkPreviewReceipts.Text = "Receipts";
			this.chkPreviewReceipts.CheckedChanged += new System.EventHandler(this.chkPreviewReceipts_CheckedChanged);
			// 
			// chkPreviewPartKits
			// 
			this.chkPreviewPartKits.Location = new System.Drawing.Point(210, 62);
			this.chkPreviewPartKits.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewPartKits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewPartKits.Name = "chkPreviewPartKits";
			this.chkPreviewPartKits.TabIndex = 11;
			this.chkPreviewPartKits.Text = "Part kits";
			this.chkPreviewPartKits.CheckedChanged += new System.EventHandler(this.chkPreviewPartKits_CheckedChanged);
			// 
			// chkPreviewInspect
			// 
			this.chkPreviewInspect.Location = new System.Drawing.Point(210, 89);
			this.chkPreviewInspect.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewInspect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewInspect.Name = "chkPreviewInspect";
			this.chkPreviewInspect.TabIndex = 12;
			this.chkPreviewInspect.Text = "Inspections";
			this.chkPreviewInspect.CheckedChanged += new System.EventHandler(this.chkPreviewInspect_CheckedChanged);
			// 
			// chkPreviewSmog
			// 
			this.chkPreviewSmog.Location = new System.Drawing.Point(210, 116);
			this.chkPreviewSmog.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewSmog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewSmog.Name = "chkPreviewSmog";
			this.chkPreviewSmog.TabIndex = 13;
			this.chkPreviewSmog.Text = "Smog checks";
			this.chkPreviewSmog.CheckedChanged += new System.EventHandler(this.chkPreviewSmog_CheckedChanged);
			// 
			// chkPreviewRecall
			// 
			this.chkPreviewRecall.Location = new System.Drawing.Point(210, 143);
			this.chkPreviewRecall.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewRecall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewRecall.Name = "chkPreviewRecall";
			this.chkPreviewRecall.TabIndex = 14;
			this.chkPreviewRecall.Text = "Recalls";
			this.chkPreviewRecall.CheckedChanged += new System.EventHandler(this.chkPreviewRecall_CheckedChanged);
			// 
			// chkPreviewTSBS
			// 
			this.chkPreviewTSBS.Location = new System.Drawing.Point(210, 170);
			this.chkPreviewTSBS.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewTSBS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewTSBS.Name = "chkPreviewTSBS";
			this.chkPreviewTSBS.TabIndex = 15;
			this.chkPreviewTSBS.Text = "Service bulletins";
			this.chkPreviewTSBS.CheckedChanged += new System.EventHandler(this.chkPreviewTSBS_CheckedChanged);
			// 
			// chkPreviewSchedule
			// 
			this.chkPreviewSchedule.Location = new System.Drawing.Point(210, 197);
			this.chkPreviewSchedule.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewSchedule.Name = "chkPreviewSchedule";
			this.chkPreviewSchedule.TabIndex = 16;
			this.chkPreviewSchedule.Text = "Schedule";
			this.chkPreviewSchedule.CheckedChanged += new System.EventHandler(this.chkPreviewSchedule_CheckedChanged);
			// 
			// chkPreviewImage
			// 
			this.chkPreviewImage.Location = new System.Drawing.Point(210, 224);
			this.chkPreviewImage.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewImage.Name = "chkPreviewImage";
			this.chkPreviewImage.TabIndex = 17;
			this.chkPreviewImage.Text = "Images";
			this.chkPreviewImage.CheckedChanged += new System.EventHandler(this.chkPreviewImage_CheckedChanged);
			// 
			// chkPreviewPO
			// 
			this.chkPreviewPO.Location = new System.Drawing.Point(210, 251);
			this.chkPreviewPO.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewPO.Name = "chkPreviewPO";
			this.chkPreviewPO.TabIndex = 18;
			this.chkPreviewPO.Text = "Purchase orders";
			this.chkPreviewPO.CheckedChanged += new System.EventHandler(this.chkPreviewPO_CheckedChanged);
			// 
			// chkPreviewSuppInv
			// 
			this.chkPreviewSuppInv.Location = new System.Drawing.Point(410, 35);
			this.chkPreviewSuppInv.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewSuppInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewSuppInv.Name = "chkPreviewSuppInv";
			this.chkPreviewSuppInv.TabIndex = 19;
			this.chkPreviewSuppInv.Text = "Supplier invoices";
			this.chkPreviewSuppInv.CheckedChanged += new System.EventHandler(this.chkPreviewSuppInv_CheckedChanged);
			// 
			// chkPreviewCreditMemo
			// 
			this.chkPreviewCreditMemo.Location = new System.Drawing.Point(410, 62);
			this.chkPreviewCreditMemo.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewCreditMemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewCreditMemo.Name = "chkPreviewCreditMemo";
			this.chkPreviewCreditMemo.TabIndex = 20;
			this.chkPreviewCreditMemo.Text = "Credit memos";
			this.chkPreviewCreditMemo.CheckedChanged += new System.EventHandler(this.chkPreviewCreditMemo_CheckedChanged);
			// 
			// chkPreviewPartCore
			// 
			this.chkPreviewPartCore.Location = new System.Drawing.Point(410, 89);
			this.chkPreviewPartCore.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewPartCore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewPartCore.Name = "chkPreviewPartCore";
			this.chkPreviewPartCore.TabIndex = 21;
			this.chkPreviewPartCore.Text = "Part cores";
			this.chkPreviewPartCore.CheckedChanged += new System.EventHandler(this.chkPreviewPartCore_CheckedChanged);
			// 
			// chkPreviewDR
			// 
			this.chkPreviewDR.Location = new System.Drawing.Point(410, 116);
			this.chkPreviewDR.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewDR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewDR.Name = "chkPreviewDR";
			this.chkPreviewDR.TabIndex = 22;
			this.chkPreviewDR.Text = "Daily reports";
			this.chkPreviewDR.CheckedChanged += new System.EventHandler(this.chkPreviewDR_CheckedChanged);
			// 
			// chkPreviewARReport
			// 
			this.chkPreviewARReport.Location = new System.Drawing.Point(410, 143);
			this.chkPreviewARReport.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewARReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewARReport.Name = "chkPreviewARReport";
			this.chkPreviewARReport.TabIndex = 23;
			this.chkPreviewARReport.Text = "Receivables";
			this.chkPreviewARReport.CheckedChanged += new System.EventHandler(this.chkPreviewARReport_CheckedChanged);
			// 
			// chkPreviewAcctPreExport
			// 
			this.chkPreviewAcctPreExport.Location = new System.Drawing.Point(410, 170);
			this.chkPreviewAcctPreExport.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewAcctPreExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewAcctPreExport.Name = "chkPreviewAcctPreExport";
			this.chkPreviewAcctPreExport.TabIndex = 24;
			this.chkPreviewAcctPreExport.Text = "Accounting pre-export";
			this.chkPreviewAcctPreExport.CheckedChanged += new System.EventHandler(this.chkPreviewAcctPreExport_CheckedChanged);
			// 
			// chkPreviewAcctExport
			// 
			this.chkPreviewAcctExport.Location = new System.Drawing.Point(410, 197);
			this.chkPreviewAcctExport.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewAcctExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewAcctExport.Name = "chkPreviewAcctExport";
			this.chkPreviewAcctExport.TabIndex = 25;
			this.chkPreviewAcctExport.Text = "Accounting export";
			this.chkPreviewAcctExport.CheckedChanged += new System.EventHandler(this.chkPreviewAcctExport_CheckedChanged);
			// 
			// chkPreviewPDF
			// 
			this.chkPreviewPDF.Location = new System.Drawing.Point(410, 224);
			this.chkPreviewPDF.Size = new System.Drawing.Size(180, 22);
			this.chkPreviewPDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPreviewPDF.Name = "chkPreviewPDF";
			this.chkPreviewPDF.TabIndex = 26;
			this.chkPreviewPDF.Text = "PDF files";
			this.chkPreviewPDF.CheckedChanged += new System.EventHandler(this.chkPreviewPDF_CheckedChanged);
			// 
			// fPrinting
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
			this.Name = "fPrinting";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Printing";
			this.Load += new System.EventHandler(this.fPrinting_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPrinting_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.nudROCopies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCTCopies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudEstCopies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTireEstCopies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudReceiptCopies)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.tcPrint.ResumeLayout(false);
			this.tpPrinters.ResumeLayout(false);
			this.tpPrinters.PerformLayout();
			this.tpMargins.ResumeLayout(false);
			this.tpMargins.PerformLayout();
			this.tpPreview.ResumeLayout(false);
			this.tpPreview.PerformLayout();
			this.gbPrinters.ResumeLayout(false);
			this.gbPrinters.PerformLayout();
			this.gbCopies.ResumeLayout(false);
			this.gbCopies.PerformLayout();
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
