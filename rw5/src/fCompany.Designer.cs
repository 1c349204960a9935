namespace rw5 {
	partial class fCompany {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btNext;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbCo;
		private System.Windows.Forms.Label lblStoreName;
		private System.Windows.Forms.TextBox tbStoreName;
		private System.Windows.Forms.Label lblDistrict;
		private System.Windows.Forms.TextBox tbDistrict;
		private System.Windows.Forms.Label lblCoName;
		private System.Windows.Forms.TextBox tbCoName;
		private System.Windows.Forms.Label lblAdd1;
		private System.Windows.Forms.TextBox tbAdd1;
		private System.Windows.Forms.Label lblAdd2;
		private System.Windows.Forms.TextBox tbAdd2;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.TextBox tbCity;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.ComboBox cbState;
		private System.Windows.Forms.Label lblZip;
		private System.Windows.Forms.TextBox tbZip;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.ComboBox cbCountry;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.TextBox tbPhone;
		private System.Windows.Forms.Label lblFax;
		private System.Windows.Forms.TextBox tbFax;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.TextBox tbEmail;
		private System.Windows.Forms.Label lblURL;
		private System.Windows.Forms.TextBox tbURL;
		private System.Windows.Forms.Label lblLic1;
		private System.Windows.Forms.TextBox tbLic1;
		private System.Windows.Forms.Label lblLic2;
		private System.Windows.Forms.TextBox tbLic2;
		private System.Windows.Forms.Label lblTimeZone;
		private System.Windows.Forms.ComboBox cbTimeZone;
		private System.Windows.Forms.GroupBox gbPrint;
		private System.Windows.Forms.CheckBox chkPrintCo;
		private System.Windows.Forms.Label lblTopMsg;
		private System.Windows.Forms.TextBox tbTopMsg;
		private System.Windows.Forms.Label lblBottomMsg;
		private System.Windows.Forms.TextBox tbBottomMsg;
		private System.Windows.Forms.Label lblEstMsg;
		private System.Windows.Forms.TextBox tbEstMsg;
		private System.Windows.Forms.Label lblEstDisclaimer;
		private System.Windows.Forms.TextBox tbEstDisclaimer;
		private System.Windows.Forms.Label lblInvDisclaimer;
		private System.Windows.Forms.TextBox tbInvDisclaimer;
		private System.Windows.Forms.GroupBox gbOther;
		private System.Windows.Forms.CheckBox chkDaylightSavings;
		private System.Windows.Forms.CheckBox chkShowStats;
		private System.Windows.Forms.CheckBox chkClosed;
		private System.Windows.Forms.GroupBox gbLogo;
		private System.Windows.Forms.PictureBox pbLogo1;
		private System.Windows.Forms.LinkLabel llLogoBrowse;
		private System.Windows.Forms.LinkLabel llLogoClear;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btNext = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbCo = new System.Windows.Forms.GroupBox();
			this.lblStoreName = new System.Windows.Forms.Label();
			this.tbStoreName = new System.Windows.Forms.TextBox();
			this.lblDistrict = new System.Windows.Forms.Label();
			this.tbDistrict = new System.Windows.Forms.TextBox();
			this.lblCoName = new System.Windows.Forms.Label();
			this.tbCoName = new System.Windows.Forms.TextBox();
			this.lblAdd1 = new System.Windows.Forms.Label();
			this.tbAdd1 = new System.Windows.Forms.TextBox();
			this.lblAdd2 = new System.Windows.Forms.Label();
			this.tbAdd2 = new System.Windows.Forms.TextBox();
			this.lblCity = new System.Windows.Forms.Label();
			this.tbCity = new System.Windows.Forms.TextBox();
			this.lblState = new System.Windows.Forms.Label();
			this.cbState = new System.Windows.Forms.ComboBox();
			this.lblZip = new System.Windows.Forms.Label();
			this.tbZip = new System.Windows.Forms.TextBox();
			this.lblCountry = new System.Windows.Forms.Label();
			this.cbCountry = new System.Windows.Forms.ComboBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.tbPhone = new System.Windows.Forms.TextBox();
			this.lblFax = new System.Windows.Forms.Label();
			this.tbFax = new System.Windows.Forms.TextBox();
			this.lblEmail = new System.Windows.Forms.Label();
			this.tbEmail = new System.Windows.Forms.TextBox();
			this.lblURL = new System.Windows.Forms.Label();
			this.tbURL = new System.Windows.Forms.TextBox();
			this.lblLic1 = new System.Windows.Forms.Label();
			this.tbLic1 = new System.Windows.Forms.TextBox();
			this.lblLic2 = new System.Windows.Forms.Label();
			this.tbLic2 = new System.Windows.Forms.TextBox();
			this.lblTimeZone = new System.Windows.Forms.Label();
			this.cbTimeZone = new System.Windows.Forms.ComboBox();
			this.gbPrint = new System.Windows.Forms.GroupBox();
			this.chkPrintCo = new System.Windows.Forms.CheckBox();
			this.lblTopMsg = new System.Windows.Forms.Label();
			this.tbTopMsg = new System.Windows.Forms.TextBox();
			this.lblBottomMsg = new System.Windows.Forms.Label();
			this.tbBottomMsg = new System.Windows.Forms.TextBox();
			this.lblEstMsg = new System.Windows.Forms.Label();
			this.tbEstMsg = new System.Windows.Forms.TextBox();
			this.lblEstDisclaimer = new System.Windows.Forms.Label();
			this.tbEstDisclaimer = new System.Windows.Forms.TextBox();
			this.lblInvDisclaimer = new System.Windows.Forms.Label();
			this.tbInvDisclaimer = new System.Windows.Forms.TextBox();
			this.gbOther = new System.Windows.Forms.GroupBox();
			this.chkDaylightSavings = new System.Windows.Forms.CheckBox();
			this.chkShowStats = new System.Windows.Forms.CheckBox();
			this.chkClosed = new System.Windows.Forms.CheckBox();
			this.gbLogo = new System.Windows.Forms.GroupBox();
			this.pbLogo1 = new System.Windows.Forms.PictureBox();
			this.llLogoBrowse = new System.Windows.Forms.LinkLabel();
			this.llLogoClear = new System.Windows.Forms.LinkLabel();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbCo.SuspendLayout();
			this.gbPrint.SuspendLayout();
			this.gbOther.SuspendLayout();
			this.gbLogo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLogo1)).BeginInit();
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
			// btNext
			// 
			this.btNext.Location = new System.Drawing.Point(5, 70);
			this.btNext.Size = new System.Drawing.Size(80, 60);
			this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btNext.Image = global::rw.dll.Properties.Resources.iForward32;
			this.btNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btNext.Name = "btNext";
			this.btNext.TabIndex = 1;
			this.btNext.Text = "&Next";
			this.btNext.Click += new System.EventHandler(this.btNext_Click);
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
			this.pnlMain.Controls.Add(this.gbLogo);
			this.pnlMain.Controls.Add(this.gbOther);
			this.pnlMain.Controls.Add(this.gbPrint);
			this.pnlMain.Controls.Add(this.gbCo);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbCo
			// 
			this.gbCo.Controls.Add(this.cbTimeZone);
			this.gbCo.Controls.Add(this.lblTimeZone);
			this.gbCo.Controls.Add(this.tbLic2);
			this.gbCo.Controls.Add(this.lblLic2);
			this.gbCo.Controls.Add(this.tbLic1);
			this.gbCo.Controls.Add(this.lblLic1);
			this.gbCo.Controls.Add(this.tbURL);
			this.gbCo.Controls.Add(this.lblURL);
			this.gbCo.Controls.Add(this.tbEmail);
			this.gbCo.Controls.Add(this.lblEmail);
			this.gbCo.Controls.Add(this.tbFax);
			this.gbCo.Controls.Add(this.lblFax);
			this.gbCo.Controls.Add(this.tbPhone);
			this.gbCo.Controls.Add(this.lblPhone);
			this.gbCo.Controls.Add(this.cbCountry);
			this.gbCo.Controls.Add(this.lblCountry);
			this.gbCo.Controls.Add(this.tbZip);
			this.gbCo.Controls.Add(this.lblZip);
			this.gbCo.Controls.Add(this.cbState);
			this.gbCo.Controls.Add(this.lblState);
			this.gbCo.Controls.Add(this.tbCity);
			this.gbCo.Controls.Add(this.lblCity);
			this.gbCo.Controls.Add(this.tbAdd2);
			this.gbCo.Controls.Add(this.lblAdd2);
			this.gbCo.Controls.Add(this.tbAdd1);
			this.gbCo.Controls.Add(this.lblAdd1);
			this.gbCo.Controls.Add(this.tbCoName);
			this.gbCo.Controls.Add(this.lblCoName);
			this.gbCo.Controls.Add(this.tbDistrict);
			this.gbCo.Controls.Add(this.lblDistrict);
			this.gbCo.Controls.Add(this.tbStoreName);
			this.gbCo.Controls.Add(this.lblStoreName);
			this.gbCo.Location = new System.Drawing.Point(10, 10);
			this.gbCo.Size = new System.Drawing.Size(400, 455);
			this.gbCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbCo.Name = "gbCo";
			this.gbCo.TabIndex = 0;
			this.gbCo.Text = "Company";
			this.gbCo.TabStop = false;
			// 
			// lblStoreName
			// 
			this.lblStoreName.Location = new System.Drawing.Point(10, 25);
			this.lblStoreName.Size = new System.Drawing.Size(140, 18);
			this.lblStoreName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStoreName.Name = "lblStoreName";
			this.lblStoreName.Text = "Store name";
			// 
			// tbStoreName
			// 
			this.tbStoreName.Location = new System.Drawing.Point(155, 22);
			this.tbStoreName.Size = new System.Drawing.Size(220, 20);
			this.tbStoreName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStoreName.Name = "tbStoreName";
			this.tbStoreName.TabIndex = 1;
			this.tbStoreName.Enter += new System.EventHandler(this.tbStoreName_Enter);
			this.tbStoreName.Leave += new System.EventHandler(this.tbStoreName_Leave);
			this.tbStoreName.TextChanged += new System.EventHandler(this.tbStoreName_TextChanged);
			// 
			// lblDistrict
			// 
			this.lblDistrict.Location = new System.Drawing.Point(10, 52);
			this.lblDistrict.Size = new System.Drawing.Size(140, 18);
			this.lblDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDistrict.Name = "lblDistrict";
			this.lblDistrict.Text = "District";
			// 
			// tbDistrict
			// 
			this.tbDistrict.Location = new System.Drawing.Point(155, 49);
			this.tbDistrict.Size = new System.Drawing.Size(220, 20);
			this.tbDistrict.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDistrict.Name = "tbDistrict";
			this.tbDistrict.TabIndex = 3;
			this.tbDistrict.Enter += new System.EventHandler(this.tbDistrict_Enter);
			this.tbDistrict.Leave += new System.EventHandler(this.tbDistrict_Leave);
			this.tbDistrict.TextChanged += new System.EventHandler(this.tbDistrict_TextChanged);
			// 
			// lblCoName
			// 
			this.lblCoName.Location = new System.Drawing.Point(10, 79);
			this.lblCoName.Size = new System.Drawing.Size(140, 18);
			this.lblCoName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCoName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCoName.Name = "lblCoName";
			this.lblCoName.Text = "Company name";
			// 
			// tbCoName
			// 
			this.tbCoName.Location = new System.Drawing.Point(155, 76);
			this.tbCoName.Size = new System.Drawing.Size(220, 20);
			this.tbCoName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCoName.Name = "tbCoName";
			this.tbCoName.TabIndex = 5;
			this.tbCoName.Enter += new System.EventHandler(this.tbCoName_Enter);
			this.tbCoName.Leave += new System.EventHandler(this.tbCoName_Leave);
			this.tbCoName.TextChanged += new System.EventHandler(this.tbCoName_TextChanged);
			// 
			// lblAdd1
			// 
			this.lblAdd1.Location = new System.Drawing.Point(10, 106);
			this.lblAdd1.Size = new System.Drawing.Size(140, 18);
			this.lblAdd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdd1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAdd1.Name = "lblAdd1";
			this.lblAdd1.Text = "Address";
			// 
			// tbAdd1
			// 
			this.tbAdd1.Location = new System.Drawing.Point(155, 103);
			this.tbAdd1.Size = new System.Drawing.Size(220, 20);
			this.tbAdd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAdd1.Name = "tbAdd1";
			this.tbAdd1.TabIndex = 7;
			this.tbAdd1.Enter += new System.EventHandler(this.tbAdd1_Enter);
			this.tbAdd1.Leave += new System.EventHandler(this.tbAdd1_Leave);
			this.tbAdd1.TextChanged += new System.EventHandler(this.tbAdd1_TextChanged);
			// 
			// lblAdd2
			// 
			this.lblAdd2.Location = new System.Drawing.Point(10, 133);
			this.lblAdd2.Size = new System.Drawing.Size(140, 18);
			this.lblAdd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdd2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAdd2.Name = "lblAdd2";
			this.lblAdd2.Text = "";
			// 
			// tbAdd2
			// 
			this.tbAdd2.Location = new System.Drawing.Point(155, 130);
			this.tbAdd2.Size = new System.Drawing.Size(220, 20);
			this.tbAdd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAdd2.Name = "tbAdd2";
			this.tbAdd2.TabIndex = 9;
			this.tbAdd2.Enter += new System.EventHandler(this.tbAdd2_Enter);
			this.tbAdd2.Leave += new System.EventHandler(this.tbAdd2_Leave);
			this.tbAdd2.TextChanged += new System.EventHandler(this.tbAdd2_TextChanged);
			// 
			// lblCity
			// 
			this.lblCity.Location = new System.Drawing.Point(10, 160);
			this.lblCity.Size = new System.Drawing.Size(140, 18);
			this.lblCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCity.Name = "lblCity";
			this.lblCity.Text = "City";
			// 
			// tbCity
			// 
			this.tbCity.Location = new System.Drawing.Point(155, 157);
			this.tbCity.Size = new System.Drawing.Size(220, 20);
			this.tbCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCity.Name = "tbCity";
			this.tbCity.TabIndex = 11;
			this.tbCity.Enter += new System.EventHandler(this.tbCity_Enter);
			this.tbCity.Leave += new System.EventHandler(this.tbCity_Leave);
			this.tbCity.TextChanged += new System.EventHandler(this.tbCity_TextChanged);
			// 
			// lblState
			// 
			this.lblState.Location = new System.Drawing.Point(10, 187);
			this.lblState.Size = new System.Drawing.Size(140, 18);
			this.lblState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblState.Name = "lblState";
			this.lblState.Text = "State";
			// 
			// cbState
			// 
			this.cbState.Location = new System.Drawing.Point(155, 184);
			this.cbState.Size = new System.Drawing.Size(70, 21);
			this.cbState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbState.FormattingEnabled = true;
			this.cbState.Name = "cbState";
			this.cbState.TabIndex = 13;
			this.cbState.SelectedIndexChanged += new System.EventHandler(this.cbState_SelectedIndexChanged);
			this.cbState.Enter += new System.EventHandler(this.cbState_Enter);
			this.cbState.Leave += new System.EventHandler(this.cbState_Leave);
			this.cbState.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbState_KeyDown);
			this.cbState.TextChanged += new System.EventHandler(this.cbState_TextChanged);
			// 
			// lblZip
			// 
			this.lblZip.Location = new System.Drawing.Point(10, 214);
			this.lblZip.Size = new System.Drawing.Size(140, 18);
			this.lblZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblZip.Name = "lblZip";
			this.lblZip.Text = "Zip code";
			// 
			// tbZip
			// 
			this.tbZip.Location = new System.Drawing.Point(155, 211);
			this.tbZip.Size = new System.Drawing.Size(100, 20);
			this.tbZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbZip.Name = "tbZip";
			this.tbZip.TabIndex = 15;
			this.tbZip.Enter += new System.EventHandler(this.tbZip_Enter);
			this.tbZip.Leave += new System.EventHandler(this.tbZip_Leave);
			this.tbZip.TextChanged += new System.EventHandler(this.tbZip_TextChanged);
			// 
			// lblCountry
			// 
			this.lblCountry.Location = new System.Drawing.Point(10, 241);
			this.lblCountry.Size = new System.Drawing.Size(140, 18);
			this.lblCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Text = "Country";
			// 
			// cbCountry
			// 
			this.cbCountry.Location = new System.Drawing.Point(155, 238);
			this.cbCountry.Size = new System.Drawing.Size(70, 21);
			this.cbCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbCountry.FormattingEnabled = true;
			this.cbCountry.Name = "cbCountry";
			this.cbCountry.TabIndex = 17;
			this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
			this.cbCountry.Enter += new System.EventHandler(this.cbCountry_Enter);
			this.cbCountry.Leave += new System.EventHandler(this.cbCountry_Leave);
			this.cbCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCountry_KeyDown);
			this.cbCountry.TextChanged += new System.EventHandler(this.cbCountry_TextChanged);
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(10, 268);
			this.lblPhone.Size = new System.Drawing.Size(140, 18);
			this.lblPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Text = "Phone";
			// 
			// tbPhone
			// 
			this.tbPhone.Location = new System.Drawing.Point(155, 265);
			this.tbPhone.Size = new System.Drawing.Size(140, 20);
			this.tbPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPhone.Name = "tbPhone";
			this.tbPhone.TabIndex = 19;
			this.tbPhone.Enter += new System.EventHandler(this.tbPhone_Enter);
			this.tbPhone.Leave += new System.EventHandler(this.tbPhone_Leave);
			this.tbPhone.TextChanged += new System.EventHandler(this.tbPhone_TextChanged);
			// 
			// lblFax
			// 
			this.lblFax.Location = new System.Drawing.Point(10, 295);
			this.lblFax.Size = new System.Drawing.Size(140, 18);
			this.lblFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFax.Name = "lblFax";
			this.lblFax.Text = "Fax";
			// 
			// tbFax
			// 
			this.tbFax.Location = new System.Drawing.Point(155, 292);
			this.tbFax.Size = new System.Drawing.Size(140, 20);
			this.tbFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFax.Name = "tbFax";
			this.tbFax.TabIndex = 21;
			this.tbFax.Enter += new System.EventHandler(this.tbFax_Enter);
			this.tbFax.Leave += new System.EventHandler(this.tbFax_Leave);
			this.tbFax.TextChanged += new System.EventHandler(this.tbFax_TextChanged);
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(10, 322);
			this.lblEmail.Size = new System.Drawing.Size(140, 18);
			this.lblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Text = "E-mail";
			// 
			// tbEmail
			// 
			this.tbEmail.Location = new System.Drawing.Point(155, 319);
			this.tbEmail.Size = new System.Drawing.Size(220, 20);
			this.tbEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbEmail.Name = "tbEmail";
			this.tbEmail.TabIndex = 23;
			this.tbEmail.Enter += new System.EventHandler(this.tbEmail_Enter);
			this.tbEmail.Leave += new System.EventHandler(this.tbEmail_Leave);
			this.tbEmail.TextChanged += new System.EventHandler(this.tbEmail_TextChanged);
			// 
			// lblURL
			// 
			this.lblURL.Location = new System.Drawing.Point(10, 349);
			this.lblURL.Size = new System.Drawing.Size(140, 18);
			this.lblURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblURL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblURL.Name = "lblURL";
			this.lblURL.Text = "Web site";
			// 
			// tbURL
			// 
			this.tbURL.Location = new System.Drawing.Point(155, 346);
			this.tbURL.Size = new System.Drawing.Size(220, 20);
			this.tbURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbURL.Name = "tbURL";
			this.tbURL.TabIndex = 25;
			this.tbURL.Enter += new System.EventHandler(this.tbURL_Enter);
			this.tbURL.Leave += new System.EventHandler(this.tbURL_Leave);
			this.tbURL.TextChanged += new System.EventHandler(this.tbURL_TextChanged);
			// 
			// lblLic1
			// 
			this.lblLic1.Location = new System.Drawing.Point(10, 376);
			this.lblLic1.Size = new System.Drawing.Size(140, 18);
			this.lblLic1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLic1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLic1.Name = "lblLic1";
			this.lblLic1.Text = "License 1";
			// 
			// tbLic1
			// 
			this.tbLic1.Location = new System.Drawing.Point(155, 373);
			this.tbLic1.Size = new System.Drawing.Size(220, 20);
			this.tbLic1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLic1.Name = "tbLic1";
			this.tbLic1.TabIndex = 27;
			this.tbLic1.Enter += new System.EventHandler(this.tbLic1_Enter);
			this.tbLic1.Leave += new System.EventHandler(this.tbLic1_Leave);
			this.tbLic1.TextChanged += new System.EventHandler(this.tbLic1_TextChanged);
			// 
			// lblLic2
			// 
			this.lblLic2.Location = new System.Drawing.Point(10, 403);
			this.lblLic2.Size = new System.Drawing.Size(140, 18);
			this.lblLic2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLic2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLic2.Name = "lblLic2";
			this.lblLic2.Text = "License 2";
			// 
			// tbLic2
			// 
			this.tbLic2.Location = new System.Drawing.Point(155, 400);
			this.tbLic2.Size = new System.Drawing.Size(220, 20);
			this.tbLic2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLic2.Name = "tbLic2";
			this.tbLic2.TabIndex = 29;
			this.tbLic2.Enter += new System.EventHandler(this.tbLic2_Enter);
			this.tbLic2.Leave += new System.EventHandler(this.tbLic2_Leave);
			this.tbLic2.TextChanged += new System.EventHandler(this.tbLic2_TextChanged);
			// 
			// lblTimeZone
			// 
			this.lblTimeZone.Location = new System.Drawing.Point(10, 430);
			this.lblTimeZone.Size = new System.Drawing.Size(140, 18);
			this.lblTimeZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTimeZone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTimeZone.Name = "lblTimeZone";
			this.lblTimeZone.Text = "Time zone";
			// 
			// cbTimeZone
			// 
			this.cbTimeZone.Location = new System.Drawing.Point(155, 427);
			this.cbTimeZone.Size = new System.Drawing.Size(220, 21);
			this.cbTimeZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTimeZone.FormattingEnabled = true;
			this.cbTimeZone.Name = "cbTimeZone";
			this.cbTimeZone.TabIndex = 31;
			this.cbTimeZone.SelectedIndexChanged += new System.EventHandler(this.cbTimeZone_SelectedIndexChanged);
			this.cbTimeZone.Enter += new System.EventHandler(this.cbTimeZone_Enter);
			this.cbTimeZone.Leave += new System.EventHandler(this.cbTimeZone_Leave);
			this.cbTimeZone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbTimeZone_KeyDown);
			// 
			// gbPrint
			// 
			this.gbPrint.Controls.Add(this.tbInvDisclaimer);
			this.gbPrint.Controls.Add(this.lblInvDisclaimer);
			this.gbPrint.Controls.Add(this.tbEstDisclaimer);
			this.gbPrint.Controls.Add(this.lblEstDisclaimer);
			this.gbPrint.Controls.Add(this.tbEstMsg);
			this.gbPrint.Controls.Add(this.lblEstMsg);
			this.gbPrint.Controls.Add(this.tbBottomMsg);
			this.gbPrint.Controls.Add(this.lblBottomMsg);
			this.gbPrint.Controls.Add(this.tbTopMsg);
			this.gbPrint.Controls.Add(this.lblTopMsg);
			this.gbPrint.Controls.Add(this.chkPrintCo);
			this.gbPrint.Location = new System.Drawing.Point(420, 10);
			this.gbPrint.Size = new System.Drawing.Size(405, 455);
			this.gbPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPrint.Name = "gbPrint";
			this.gbPrint.TabIndex = 1;
			this.gbPrint.Text = "Printed Messages";
			this.gbPrint.TabStop = false;
			// 
			// chkPrintCo
			// 
			this.chkPrintCo.Location = new System.Drawing.Point(10, 22);
			this.chkPrintCo.Size = new System.Drawing.Size(270, 22);
			this.chkPrintCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPrintCo.Name = "chkPrintCo";
			this.chkPrintCo.TabIndex = 0;
			this.chkPrintCo.Text = "Print the company name and address";
			this.chkPrintCo.CheckedChanged += new System.EventHandler(this.chkPrintCo_CheckedChanged);
			// 
			// lblTopMsg
			// 
			this.lblTopMsg.Location = new System.Drawing.Point(10, 52);
			this.lblTopMsg.Size = new System.Drawing.Size(270, 18);
			this.lblTopMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTopMsg.Name = "lblTopMsg";
			this.lblTopMsg.Text = "Top message";
			// 
			// tbTopMsg
			// 
			this.tbTopMsg.Location = new System.Drawing.Point(10, 76);
			this.tbTopMsg.Size = new System.Drawing.Size(385, 45);
			this.tbTopMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTopMsg.Multiline = true;
			this.tbTopMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbTopMsg.Name = "tbTopMsg";
			this.tbTopMsg.TabIndex = 2;
			this.tbTopMsg.Enter += new System.EventHandler(this.tbTopMsg_Enter);
			this.tbTopMsg.Leave += new System.EventHandler(this.tbTopMsg_Leave);
			this.tbTopMsg.TextChanged += new System.EventHandler(this.tbTopMsg_TextChanged);
			// 
			// lblBottomMsg
			// 
			this.lblBottomMsg.Location = new System.Drawing.Point(10, 132);
			this.lblBottomMsg.Size = new System.Drawing.Size(270, 18);
			this.lblBottomMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBottomMsg.Name = "lblBottomMsg";
			this.lblBottomMsg.Text = "Bottom message";
			// 
			// tbBottomMsg
			// 
			this.tbBottomMsg.Location = new System.Drawing.Point(10, 156);
			this.tbBottomMsg.Size = new System.Drawing.Size(385, 45);
			this.tbBottomMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBottomMsg.Multiline = true;
			this.tbBottomMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbBottomMsg.Name = "tbBottomMsg";
			this.tbBottomMsg.TabIndex = 4;
			this.tbBottomMsg.Enter += new System.EventHandler(this.tbBottomMsg_Enter);
			this.tbBottomMsg.Leave += new System.EventHandler(this.tbBottomMsg_Leave);
			this.tbBottomMsg.TextChanged += new System.EventHandler(this.tbBottomMsg_TextChanged);
			// 
			// lblEstMsg
			// 
			this.lblEstMsg.Location = new System.Drawing.Point(10, 212);
			this.lblEstMsg.Size = new System.Drawing.Size(270, 18);
			this.lblEstMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEstMsg.Name = "lblEstMsg";
			this.lblEstMsg.Text = "Estimate message";
			// 
			// tbEstMsg
			// 
			this.tbEstMsg.Location = new System.Drawing.Point(10, 236);
			this.tbEstMsg.Size = new System.Drawing.Size(385, 20);
			this.tbEstMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbEstMsg.Name = "tbEstMsg";
			this.tbEstMsg.TabIndex = 6;
			this.tbEstMsg.Enter += new System.EventHandler(this.tbEstMsg_Enter);
			this.tbEstMsg.Leave += new System.EventHandler(this.tbEstMsg_Leave);
			this.tbEstMsg.TextChanged += new System.EventHandler(this.tbEstMsg_TextChanged);
			// 
			// lblEstDisclaimer
			// 
			this.lblEstDisclaimer.Location = new System.Drawing.Point(10, 266);
			this.lblEstDisclaimer.Size = new System.Drawing.Size(270, 18);
			this.lblEstDisclaimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEstDisclaimer.Name = "lblEstDisclaimer";
			this.lblEstDisclaimer.Text = "Estimate disclaimer";
			// 
			// tbEstDisclaimer
			// 
			this.tbEstDisclaimer.Location = new System.Drawing.Point(10, 290);
			this.tbEstDisclaimer.Size = new System.Drawing.Size(385, 32);
			this.tbEstDisclaimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbEstDisclaimer.Multiline = true;
			this.tbEstDisclaimer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbEstDisclaimer.Name = "tbEstDisclaimer";
			this.tbEstDisclaimer.TabIndex = 8;
			this.tbEstDisclaimer.Enter += new System.EventHandler(this.tbEstDisclaimer_Enter);
			this.tbEstDisclaimer.Leave += new System.EventHandler(this.tbEstDisclaimer_Leave);
			this.tbEstDisclaimer.TextChanged += new System.EventHandler(this.tbEstDisclaimer_TextChanged);
			// 
			// lblInvDisclaimer
			// 
			this.lblInvDisclaimer.Location = new System.Drawing.Point(10, 333);
			this.lblInvDisclaimer.Size = new System.Drawing.Size(270, 18);
			this.lblInvDisclaimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInvDisclaimer.Name = "lblInvDisclaimer";
			this.lblInvDisclaimer.Text = "Invoice disclaimer";
			// 
			// tbInvDisclaimer
			// 
			this.tbInvDisclaimer.Location = new System.Drawing.Point(10, 357);
			this.tbInvDisclaimer.Size = new System.Drawing.Size(385, 45);
			this.tbInvDisclaimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInvDisclaimer.Multiline = true;
			this.tbInvDisclaimer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbInvDisclaimer.Name = "tbInvDisclaimer";
			this.tbInvDisclaimer.TabIndex = 10;
			this.tbInvDisclaimer.Enter += new System.EventHandler(this.tbInvDisclaimer_Enter);
			this.tbInvDisclaimer.Leave += new System.EventHandler(this.tbInvDisclaimer_Leave);
			this.tbInvDisclaimer.TextChanged += new System.EventHandler(this.tbInvDisclaimer_TextChanged);
			// 
			// gbOther
			// 
			this.gbOther.Controls.Add(this.chkClosed);
			this.gbOther.Controls.Add(this.chkShowStats);
			this.gbOther.Controls.Add(this.chkDaylightSavings);
			this.gbOther.Location = new System.Drawing.Point(10, 470);
			this.gbOther.Size = new System.Drawing.Size(400, 80);
			this.gbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbOther.Name = "gbOther";
			this.gbOther.TabIndex = 2;
			this.gbOther.Text = "Other";
			this.gbOther.TabStop = false;
			// 
			// chkDaylightSavings
			// 
			this.chkDaylightSavings.Location = new System.Drawing.Point(10, 22);
			this.chkDaylightSavings.Size = new System.Drawing.Size(180, 22);
			this.chkDaylightSavings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDaylightSavings.Name = "chkDaylightSavings";
			this.chkDaylightSavings.TabIndex = 0;
			this.chkDaylightSavings.Text = "Daylight saving time";
			this.chkDaylightSavings.CheckedChanged += new System.EventHandler(this.chkDaylightSavings_CheckedChanged);
			// 
			// chkShowStats
			// 
			this.chkShowStats.Location = new System.Drawing.Point(200, 22);
			this.chkShowStats.Size = new System.Drawing.Size(180, 22);
			this.chkShowStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShowStats.Name = "chkShowStats";
			this.chkShowStats.TabIndex = 1;
			this.chkShowStats.Text = "Show in the store statistics";
			this.chkShowStats.CheckedChanged += new System.EventHandler(this.chkShowStats_CheckedChanged);
			// 
			// chkClosed
			// 
			this.chkClosed.Location = new System.Drawing.Point(10, 49);
			this.chkClosed.Size = new System.Drawing.Size(180, 22);
			this.chkClosed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkClosed.Name = "chkClosed";
			this.chkClosed.TabIndex = 2;
			this.chkClosed.Text = "Store is closed";
			this.chkClosed.CheckedChanged += new System.EventHandler(this.chkClosed_CheckedChanged);
			// 
			// gbLogo
			// 
			this.gbLogo.Controls.Add(this.llLogoClear);
			this.gbLogo.Controls.Add(this.llLogoBrowse);
			this.gbLogo.Controls.Add(this.pbLogo1);
			this.gbLogo.Location = new System.Drawing.Point(420, 470);
			this.gbLogo.Size = new System.Drawing.Size(405, 115);
			this.gbLogo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbLogo.Name = "gbLogo";
			this.gbLogo.TabIndex = 3;
			this.gbLogo.Text = "Logo";
			this.gbLogo.TabStop = false;
			// 
			// pbLogo1
			// 
			this.pbLogo1.Location = new System.Drawing.Point(10, 20);
			this.pbLogo1.Size = new System.Drawing.Size(250, 85);
			this.pbLogo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbLogo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbLogo1.BackColor = System.Drawing.Color.White;
			this.pbLogo1.Name = "pbLogo1";
			this.pbLogo1.TabIndex = 0;
			// 
			// llLogoBrowse
			// 
			this.llLogoBrowse.Location = new System.Drawing.Point(270, 24);
			this.llLogoBrowse.Size = new System.Drawing.Size(120, 20);
			this.llLogoBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llLogoBrowse.Name = "llLogoBrowse";
			this.llLogoBrowse.TabIndex = 1;
			this.llLogoBrowse.Text = "Browse...";
			this.llLogoBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLogoBrowse_LinkClicked);
			// 
			// llLogoClear
			// 
			this.llLogoClear.Location = new System.Drawing.Point(270, 51);
			this.llLogoClear.Size = new System.Drawing.Size(120, 20);
			this.llLogoClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llLogoClear.Name = "llLogoClear";
			this.llLogoClear.TabIndex = 2;
			this.llLogoClear.Text = "Clear";
			this.llLogoClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLogoClear_LinkClicked);
			// 
			// fCompany
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(930, 600);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fCompany";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Company Information";
			this.Load += new System.EventHandler(this.fCompany_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCompany_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pbLogo1)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbCo.ResumeLayout(false);
			this.gbCo.PerformLayout();
			this.gbPrint.ResumeLayout(false);
			this.gbPrint.PerformLayout();
			this.gbOther.ResumeLayout(false);
			this.gbOther.PerformLayout();
			this.gbLogo.ResumeLayout(false);
			this.gbLogo.PerformLayout();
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
