namespace rw5 {
	partial class fDefaults {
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
		private System.Windows.Forms.GroupBox gbCust;
		private System.Windows.Forms.Label lblAreaCode;
		private System.Windows.Forms.TextBox tbAreaCode;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.TextBox tbCity;
		private System.Windows.Forms.CheckBox chkCityUp;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.ComboBox cbState;
		private System.Windows.Forms.Label lblZip;
		private System.Windows.Forms.TextBox tbZip;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.ComboBox cbCountry;
		private System.Windows.Forms.Label lblPriceLevel;
		private System.Windows.Forms.ComboBox cbPriceLevel;
		private System.Windows.Forms.Label lblTaxable;
		private System.Windows.Forms.ComboBox cbTaxable;
		private System.Windows.Forms.Label lblPayMethod;
		private System.Windows.Forms.ComboBox cbPayMethod;
		private System.Windows.Forms.Label lblCreditLimitCust;
		private System.Windows.Forms.TextBox tbCreditLimitCust;
		private System.Windows.Forms.Label lblCreditLimitFleet;
		private System.Windows.Forms.TextBox tbCreditLimitFleet;
		private System.Windows.Forms.Label lblCustVar1Cap;
		private System.Windows.Forms.TextBox tbCustVar1Cap;
		private System.Windows.Forms.Label lblCustVar2Cap;
		private System.Windows.Forms.TextBox tbCustVar2Cap;
		private System.Windows.Forms.CheckBox chkUseCoName;
		private System.Windows.Forms.CheckBox chkCustActive;
		private System.Windows.Forms.CheckBox chkFleet;
		private System.Windows.Forms.CheckBox chkShipSameAs;
		private System.Windows.Forms.CheckBox chkSendReminder;
		private System.Windows.Forms.GroupBox gbVeh;
		private System.Windows.Forms.Label lblMake;
		private System.Windows.Forms.TextBox tbMake;
		private System.Windows.Forms.Label lblSOC;
		private System.Windows.Forms.ComboBox cbSOC;
		private System.Windows.Forms.Label lblNSMonths;
		private System.Windows.Forms.NumericUpDown nudNSMonths;
		private System.Windows.Forms.Label lblNSMiles;
		private System.Windows.Forms.NumericUpDown nudNSMiles;
		private System.Windows.Forms.Label lblVehVar1Cap;
		private System.Windows.Forms.TextBox tbVehVar1Cap;
		private System.Windows.Forms.Label lblVehVar2Cap;
		private System.Windows.Forms.TextBox tbVehVar2Cap;
		private System.Windows.Forms.CheckBox chkVehicleUp;
		private System.Windows.Forms.CheckBox chkVehActive;
		private System.Windows.Forms.GroupBox gbEmp;
		private System.Windows.Forms.Label lblAccessLevel;
		private System.Windows.Forms.ComboBox cbAccessLevel;
		private System.Windows.Forms.Label lblRateType;
		private System.Windows.Forms.ComboBox cbRateType;
		private System.Windows.Forms.Label lblCommInv;
		private System.Windows.Forms.TextBox tbCommInv;
		private System.Windows.Forms.CheckBox chkCommParts;
		private System.Windows.Forms.CheckBox chkCommLabor;
		private System.Windows.Forms.CheckBox chkCommIncDisc;
		private System.Windows.Forms.CheckBox chkCommFluids;
		private System.Windows.Forms.CheckBox chkCommSublet;
		private System.Windows.Forms.CheckBox chkCommTires;
		private System.Windows.Forms.GroupBox gbRO;
		private System.Windows.Forms.Label lblROType;
		private System.Windows.Forms.ComboBox cbROType;
		private System.Windows.Forms.Label lblTimeDue;
		private System.Windows.Forms.TextBox tbTimeDue;
		private System.Windows.Forms.Label lblSchedTime;
		private System.Windows.Forms.TextBox tbSchedTime;
		private System.Windows.Forms.Label lblTerms;
		private System.Windows.Forms.NumericUpDown nudTerms;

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
			this.gbCust = new System.Windows.Forms.GroupBox();
			this.lblAreaCode = new System.Windows.Forms.Label();
			this.tbAreaCode = new System.Windows.Forms.TextBox();
			this.lblCity = new System.Windows.Forms.Label();
			this.tbCity = new System.Windows.Forms.TextBox();
			this.chkCityUp = new System.Windows.Forms.CheckBox();
			this.lblState = new System.Windows.Forms.Label();
			this.cbState = new System.Windows.Forms.ComboBox();
			this.lblZip = new System.Windows.Forms.Label();
			this.tbZip = new System.Windows.Forms.TextBox();
			this.lblCountry = new System.Windows.Forms.Label();
			this.cbCountry = new System.Windows.Forms.ComboBox();
			this.lblPriceLevel = new System.Windows.Forms.Label();
			this.cbPriceLevel = new System.Windows.Forms.ComboBox();
			this.lblTaxable = new System.Windows.Forms.Label();
			this.cbTaxable = new System.Windows.Forms.ComboBox();
			this.lblPayMethod = new System.Windows.Forms.Label();
			this.cbPayMethod = new System.Windows.Forms.ComboBox();
			this.lblCreditLimitCust = new System.Windows.Forms.Label();
			this.tbCreditLimitCust = new System.Windows.Forms.TextBox();
			this.lblCreditLimitFleet = new System.Windows.Forms.Label();
			this.tbCreditLimitFleet = new System.Windows.Forms.TextBox();
			this.lblCustVar1Cap = new System.Windows.Forms.Label();
			this.tbCustVar1Cap = new System.Windows.Forms.TextBox();
			this.lblCustVar2Cap = new System.Windows.Forms.Label();
			this.tbCustVar2Cap = new System.Windows.Forms.TextBox();
			this.chkUseCoName = new System.Windows.Forms.CheckBox();
			this.chkCustActive = new System.Windows.Forms.CheckBox();
			this.chkFleet = new System.Windows.Forms.CheckBox();
			this.chkShipSameAs = new System.Windows.Forms.CheckBox();
			this.chkSendReminder = new System.Windows.Forms.CheckBox();
			this.gbVeh = new System.Windows.Forms.GroupBox();
			this.lblMake = new System.Windows.Forms.Label();
			this.tbMake = new System.Windows.Forms.TextBox();
			this.lblSOC = new System.Windows.Forms.Label();
			this.cbSOC = new System.Windows.Forms.ComboBox();
			this.lblNSMonths = new System.Windows.Forms.Label();
			this.nudNSMonths = new System.Windows.Forms.NumericUpDown();
			this.lblNSMiles = new System.Windows.Forms.Label();
			this.nudNSMiles = new System.Windows.Forms.NumericUpDown();
			this.lblVehVar1Cap = new System.Windows.Forms.Label();
			this.tbVehVar1Cap = new System.Windows.Forms.TextBox();
			this.lblVehVar2Cap = new System.Windows.Forms.Label();
			this.tbVehVar2Cap = new System.Windows.Forms.TextBox();
			this.chkVehicleUp = new System.Windows.Forms.CheckBox();
			this.chkVehActive = new System.Windows.Forms.CheckBox();
			this.gbEmp = new System.Windows.Forms.GroupBox();
			this.lblAccessLevel = new System.Windows.Forms.Label();
			this.cbAccessLevel = new System.Windows.Forms.ComboBox();
			this.lblRateType = new System.Windows.Forms.Label();
			this.cbRateType = new System.Windows.Forms.ComboBox();
			this.lblCommInv = new System.Windows.Forms.Label();
			this.tbCommInv = new System.Windows.Forms.TextBox();
			this.chkCommParts = new System.Windows.Forms.CheckBox();
			this.chkCommLabor = new System.Windows.Forms.CheckBox();
			this.chkCommIncDisc = new System.Windows.Forms.CheckBox();
			this.chkCommFluids = new System.Windows.Forms.CheckBox();
			this.chkCommSublet = new System.Windows.Forms.CheckBox();
			this.chkCommTires = new System.Windows.Forms.CheckBox();
			this.gbRO = new System.Windows.Forms.GroupBox();
			this.lblROType = new System.Windows.Forms.Label();
			this.cbROType = new System.Windows.Forms.ComboBox();
			this.lblTimeDue = new System.Windows.Forms.Label();
			this.tbTimeDue = new System.Windows.Forms.TextBox();
			this.lblSchedTime = new System.Windows.Forms.Label();
			this.tbSchedTime = new System.Windows.Forms.TextBox();
			this.lblTerms = new System.Windows.Forms.Label();
			this.nudTerms = new System.Windows.Forms.NumericUpDown();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbCust.SuspendLayout();
			this.gbVeh.SuspendLayout();
			this.gbEmp.SuspendLayout();
			this.gbRO.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNSMonths)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNSMiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTerms)).BeginInit();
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
			this.pnlMain.Controls.Add(this.gbRO);
			this.pnlMain.Controls.Add(this.gbEmp);
			this.pnlMain.Controls.Add(this.gbVeh);
			this.pnlMain.Controls.Add(this.gbCust);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbCust
			// 
			this.gbCust.Controls.Add(this.chkSendReminder);
			this.gbCust.Controls.Add(this.chkShipSameAs);
			this.gbCust.Controls.Add(this.chkFleet);
			this.gbCust.Controls.Add(this.chkCustActive);
			this.gbCust.Controls.Add(this.chkUseCoName);
			this.gbCust.Controls.Add(this.tbCustVar2Cap);
			this.gbCust.Controls.Add(this.lblCustVar2Cap);
			this.gbCust.Controls.Add(this.tbCustVar1Cap);
			this.gbCust.Controls.Add(this.lblCustVar1Cap);
			this.gbCust.Controls.Add(this.tbCreditLimitFleet);
			this.gbCust.Controls.Add(this.lblCreditLimitFleet);
			this.gbCust.Controls.Add(this.tbCreditLimitCust);
			this.gbCust.Controls.Add(this.lblCreditLimitCust);
			this.gbCust.Controls.Add(this.cbPayMethod);
			this.gbCust.Controls.Add(this.lblPayMethod);
			this.gbCust.Controls.Add(this.cbTaxable);
			this.gbCust.Controls.Add(this.lblTaxable);
			this.gbCust.Controls.Add(this.cbPriceLevel);
			this.gbCust.Controls.Add(this.lblPriceLevel);
			this.gbCust.Controls.Add(this.cbCountry);
			this.gbCust.Controls.Add(this.lblCountry);
			this.gbCust.Controls.Add(this.tbZip);
			this.gbCust.Controls.Add(this.lblZip);
			this.gbCust.Controls.Add(this.cbState);
			this.gbCust.Controls.Add(this.lblState);
			this.gbCust.Controls.Add(this.chkCityUp);
			this.gbCust.Controls.Add(this.tbCity);
			this.gbCust.Controls.Add(this.lblCity);
			this.gbCust.Controls.Add(this.tbAreaCode);
			this.gbCust.Controls.Add(this.lblAreaCode);
			this.gbCust.Location = new System.Drawing.Point(10, 10);
			this.gbCust.Size = new System.Drawing.Size(400, 535);
			this.gbCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbCust.Name = "gbCust";
			this.gbCust.TabIndex = 0;
			this.gbCust.Text = "New Customers";
			this.gbCust.TabStop = false;
			// 
			// lblAreaCode
			// 
			this.lblAreaCode.Location = new System.Drawing.Point(10, 25);
			this.lblAreaCode.Size = new System.Drawing.Size(140, 18);
			this.lblAreaCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAreaCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAreaCode.Name = "lblAreaCode";
			this.lblAreaCode.Text = "Area code";
			// 
			// tbAreaCode
			// 
			this.tbAreaCode.Location = new System.Drawing.Point(155, 22);
			this.tbAreaCode.Size = new System.Drawing.Size(60, 20);
			this.tbAreaCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAreaCode.Name = "tbAreaCode";
			this.tbAreaCode.TabIndex = 1;
			this.tbAreaCode.Enter += new System.EventHandler(this.tbAreaCode_Enter);
			this.tbAreaCode.Leave += new System.EventHandler(this.tbAreaCode_Leave);
			this.tbAreaCode.TextChanged += new System.EventHandler(this.tbAreaCode_TextChanged);
			// 
			// lblCity
			// 
			this.lblCity.Location = new System.Drawing.Point(10, 53);
			this.lblCity.Size = new System.Drawing.Size(140, 18);
			this.lblCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCity.Name = "lblCity";
			this.lblCity.Text = "City";
			// 
			// tbCity
			// 
			this.tbCity.Location = new System.Drawing.Point(155, 50);
			this.tbCity.Size = new System.Drawing.Size(180, 20);
			this.tbCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCity.Name = "tbCity";
			this.tbCity.TabIndex = 3;
			this.tbCity.Enter += new System.EventHandler(this.tbCity_Enter);
			this.tbCity.Leave += new System.EventHandler(this.tbCity_Leave);
			this.tbCity.TextChanged += new System.EventHandler(this.tbCity_TextChanged);
			// 
			// chkCityUp
			// 
			this.chkCityUp.Location = new System.Drawing.Point(10, 78);
			this.chkCityUp.Size = new System.Drawing.Size(320, 22);
			this.chkCityUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCityUp.Name = "chkCityUp";
			this.chkCityUp.TabIndex = 4;
			this.chkCityUp.Text = "City in capital letters";
			this.chkCityUp.CheckedChanged += new System.EventHandler(this.chkCityUp_CheckedChanged);
			// 
			// lblState
			// 
			this.lblState.Location = new System.Drawing.Point(10, 109);
			this.lblState.Size = new System.Drawing.Size(140, 18);
			this.lblState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblState.Name = "lblState";
			this.lblState.Text = "State";
			// 
			// cbState
			// 
			this.cbState.Location = new System.Drawing.Point(155, 106);
			this.cbState.Size = new System.Drawing.Size(70, 21);
			this.cbState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbState.FormattingEnabled = true;
			this.cbState.Name = "cbState";
			this.cbState.TabIndex = 6;
			this.cbState.SelectedIndexChanged += new System.EventHandler(this.cbState_SelectedIndexChanged);
			this.cbState.Enter += new System.EventHandler(this.cbState_Enter);
			this.cbState.Leave += new System.EventHandler(this.cbState_Leave);
			this.cbState.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbState_KeyDown);
			this.cbState.TextChanged += new System.EventHandler(this.cbState_TextChanged);
			// 
			// lblZip
			// 
			this.lblZip.Location = new System.Drawing.Point(10, 137);
			this.lblZip.Size = new System.Drawing.Size(140, 18);
			this.lblZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblZip.Name = "lblZip";
			this.lblZip.Text = "Zip code";
			// 
			// tbZip
			// 
			this.tbZip.Location = new System.Drawing.Point(155, 134);
			this.tbZip.Size = new System.Drawing.Size(100, 20);
			this.tbZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbZip.Name = "tbZip";
			this.tbZip.TabIndex = 8;
			this.tbZip.Enter += new System.EventHandler(this.tbZip_Enter);
			this.tbZip.Leave += new System.EventHandler(this.tbZip_Leave);
			this.tbZip.TextChanged += new System.EventHandler(this.tbZip_TextChanged);
			// 
			// lblCountry
			// 
			this.lblCountry.Location = new System.Drawing.Point(10, 165);
			this.lblCountry.Size = new System.Drawing.Size(140, 18);
			this.lblCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Text = "Country";
			// 
			// cbCountry
			// 
			this.cbCountry.Location = new System.Drawing.Point(155, 162);
			this.cbCountry.Size = new System.Drawing.Size(70, 21);
			this.cbCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbCountry.FormattingEnabled = true;
			this.cbCountry.Name = "cbCountry";
			this.cbCountry.TabIndex = 10;
			this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
			this.cbCountry.Enter += new System.EventHandler(this.cbCountry_Enter);
			this.cbCountry.Leave += new System.EventHandler(this.cbCountry_Leave);
			this.cbCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCountry_KeyDown);
			this.cbCountry.TextChanged += new System.EventHandler(this.cbCountry_TextChanged);
			// 
			// lblPriceLevel
			// 
			this.lblPriceLevel.Location = new System.Drawing.Point(10, 193);
			this.lblPriceLevel.Size = new System.Drawing.Size(140, 18);
			this.lblPriceLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPriceLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPriceLevel.Name = "lblPriceLevel";
			this.lblPriceLevel.Text = "Price level";
			// 
			// cbPriceLevel
			// 
			this.cbPriceLevel.Location = new System.Drawing.Point(155, 190);
			this.cbPriceLevel.Size = new System.Drawing.Size(180, 21);
			this.cbPriceLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbPriceLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPriceLevel.FormattingEnabled = true;
			this.cbPriceLevel.Name = "cbPriceLevel";
			this.cbPriceLevel.TabIndex = 12;
			this.cbPriceLevel.SelectedIndexChanged += new System.EventHandler(this.cbPriceLevel_SelectedIndexChanged);
			this.cbPriceLevel.Enter += new System.EventHandler(this.cbPriceLevel_Enter);
			this.cbPriceLevel.Leave += new System.EventHandler(this.cbPriceLevel_Leave);
			this.cbPriceLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPriceLevel_KeyDown);
			// 
			// lblTaxable
			// 
			this.lblTaxable.Location = new System.Drawing.Point(10, 221);
			this.lblTaxable.Size = new System.Drawing.Size(140, 18);
			this.lblTaxable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTaxable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTaxable.Name = "lblTaxable";
			this.lblTaxable.Text = "Taxable";
			// 
			// cbTaxable
			// 
			this.cbTaxable.Location = new System.Drawing.Point(155, 218);
			this.cbTaxable.Size = new System.Drawing.Size(180, 21);
			this.cbTaxable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbTaxable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTaxable.FormattingEnabled = true;
			this.cbTaxable.Items.AddRange(new object[] { "No", "Tax", "Second tax" });
			this.cbTaxable.Name = "cbTaxable";
			this.cbTaxable.TabIndex = 14;
			this.cbTaxable.SelectedIndexChanged += new System.EventHandler(this.cbTaxable_SelectedIndexChanged);
			this.cbTaxable.Enter += new System.EventHandler(this.cbTaxable_Enter);
			this.cbTaxable.Leave += new System.EventHandler(this.cbTaxable_Leave);
			this.cbTaxable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbTaxable_KeyDown);
			// 
			// lblPayMethod
			// 
			this.lblPayMethod.Location = new System.Drawing.Point(10, 249);
			this.lblPayMethod.Size = new System.Drawing.Size(140, 18);
			this.lblPayMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayMethod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayMethod.Name = "lblPayMethod";
			this.lblPayMethod.Text = "Payment method";
			// 
			// cbPayMethod
			// 
			this.cbPayMethod.Location = new System.Drawing.Point(155, 246);
			this.cbPayMethod.Size = new System.Drawing.Size(180, 21);
			this.cbPayMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbPayMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPayMethod.FormattingEnabled = true;
			this.cbPayMethod.Name = "cbPayMethod";
			this.cbPayMethod.TabIndex = 16;
			this.cbPayMethod.SelectedIndexChanged += new System.EventHandler(this.cbPayMethod_SelectedIndexChanged);
			this.cbPayMethod.Enter += new System.EventHandler(this.cbPayMethod_Enter);
			this.cbPayMethod.Leave += new System.EventHandler(this.cbPayMethod_Leave);
			this.cbPayMethod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPayMethod_KeyDown);
			// 
			// lblCreditLimitCust
			// 
			this.lblCreditLimitCust.Location = new System.Drawing.Point(10, 277);
			this.lblCreditLimitCust.Size = new System.Drawing.Size(140, 18);
			this.lblCreditLimitCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreditLimitCust.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCreditLimitCust.Name = "lblCreditLimitCust";
			this.lblCreditLimitCust.Text = "Credit limit";
			// 
			// tbCreditLimitCust
			// 
			this.tbCreditLimitCust.Location = new System.Drawing.Point(155, 274);
			this.tbCreditLimitCust.Size = new System.Drawing.Size(90, 20);
			this.tbCreditLimitCust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditLimitCust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCreditLimitCust.Name = "tbCreditLimitCust";
			this.tbCreditLimitCust.TabIndex = 18;
			this.tbCreditLimitCust.Enter += new System.EventHandler(this.tbCreditLimitCust_Enter);
			this.tbCreditLimitCust.Leave += new System.EventHandler(this.tbCreditLimitCust_Leave);
			this.tbCreditLimitCust.TextChanged += new System.EventHandler(this.tbCreditLimitCust_TextChanged);
			// 
			// lblCreditLimitFleet
			// 
			this.lblCreditLimitFleet.Location = new System.Drawing.Point(10, 305);
			this.lblCreditLimitFleet.Size = new System.Drawing.Size(140, 18);
			this.lblCreditLimitFleet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreditLimitFleet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCreditLimitFleet.Name = "lblCreditLimitFleet";
			this.lblCreditLimitFleet.Text = "Fleet credit limit";
			// 
			// tbCreditLimitFleet
			// 
			this.tbCreditLimitFleet.Location = new System.Drawing.Point(155, 302);
			this.tbCreditLimitFleet.Size = new System.Drawing.Size(90, 20);
			this.tbCreditLimitFleet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCreditLimitFleet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCreditLimitFleet.Name = "tbCreditLimitFleet";
			this.tbCreditLimitFleet.TabIndex = 20;
			this.tbCreditLimitFleet.Enter += new System.EventHandler(this.tbCreditLimitFleet_Enter);
			this.tbCreditLimitFleet.Leave += new System.EventHandler(this.tbCreditLimitFleet_Leave);
			this.tbCreditLimitFleet.TextChanged += new System.EventHandler(this.tbCreditLimitFleet_TextChanged);
			// 
			// lblCustVar1Cap
			// 
			this.lblCustVar1Cap.Location = new System.Drawing.Point(10, 333);
			this.lblCustVar1Cap.Size = new System.Drawing.Size(140, 18);
			this.lblCustVar1Cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustVar1Cap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCustVar1Cap.Name = "lblCustVar1Cap";
			this.lblCustVar1Cap.Text = "Customer field 1 title";
			// 
			// tbCustVar1Cap
			// 
			this.tbCustVar1Cap.Location = new System.Drawing.Point(155, 330);
			this.tbCustVar1Cap.Size = new System.Drawing.Size(180, 20);
			this.tbCustVar1Cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCustVar1Cap.Name = "tbCustVar1Cap";
			this.tbCustVar1Cap.TabIndex = 22;
			this.tbCustVar1Cap.Enter += new System.EventHandler(this.tbCustVar1Cap_Enter);
			this.tbCustVar1Cap.Leave += new System.EventHandler(this.tbCustVar1Cap_Leave);
			this.tbCustVar1Cap.TextChanged += new System.EventHandler(this.tbCustVar1Cap_TextChanged);
			// 
			// lblCustVar2Cap
			// 
			this.lblCustVar2Cap.Location = new System.Drawing.Point(10, 361);
			this.lblCustVar2Cap.Size = new System.Drawing.Size(140, 18);
			this.lblCustVar2Cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustVar2Cap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCustVar2Cap.Name = "lblCustVar2Cap";
			this.lblCustVar2Cap.Text = "Customer field 2 title";
			// 
			// tbCustVar2Cap
			// 
			this.tbCustVar2Cap.Location = new System.Drawing.Point(155, 358);
			this.tbCustVar2Cap.Size = new System.Drawing.Size(180, 20);
			this.tbCustVar2Cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCustVar2Cap.Name = "tbCustVar2Cap";
			this.tbCustVar2Cap.TabIndex = 24;
			this.tbCustVar2Cap.Enter += new System.EventHandler(this.tbCustVar2Cap_Enter);
			this.tbCustVar2Cap.Leave += new System.EventHandler(this.tbCustVar2Cap_Leave);
			this.tbCustVar2Cap.TextChanged += new System.EventHandler(this.tbCustVar2Cap_TextChanged);
			// 
			// chkUseCoName
			// 
			this.chkUseCoName.Location = new System.Drawing.Point(10, 386);
			this.chkUseCoName.Size = new System.Drawing.Size(320, 22);
			this.chkUseCoName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUseCoName.Name = "chkUseCoName";
			this.chkUseCoName.TabIndex = 25;
			this.chkUseCoName.Text = "Use the company name";
			this.chkUseCoName.CheckedChanged += new System.EventHandler(this.chkUseCoName_CheckedChanged);
			// 
			// chkCustActive
			// 
			this.chkCustActive.Location = new System.Drawing.Point(10, 414);
			this.chkCustActive.Size = new System.Drawing.Size(320, 22);
			this.chkCustActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCustActive.Name = "chkCustActive";
			this.chkCustActive.TabIndex = 26;
			this.chkCustActive.Text = "Active";
			this.chkCustActive.CheckedChanged += new System.EventHandler(this.chkCustActive_CheckedChanged);
			// 
			// chkFleet
			// 
			this.chkFleet.Location = new System.Drawing.Point(10, 442);
			this.chkFleet.Size = new System.Drawing.Size(320, 22);
			this.chkFleet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkFleet.Name = "chkFleet";
			this.chkFleet.TabIndex = 27;
			this.chkFleet.Text = "Fleet";
			this.chkFleet.CheckedChanged += new System.EventHandler(this.chkFleet_CheckedChanged);
			// 
			// chkShipSameAs
			// 
			this.chkShipSameAs.Location = new System.Drawing.Point(10, 470);
			this.chkShipSameAs.Size = new System.Drawing.Size(320, 22);
			this.chkShipSameAs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShipSameAs.Name = "chkShipSameAs";
			this.chkShipSameAs.TabIndex = 28;
			this.chkShipSameAs.Text = "Shipping address same as billing";
			this.chkShipSameAs.CheckedChanged += new System.EventHandler(this.chkShipSameAs_CheckedChanged);
			// 
			// chkSendReminder
			// 
			this.chkSendReminder.Location = new System.Drawing.Point(10, 498);
			this.chkSendReminder.Size = new System.Drawing.Size(320, 22);
			this.chkSendReminder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSendReminder.Name = "chkSendReminder";
			this.chkSendReminder.TabIndex = 29;
			this.chkSendReminder.Text = "Send service reminders";
			this.chkSendReminder.CheckedChanged += new System.EventHandler(this.chkSendReminder_CheckedChanged);
			// 
			// gbVeh
			// 
			this.gbVeh.Controls.Add(this.chkVehActive);
			this.gbVeh.Controls.Add(this.chkVehicleUp);
			this.gbVeh.Controls.Add(this.tbVehVar2Cap);
			this.gbVeh.Controls.Add(this.lblVehVar2Cap);
			this.gbVeh.Controls.Add(this.tbVehVar1Cap);
			this.gbVeh.Controls.Add(this.lblVehVar1Cap);
			this.gbVeh.Controls.Add(this.nudNSMiles);
			this.gbVeh.Controls.Add(this.lblNSMiles);
			this.gbVeh.Controls.Add(this.nudNSMonths);
			this.gbVeh.Controls.Add(this.lblNSMonths);
			this.gbVeh.Controls.Add(this.cbSOC);
			this.gbVeh.Controls.Add(this.lblSOC);
			this.gbVeh.Controls.Add(this.tbMake);
			this.gbVeh.Controls.Add(this.lblMake);
			this.gbVeh.Location = new System.Drawing.Point(420, 10);
			this.gbVeh.Size = new System.Drawing.Size(405, 215);
			this.gbVeh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbVeh.Name = "gbVeh";
			this.gbVeh.TabIndex = 1;
			this.gbVeh.Text = "New Vehicles";
			this.gbVeh.TabStop = false;
			// 
			// lblMake
			// 
			this.lblMake.Location = new System.Drawing.Point(10, 25);
			this.lblMake.Size = new System.Drawing.Size(150, 18);
			this.lblMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMake.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMake.Name = "lblMake";
			this.lblMake.Text = "Make";
			// 
			// tbMake
			// 
			this.tbMake.Location = new System.Drawing.Point(165, 22);
			this.tbMake.Size = new System.Drawing.Size(150, 20);
			this.tbMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbMake.Name = "tbMake";
			this.tbMake.TabIndex = 1;
			this.tbMake.Enter += new System.EventHandler(this.tbMake_Enter);
			this.tbMake.Leave += new System.EventHandler(this.tbMake_Leave);
			this.tbMake.TextChanged += new System.EventHandler(this.tbMake_TextChanged);
			// 
			// lblSOC
			// 
			this.lblSOC.Location = new System.Drawing.Point(10, 52);
			this.lblSOC.Size = new System.Drawing.Size(150, 18);
			this.lblSOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSOC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSOC.Name = "lblSOC";
			this.lblSOC.Text = "State of registration";
			// 
			// cbSOC
			// 
			this.cbSOC.Location = new System.Drawing.Point(165, 49);
			this.cbSOC.Size = new System.Drawing.Size(70, 21);
			this.cbSOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbSOC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbSOC.FormattingEnabled = true;
			this.cbSOC.Name = "cbSOC";
			this.cbSOC.TabIndex = 3;
			this.cbSOC.SelectedIndexChanged += new System.EventHandler(this.cbSOC_SelectedIndexChanged);
			this.cbSOC.Enter += new System.EventHandler(this.cbSOC_Enter);
			this.cbSOC.Leave += new System.EventHandler(this.cbSOC_Leave);
			this.cbSOC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSOC_KeyDown);
			this.cbSOC.TextChanged += new System.EventHandler(this.cbSOC_TextChanged);
			// 
			// lblNSMonths
			// 
			this.lblNSMonths.Location = new System.Drawing.Point(10, 79);
			this.lblNSMonths.Size = new System.Drawing.Size(150, 18);
			this.lblNSMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNSMonths.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNSMonths.Name = "lblNSMonths";
			this.lblNSMonths.Text = "Next service (months)";
			// 
			// nudNSMonths
			// 
			this.nudNSMonths.Location = new System.Drawing.Point(165, 76);
			this.nudNSMonths.Size = new System.Drawing.Size(60, 20);
			this.nudNSMonths.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudNSMonths.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudNSMonths.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
			this.nudNSMonths.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudNSMonths.Name = "nudNSMonths";
			this.nudNSMonths.TabIndex = 5;
			this.nudNSMonths.Enter += new System.EventHandler(this.nudNSMonths_Enter);
			this.nudNSMonths.Leave += new System.EventHandler(this.nudNSMonths_Leave);
			this.nudNSMonths.ValueChanged += new System.EventHandler(this.nudNSMonths_ValueChanged);
			// 
			// lblNSMiles
			// 
			this.lblNSMiles.Location = new System.Drawing.Point(10, 106);
			this.lblNSMiles.Size = new System.Drawing.Size(150, 18);
			this.lblNSMiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNSMiles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNSMiles.Name = "lblNSMiles";
			this.lblNSMiles.Text = "Next service (miles)";
			// 
			// nudNSMiles
			// 
			this.nudNSMiles.Location = new System.Drawing.Point(165, 103);
			this.nudNSMiles.Size = new System.Drawing.Size(80, 20);
			this.nudNSMiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudNSMiles.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudNSMiles.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.nudNSMiles.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudNSMiles.Name = "nudNSMiles";
			this.nudNSMiles.TabIndex = 7;
			this.nudNSMiles.Enter += new System.EventHandler(this.nudNSMiles_Enter);
			this.nudNSMiles.Leave += new System.EventHandler(this.nudNSMiles_Leave);
			this.nudNSMiles.ValueChanged += new System.EventHandler(this.nudNSMiles_ValueChanged);
			// 
			// lblVehVar1Cap
			// 
			this.lblVehVar1Cap.Location = new System.Drawing.Point(10, 133);
			this.lblVehVar1Cap.Size = new System.Drawing.Size(150, 18);
			this.lblVehVar1Cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehVar1Cap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVehVar1Cap.Name = "lblVehVar1Cap";
			this.lblVehVar1Cap.Text = "Vehicle field 1 title";
			// 
			// tbVehVar1Cap
			// 
			this.tbVehVar1Cap.Location = new System.Drawing.Point(165, 130);
			this.tbVehVar1Cap.Size = new System.Drawing.Size(150, 20);
			this.tbVehVar1Cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVehVar1Cap.Name = "tbVehVar1Cap";
			this.tbVehVar1Cap.TabIndex = 9;
			this.tbVehVar1Cap.Enter += new System.EventHandler(this.tbVehVar1Cap_Enter);
			this.tbVehVar1Cap.Leave += new System.EventHandler(this.tbVehVar1Cap_Leave);
			this.tbVehVar1Cap.TextChanged += new System.EventHandler(this.tbVehVar1Cap_TextChanged);
			// 
			// lblVehVar2Cap
			// 
			this.lblVehVar2Cap.Location = new System.Drawing.Point(10, 160);
			this.lblVehVar2Cap.Size = new System.Drawing.Size(150, 18);
			this.lblVehVar2Cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVehVar2Cap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVehVar2Cap.Name = "lblVehVar2Cap";
			this.lblVehVar2Cap.Text = "Vehicle field 2 title";
			// 
			// tbVehVar2Cap
			// 
			this.tbVehVar2Cap.Location = new System.Drawing.Point(165, 157);
			this.tbVehVar2Cap.Size = new System.Drawing.Size(150, 20);
			this.tbVehVar2Cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVehVar2Cap.Name = "tbVehVar2Cap";
			this.tbVehVar2Cap.TabIndex = 11;
			this.tbVehVar2Cap.Enter += new System.EventHandler(this.tbVehVar2Cap_Enter);
			this.tbVehVar2Cap.Leave += new System.EventHandler(this.tbVehVar2Cap_Leave);
			this.tbVehVar2Cap.TextChanged += new System.EventHandler(this.tbVehVar2Cap_TextChanged);
			// 
			// chkVehicleUp
			// 
			this.chkVehicleUp.Location = new System.Drawing.Point(10, 184);
			this.chkVehicleUp.Size = new System.Drawing.Size(180, 22);
			this.chkVehicleUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVehicleUp.Name = "chkVehicleUp";
			this.chkVehicleUp.TabIndex = 12;
			this.chkVehicleUp.Text = "Vehicle in capital letters";
			this.chkVehicleUp.CheckedChanged += new System.EventHandler(this.chkVehicleUp_CheckedChanged);
			// 
			// chkVehActive
			// 
			this.chkVehActive.Location = new System.Drawing.Point(200, 184);
			this.chkVehActive.Size = new System.Drawing.Size(150, 22);
			this.chkVehActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVehActive.Name = "chkVehActive";
			this.chkVehActive.TabIndex = 13;
			this.chkVehActive.Text = "Active";
			this.chkVehActive.CheckedChanged += new System.EventHandler(this.chkVehActive_CheckedChanged);
			// 
			// gbEmp
			// 
			this.gbEmp.Controls.Add(this.chkCommTires);
			this.gbEmp.Controls.Add(this.chkCommSublet);
			this.gbEmp.Controls.Add(this.chkCommFluids);
			this.gbEmp.Controls.Add(this.chkCommIncDisc);
			this.gbEmp.Controls.Add(this.chkCommLabor);
			this.gbEmp.Controls.Add(this.chkCommParts);
			this.gbEmp.Controls.Add(this.tbCommInv);
			this.gbEmp.Controls.Add(this.lblCommInv);
			this.gbEmp.Controls.Add(this.cbRateType);
			this.gbEmp.Controls.Add(this.lblRateType);
			this.gbEmp.Controls.Add(this.cbAccessLevel);
			this.gbEmp.Controls.Add(this.lblAccessLevel);
			this.gbEmp.Location = new System.Drawing.Point(420, 230);
			this.gbEmp.Size = new System.Drawing.Size(405, 185);
			this.gbEmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbEmp.Name = "gbEmp";
			this.gbEmp.TabIndex = 2;
			this.gbEmp.Text = "New Employees";
			this.gbEmp.TabStop = false;
			// 
			// lblAccessLevel
			// 
			this.lblAccessLevel.Location = new System.Drawing.Point(10, 25);
			this.lblAccessLevel.Size = new System.Drawing.Size(150, 18);
			this.lblAccessLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAccessLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAccessLevel.Name = "lblAccessLevel";
			this.lblAccessLevel.Text = "Access level";
			// 
			// cbAccessLevel
			// 
			this.cbAccessLevel.Location = new System.Drawing.Point(165, 22);
			this.cbAccessLevel.Size = new System.Drawing.Size(150, 21);
			this.cbAccessLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbAccessLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAccessLevel.FormattingEnabled = true;
			this.cbAccessLevel.Name = "cbAccessLevel";
			this.cbAccessLevel.TabIndex = 1;
			this.cbAccessLevel.SelectedIndexChanged += new System.EventHandler(this.cbAccessLevel_SelectedIndexChanged);
			this.cbAccessLevel.Enter += new System.EventHandler(this.cbAccessLevel_Enter);
			this.cbAccessLevel.Leave += new System.EventHandler(this.cbAccessLevel_Leave);
			this.cbAccessLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbAccessLevel_KeyDown);
			// 
			// lblRateType
			// 
			this.lblRateType.Location = new System.Drawing.Point(10, 52);
			this.lblRateType.Size = new System.Drawing.Size(150, 18);
			this.lblRateType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRateType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRateType.Name = "lblRateType";
			this.lblRateType.Text = "Rate type";
			// 
			// cbRateType
			// 
			this.cbRateType.Location = new System.Drawing.Point(165, 49);
			this.cbRateType.Size = new System.Drawing.Size(150, 21);
			this.cbRateType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbRateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRateType.FormattingEnabled = true;
			this.cbRateType.Name = "cbRateType";
			this.cbRateType.TabIndex = 3;
			this.cbRateType.SelectedIndexChanged += new System.EventHandler(this.cbRateType_SelectedIndexChanged);
			this.cbRateType.Enter += new System.EventHandler(this.cbRateType_Enter);
			this.cbRateType.Leave += new System.EventHandler(this.cbRateType_Leave);
			this.cbRateType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRateType_KeyDown);
			// 
			// lblCommInv
			// 
			this.lblCommInv.Location = new System.Drawing.Point(10, 79);
			this.lblCommInv.Size = new System.Drawing.Size(150, 18);
			this.lblCommInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCommInv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCommInv.Name = "lblCommInv";
			this.lblCommInv.Text = "Commission (%)";
			// 
			// tbCommInv
			// 
			this.tbCommInv.Location = new System.Drawing.Point(165, 76);
			this.tbCommInv.Size = new System.Drawing.Size(60, 20);
			this.tbCommInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCommInv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCommInv.Name = "tbCommInv";
			this.tbCommInv.TabIndex = 5;
			this.tbCommInv.Enter += new System.EventHandler(this.tbCommInv_Enter);
			this.tbCommInv.Leave += new System.EventHandler(this.tbCommInv_Leave);
			this.tbCommInv.TextChanged += new System.EventHandler(this.tbCommInv_TextChanged);
			// 
			// chkCommParts
			// 
			this.chkCommParts.Location = new System.Drawing.Point(20, 103);
			this.chkCommParts.Size = new System.Drawing.Size(120, 22);
			this.chkCommParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCommParts.Name = "chkCommParts";
			this.chkCommParts.TabIndex = 6;
			this.chkCommParts.Text = "Parts";
			this.chkCommParts.CheckedChanged += new System.EventHandler(this.chkCommParts_CheckedChanged);
			// 
			// chkCommLabor
			// 
			this.chkCommLabor.Location = new System.Drawing.Point(20, 130);
			this.chkCommLabor.Size = new System.Drawing.Size(120, 22);
			this.chkCommLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCommLabor.Name = "chkCommLabor";
			this.chkCommLabor.TabIndex = 7;
			this.chkCommLabor.Text = "Labor";
			this.chkCommLabor.CheckedChanged += new System.EventHandler(this.chkCommLabor_CheckedChanged);
			// 
			// chkCommIncDisc
			// 
			this.chkCommIncDisc.Location = new System.Drawing.Point(20, 157);
			this.chkCommIncDisc.Size = new System.Drawing.Size(150, 22);
			this.chkCommIncDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCommIncDisc.Name = "chkCommIncDisc";
			this.chkCommIncDisc.TabIndex = 8;
			this.chkCommIncDisc.Text = "Include discounts";
			this.chkCommIncDisc.CheckedChanged += new System.EventHandler(this.chkCommIncDisc_CheckedChanged);
			// 
			// chkCommFluids
			// 
			this.chkCommFluids.Location = new System.Drawing.Point(200, 103);
			this.chkCommFluids.Size = new System.Drawing.Size(120, 22);
			this.chkCommFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCommFluids.Name = "chkCommFluids";
			this.chkCommFluids.TabIndex = 9;
			this.chkCommFluids.Text = "Fluids";
			this.chkCommFluids.CheckedChanged += new System.EventHandler(this.chkCommFluids_CheckedChanged);
			// 
			// chkCommSublet
			// 
			this.chkCommSublet.Location = new System.Drawing.Point(200, 130);
			this.chkCommSublet.Size = new System.Drawing.Size(120, 22);
			this.chkCommSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCommSublet.Name = "chkCommSublet";
			this.chkCommSublet.TabIndex = 10;
			this.chkCommSublet.Text = "Sublet";
			this.chkCommSublet.CheckedChanged += new System.EventHandler(this.chkCommSublet_CheckedChanged);
			// 
			// chkCommTires
			// 
			this.chkCommTires.Location = new System.Drawing.Point(200, 157);
			this.chkCommTires.Size = new System.Drawing.Size(120, 22);
			this.chkCommTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCommTires.Name = "chkCommTires";
			this.chkCommTires.TabIndex = 11;
			this.chkCommTires.Text = "Tires";
			this.chkCommTires.CheckedChanged += new System.EventHandler(this.chkCommTires_CheckedChanged);
			// 
			// gbRO
			// 
			this.gbRO.Controls.Add(this.nudTerms);
			this.gbRO.Controls.Add(this.lblTerms);
			this.gbRO.Controls.Add(this.tbSchedTime);
			this.gbRO.Controls.Add(this.lblSchedTime);
			this.gbRO.Controls.Add(this.tbTimeDue);
			this.gbRO.Controls.Add(this.lblTimeDue);
			this.gbRO.Controls.Add(this.cbROType);
			this.gbRO.Controls.Add(this.lblROType);
			this.gbRO.Location = new System.Drawing.Point(420, 420);
			this.gbRO.Size = new System.Drawing.Size(405, 125);
			this.gbRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbRO.Name = "gbRO";
			this.gbRO.TabIndex = 3;
			this.gbRO.Text = "Repair Orders and Suppliers";
			this.gbRO.TabStop = false;
			// 
			// lblROType
			// 
			this.lblROType.Location = new System.Drawing.Point(10, 25);
			this.lblROType.Size = new System.Drawing.Size(150, 18);
			this.lblROType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblROType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblROType.Name = "lblROType";
			this.lblROType.Text = "Opens as";
			// 
			// cbROType
			// 
			this.cbROType.Location = new System.Drawing.Point(165, 22);
			this.cbROType.Size = new System.Drawing.Size(150, 21);
			this.cbROType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbROType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbROType.FormattingEnabled = true;
			this.cbROType.Name = "cbROType";
			this.cbROType.TabIndex = 1;
			this.cbROType.SelectedIndexChanged += new System.EventHandler(this.cbROType_SelectedIndexChanged);
			this.cbROType.Enter += new System.EventHandler(this.cbROType_Enter);
			this.cbROType.Leave += new System.EventHandler(this.cbROType_Leave);
			this.cbROType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbROType_KeyDown);
			// 
			// lblTimeDue
			// 
			this.lblTimeDue.Location = new System.Drawing.Point(10, 52);
			this.lblTimeDue.Size = new System.Drawing.Size(150, 18);
			this.lblTimeDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTimeDue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTimeDue.Name = "lblTimeDue";
			this.lblTimeDue.Text = "Time due";
			// 
			// tbTimeDue
			// 
			this.tbTimeDue.Location = new System.Drawing.Point(165, 49);
			this.tbTimeDue.Size = new System.Drawing.Size(90, 20);
			this.tbTimeDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTimeDue.Name = "tbTimeDue";
			this.tbTimeDue.TabIndex = 3;
			this.tbTimeDue.Enter += new System.EventHandler(this.tbTimeDue_Enter);
			this.tbTimeDue.Leave += new System.EventHandler(this.tbTimeDue_Leave);
			this.tbTimeDue.TextChanged += new System.EventHandler(this.tbTimeDue_TextChanged);
			// 
			// lblSchedTime
			// 
			this.lblSchedTime.Location = new System.Drawing.Point(10, 79);
			this.lblSchedTime.Size = new System.Drawing.Size(150, 18);
			this.lblSchedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSchedTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSchedTime.Name = "lblSchedTime";
			this.lblSchedTime.Text = "Appointment length";
			// 
			// tbSchedTime
			// 
			this.tbSchedTime.Location = new System.Drawing.Point(165, 76);
			this.tbSchedTime.Size = new System.Drawing.Size(90, 20);
			this.tbSchedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSchedTime.Name = "tbSchedTime";
			this.tbSchedTime.TabIndex = 5;
			this.tbSchedTime.Enter += new System.EventHandler(this.tbSchedTime_Enter);
			this.tbSchedTime.Leave += new System.EventHandler(this.tbSchedTime_Leave);
			this.tbSchedTime.TextChanged += new System.EventHandler(this.tbSchedTime_TextChanged);
			// 
			// lblTerms
			// 
			this.lblTerms.Location = new System.Drawing.Point(10, 106);
			this.lblTerms.Size = new System.Drawing.Size(150, 18);
			this.lblTerms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTerms.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTerms.Name = "lblTerms";
			this.lblTerms.Text = "Supplier terms (days)";
			// 
			// nudTerms
			// 
			this.nudTerms.Location = new System.Drawing.Point(165, 103);
			this.nudTerms.Size = new System.Drawing.Size(60, 20);
			this.nudTerms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudTerms.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.nudTerms.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
			this.nudTerms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudTerms.Name = "nudTerms";
			this.nudTerms.TabIndex = 7;
			this.nudTerms.Enter += new System.EventHandler(this.nudTerms_Enter);
			this.nudTerms.Leave += new System.EventHandler(this.nudTerms_Leave);
			this.nudTerms.ValueChanged += new System.EventHandler(this.nudTerms_ValueChanged);
			// 
			// fDefaults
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
			this.Name = "fDefaults";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Defaults";
			this.Load += new System.EventHandler(this.fDefaults_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fDefaults_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.nudNSMonths)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudNSMiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTerms)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbCust.ResumeLayout(false);
			this.gbCust.PerformLayout();
			this.gbVeh.ResumeLayout(false);
			this.gbVeh.PerformLayout();
			this.gbEmp.ResumeLayout(false);
			this.gbEmp.PerformLayout();
			this.gbRO.ResumeLayout(false);
			this.gbRO.PerformLayout();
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
