namespace rw5 {
	partial class fPricing {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btBack;
		private System.Windows.Forms.Button btNext;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbRates;
		private System.Windows.Forms.Label lblLevel1;
		private System.Windows.Forms.TextBox tbLevel1;
		private System.Windows.Forms.Label lblRateLevel1;
		private System.Windows.Forms.TextBox tbRateLevel1;
		private System.Windows.Forms.Label lblLevel2;
		private System.Windows.Forms.TextBox tbLevel2;
		private System.Windows.Forms.Label lblRateLevel2;
		private System.Windows.Forms.TextBox tbRateLevel2;
		private System.Windows.Forms.Label lblLevel3;
		private System.Windows.Forms.TextBox tbLevel3;
		private System.Windows.Forms.Label lblRateLevel3;
		private System.Windows.Forms.TextBox tbRateLevel3;
		private System.Windows.Forms.Label lblRateRetail;
		private System.Windows.Forms.TextBox tbRateRetail;
		private System.Windows.Forms.Label lblRateList;
		private System.Windows.Forms.TextBox tbRateList;
		private System.Windows.Forms.LinkLabel llUpdateRates;
		private System.Windows.Forms.GroupBox gbLaborCost;
		private System.Windows.Forms.Label lblAvgLaborCost;
		private System.Windows.Forms.TextBox tbAvgLaborCost;
		private System.Windows.Forms.LinkLabel llAvgLaborCostCalc;
		private System.Windows.Forms.Panel pnlBasedOn;
		private System.Windows.Forms.RadioButton rbHrRate;
		private System.Windows.Forms.RadioButton rbAvgLaborCost;
		private System.Windows.Forms.Panel pnlCalcFrom;
		private System.Windows.Forms.RadioButton rbHrsBilled;
		private System.Windows.Forms.RadioButton rbHrsWorked;
		private System.Windows.Forms.GroupBox gbMP;
		private System.Windows.Forms.CheckBox chkMPAutoCharge;
		private System.Windows.Forms.CheckBox chkMPParts;
		private System.Windows.Forms.CheckBox chkMPLabor;
		private System.Windows.Forms.CheckBox chkMPSublet;
		private System.Windows.Forms.CheckBox chkMPFluids;
		private System.Windows.Forms.CheckBox chkMPTires;
		private System.Windows.Forms.Label lblMPPercent;
		private System.Windows.Forms.TextBox tbMPPercent;
		private System.Windows.Forms.Label lblMPMax;
		private System.Windows.Forms.TextBox tbMPMax;
		private System.Windows.Forms.GroupBox gbHazWaste;
		private System.Windows.Forms.CheckBox chkHazWasteAutoCharge;
		private System.Windows.Forms.CheckBox chkHazWasteParts;
		private System.Windows.Forms.CheckBox chkHazWasteLabor;
		private System.Windows.Forms.CheckBox chkHazWasteSublet;
		private System.Windows.Forms.CheckBox chkHazWasteFluids;
		private System.Windows.Forms.CheckBox chkHazWasteTires;
		private System.Windows.Forms.Label lblHazWastePercent;
		private System.Windows.Forms.TextBox tbHazWastePercent;
		private System.Windows.Forms.Label lblHazWasteMax;
		private System.Windows.Forms.TextBox tbHazWasteMax;
		private System.Windows.Forms.GroupBox gbInterest;
		private System.Windows.Forms.CheckBox chkChargeInterest;
		private System.Windows.Forms.Label lblInterestPercent;
		private System.Windows.Forms.TextBox tbInterestPercent;
		private System.Windows.Forms.Label lblInterestDays;
		private System.Windows.Forms.NumericUpDown nudInterestDays;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btBack = new System.Windows.Forms.Button();
			this.btNext = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbRates = new System.Windows.Forms.GroupBox();
			this.lblLevel1 = new System.Windows.Forms.Label();
			this.tbLevel1 = new System.Windows.Forms.TextBox();
			this.lblRateLevel1 = new System.Windows.Forms.Label();
			this.tbRateLevel1 = new System.Windows.Forms.TextBox();
			this.lblLevel2 = new System.Windows.Forms.Label();
			this.tbLevel2 = new System.Windows.Forms.TextBox();
			this.lblRateLevel2 = new System.Windows.Forms.Label();
			this.tbRateLevel2 = new System.Windows.Forms.TextBox();
			this.lblLevel3 = new System.Windows.Forms.Label();
			this.tbLevel3 = new System.Windows.Forms.TextBox();
			this.lblRateLevel3 = new System.Windows.Forms.Label();
			this.tbRateLevel3 = new System.Windows.Forms.TextBox();
			this.lblRateRetail = new System.Windows.Forms.Label();
			this.tbRateRetail = new System.Windows.Forms.TextBox();
			this.lblRateList = new System.Windows.Forms.Label();
			this.tbRateList = new System.Windows.Forms.TextBox();
			this.llUpdateRates = new System.Windows.Forms.LinkLabel();
			this.gbLaborCost = new System.Windows.Forms.GroupBox();
			this.lblAvgLaborCost = new System.Windows.Forms.Label();
			this.tbAvgLaborCost = new System.Windows.Forms.TextBox();
			this.llAvgLaborCostCalc = new System.Windows.Forms.LinkLabel();
			this.pnlBasedOn = new System.Windows.Forms.Panel();
			this.rbHrRate = new System.Windows.Forms.RadioButton();
			this.rbAvgLaborCost = new System.Windows.Forms.RadioButton();
			this.pnlCalcFrom = new System.Windows.Forms.Panel();
			this.rbHrsBilled = new System.Windows.Forms.RadioButton();
			this.rbHrsWorked = new System.Windows.Forms.RadioButton();
			this.gbMP = new System.Windows.Forms.GroupBox();
			this.chkMPAutoCharge = new System.Windows.Forms.CheckBox();
			this.chkMPParts = new System.Windows.Forms.CheckBox();
			this.chkMPLabor = new System.Windows.Forms.CheckBox();
			this.chkMPSublet = new System.Windows.Forms.CheckBox();
			this.chkMPFluids = new System.Windows.Forms.CheckBox();
			this.chkMPTires = new System.Windows.Forms.CheckBox();
			this.lblMPPercent = new System.Windows.Forms.Label();
			this.tbMPPercent = new System.Windows.Forms.TextBox();
			this.lblMPMax = new System.Windows.Forms.Label();
			this.tbMPMax = new System.Windows.Forms.TextBox();
			this.gbHazWaste = new System.Windows.Forms.GroupBox();
			this.chkHazWasteAutoCharge = new System.Windows.Forms.CheckBox();
			this.chkHazWasteParts = new System.Windows.Forms.CheckBox();
			this.chkHazWasteLabor = new System.Windows.Forms.CheckBox();
			this.chkHazWasteSublet = new System.Windows.Forms.CheckBox();
			this.chkHazWasteFluids = new System.Windows.Forms.CheckBox();
			this.chkHazWasteTires = new System.Windows.Forms.CheckBox();
			this.lblHazWastePercent = new System.Windows.Forms.Label();
			this.tbHazWastePercent = new System.Windows.Forms.TextBox();
			this.lblHazWasteMax = new System.Windows.Forms.Label();
			this.tbHazWasteMax = new System.Windows.Forms.TextBox();
			this.gbInterest = new System.Windows.Forms.GroupBox();
			this.chkChargeInterest = new System.Windows.Forms.CheckBox();
			this.lblInterestPercent = new System.Windows.Forms.Label();
			this.tbInterestPercent = new System.Windows.Forms.TextBox();
			this.lblInterestDays = new System.Windows.Forms.Label();
			this.nudInterestDays = new System.Windows.Forms.NumericUpDown();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbRates.SuspendLayout();
			this.gbLaborCost.SuspendLayout();
			this.pnlBasedOn.SuspendLayout();
			this.pnlCalcFrom.SuspendLayout();
			this.gbMP.SuspendLayout();
			this.gbHazWaste.SuspendLayout();
			this.gbInterest.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudInterestDays)).BeginInit();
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
			this.pnlRight.Controls.Add(this.btNext);
			this.pnlRight.Controls.Add(this.btBack);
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
			// btBack
			// 
			this.btBack.Location = new System.Drawing.Point(5, 70);
			this.btBack.Size = new System.Drawing.Size(80, 60);
			this.btBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btBack.Image = global::rw.dll.Properties.Resources.iBack32;
			this.btBack.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btBack.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btBack.Name = "btBack";
			this.btBack.TabIndex = 1;
			this.btBack.Text = "&Back";
			this.btBack.Click += new System.EventHandler(this.btBack_Click);
			// 
			// btNext
			// 
			this.btNext.Location = new System.Drawing.Point(5, 135);
			this.btNext.Size = new System.Drawing.Size(80, 60);
			this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btNext.Image = global::rw.dll.Properties.Resources.iForward32;
			this.btNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btNext.Name = "btNext";
			this.btNext.TabIndex = 2;
			this.btNext.Text = "&Next";
			this.btNext.Click += new System.EventHandler(this.btNext_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 200);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 3;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.gbInterest);
			this.pnlMain.Controls.Add(this.gbHazWaste);
			this.pnlMain.Controls.Add(this.gbMP);
			this.pnlMain.Controls.Add(this.gbLaborCost);
			this.pnlMain.Controls.Add(this.gbRates);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbRates
			// 
			this.gbRates.Controls.Add(this.llUpdateRates);
			this.gbRates.Controls.Add(this.tbRateList);
			this.gbRates.Controls.Add(this.lblRateList);
			this.gbRates.Controls.Add(this.tbRateRetail);
			this.gbRates.Controls.Add(this.lblRateRetail);
			this.gbRates.Controls.Add(this.tbRateLevel3);
			this.gbRates.Controls.Add(this.lblRateLevel3);
			this.gbRates.Controls.Add(this.tbLevel3);
			this.gbRates.Controls.Add(this.lblLevel3);
			this.gbRates.Controls.Add(this.tbRateLevel2);
			this.gbRates.Controls.Add(this.lblRateLevel2);
			this.gbRates.Controls.Add(this.tbLevel2);
			this.gbRates.Controls.Add(this.lblLevel2);
			this.gbRates.Controls.Add(this.tbRateLevel1);
			this.gbRates.Controls.Add(this.lblRateLevel1);
			this.gbRates.Controls.Add(this.tbLevel1);
			this.gbRates.Controls.Add(this.lblLevel1);
			this.gbRates.Location = new System.Drawing.Point(10, 10);
			this.gbRates.Size = new System.Drawing.Size(400, 290);
			this.gbRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbRates.Name = "gbRates";
			this.gbRates.TabIndex = 0;
			this.gbRates.Text = "Price Levels and Labor Rates";
			this.gbRates.TabStop = false;
			// 
			// lblLevel1
			// 
			this.lblLevel1.Location = new System.Drawing.Point(10, 25);
			this.lblLevel1.Size = new System.Drawing.Size(150, 18);
			this.lblLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLevel1.Name = "lblLevel1";
			this.lblLevel1.Text = "Level 1 name";
			// 
			// tbLevel1
			// 
			this.tbLevel1.Location = new System.Drawing.Point(165, 22);
			this.tbLevel1.Size = new System.Drawing.Size(150, 20);
			this.tbLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLevel1.Name = "tbLevel1";
			this.tbLevel1.TabIndex = 1;
			this.tbLevel1.Enter += new System.EventHandler(this.tbLevel1_Enter);
			this.tbLevel1.Leave += new System.EventHandler(this.tbLevel1_Leave);
			this.tbLevel1.TextChanged += new System.EventHandler(this.tbLevel1_TextChanged);
			// 
			// lblRateLevel1
			// 
			this.lblRateLevel1.Location = new System.Drawing.Point(10, 52);
			this.lblRateLevel1.Size = new System.Drawing.Size(150, 18);
			this.lblRateLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRateLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRateLevel1.Name = "lblRateLevel1";
			this.lblRateLevel1.Text = "Level 1 labor rate";
			// 
			// tbRateLevel1
			// 
			this.tbRateLevel1.Location = new System.Drawing.Point(165, 49);
			this.tbRateLevel1.Size = new System.Drawing.Size(80, 20);
			this.tbRateLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRateLevel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRateLevel1.Name = "tbRateLevel1";
			this.tbRateLevel1.TabIndex = 3;
			this.tbRateLevel1.Enter += new System.EventHandler(this.tbRateLevel1_Enter);
			this.tbRateLevel1.Leave += new System.EventHandler(this.tbRateLevel1_Leave);
			this.tbRateLevel1.TextChanged += new System.EventHandler(this.tbRateLevel1_TextChanged);
			// 
			// lblLevel2
			// 
			this.lblLevel2.Location = new System.Drawing.Point(10, 79);
			this.lblLevel2.Size = new System.Drawing.Size(150, 18);
			this.lblLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLevel2.Name = "lblLevel2";
			this.lblLevel2.Text = "Level 2 name";
			// 
			// tbLevel2
			// 
			this.tbLevel2.Location = new System.Drawing.Point(165, 76);
			this.tbLevel2.Size = new System.Drawing.Size(150, 20);
			this.tbLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLevel2.Name = "tbLevel2";
			this.tbLevel2.TabIndex = 5;
			this.tbLevel2.Enter += new System.EventHandler(this.tbLevel2_Enter);
			this.tbLevel2.Leave += new System.EventHandler(this.tbLevel2_Leave);
			this.tbLevel2.TextChanged += new System.EventHandler(this.tbLevel2_TextChanged);
			// 
			// lblRateLevel2
			// 
			this.lblRateLevel2.Location = new System.Drawing.Point(10, 106);
			this.lblRateLevel2.Size = new System.Drawing.Size(150, 18);
			this.lblRateLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRateLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRateLevel2.Name = "lblRateLevel2";
			this.lblRateLevel2.Text = "Level 2 labor rate";
			// 
			// tbRateLevel2
			// 
			this.tbRateLevel2.Location = new System.Drawing.Point(165, 103);
			this.tbRateLevel2.Size = new System.Drawing.Size(80, 20);
			this.tbRateLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRateLevel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRateLevel2.Name = "tbRateLevel2";
			this.tbRateLevel2.TabIndex = 7;
			this.tbRateLevel2.Enter += new System.EventHandler(this.tbRateLevel2_Enter);
			this.tbRateLevel2.Leave += new System.EventHandler(this.tbRateLevel2_Leave);
			this.tbRateLevel2.TextChanged += new System.EventHandler(this.tbRateLevel2_TextChanged);
			// 
			// lblLevel3
			// 
			this.lblLevel3.Location = new System.Drawing.Point(10, 133);
			this.lblLevel3.Size = new System.Drawing.Size(150, 18);
			this.lblLevel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLevel3.Name = "lblLevel3";
			this.lblLevel3.Text = "Level 3 name";
			// 
			// tbLevel3
			// 
			this.tbLevel3.Location = new System.Drawing.Point(165, 130);
			this.tbLevel3.Size = new System.Drawing.Size(150, 20);
			this.tbLevel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLevel3.Name = "tbLevel3";
			this.tbLevel3.TabIndex = 9;
			this.tbLevel3.Enter += new System.EventHandler(this.tbLevel3_Enter);
			this.tbLevel3.Leave += new System.EventHandler(this.tbLevel3_Leave);
			this.tbLevel3.TextChanged += new System.EventHandler(this.tbLevel3_TextChanged);
			// 
			// lblRateLevel3
			// 
			this.lblRateLevel3.Location = new System.Drawing.Point(10, 160);
			this.lblRateLevel3.Size = new System.Drawing.Size(150, 18);
			this.lblRateLevel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRateLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRateLevel3.Name = "lblRateLevel3";
			this.lblRateLevel3.Text = "Level 3 labor rate";
			// 
			// tbRateLevel3
			// 
			this.tbRateLevel3.Location = new System.Drawing.Point(165, 157);
			this.tbRateLevel3.Size = new System.Drawing.Size(80, 20);
			this.tbRateLevel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRateLevel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRateLevel3.Name = "tbRateLevel3";
			this.tbRateLevel3.TabIndex = 11;
			this.tbRateLevel3.Enter += new System.EventHandler(this.tbRateLevel3_Enter);
			this.tbRateLevel3.Leave += new System.EventHandler(this.tbRateLevel3_Leave);
			this.tbRateLevel3.TextChanged += new System.EventHandler(this.tbRateLevel3_TextChanged);
			// 
			// lblRateRetail
			// 
			this.lblRateRetail.Location = new System.Drawing.Point(10, 187);
			this.lblRateRetail.Size = new System.Drawing.Size(150, 18);
			this.lblRateRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRateRetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRateRetail.Name = "lblRateRetail";
			this.lblRateRetail.Text = "Retail labor rate";
			// 
			// tbRateRetail
			// 
			this.tbRateRetail.Location = new System.Drawing.Point(165, 184);
			this.tbRateRetail.Size = new System.Drawing.Size(80, 20);
			this.tbRateRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRateRetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRateRetail.Name = "tbRateRetail";
			this.tbRateRetail.TabIndex = 13;
			this.tbRateRetail.Enter += new System.EventHandler(this.tbRateRetail_Enter);
			this.tbRateRetail.Leave += new System.EventHandler(this.tbRateRetail_Leave);
			this.tbRateRetail.TextChanged += new System.EventHandler(this.tbRateRetail_TextChanged);
			// 
			// lblRateList
			// 
			this.lblRateList.Location = new System.Drawing.Point(10, 214);
			this.lblRateList.Size = new System.Drawing.Size(150, 18);
			this.lblRateList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRateList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRateList.Name = "lblRateList";
			this.lblRateList.Text = "List labor rate";
			// 
			// tbRateList
			// 
			this.tbRateList.Location = new System.Drawing.Point(165, 211);
			this.tbRateList.Size = new System.Drawing.Size(80, 20);
			this.tbRateList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRateList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRateList.Name = "tbRateList";
			this.tbRateList.TabIndex = 15;
			this.tbRateList.Enter += new System.EventHandler(this.tbRateList_Enter);
			this.tbRateList.Leave += new System.EventHandler(this.tbRateList_Leave);
			this.tbRateList.TextChanged += new System.EventHandler(this.tbRateList_TextChanged);
			// 
			// llUpdateRates
			// 
			this.llUpdateRates.Location = new System.Drawing.Point(10, 253);
			this.llUpdateRates.Size = new System.Drawing.Size(300, 20);
			this.llUpdateRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llUpdateRates.Name = "llUpdateRates";
			this.llUpdateRates.TabIndex = 16;
			this.llUpdateRates.Text = "Update the labor library to these rates";
			this.llUpdateRates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llUpdateRates_LinkClicked);
			// 
			// gbLaborCost
			// 
			this.gbLaborCost.Controls.Add(this.pnlCalcFrom);
			this.gbLaborCost.Controls.Add(this.pnlBasedOn);
			this.gbLaborCost.Controls.Add(this.llAvgLaborCostCalc);
			this.gbLaborCost.Controls.Add(this.tbAvgLaborCost);
			this.gbLaborCost.Controls.Add(this.lblAvgLaborCost);
			this.gbLaborCost.Location = new System.Drawing.Point(10, 305);
			this.gbLaborCost.Size = new System.Drawing.Size(400, 240);
			this.gbLaborCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbLaborCost.Name = "gbLaborCost";
			this.gbLaborCost.TabIndex = 1;
			this.gbLaborCost.Text = "Labor Cost";
			this.gbLaborCost.TabStop = false;
			// 
			// lblAvgLaborCost
			// 
			this.lblAvgLaborCost.Location = new System.Drawing.Point(10, 25);
			this.lblAvgLaborCost.Size = new System.Drawing.Size(150, 18);
			this.lblAvgLaborCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAvgLaborCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAvgLaborCost.Name = "lblAvgLaborCost";
			this.lblAvgLaborCost.Text = "Average labor cost";
			// 
			// tbAvgLaborCost
			// 
			this.tbAvgLaborCost.Location = new System.Drawing.Point(165, 22);
			this.tbAvgLaborCost.Size = new System.Drawing.Size(80, 20);
			this.tbAvgLaborCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAvgLaborCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAvgLaborCost.Name = "tbAvgLaborCost";
			this.tbAvgLaborCost.TabIndex = 1;
			this.tbAvgLaborCost.Enter += new System.EventHandler(this.tbAvgLaborCost_Enter);
			this.tbAvgLaborCost.Leave += new System.EventHandler(this.tbAvgLaborCost_Leave);
			this.tbAvgLaborCost.TextChanged += new System.EventHandler(this.tbAvgLaborCost_TextChanged);
			// 
			// llAvgLaborCostCalc
			// 
			this.llAvgLaborCostCalc.Location = new System.Drawing.Point(10, 51);
			this.llAvgLaborCostCalc.Size = new System.Drawing.Size(300, 20);
			this.llAvgLaborCostCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llAvgLaborCostCalc.Name = "llAvgLaborCostCalc";
			this.llAvgLaborCostCalc.TabIndex = 2;
			this.llAvgLaborCostCalc.Text = "Calculate from the technicians' hourly rates";
			this.llAvgLaborCostCalc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAvgLaborCostCalc_LinkClicked);
			// 
			// pnlBasedOn
			// 
			this.pnlBasedOn.Controls.Add(this.rbAvgLaborCost);
			this.pnlBasedOn.Controls.Add(this.rbHrRate);
			this.pnlBasedOn.Location = new System.Drawing.Point(10, 80);
			this.pnlBasedOn.Size = new System.Drawing.Size(380, 60);
			this.pnlBasedOn.Name = "pnlBasedOn";
			this.pnlBasedOn.TabIndex = 3;
			// 
			// rbHrRate
			// 
			this.rbHrRate.Location = new System.Drawing.Point(0, 2);
			this.rbHrRate.Size = new System.Drawing.Size(370, 22);
			this.rbHrRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbHrRate.Name = "rbHrRate";
			this.rbHrRate.TabIndex = 0;
			this.rbHrRate.Text = "Cost labor at each technician's hourly rate";
			this.rbHrRate.CheckedChanged += new System.EventHandler(this.rbHrRate_CheckedChanged);
			// 
			// rbAvgLaborCost
			// 
			this.rbAvgLaborCost.Location = new System.Drawing.Point(0, 29);
			this.rbAvgLaborCost.Size = new System.Drawing.Size(370, 22);
			this.rbAvgLaborCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbAvgLaborCost.Name = "rbAvgLaborCost";
			this.rbAvgLaborCost.TabIndex = 1;
			this.rbAvgLaborCost.Text = "Cost labor at the average labor cost";
			this.rbAvgLaborCost.CheckedChanged += new System.EventHandler(this.rbAvgLaborCost_CheckedChanged);
			// 
			// pnlCalcFrom
			// 
			this.pnlCalcFrom.Controls.Add(this.rbHrsWorked);
			this.pnlCalcFrom.Controls.Add(this.rbHrsBilled);
			this.pnlCalcFrom.Location = new System.Drawing.Point(10, 150);
			this.pnlCalcFrom.Size = new System.Drawing.Size(380, 60);
			this.pnlCalcFrom.Name = "pnlCalcFrom";
			this.pnlCalcFrom.TabIndex = 4;
			// 
			// rbHrsBilled
			// 
			this.rbHrsBilled.Location = new System.Drawing.Point(0, 2);
			this.rbHrsBilled.Size = new System.Drawing.Size(370, 22);
			this.rbHrsBilled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbHrsBilled.Name = "rbHrsBilled";
			this.rbHrsBilled.TabIndex = 0;
			this.rbHrsBilled.Text = "Cost on the hours billed";
			this.rbHrsBilled.CheckedChanged += new System.EventHandler(this.rbHrsBilled_CheckedChanged);
			// 
			// rbHrsWorked
			// 
			this.rbHrsWorked.Location = new System.Drawing.Point(0, 29);
			this.rbHrsWorked.Size = new System.Drawing.Size(370, 22);
			this.rbHrsWorked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbHrsWorked.Name = "rbHrsWorked";
			this.rbHrsWorked.TabIndex = 1;
			this.rbHrsWorked.Text = "Cost on the hours worked";
			this.rbHrsWorked.CheckedChanged += new System.EventHandler(this.rbHrsWorked_CheckedChanged);
			// 
			// gbMP
			// 
			this.gbMP.Controls.Add(this.tbMPMax);
			this.gbMP.Controls.Add(this.lblMPMax);
			this.gbMP.Controls.Add(this.tbMPPercent);
			this.gbMP.Controls.Add(this.lblMPPercent);
			this.gbMP.Controls.Add(this.chkMPTires);
			this.gbMP.Controls.Add(this.chkMPFluids);
			this.gbMP.Controls.Add(this.chkMPSublet);
			this.gbMP.Controls.Add(this.chkMPLabor);
			this.gbMP.Controls.Add(this.chkMPParts);
			this.gbMP.Controls.Add(this.chkMPAutoCharge);
			this.gbMP.Location = new System.Drawing.Point(420, 10);
			this.gbMP.Size = new System.Drawing.Size(405, 185);
			this.gbMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbMP.Name = "gbMP";
			this.gbMP.TabIndex = 2;
			this.gbMP.Text = "Shop Supplies";
			this.gbMP.TabStop = false;
			// 
			// chkMPAutoCharge
			// 
			this.chkMPAutoCharge.Location = new System.Drawing.Point(10, 22);
			this.chkMPAutoCharge.Size = new System.Drawing.Size(380, 22);
			this.chkMPAutoCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMPAutoCharge.Name = "chkMPAutoCharge";
			this.chkMPAutoCharge.TabIndex = 0;
			this.chkMPAutoCharge.Text = "Charge automatically";
			this.chkMPAutoCharge.CheckedChanged += new System.EventHandler(this.chkMPAutoCharge_CheckedChanged);
			// 
			// chkMPParts
			// 
			this.chkMPParts.Location = new System.Drawing.Point(10, 49);
			this.chkMPParts.Size = new System.Drawing.Size(120, 22);
			this.chkMPParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMPParts.Name = "chkMPParts";
			this.chkMPParts.TabIndex = 1;
			this.chkMPParts.Text = "On parts";
			this.chkMPParts.CheckedChanged += new System.EventHandler(this.chkMPParts_CheckedChanged);
			// 
			// chkMPLabor
			// 
			this.chkMPLabor.Location = new System.Drawing.Point(10, 76);
			this.chkMPLabor.Size = new System.Drawing.Size(120, 22);
			this.chkMPLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMPLabor.Name = "chkMPLabor";
			this.chkMPLabor.TabIndex = 2;
			this.chkMPLabor.Text = "On labor";
			this.chkMPLabor.CheckedChanged += new System.EventHandler(this.chkMPLabor_CheckedChanged);
			// 
			// chkMPSublet
			// 
			this.chkMPSublet.Location = new System.Drawing.Point(10, 103);
			this.chkMPSublet.Size = new System.Drawing.Size(120, 22);
			this.chkMPSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMPSublet.Name = "chkMPSublet";
			this.chkMPSublet.TabIndex = 3;
			this.chkMPSublet.Text = "On sublet";
			this.chkMPSublet.CheckedChanged += new System.EventHandler(this.chkMPSublet_CheckedChanged);
			// 
			// chkMPFluids
			// 
			this.chkMPFluids.Location = new System.Drawing.Point(200, 49);
			this.chkMPFluids.Size = new System.Drawing.Size(120, 22);
			this.chkMPFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMPFluids.Name = "chkMPFluids";
			this.chkMPFluids.TabIndex = 4;
			this.chkMPFluids.Text = "On fluids";
			this.chkMPFluids.CheckedChanged += new System.EventHandler(this.chkMPFluids_CheckedChanged);
			// 
			// chkMPTires
			// 
			this.chkMPTires.Location = new System.Drawing.Point(200, 76);
			this.chkMPTires.Size = new System.Drawing.Size(120, 22);
			this.chkMPTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMPTires.Name = "chkMPTires";
			this.chkMPTires.TabIndex = 5;
			this.chkMPTires.Text = "On tires";
			this.chkMPTires.CheckedChanged += new System.EventHandler(this.chkMPTires_CheckedChanged);
			// 
			// lblMPPercent
			// 
			this.lblMPPercent.Location = new System.Drawing.Point(10, 133);
			this.lblMPPercent.Size = new System.Drawing.Size(70, 18);
			this.lblMPPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMPPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMPPercent.Name = "lblMPPercent";
			this.lblMPPercent.Text = "Percent";
			// 
			// tbMPPercent
			// 
			this.tbMPPercent.Location = new System.Drawing.Point(85, 130);
			this.tbMPPercent.Size = new System.Drawing.Size(70, 20);
			this.tbMPPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbMPPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMPPercent.Name = "tbMPPercent";
			this.tbMPPercent.TabIndex = 7;
			this.tbMPPercent.Enter += new System.EventHandler(this.tbMPPercent_Enter);
			this.tbMPPercent.Leave += new System.EventHandler(this.tbMPPercent_Leave);
			this.tbMPPercent.TextChanged += new System.EventHandler(this.tbMPPercent_TextChanged);
			// 
			// lblMPMax
			// 
			this.lblMPMax.Location = new System.Drawing.Point(220, 133);
			this.lblMPMax.Size = new System.Drawing.Size(70, 18);
			this.lblMPMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMPMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMPMax.Name = "lblMPMax";
			this.lblMPMax.Text = "Maximum";
			// 
			// tbMPMax
			// 
			this.tbMPMax.Location = new System.Drawing.Point(300, 130);
			this.tbMPMax.Size = new System.Drawing.Size(70, 20);
			this.tbMPMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbMPMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMPMax.Name = "tbMPMax";
			this.tbMPMax.TabIndex = 9;
			this.tbMPMax.Enter += new System.EventHandler(this.tbMPMax_Enter);
			this.tbMPMax.Leave += new System.EventHandler(this.tbMPMax_Leave);
			this.tbMPMax.TextChanged += new System.EventHandler(this.tbMPMax_TextChanged);
			// 
			// gbHazWaste
			// 
			this.gbHazWaste.Controls.Add(this.tbHazWasteMax);
			this.gbHazWaste.Controls.Add(this.lblHazWasteMax);
			this.gbHazWaste.Controls.Add(this.tbHazWastePercent);
			this.gbHazWaste.Controls.Add(this.lblHazWastePercent);
			this.gbHazWaste.Controls.Add(this.chkHazWasteTires);
			this.gbHazWaste.Controls.Add(this.chkHazWasteFluids);
			this.gbHazWaste.Controls.Add(this.chkHazWasteSublet);
			this.gbHazWaste.Controls.Add(this.chkHazWasteLabor);
			this.gbHazWaste.Controls.Add(this.chkHazWasteParts);
			this.gbHazWaste.Controls.Add(this.chkHazWasteAutoCharge);
			this.gbHazWaste.Location = new System.Drawing.Point(420, 200);
			this.gbHazWaste.Size = new System.Drawing.Size(405, 185);
			this.gbHazWaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbHazWaste.Name = "gbHazWaste";
			this.gbHazWaste.TabIndex = 3;
			this.gbHazWaste.Text = "Hazardous Waste";
			this.gbHazWaste.TabStop = false;
			// 
			// chkHazWasteAutoCharge
			// 
			this.chkHazWasteAutoCharge.Location = new System.Drawing.Point(10, 22);
			this.chkHazWasteAutoCharge.Size = new System.Drawing.Size(380, 22);
			this.chkHazWasteAutoCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHazWasteAutoCharge.Name = "chkHazWasteAutoCharge";
			this.chkHazWasteAutoCharge.TabIndex = 0;
			this.chkHazWasteAutoCharge.Text = "Charge automatically";
			this.chkHazWasteAutoCharge.CheckedChanged += new System.EventHandler(this.chkHazWasteAutoCharge_CheckedChanged);
			// 
			// chkHazWasteParts
			// 
			this.chkHazWasteParts.Location = new System.Drawing.Point(10, 49);
			this.chkHazWasteParts.Size = new System.Drawing.Size(120, 22);
			this.chkHazWasteParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHazWasteParts.Name = "chkHazWasteParts";
			this.chkHazWasteParts.TabIndex = 1;
			this.chkHazWasteParts.Text = "On parts";
			this.chkHazWasteParts.CheckedChanged += new System.EventHandler(this.chkHazWasteParts_CheckedChanged);
			// 
			// chkHazWasteLabor
			// 
			this.chkHazWasteLabor.Location = new System.Drawing.Point(10, 76);
			this.chkHazWasteLabor.Size = new System.Drawing.Size(120, 22);
			this.chkHazWasteLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHazWasteLabor.Name = "chkHazWasteLabor";
			this.chkHazWasteLabor.TabIndex = 2;
			this.chkHazWasteLabor.Text = "On labor";
			this.chkHazWasteLabor.CheckedChanged += new System.EventHandler(this.chkHazWasteLabor_CheckedChanged);
			// 
			// chkHazWasteSublet
			// 
			this.chkHazWasteSublet.Location = new System.Drawing.Point(10, 103);
			this.chkHazWasteSublet.Size = new System.Drawing.Size(120, 22);
			this.chkHazWasteSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHazWasteSublet.Name = "chkHazWasteSublet";
			this.chkHazWasteSublet.TabIndex = 3;
			this.chkHazWasteSublet.Text = "On sublet";
			this.chkHazWasteSublet.CheckedChanged += new System.EventHandler(this.chkHazWasteSublet_CheckedChanged);
			// 
			// chkHazWasteFluids
			// 
			this.chkHazWasteFluids.Location = new System.Drawing.Point(200, 49);
			this.chkHazWasteFluids.Size = new System.Drawing.Size(120, 22);
			this.chkHazWasteFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHazWasteFluids.Name = "chkHazWasteFluids";
			this.chkHazWasteFluids.TabIndex = 4;
			this.chkHazWasteFluids.Text = "On fluids";
			this.chkHazWasteFluids.CheckedChanged += new System.EventHandler(this.chkHazWasteFluids_CheckedChanged);
			// 
			// chkHazWasteTires
			// 
			this.chkHazWasteTires.Location = new System.Drawing.Point(200, 76);
			this.chkHazWasteTires.Size = new System.Drawing.Size(120, 22);
			this.chkHazWasteTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHazWasteTires.Name = "chkHazWasteTires";
			this.chkHazWasteTires.TabIndex = 5;
			this.chkHazWasteTires.Text = "On tires";
			this.chkHazWasteTires.CheckedChanged += new System.EventHandler(this.chkHazWasteTires_CheckedChanged);
			// 
			// lblHazWastePercent
			// 
			this.lblHazWastePercent.Location = new System.Drawing.Point(10, 133);
			this.lblHazWastePercent.Size = new System.Drawing.Size(70, 18);
			this.lblHazWastePercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHazWastePercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHazWastePercent.Name = "lblHazWastePercent";
			this.lblHazWastePercent.Text = "Percent";
			// 
			// tbHazWastePercent
			// 
			this.tbHazWastePercent.Location = new System.Drawing.Point(85, 130);
			this.tbHazWastePercent.Size = new System.Drawing.Size(70, 20);
			this.tbHazWastePercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbHazWastePercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHazWastePercent.Name = "tbHazWastePercent";
			this.tbHazWastePercent.TabIndex = 7;
			this.tbHazWastePercent.Enter += new System.EventHandler(this.tbHazWastePercent_Enter);
			this.tbHazWastePercent.Leave += new System.EventHandler(this.tbHazWastePercent_Leave);
			this.tbHazWastePercent.TextChanged += new System.EventHandler(this.tbHazWastePercent_TextChanged);
			// 
			// lblHazWasteMax
			// 
			this.lblHazWasteMax.Location = new System.Drawing.Point(220, 133);
			this.lblHazWasteMax.Size = new System.Drawing.Size(70, 18);
			this.lblHazWasteMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHazWasteMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHazWasteMax.Name = "lblHazWasteMax";
			this.lblHazWasteMax.Text = "Maximum";
			// 
			// tbHazWasteMax
			// 
			this.tbHazWasteMax.Location = new System.Drawing.Point(300, 130);
			this.tbHazWasteMax.Size = new System.Drawing.Size(70, 20);
			this.tbHazWasteMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbHazWasteMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHazWasteMax.Name = "tbHazWasteMax";
			this.tbHazWasteMax.TabIndex = 9;
			this.tbHazWasteMax.Enter += new System.EventHandler(this.tbHazWasteMax_Enter);
			this.tbHazWasteMax.Leave += new System.EventHandler(this.tbHazWasteMax_Leave);
			this.tbHazWasteMax.TextChanged += new System.EventHandler(this.tbHazWasteMax_TextChanged);
			// 
			// gbInterest
			// 
			this.gbInterest.Controls.Add(this.nudInterestDays);
			this.gbInterest.Controls.Add(this.lblInterestDays);
			this.gbInterest.Controls.Add(this.tbInterestPercent);
			this.gbInterest.Controls.Add(this.lblInterestPercent);
			this.gbInterest.Controls.Add(this.chkChargeInterest);
			this.gbInterest.Location = new System.Drawing.Point(420, 390);
			this.gbInterest.Size = new System.Drawing.Size(405, 110);
			this.gbInterest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbInterest.Name = "gbInterest";
			this.gbInterest.TabIndex = 4;
			this.gbInterest.Text = "Interest";
			this.gbInterest.TabStop = false;
			// 
			// chkChargeInterest
			// 
			this.chkChargeInterest.Location = new System.Drawing.Point(10, 22);
			this.chkChargeInterest.Size = new System.Drawing.Size(380, 22);
			this.chkChargeInterest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkChargeInterest.Name = "chkChargeInterest";
			this.chkChargeInterest.TabIndex = 0;
			this.chkChargeInterest.Text = "Charge interest on past-due balances";
			this.chkChargeInterest.CheckedChanged += new System.EventHandler(this.chkChargeInterest_CheckedChanged);
			// 
			// lblInterestPercent
			// 
			this.lblInterestPercent.Location = new System.Drawing.Point(10, 52);
			this.lblInterestPercent.Size = new System.Drawing.Size(150, 18);
			this.lblInterestPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInterestPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblInterestPercent.Name = "lblInterestPercent";
			this.lblInterestPercent.Text = "Interest (%)";
			// 
			// tbInterestPercent
			// 
			this.tbInterestPercent.Location = new System.Drawing.Point(165, 49);
			this.tbInterestPercent.Size = new System.Drawing.Size(70, 20);
			this.tbInterestPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInterestPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInterestPercent.Name = "tbInterestPercent";
			this.tbInterestPercent.TabIndex = 2;
			this.tbInterestPercent.Enter += new System.EventHandler(this.tbInterestPercent_Enter);
			this.tbInterestPercent.Leave += new System.EventHandler(this.tbInterestPercent_Leave);
			this.tbInterestPercent.TextChanged += new System.EventHandler(this.tbInterestPercent_TextChanged);
			// 
			// lblInterestDays
			// 
			this.lblInterestDays.Location = new System.Drawing.Point(10, 79);
			this.lblInterestDays.Size = new System.Drawing.Size(150, 18);
			this.lblInterestDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInterestDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblInterestDays.Name = "lblInterestDays";
			this.lblInterestDays.Text = "After days";
			// 
			// nudInterestDays
			// 
			this.nudInterestDays.Location = new System.Drawing.Point(165, 76);
			this.nudInterestDays.Size = new System.Drawing.Size(60, 20);
			this.nudInterestDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudInterestDays.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudInterestDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
			this.nudInterestDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudInterestDays.Name = "nudInterestDays";
			this.nudInterestDays.TabIndex = 4;
			this.nudInterestDays.Enter += new System.EventHandler(this.nudInterestDays_Enter);
			this.nudInterestDays.Leave += new System.EventHandler(this.nudInterestDays_Leave);
			this.nudInterestDays.ValueChanged += new System.EventHandler(this.nudInterestDays_ValueChanged);
			// 
			// fPricing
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
			this.Name = "fPricing";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pricing";
			this.Load += new System.EventHandler(this.fPricing_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPricing_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.nudInterestDays)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbRates.ResumeLayout(false);
			this.gbRates.PerformLayout();
			this.gbLaborCost.ResumeLayout(false);
			this.gbLaborCost.PerformLayout();
			this.pnlBasedOn.ResumeLayout(false);
			this.pnlBasedOn.PerformLayout();
			this.pnlCalcFrom.ResumeLayout(false);
			this.pnlCalcFrom.PerformLayout();
			this.gbMP.ResumeLayout(false);
			this.gbMP.PerformLayout();
			this.gbHazWaste.ResumeLayout(false);
			this.gbHazWaste.PerformLayout();
			this.gbInterest.ResumeLayout(false);
			this.gbInterest.PerformLayout();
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
