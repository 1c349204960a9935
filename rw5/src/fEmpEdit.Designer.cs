namespace rw5 {
	partial class fEmpEdit {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btPrev;
		private System.Windows.Forms.Button btNext;
		private System.Windows.Forms.Button btDelete;
		private System.Windows.Forms.Button btPrint;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.TabControl tcEmp;
		private System.Windows.Forms.TabPage tpGen;
		private System.Windows.Forms.TabPage tpPay;
		private System.Windows.Forms.GroupBox gbName;
		private System.Windows.Forms.Label lblFirst;
		private System.Windows.Forms.TextBox tbFirst;
		private System.Windows.Forms.Label lblLast;
		private System.Windows.Forms.TextBox tbLast;
		private System.Windows.Forms.Label lblEmpCode;
		private System.Windows.Forms.TextBox tbEmpCode;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox tbPassword;
		private System.Windows.Forms.Label lblAccessLevel;
		private System.Windows.Forms.ComboBox cbAccessLevel;
		private System.Windows.Forms.Label lblSSNo;
		private System.Windows.Forms.TextBox tbSSNo;
		private System.Windows.Forms.Label lblHireDate;
		private System.Windows.Forms.TextBox tbHireDate;
		private System.Windows.Forms.Label lblReleaseDate;
		private System.Windows.Forms.TextBox tbReleaseDate;
		private System.Windows.Forms.CheckBox chkActive;
		private System.Windows.Forms.CheckBox chkAllLoc;
		private System.Windows.Forms.LinkLabel llAllLoc;
		private System.Windows.Forms.GroupBox gbAdd;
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
		private System.Windows.Forms.Label lblHome;
		private System.Windows.Forms.TextBox tbHome;
		private System.Windows.Forms.Label lblCell;
		private System.Windows.Forms.TextBox tbCell;
		private System.Windows.Forms.Label lblAlt;
		private System.Windows.Forms.TextBox tbAlt;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.TextBox tbEmail;
		private System.Windows.Forms.LinkLabel llEmail;
		private System.Windows.Forms.GroupBox gbNotes;
		private System.Windows.Forms.TextBox tbNotes;
		private System.Windows.Forms.GroupBox gbPay;
		private System.Windows.Forms.Label lblPayType;
		private System.Windows.Forms.ComboBox cbPayType;
		private System.Windows.Forms.Label lblRateType;
		private System.Windows.Forms.ComboBox cbRateType;
		private System.Windows.Forms.Label lblRate;
		private System.Windows.Forms.TextBox tbRate;
		private System.Windows.Forms.Label lblHrRate;
		private System.Windows.Forms.TextBox tbHrRate;
		private System.Windows.Forms.Label lblPayrollCode;
		private System.Windows.Forms.TextBox tbPayrollCode;
		private System.Windows.Forms.Label lblGuarantee;
		private System.Windows.Forms.TextBox tbGuarantee;
		private System.Windows.Forms.Label lblGuaranteeExp;
		private System.Windows.Forms.TextBox tbGuaranteeExp;
		private System.Windows.Forms.GroupBox gbComm;
		private System.Windows.Forms.CheckBox chkServWri;
		private System.Windows.Forms.CheckBox chkTech;
		private System.Windows.Forms.Label lblCommInv;
		private System.Windows.Forms.TextBox tbCommInv;
		private System.Windows.Forms.CheckBox chkCommParts;
		private System.Windows.Forms.CheckBox chkCommLabor;
		private System.Windows.Forms.CheckBox chkCommIncDisc;
		private System.Windows.Forms.CheckBox chkCommFluids;
		private System.Windows.Forms.CheckBox chkCommSublet;
		private System.Windows.Forms.CheckBox chkCommTires;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btPrev = new System.Windows.Forms.Button();
			this.btNext = new System.Windows.Forms.Button();
			this.btDelete = new System.Windows.Forms.Button();
			this.btPrint = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.tcEmp = new System.Windows.Forms.TabControl();
			this.tpGen = new System.Windows.Forms.TabPage();
			this.tpPay = new System.Windows.Forms.TabPage();
			this.gbName = new System.Windows.Forms.GroupBox();
			this.lblFirst = new System.Windows.Forms.Label();
			this.tbFirst = new System.Windows.Forms.TextBox();
			this.lblLast = new System.Windows.Forms.Label();
			this.tbLast = new System.Windows.Forms.TextBox();
			this.lblEmpCode = new System.Windows.Forms.Label();
			this.tbEmpCode = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.lblAccessLevel = new System.Windows.Forms.Label();
			this.cbAccessLevel = new System.Windows.Forms.ComboBox();
			this.lblSSNo = new System.Windows.Forms.Label();
			this.tbSSNo = new System.Windows.Forms.TextBox();
			this.lblHireDate = new System.Windows.Forms.Label();
			this.tbHireDate = new System.Windows.Forms.TextBox();
			this.lblReleaseDate = new System.Windows.Forms.Label();
			this.tbReleaseDate = new System.Windows.Forms.TextBox();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.chkAllLoc = new System.Windows.Forms.CheckBox();
			this.llAllLoc = new System.Windows.Forms.LinkLabel();
			this.gbAdd = new System.Windows.Forms.GroupBox();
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
			this.lblHome = new System.Windows.Forms.Label();
			this.tbHome = new System.Windows.Forms.TextBox();
			this.lblCell = new System.Windows.Forms.Label();
			this.tbCell = new System.Windows.Forms.TextBox();
			this.lblAlt = new System.Windows.Forms.Label();
			this.tbAlt = new System.Windows.Forms.TextBox();
			this.lblEmail = new System.Windows.Forms.Label();
			this.tbEmail = new System.Windows.Forms.TextBox();
			this.llEmail = new System.Windows.Forms.LinkLabel();
			this.gbNotes = new System.Windows.Forms.GroupBox();
			this.tbNotes = new System.Windows.Forms.TextBox();
			this.gbPay = new System.Windows.Forms.GroupBox();
			this.lblPayType = new System.Windows.Forms.Label();
			this.cbPayType = new System.Windows.Forms.ComboBox();
			this.lblRateType = new System.Windows.Forms.Label();
			this.cbRateType = new System.Windows.Forms.ComboBox();
			this.lblRate = new System.Windows.Forms.Label();
			this.tbRate = new System.Windows.Forms.TextBox();
			this.lblHrRate = new System.Windows.Forms.Label();
			this.tbHrRate = new System.Windows.Forms.TextBox();
			this.lblPayrollCode = new System.Windows.Forms.Label();
			this.tbPayrollCode = new System.Windows.Forms.TextBox();
			this.lblGuarantee = new System.Windows.Forms.Label();
			this.tbGuarantee = new System.Windows.Forms.TextBox();
			this.lblGuaranteeExp = new System.Windows.Forms.Label();
			this.tbGuaranteeExp = new System.Windows.Forms.TextBox();
			this.gbComm = new System.Windows.Forms.GroupBox();
			this.chkServWri = new System.Windows.Forms.CheckBox();
			this.chkTech = new System.Windows.Forms.CheckBox();
			this.lblCommInv = new System.Windows.Forms.Label();
			this.tbCommInv = new System.Windows.Forms.TextBox();
			this.chkCommParts = new System.Windows.Forms.CheckBox();
			this.chkCommLabor = new System.Windows.Forms.CheckBox();
			this.chkCommIncDisc = new System.Windows.Forms.CheckBox();
			this.chkCommFluids = new System.Windows.Forms.CheckBox();
			this.chkCommSublet = new System.Windows.Forms.CheckBox();
			this.chkCommTires = new System.Windows.Forms.CheckBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.tcEmp.SuspendLayout();
			this.tpGen.SuspendLayout();
			this.tpPay.SuspendLayout();
			this.gbName.SuspendLayout();
			this.gbAdd.SuspendLayout();
			this.gbNotes.SuspendLayout();
			this.gbPay.SuspendLayout();
			this.gbComm.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btPrint);
			this.pnlRight.Controls.Add(this.btDelete);
			this.pnlRight.Controls.Add(this.btNext);
			this.pnlRight.Controls.Add(this.btPrev);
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
			// btPrev
			// 
			this.btPrev.Location = new System.Drawing.Point(5, 70);
			this.btPrev.Size = new System.Drawing.Size(80, 60);
			this.btPrev.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrev.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrev.Name = "btPrev";
			this.btPrev.TabIndex = 1;
			this.btPrev.Text = "&Prev";
			this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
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
			// btDelete
			// 
			this.btDelete.Location = new System.Drawing.Point(5, 200);
			this.btDelete.Size = new System.Drawing.Size(80, 60);
			this.btDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btDelete.Image = global::rw.dll.Properties.Resources.iDelete32;
			this.btDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btDelete.Name = "btDelete";
			this.btDelete.TabIndex = 3;
			this.btDelete.Text = "&Delete";
			this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
			// 
			// btPrint
			// 
			this.btPrint.Location = new System.Drawing.Point(5, 265);
			this.btPrint.Size = new System.Drawing.Size(80, 60);
			this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrint.Image = global::rw.dll.Properties.Resources.iPrinter32;
			this.btPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btPrint.Name = "btPrint";
			this.btPrint.TabIndex = 4;
			this.btPrint.Text = "&Print";
			this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 330);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 5;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.tcEmp);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// tcEmp
			// 
			this.tcEmp.Controls.Add(this.tpGen);
			this.tcEmp.Controls.Add(this.tpPay);
			this.tcEmp.Location = new System.Drawing.Point(5, 5);
			this.tcEmp.Size = new System.Drawing.Size(815, 505);
			this.tcEmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tcEmp.Name = "tcEmp";
			this.tcEmp.TabIndex = 0;
			// 
			// tpGen
			// 
			this.tpGen.Controls.Add(this.gbNotes);
			this.tpGen.Controls.Add(this.gbAdd);
			this.tpGen.Controls.Add(this.gbName);
			this.tpGen.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpGen.Name = "tpGen";
			this.tpGen.TabIndex = 0;
			this.tpGen.Text = "Employee";
			// 
			// tpPay
			// 
			this.tpPay.Controls.Add(this.gbComm);
			this.tpPay.Controls.Add(this.gbPay);
			this.tpPay.BackColor = System.Drawing.Color.LightSteelBlue;
			this.tpPay.Name = "tpPay";
			this.tpPay.TabIndex = 1;
			this.tpPay.Text = "Pay";
			// 
			// gbName
			// 
			this.gbName.Controls.Add(this.llAllLoc);
			this.gbName.Controls.Add(this.chkAllLoc);
			this.gbName.Controls.Add(this.chkActive);
			this.gbName.Controls.Add(this.tbReleaseDate);
			this.gbName.Controls.Add(this.lblReleaseDate);
			this.gbName.Controls.Add(this.tbHireDate);
			this.gbName.Controls.Add(this.lblHireDate);
			this.gbName.Controls.Add(this.tbSSNo);
			this.gbName.Controls.Add(this.lblSSNo);
			this.gbName.Controls.Add(this.cbAccessLevel);
			this.gbName.Controls.Add(this.lblAccessLevel);
			this.gbName.Controls.Add(this.tbPassword);
			this.gbName.Controls.Add(this.lblPassword);
			this.gbName.Controls.Add(this.tbEmpCode);
			this.gbName.Controls.Add(this.lblEmpCode);
			this.gbName.Controls.Add(this.tbLast);
			this.gbName.Controls.Add(this.lblLast);
			this.gbName.Controls.Add(this.tbFirst);
			this.gbName.Controls.Add(this.lblFirst);
			this.gbName.Location = new System.Drawing.Point(10, 10);
			this.gbName.Size = new System.Drawing.Size(390, 300);
			this.gbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbName.Name = "gbName";
			this.gbName.TabIndex = 0;
			this.gbName.Text = "Employee";
			this.gbName.TabStop = false;
			// 
			// lblFirst
			// 
			this.lblFirst.Location = new System.Drawing.Point(10, 25);
			this.lblFirst.Size = new System.Drawing.Size(130, 18);
			this.lblFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFirst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFirst.Name = "lblFirst";
			this.lblFirst.Text = "First name";
			// 
			// tbFirst
			// 
			this.tbFirst.Location = new System.Drawing.Point(145, 22);
			this.tbFirst.Size = new System.Drawing.Size(200, 20);
			this.tbFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFirst.Name = "tbFirst";
			this.tbFirst.TabIndex = 1;
			this.tbFirst.Enter += new System.EventHandler(this.tbFirst_Enter);
			this.tbFirst.Leave += new System.EventHandler(this.tbFirst_Leave);
			this.tbFirst.TextChanged += new System.EventHandler(this.tbFirst_TextChanged);
			// 
			// lblLast
			// 
			this.lblLast.Location = new System.Drawing.Point(10, 52);
			this.lblLast.Size = new System.Drawing.Size(130, 18);
			this.lblLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLast.Name = "lblLast";
			this.lblLast.Text = "Last name";
			// 
			// tbLast
			// 
			this.tbLast.Location = new System.Drawing.Point(145, 49);
			this.tbLast.Size = new System.Drawing.Size(200, 20);
			this.tbLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLast.Name = "tbLast";
			this.tbLast.TabIndex = 3;
			this.tbLast.Enter += new System.EventHandler(this.tbLast_Enter);
			this.tbLast.Leave += new System.EventHandler(this.tbLast_Leave);
			this.tbLast.TextChanged += new System.EventHandler(this.tbLast_TextChanged);
			// 
			// lblEmpCode
			// 
			this.lblEmpCode.Location = new System.Drawing.Point(10, 79);
			this.lblEmpCode.Size = new System.Drawing.Size(130, 18);
			this.lblEmpCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmpCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblEmpCode.Name = "lblEmpCode";
			this.lblEmpCode.Text = "Employee code";
			// 
			// tbEmpCode
			// 
			this.tbEmpCode.Location = new System.Drawing.Point(145, 76);
			this.tbEmpCode.Size = new System.Drawing.Size(100, 20);
			this.tbEmpCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbEmpCode.Name = "tbEmpCode";
			this.tbEmpCode.TabIndex = 5;
			this.tbEmpCode.Enter += new System.EventHandler(this.tbEmpCode_Enter);
			this.tbEmpCode.Leave += new System.EventHandler(this.tbEmpCode_Leave);
			this.tbEmpCode.TextChanged += new System.EventHandler(this.tbEmpCode_TextChanged);
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(10, 106);
			this.lblPassword.Size = new System.Drawing.Size(130, 18);
			this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Text = "Password";
			// 
			// tbPassword
			// 
			this.tbPassword.Location = new System.Drawing.Point(145, 103);
			this.tbPassword.Size = new System.Drawing.Size(100, 20);
			this.tbPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPassword.PasswordChar = '*';
			this.tbPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.TabIndex = 7;
			this.tbPassword.Enter += new System.EventHandler(this.tbPassword_Enter);
			this.tbPassword.Leave += new System.EventHandler(this.tbPassword_Leave);
			this.tbPassword.TextChanged += new System.EventHandler(this.tbPassword_TextChanged);
			// 
			// lblAccessLevel
			// 
			this.lblAccessLevel.Location = new System.Drawing.Point(10, 133);
			this.lblAccessLevel.Size = new System.Drawing.Size(130, 18);
			this.lblAccessLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAccessLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAccessLevel.Name = "lblAccessLevel";
			this.lblAccessLevel.Text = "Access level";
			// 
			// cbAccessLevel
			// 
			this.cbAccessLevel.Location = new System.Drawing.Point(145, 130);
			this.cbAccessLevel.Size = new System.Drawing.Size(200, 21);
			this.cbAccessLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbAccessLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAccessLevel.FormattingEnabled = true;
			this.cbAccessLevel.Name = "cbAccessLevel";
			this.cbAccessLevel.TabIndex = 9;
			this.cbAccessLevel.SelectedIndexChanged += new System.EventHandler(this.cbAccessLevel_SelectedIndexChanged);
			this.cbAccessLevel.Enter += new System.EventHandler(this.cbAccessLevel_Enter);
			this.cbAccessLevel.Leave += new System.EventHandler(this.cbAccessLevel_Leave);
			this.cbAccessLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbAccessLevel_KeyDown);
			// 
			// lblSSNo
			// 
			this.lblSSNo.Location = new System.Drawing.Point(10, 160);
			this.lblSSNo.Size = new System.Drawing.Size(130, 18);
			this.lblSSNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSSNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSSNo.Name = "lblSSNo";
			this.lblSSNo.Text = "Social security no.";
			// 
			// tbSSNo
			// 
			this.tbSSNo.Location = new System.Drawing.Point(145, 157);
			this.tbSSNo.Size = new System.Drawing.Size(120, 20);
			this.tbSSNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSSNo.Name = "tbSSNo";
			this.tbSSNo.TabIndex = 11;
			this.tbSSNo.Enter += new System.EventHandler(this.tbSSNo_Enter);
			this.tbSSNo.Leave += new System.EventHandler(this.tbSSNo_Leave);
			this.tbSSNo.TextChanged += new System.EventHandler(this.tbSSNo_TextChanged);
			// 
			// lblHireDate
			// 
			this.lblHireDate.Location = new System.Drawing.Point(10, 187);
			this.lblHireDate.Size = new System.Drawing.Size(130, 18);
			this.lblHireDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHireDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHireDate.Name = "lblHireDate";
			this.lblHireDate.Text = "Hired";
			// 
			// tbHireDate
			// 
			this.tbHireDate.Location = new System.Drawing.Point(145, 184);
			this.tbHireDate.Size = new System.Drawing.Size(100, 20);
			this.tbHireDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbHireDate.Name = "tbHireDate";
			this.tbHireDate.TabIndex = 13;
			this.tbHireDate.Enter += new System.EventHandler(this.tbHireDate_Enter);
			this.tbHireDate.Leave += new System.EventHandler(this.tbHireDate_Leave);
			this.tbHireDate.TextChanged += new System.EventHandler(this.tbHireDate_TextChanged);
			// 
			// lblReleaseDate
			// 
			this.lblReleaseDate.Location = new System.Drawing.Point(10, 214);
			this.lblReleaseDate.Size = new System.Drawing.Size(130, 18);
			this.lblReleaseDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReleaseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblReleaseDate.Name = "lblReleaseDate";
			this.lblReleaseDate.Text = "Released";
			// 
			// tbReleaseDate
			// 
			this.tbReleaseDate.Location = new System.Drawing.Point(145, 211);
			this.tbReleaseDate.Size = new System.Drawing.Size(100, 20);
			this.tbReleaseDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbReleaseDate.Name = "tbReleaseDate";
			this.tbReleaseDate.TabIndex = 15;
			this.tbReleaseDate.Enter += new System.EventHandler(this.tbReleaseDate_Enter);
			this.tbReleaseDate.Leave += new System.EventHandler(this.tbReleaseDate_Leave);
			this.tbReleaseDate.TextChanged += new System.EventHandler(this.tbReleaseDate_TextChanged);
			// 
			// chkActive
			// 
			this.chkActive.Location = new System.Drawing.Point(10, 238);
			this.chkActive.Size = new System.Drawing.Size(120, 22);
			this.chkActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkActive.Name = "chkActive";
			this.chkActive.TabIndex = 16;
			this.chkActive.Text = "Active";
			this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
			// 
			// chkAllLoc
			// 
			this.chkAllLoc.Location = new System.Drawing.Point(20, 270);
			this.chkAllLoc.Size = new System.Drawing.Size(130, 22);
			this.chkAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAllLoc.Name = "chkAllLoc";
			this.chkAllLoc.TabIndex = 17;
			this.chkAllLoc.Text = "All locations";
			this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
			// 
			// llAllLoc
			// 
			this.llAllLoc.Location = new System.Drawing.Point(155, 273);
			this.llAllLoc.Size = new System.Drawing.Size(120, 20);
			this.llAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llAllLoc.Name = "llAllLoc";
			this.llAllLoc.TabIndex = 18;
			this.llAllLoc.Text = "Choose locations...";
			this.llAllLoc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAllLoc_LinkClicked);
			// 
			// gbAdd
			// 
			this.gbAdd.Controls.Add(this.llEmail);
			this.gbAdd.Controls.Add(this.tbEmail);
			this.gbAdd.Controls.Add(this.lblEmail);
			this.gbAdd.Controls.Add(this.tbAlt);
			this.gbAdd.Controls.Add(this.lblAlt);
			this.gbAdd.Controls.Add(this.tbCell);
			this.gbAdd.Controls.Add(this.lblCell);
			this.gbAdd.Controls.Add(this.tbHome);
			this.gbAdd.Controls.Add(this.lblHome);
			this.gbAdd.Controls.Add(this.cbCountry);
			this.gbAdd.Controls.Add(this.lblCountry);
			this.gbAdd.Controls.Add(this.tbZip);
			this.gbAdd.Controls.Add(this.lblZip);
			this.gbAdd.Controls.Add(this.cbState);
			this.gbAdd.Controls.Add(this.lblState);
			this.gbAdd.Controls.Add(this.tbCity);
			this.gbAdd.Controls.Add(this.lblCity);
			this.gbAdd.Controls.Add(this.tbAdd2);
			this.gbAdd.Controls.Add(this.lblAdd2);
			this.gbAdd.Controls.Add(this.tbAdd1);
			this.gbAdd.Controls.Add(this.lblAdd1);
			this.gbAdd.Location = new System.Drawing.Point(410, 10);
			this.gbAdd.Size = new System.Drawing.Size(390, 300);
			this.gbAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbAdd.Name = "gbAdd";
			this.gbAdd.TabIndex = 1;
			this.gbAdd.Text = "Address";
			this.gbAdd.TabStop = false;
			// 
			// lblAdd1
			// 
			this.lblAdd1.Location = new System.Drawing.Point(10, 25);
			this.lblAdd1.Size = new System.Drawing.Size(110, 18);
			this.lblAdd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdd1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAdd1.Name = "lblAdd1";
			this.lblAdd1.Text = "Address";
			// 
			// tbAdd1
			// 
			this.tbAdd1.Location = new System.Drawing.Point(125, 22);
			this.tbAdd1.Size = new System.Drawing.Size(230, 20);
			this.tbAdd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAdd1.Name = "tbAdd1";
			this.tbAdd1.TabIndex = 1;
			this.tbAdd1.Enter += new System.EventHandler(this.tbAdd1_Enter);
			this.tbAdd1.Leave += new System.EventHandler(this.tbAdd1_Leave);
			this.tbAdd1.TextChanged += new System.EventHandler(this.tbAdd1_TextChanged);
			// 
			// lblAdd2
			// 
			this.lblAdd2.Location = new System.Drawing.Point(10, 52);
			this.lblAdd2.Size = new System.Drawing.Size(110, 18);
			this.lblAdd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdd2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAdd2.Name = "lblAdd2";
			this.lblAdd2.Text = "";
			// 
			// tbAdd2
			// 
			this.tbAdd2.Location = new System.Drawing.Point(125, 49);
			this.tbAdd2.Size = new System.Drawing.Size(230, 20);
			this.tbAdd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAdd2.Name = "tbAdd2";
			this.tbAdd2.TabIndex = 3;
			this.tbAdd2.Enter += new System.EventHandler(this.tbAdd2_Enter);
			this.tbAdd2.Leave += new System.EventHandler(this.tbAdd2_Leave);
			this.tbAdd2.TextChanged += new System.EventHandler(this.tbAdd2_TextChanged);
			// 
			// lblCity
			// 
			this.lblCity.Location = new System.Drawing.Point(10, 79);
			this.lblCity.Size = new System.Drawing.Size(110, 18);
			this.lblCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCity.Name = "lblCity";
			this.lblCity.Text = "City";
			// 
			// tbCity
			// 
			this.tbCity.Location = new System.Drawing.Point(125, 76);
			this.tbCity.Size = new System.Drawing.Size(230, 20);
			this.tbCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCity.Name = "tbCity";
			this.tbCity.TabIndex = 5;
			this.tbCity.Enter += new System.EventHandler(this.tbCity_Enter);
			this.tbCity.Leave += new System.EventHandler(this.tbCity_Leave);
			this.tbCity.TextChanged += new System.EventHandler(this.tbCity_TextChanged);
			// 
			// lblState
			// 
			this.lblState.Location = new System.Drawing.Point(10, 106);
			this.lblState.Size = new System.Drawing.Size(110, 18);
			this.lblState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblState.Name = "lblState";
			this.lblState.Text = "State";
			// 
			// cbState
			// 
			this.cbState.Location = new System.Drawing.Point(125, 103);
			this.cbState.Size = new System.Drawing.Size(70, 21);
			this.cbState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbState.FormattingEnabled = true;
			this.cbState.Name = "cbState";
			this.cbState.TabIndex = 7;
			this.cbState.SelectedIndexChanged += new System.EventHandler(this.cbState_SelectedIndexChanged);
			this.cbState.Enter += new System.EventHandler(this.cbState_Enter);
			this.cbState.Leave += new System.EventHandler(this.cbState_Leave);
			this.cbState.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbState_KeyDown);
			this.cbState.TextChanged += new System.EventHandler(this.cbState_TextChanged);
			// 
			// lblZip
			// 
			this.lblZip.Location = new System.Drawing.Point(10, 133);
			this.lblZip.Size = new System.Drawing.Size(110, 18);
			this.lblZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblZip.Name = "lblZip";
			this.lblZip.Text = "Zip code";
			// 
			// tbZip
			// 
			this.tbZip.Location = new System.Drawing.Point(125, 130);
			this.tbZip.Size = new System.Drawing.Size(100, 20);
			this.tbZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbZip.Name = "tbZip";
			this.tbZip.TabIndex = 9;
			this.tbZip.Enter += new System.EventHandler(this.tbZip_Enter);
			this.tbZip.Leave += new System.EventHandler(this.tbZip_Leave);
			this.tbZip.TextChanged += new System.EventHandler(this.tbZip_TextChanged);
			// 
			// lblCountry
			// 
			this.lblCountry.Location = new System.Drawing.Point(10, 160);
			this.lblCountry.Size = new System.Drawing.Size(110, 18);
			this.lblCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Text = "Country";
			// 
			// cbCountry
			// 
			this.cbCountry.Location = new System.Drawing.Point(125, 157);
			this.cbCountry.Size = new System.Drawing.Size(70, 21);
			this.cbCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cbCountry.FormattingEnabled = true;
			this.cbCountry.Name = "cbCountry";
			this.cbCountry.TabIndex = 11;
			this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
			this.cbCountry.Enter += new System.EventHandler(this.cbCountry_Enter);
			this.cbCountry.Leave += new System.EventHandler(this.cbCountry_Leave);
			this.cbCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCountry_KeyDown);
			this.cbCountry.TextChanged += new System.EventHandler(this.cbCountry_TextChanged);
			// 
			// lblHome
			// 
			this.lblHome.Location = new System.Drawing.Point(10, 187);
			this.lblHome.Size = new System.Drawing.Size(110, 18);
			this.lblHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHome.Name = "lblHome";
			this.lblHome.Text = "Home phone";
			// 
			// tbHome
			// 
			this.tbHome.Location = new System.Drawing.Point(125, 184);
			this.tbHome.Size = new System.Drawing.Size(130, 20);
			this.tbHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbHome.Name = "tbHome";
			this.tbHome.TabIndex = 13;
			this.tbHome.Enter += new System.EventHandler(this.tbHome_Enter);
			this.tbHome.Leave += new System.EventHandler(this.tbHome_Leave);
			this.tbHome.TextChanged += new System.EventHandler(this.tbHome_TextChanged);
			// 
			// lblCell
			// 
			this.lblCell.Location = new System.Drawing.Point(10, 214);
			this.lblCell.Size = new System.Drawing.Size(110, 18);
			this.lblCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCell.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCell.Name = "lblCell";
			this.lblCell.Text = "Cell phone";
			// 
			// tbCell
			// 
			this.tbCell.Location = new System.Drawing.Point(125, 211);
			this.tbCell.Size = new System.Drawing.Size(130, 20);
			this.tbCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCell.Name = "tbCell";
			this.tbCell.TabIndex = 15;
			this.tbCell.Enter += new System.EventHandler(this.tbCell_Enter);
			this.tbCell.Leave += new System.EventHandler(this.tbCell_Leave);
			this.tbCell.TextChanged += new System.EventHandler(this.tbCell_TextChanged);
			// 
			// lblAlt
			// 
			this.lblAlt.Location = new System.Drawing.Point(10, 241);
			this.lblAlt.Size = new System.Drawing.Size(110, 18);
			this.lblAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAlt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAlt.Name = "lblAlt";
			this.lblAlt.Text = "Other phone";
			// 
			// tbAlt
			// 
			this.tbAlt.Location = new System.Drawing.Point(125, 238);
			this.tbAlt.Size = new System.Drawing.Size(130, 20);
			this.tbAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAlt.Name = "tbAlt";
			this.tbAlt.TabIndex = 17;
			this.tbAlt.Enter += new System.EventHandler(this.tbAlt_Enter);
			this.tbAlt.Leave += new System.EventHandler(this.tbAlt_Leave);
			this.tbAlt.TextChanged += new System.EventHandler(this.tbAlt_TextChanged);
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(10, 268);
			this.lblEmail.Size = new System.Drawing.Size(110, 18);
			this.lblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Text = "E-mail";
			// 
			// tbEmail
			// 
			this.tbEmail.Location = new System.Drawing.Point(125, 265);
			this.tbEmail.Size = new System.Drawing.Size(230, 20);
			this.tbEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbEmail.Name = "tbEmail";
			this.tbEmail.TabIndex = 19;
			this.tbEmail.Enter += new System.EventHandler(this.tbEmail_Enter);
			this.tbEmail.Leave += new System.EventHandler(this.tbEmail_Leave);
			this.tbEmail.TextChanged += new System.EventHandler(this.tbEmail_TextChanged);
			// 
			// llEmail
			// 
			this.llEmail.Location = new System.Drawing.Point(355, 267);
			this.llEmail.Size = new System.Drawing.Size(30, 20);
			this.llEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llEmail.Name = "llEmail";
			this.llEmail.TabIndex = 20;
			this.llEmail.Text = "Mail";
			this.llEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEmail_LinkClicked);
			// 
			// gbNotes
			// 
			this.gbNotes.Controls.Add(this.tbNotes);
			this.gbNotes.Location = new System.Drawing.Point(10, 315);
			this.gbNotes.Size = new System.Drawing.Size(790, 145);
			this.gbNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbNotes.Name = "gbNotes";
			this.gbNotes.TabIndex = 2;
			this.gbNotes.Text = "Notes";
			this.gbNotes.TabStop = false;
			// 
			// tbNotes
			// 
			this.tbNotes.Location = new System.Drawing.Point(10, 22);
			this.tbNotes.Size = new System.Drawing.Size(765, 110);
			this.tbNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbNotes.Multiline = true;
			this.tbNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbNotes.Name = "tbNotes";
			this.tbNotes.TabIndex = 0;
			this.tbNotes.Enter += new System.EventHandler(this.tbNotes_Enter);
			this.tbNotes.Leave += new System.EventHandler(this.tbNotes_Leave);
			this.tbNotes.TextChanged += new System.EventHandler(this.tbNotes_TextChanged);
			// 
			// gbPay
			// 
			this.gbPay.Controls.Add(this.tbGuaranteeExp);
			this.gbPay.Controls.Add(this.lblGuaranteeExp);
			this.gbPay.Controls.Add(this.tbGuarantee);
			this.gbPay.Controls.Add(this.lblGuarantee);
			this.gbPay.Controls.Add(this.tbPayrollCode);
			this.gbPay.Controls.Add(this.lblPayrollCode);
			this.gbPay.Controls.Add(this.tbHrRate);
			this.gbPay.Controls.Add(this.lblHrRate);
			this.gbPay.Controls.Add(this.tbRate);
			this.gbPay.Controls.Add(this.lblRate);
			this.gbPay.Controls.Add(this.cbRateType);
			this.gbPay.Controls.Add(this.lblRateType);
			this.gbPay.Controls.Add(this.cbPayType);
			this.gbPay.Controls.Add(this.lblPayType);
			this.gbPay.Location = new System.Drawing.Point(10, 10);
			this.gbPay.Size = new System.Drawing.Size(390, 240);
			this.gbPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPay.Name = "gbPay";
			this.gbPay.TabIndex = 0;
			this.gbPay.Text = "Pay";
			this.gbPay.TabStop = false;
			// 
			// lblPayType
			// 
			this.lblPayType.Location = new System.Drawing.Point(10, 25);
			this.lblPayType.Size = new System.Drawing.Size(130, 18);
			this.lblPayType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayType.Name = "lblPayType";
			this.lblPayType.Text = "Paid as";
			// 
			// cbPayType
			// 
			this.cbPayType.Location = new System.Drawing.Point(145, 22);
			this.cbPayType.Size = new System.Drawing.Size(180, 21);
			this.cbPayType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPayType.FormattingEnabled = true;
			this.cbPayType.Name = "cbPayType";
			this.cbPayType.TabIndex = 1;
			this.cbPayType.SelectedIndexChanged += new System.EventHandler(this.cbPayType_SelectedIndexChanged);
			this.cbPayType.Enter += new System.EventHandler(this.cbPayType_Enter);
			this.cbPayType.Leave += new System.EventHandler(this.cbPayType_Leave);
			this.cbPayType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPayType_KeyDown);
			// 
			// lblRateType
			// 
			this.lblRateType.Location = new System.Drawing.Point(10, 52);
			this.lblRateType.Size = new System.Drawing.Size(130, 18);
			this.lblRateType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRateType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRateType.Name = "lblRateType";
			this.lblRateType.Text = "Rate type";
			// 
			// cbRateType
			// 
			this.cbRateType.Location = new System.Drawing.Point(145, 49);
			this.cbRateType.Size = new System.Drawing.Size(180, 21);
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
			// lblRate
			// 
			this.lblRate.Location = new System.Drawing.Point(10, 79);
			this.lblRate.Size = new System.Drawing.Size(130, 18);
			this.lblRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRate.Name = "lblRate";
			this.lblRate.Text = "Rate";
			// 
			// tbRate
			// 
			this.tbRate.Location = new System.Drawing.Point(145, 76);
			this.tbRate.Size = new System.Drawing.Size(90, 20);
			this.tbRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Name = "tbRate";
			this.tbRate.TabIndex = 5;
			this.tbRate.Enter += new System.EventHandler(this.tbRate_Enter);
			this.tbRate.Leave += new System.EventHandler(this.tbRate_Leave);
			this.tbRate.TextChanged += new System.EventHandler(this.tbRate_TextChanged);
			// 
			// lblHrRate
			// 
			this.lblHrRate.Location = new System.Drawing.Point(10, 106);
			this.lblHrRate.Size = new System.Drawing.Size(130, 18);
			this.lblHrRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHrRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHrRate.Name = "lblHrRate";
			this.lblHrRate.Text = "Hourly cost";
			// 
			// tbHrRate
			// 
			this.tbHrRate.Location = new System.Drawing.Point(145, 103);
			this.tbHrRate.Size = new System.Drawing.Size(90, 20);
			this.tbHrRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbHrRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHrRate.Name = "tbHrRate";
			this.tbHrRate.TabIndex = 7;
			this.tbHrRate.Enter += new System.EventHandler(this.tbHrRate_Enter);
			this.tbHrRate.Leave += new System.EventHandler(this.tbHrRate_Leave);
			this.tbHrRate.TextChanged += new System.EventHandler(this.tbHrRate_TextChanged);
			// 
			// lblPayrollCode
			// 
			this.lblPayrollCode.Location = new System.Drawing.Point(10, 133);
			this.lblPayrollCode.Size = new System.Drawing.Size(130, 18);
			this.lblPayrollCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPayrollCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPayrollCode.Name = "lblPayrollCode";
			this.lblPayrollCode.Text = "Payroll code";
			// 
			// tbPayrollCode
			// 
			this.tbPayrollCode.Location = new System.Drawing.Point(145, 130);
			this.tbPayrollCode.Size = new System.Drawing.Size(100, 20);
			this.tbPayrollCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPayrollCode.Name = "tbPayrollCode";
			this.tbPayrollCode.TabIndex = 9;
			this.tbPayrollCode.Enter += new System.EventHandler(this.tbPayrollCode_Enter);
			this.tbPayrollCode.Leave += new System.EventHandler(this.tbPayrollCode_Leave);
			this.tbPayrollCode.TextChanged += new System.EventHandler(this.tbPayrollCode_TextChanged);
			// 
			// lblGuarantee
			// 
			this.lblGuarantee.Location = new System.Drawing.Point(10, 160);
			this.lblGuarantee.Size = new System.Drawing.Size(130, 18);
			this.lblGuarantee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGuarantee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblGuarantee.Name = "lblGuarantee";
			this.lblGuarantee.Text = "Guaranteed hours";
			// 
			// tbGuarantee
			// 
			this.tbGuarantee.Location = new System.Drawing.Point(145, 157);
			this.tbGuarantee.Size = new System.Drawing.Size(60, 20);
			this.tbGuarantee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbGuarantee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGuarantee.Name = "tbGuarantee";
			this.tbGuarantee.TabIndex = 11;
			this.tbGuarantee.Enter += new System.EventHandler(this.tbGuarantee_Enter);
			this.tbGuarantee.Leave += new System.EventHandler(this.tbGuarantee_Leave);
			this.tbGuarantee.TextChanged += new System.EventHandler(this.tbGuarantee_TextChanged);
			// 
			// lblGuaranteeExp
			// 
			this.lblGuaranteeExp.Location = new System.Drawing.Point(10, 187);
			this.lblGuaranteeExp.Size = new System.Drawing.Size(130, 18);
			this.lblGuaranteeExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGuaranteeExp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblGuaranteeExp.Name = "lblGuaranteeExp";
			this.lblGuaranteeExp.Text = "Guarantee ends";
			// 
			// tbGuaranteeExp
			// 
			this.tbGuaranteeExp.Location = new System.Drawing.Point(145, 184);
			this.tbGuaranteeExp.Size = new System.Drawing.Size(100, 20);
			this.tbGuaranteeExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbGuaranteeExp.Name = "tbGuaranteeExp";
			this.tbGuaranteeExp.TabIndex = 13;
			this.tbGuaranteeExp.Enter += new System.EventHandler(this.tbGuaranteeExp_Enter);
			this.tbGuaranteeExp.Leave += new System.EventHandler(this.tbGuaranteeExp_Leave);
			this.tbGuaranteeExp.TextChanged += new System.EventHandler(this.tbGuaranteeExp_TextChanged);
			// 
			// gbComm
			// 
			this.gbComm.Controls.Add(this.chkCommTires);
			this.gbComm.Controls.Add(this.chkCommSublet);
			this.gbComm.Controls.Add(this.chkCommFluids);
			this.gbComm.Controls.Add(this.chkCommIncDisc);
			this.gbComm.Controls.Add(this.chkCommLabor);
			this.gbComm.Controls.Add(this.chkCommParts);
			this.gbComm.Controls.Add(this.tbCommInv);
			this.gbComm.Controls.Add(this.lblCommInv);
			this.gbComm.Controls.Add(this.chkTech);
			this.gbComm.Controls.Add(this.chkServWri);
			this.gbComm.Location = new System.Drawing.Point(410, 10);
			this.gbComm.Size = new System.Drawing.Size(390, 240);
			this.gbComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbComm.Name = "gbComm";
			this.gbComm.TabIndex = 1;
			this.gbComm.Text = "Work and Commission";
			this.gbComm.TabStop = false;
			// 
			// chkServWri
			// 
			this.chkServWri.Location = new System.Drawing.Point(10, 22);
			this.chkServWri.Size = new System.Drawing.Size(170, 22);
			this.chkServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkServWri.Name = "chkServWri";
			this.chkServWri.TabIndex = 0;
			this.chkServWri.Text = "Service writer";
			this.chkServWri.CheckedChanged += new System.EventHandler(this.chkServWri_CheckedChanged);
			// 
			// chkTech
			// 
			this.chkTech.Location = new System.Drawing.Point(10, 49);
			this.chkTech.Size = new System.Drawing.Size(170, 22);
			this.chkTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTech.Name = "chkTech";
			this.chkTech.TabIndex = 1;
			this.chkTech.Text = "Technician";
			this.chkTech.CheckedChanged += new System.EventHandler(this.chkTech_CheckedChanged);
			// 
			// lblCommInv
			// 
			this.lblCommInv.Location = new System.Drawing.Point(10, 92);
			this.lblCommInv.Size = new System.Drawing.Size(120, 18);
			this.lblCommInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCommInv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCommInv.Name = "lblCommInv";
			this.lblCommInv.Text = "Commission (%)";
			// 
			// tbCommInv
			// 
			this.tbCommInv.Location = new System.Drawing.Point(135, 89);
			this.tbCommInv.Size = new System.Drawing.Size(60, 20);
			this.tbCommInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCommInv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCommInv.Name = "tbCommInv";
			this.tbCommInv.TabIndex = 3;
			this.tbCommInv.Enter += new System.EventHandler(this.tbCommInv_Enter);
			this.tbCommInv.Leave += new System.EventHandler(this.tbCommInv_Leave);
			this.tbCommInv.TextChanged += new System.EventHandler(this.tbCommInv_TextChanged);
			// 
			// chkCommParts
			// 
			this.chkCommParts.Location = new System.Drawing.Point(10, 116);
			this.chkCommParts.Size = new System.Drawing.Size(170, 22);
			this.chkCommParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCommParts.Name = "chkCommParts";
			this.chkCommParts.TabIndex = 4;
			this.chkCommParts.Text = "On parts";
			this.chkCommParts.CheckedChanged += new System.EventHandler(this.chkCommParts_CheckedChanged);
			// 
			// chkCommLabor
			// 
			this.chkCommLabor.Location = new System.Drawing.Point(10, 143);
			this.chkCommLabor.Size = new System.Drawing.Size(170, 22);
			this.chkCommLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCommLabor.Name = "chkCommLabor";
			this.chkCommLabor.TabIndex = 5;
			this.chkCommLabor.Text = "On labor";
			this.chkCommLabor.CheckedChanged += new System.EventHandler(this.chkCommLabor_CheckedChanged);
			// 
			// chkCommIncDisc
			// 
			this.chkCommIncDisc.Location = new System.Drawing.Point(10, 170);
			this.chkCommIncDisc.Size = new System.Drawing.Size(170, 22);
			this.chkCommIncDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCommIncDisc.Name = "chkCommIncDisc";
			this.chkCommIncDisc.TabIndex = 6;
			this.chkCommIncDisc.Text = "Include discounts";
			this.chkCommIncDisc.CheckedChanged += new System.EventHandler(this.chkCommIncDisc_CheckedChanged);
			// 
			// chkCommFluids
			// 
			this.chkCommFluids.Location = new System.Drawing.Point(200, 116);
			this.chkCommFluids.Size = new System.Drawing.Size(170, 22);
			this.chkCommFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCommFluids.Name = "chkCommFluids";
			this.chkCommFluids.TabIndex = 7;
			this.chkCommFluids.Text = "On fluids";
			this.chkCommFluids.CheckedChanged += new System.EventHandler(this.chkCommFluids_CheckedChanged);
			// 
			// chkCommSublet
			// 
			this.chkCommSublet.Location = new System.Drawing.Point(200, 143);
			this.chkCommSublet.Size = new System.Drawing.Size(170, 22);
			this.chkCommSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCommSublet.Name = "chkCommSublet";
			this.chkCommSublet.TabIndex = 8;
			this.chkCommSublet.Text = "On sublet";
			this.chkCommSublet.CheckedChanged += new System.EventHandler(this.chkCommSublet_CheckedChanged);
			// 
			// chkCommTires
			// 
			this.chkCommTires.Location = new System.Drawing.Point(200, 170);
			this.chkCommTires.Size = new System.Drawing.Size(170, 22);
			this.chkCommTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCommTires.Name = "chkCommTires";
			this.chkCommTires.TabIndex = 9;
			this.chkCommTires.Text = "On tires";
			this.chkCommTires.CheckedChanged += new System.EventHandler(this.chkCommTires_CheckedChanged);
			// 
			// fEmpEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(920, 560);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fEmpEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Employee";
			this.Load += new System.EventHandler(this.fEmpEdit_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEmpEdit_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.tcEmp.ResumeLayout(false);
			this.tpGen.ResumeLayout(false);
			this.tpGen.PerformLayout();
			this.tpPay.ResumeLayout(false);
			this.tpPay.PerformLayout();
			this.gbName.ResumeLayout(false);
			this.gbName.PerformLayout();
			this.gbAdd.ResumeLayout(false);
			this.gbAdd.PerformLayout();
			this.gbNotes.ResumeLayout(false);
			this.gbNotes.PerformLayout();
			this.gbPay.ResumeLayout(false);
			this.gbPay.PerformLayout();
			this.gbComm.ResumeLayout(false);
			this.gbComm.PerformLayout();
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
