namespace rw5 {
	partial class fMarkup {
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
		private System.Windows.Forms.GroupBox gbMethod;
		private System.Windows.Forms.RadioButton rbUseMarkups;
		private System.Windows.Forms.RadioButton rbUseMargins;
		private System.Windows.Forms.CheckBox chkUsePartMatrix;
		private System.Windows.Forms.GroupBox gbMatrix;
		private System.Windows.Forms.CheckBox chkUseTireMatrix;
		private System.Windows.Forms.CheckBox chkUseLaborMatrix;
		private System.Windows.Forms.GroupBox gbPart;
		private System.Windows.Forms.Label lblPartLevel1;
		private System.Windows.Forms.TextBox tbPartLevel1;
		private System.Windows.Forms.Label lblPartLevel2;
		private System.Windows.Forms.TextBox tbPartLevel2;
		private System.Windows.Forms.Label lblPartLevel3;
		private System.Windows.Forms.TextBox tbPartLevel3;
		private System.Windows.Forms.Label lblPartRetail;
		private System.Windows.Forms.TextBox tbPartRetail;
		private System.Windows.Forms.Label lblPartList;
		private System.Windows.Forms.TextBox tbPartList;
		private System.Windows.Forms.CheckBox chkKeepPart;
		private System.Windows.Forms.GroupBox gbFluid;
		private System.Windows.Forms.Label lblFluidLevel1;
		private System.Windows.Forms.TextBox tbFluidLevel1;
		private System.Windows.Forms.Label lblFluidLevel2;
		private System.Windows.Forms.TextBox tbFluidLevel2;
		private System.Windows.Forms.Label lblFluidLevel3;
		private System.Windows.Forms.TextBox tbFluidLevel3;
		private System.Windows.Forms.Label lblFluidRetail;
		private System.Windows.Forms.TextBox tbFluidRetail;
		private System.Windows.Forms.Label lblFluidList;
		private System.Windows.Forms.TextBox tbFluidList;
		private System.Windows.Forms.CheckBox chkKeepFluid;
		private System.Windows.Forms.GroupBox gbTire;
		private System.Windows.Forms.Label lblTireLevel1;
		private System.Windows.Forms.TextBox tbTireLevel1;
		private System.Windows.Forms.Label lblTireLevel2;
		private System.Windows.Forms.TextBox tbTireLevel2;
		private System.Windows.Forms.Label lblTireLevel3;
		private System.Windows.Forms.TextBox tbTireLevel3;
		private System.Windows.Forms.Label lblTireRetail;
		private System.Windows.Forms.TextBox tbTireRetail;
		private System.Windows.Forms.Label lblTireList;
		private System.Windows.Forms.TextBox tbTireList;
		private System.Windows.Forms.CheckBox chkKeepTire;
		private System.Windows.Forms.LinkLabel llPartMatrix;
		private System.Windows.Forms.LinkLabel llTireMatrix;
		private System.Windows.Forms.LinkLabel llLaborMatrix;
		private System.Windows.Forms.GroupBox gbOther;
		private System.Windows.Forms.Label lblSublet;
		private System.Windows.Forms.TextBox tbSublet;
		private System.Windows.Forms.CheckBox chkSubletKM;
		private System.Windows.Forms.Label lblMiscParts;
		private System.Windows.Forms.TextBox tbMiscParts;
		private System.Windows.Forms.CheckBox chkMiscPartsKM;
		private System.Windows.Forms.Label lblHazWaste;
		private System.Windows.Forms.TextBox tbHazWaste;
		private System.Windows.Forms.CheckBox chkHazWasteKM;
		private System.Windows.Forms.Label lblVar1;
		private System.Windows.Forms.TextBox tbVar1;
		private System.Windows.Forms.CheckBox chkVar1KM;
		private System.Windows.Forms.Label lblVar2;
		private System.Windows.Forms.TextBox tbVar2;
		private System.Windows.Forms.CheckBox chkVar2KM;
		private System.Windows.Forms.Label lblVar3;
		private System.Windows.Forms.TextBox tbVar3;
		private System.Windows.Forms.CheckBox chkVar3KM;
		private System.Windows.Forms.Label lblVar4;
		private System.Windows.Forms.TextBox tbVar4;
		private System.Windows.Forms.CheckBox chkVar4KM;
		private System.Windows.Forms.Label lblVar5;
		private System.Windows.Forms.TextBox tbVar5;
		private System.Windows.Forms.CheckBox chkVar5KM;
		private System.Windows.Forms.Label lblRdHaz;
		private System.Windows.Forms.TextBox tbRdHaz;
		private System.Windows.Forms.CheckBox chkRdHazKM;
		private System.Windows.Forms.Label lblStDisp;
		private System.Windows.Forms.TextBox tbStDisp;
		private System.Windows.Forms.CheckBox chkStDispKM;
		private System.Windows.Forms.Label lblDispFee;
		private System.Windows.Forms.TextBox tbDispFee;
		private System.Windows.Forms.CheckBox chkDispFeeKM;
		private System.Windows.Forms.Label lblFET;
		private System.Windows.Forms.TextBox tbFET;
		private System.Windows.Forms.CheckBox chkFETKM;
		private System.Windows.Forms.Label lblTireVar;
		private System.Windows.Forms.TextBox tbTireVar;
		private System.Windows.Forms.CheckBox chkTireVarKM;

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
			this.gbMethod = new System.Windows.Forms.GroupBox();
			this.rbUseMarkups = new System.Windows.Forms.RadioButton();
			this.rbUseMargins = new System.Windows.Forms.RadioButton();
			this.chkUsePartMatrix = new System.Windows.Forms.CheckBox();
			this.gbMatrix = new System.Windows.Forms.GroupBox();
			this.chkUseTireMatrix = new System.Windows.Forms.CheckBox();
			this.chkUseLaborMatrix = new System.Windows.Forms.CheckBox();
			this.gbPart = new System.Windows.Forms.GroupBox();
			this.lblPartLevel1 = new System.Windows.Forms.Label();
			this.tbPartLevel1 = new System.Windows.Forms.TextBox();
			this.lblPartLevel2 = new System.Windows.Forms.Label();
			this.tbPartLevel2 = new System.Windows.Forms.TextBox();
			this.lblPartLevel3 = new System.Windows.Forms.Label();
			this.tbPartLevel3 = new System.Windows.Forms.TextBox();
			this.lblPartRetail = new System.Windows.Forms.Label();
			this.tbPartRetail = new System.Windows.Forms.TextBox();
			this.lblPartList = new System.Windows.Forms.Label();
			this.tbPartList = new System.Windows.Forms.TextBox();
			this.chkKeepPart = new System.Windows.Forms.CheckBox();
			this.gbFluid = new System.Windows.Forms.GroupBox();
			this.lblFluidLevel1 = new System.Windows.Forms.Label();
			this.tbFluidLevel1 = new System.Windows.Forms.TextBox();
			this.lblFluidLevel2 = new System.Windows.Forms.Label();
			this.tbFluidLevel2 = new System.Windows.Forms.TextBox();
			this.lblFluidLevel3 = new System.Windows.Forms.Label();
			this.tbFluidLevel3 = new System.Windows.Forms.TextBox();
			this.lblFluidRetail = new System.Windows.Forms.Label();
			this.tbFluidRetail = new System.Windows.Forms.TextBox();
			this.lblFluidList = new System.Windows.Forms.Label();
			this.tbFluidList = new System.Windows.Forms.TextBox();
			this.chkKeepFluid = new System.Windows.Forms.CheckBox();
			this.gbTire = new System.Windows.Forms.GroupBox();
			this.lblTireLevel1 = new System.Windows.Forms.Label();
			this.tbTireLevel1 = new System.Windows.Forms.TextBox();
			this.lblTireLevel2 = new System.Windows.Forms.Label();
			this.tbTireLevel2 = new System.Windows.Forms.TextBox();
			this.lblTireLevel3 = new System.Windows.Forms.Label();
			this.tbTireLevel3 = new System.Windows.Forms.TextBox();
			this.lblTireRetail = new System.Windows.Forms.Label();
			this.tbTireRetail = new System.Windows.Forms.TextBox();
			this.lblTireList = new System.Windows.Forms.Label();
			this.tbTireList = new System.Windows.Forms.TextBox();
			this.chkKeepTire = new System.Windows.Forms.CheckBox();
			this.llPartMatrix = new System.Windows.Forms.LinkLabel();
			this.llTireMatrix = new System.Windows.Forms.LinkLabel();
			this.llLaborMatrix = new System.Windows.Forms.LinkLabel();
			this.gbOther = new System.Windows.Forms.GroupBox();
			this.lblSublet = new System.Windows.Forms.Label();
			this.tbSublet = new System.Windows.Forms.TextBox();
			this.chkSubletKM = new System.Windows.Forms.CheckBox();
			this.lblMiscParts = new System.Windows.Forms.Label();
			this.tbMiscParts = new System.Windows.Forms.TextBox();
			this.chkMiscPartsKM = new System.Windows.Forms.CheckBox();
			this.lblHazWaste = new System.Windows.Forms.Label();
			this.tbHazWaste = new System.Windows.Forms.TextBox();
			this.chkHazWasteKM = new System.Windows.Forms.CheckBox();
			this.lblVar1 = new System.Windows.Forms.Label();
			this.tbVar1 = new System.Windows.Forms.TextBox();
			this.chkVar1KM = new System.Windows.Forms.CheckBox();
			this.lblVar2 = new System.Windows.Forms.Label();
			this.tbVar2 = new System.Windows.Forms.TextBox();
			this.chkVar2KM = new System.Windows.Forms.CheckBox();
			this.lblVar3 = new System.Windows.Forms.Label();
			this.tbVar3 = new System.Windows.Forms.TextBox();
			this.chkVar3KM = new System.Windows.Forms.CheckBox();
			this.lblVar4 = new System.Windows.Forms.Label();
			this.tbVar4 = new System.Windows.Forms.TextBox();
			this.chkVar4KM = new System.Windows.Forms.CheckBox();
			this.lblVar5 = new System.Windows.Forms.Label();
			this.tbVar5 = new System.Windows.Forms.TextBox();
			this.chkVar5KM = new System.Windows.Forms.CheckBox();
			this.lblRdHaz = new System.Windows.Forms.Label();
			this.tbRdHaz = new System.Windows.Forms.TextBox();
			this.chkRdHazKM = new System.Windows.Forms.CheckBox();
			this.lblStDisp = new System.Windows.Forms.Label();
			this.tbStDisp = new System.Windows.Forms.TextBox();
			this.chkStDispKM = new System.Windows.Forms.CheckBox();
			this.lblDispFee = new System.Windows.Forms.Label();
			this.tbDispFee = new System.Windows.Forms.TextBox();
			this.chkDispFeeKM = new System.Windows.Forms.CheckBox();
			this.lblFET = new System.Windows.Forms.Label();
			this.tbFET = new System.Windows.Forms.TextBox();
			this.chkFETKM = new System.Windows.Forms.CheckBox();
			this.lblTireVar = new System.Windows.Forms.Label();
			this.tbTireVar = new System.Windows.Forms.TextBox();
			this.chkTireVarKM = new System.Windows.Forms.CheckBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbMethod.SuspendLayout();
			this.gbMatrix.SuspendLayout();
			this.gbPart.SuspendLayout();
			this.gbFluid.SuspendLayout();
			this.gbTire.SuspendLayout();
			this.gbOther.SuspendLayout();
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
			this.pnlMain.Controls.Add(this.gbOther);
			this.pnlMain.Controls.Add(this.gbTire);
			this.pnlMain.Controls.Add(this.gbFluid);
			this.pnlMain.Controls.Add(this.gbPart);
			this.pnlMain.Controls.Add(this.gbMatrix);
			this.pnlMain.Controls.Add(this.gbMethod);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbMethod
			// 
			this.gbMethod.Controls.Add(this.chkUsePartMatrix);
			this.gbMethod.Controls.Add(this.rbUseMargins);
			this.gbMethod.Controls.Add(this.rbUseMarkups);
			this.gbMethod.Location = new System.Drawing.Point(10, 10);
			this.gbMethod.Size = new System.Drawing.Size(400, 110);
			this.gbMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbMethod.Name = "gbMethod";
			this.gbMethod.TabIndex = 0;
			this.gbMethod.Text = "Method";
			this.gbMethod.TabStop = false;
			// 
			// rbUseMarkups
			// 
			this.rbUseMarkups.Location = new System.Drawing.Point(10, 22);
			this.rbUseMarkups.Size = new System.Drawing.Size(380, 22);
			this.rbUseMarkups.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbUseMarkups.Name = "rbUseMarkups";
			this.rbUseMarkups.TabIndex = 0;
			this.rbUseMarkups.Text = "Markups (percent over cost)";
			this.rbUseMarkups.CheckedChanged += new System.EventHandler(this.rbUseMarkups_CheckedChanged);
			// 
			// rbUseMargins
			// 
			this.rbUseMargins.Location = new System.Drawing.Point(10, 48);
			this.rbUseMargins.Size = new System.Drawing.Size(380, 22);
			this.rbUseMargins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbUseMargins.Name = "rbUseMargins";
			this.rbUseMargins.TabIndex = 1;
			this.rbUseMargins.Text = "Margins (percent of the price)";
			this.rbUseMargins.CheckedChanged += new System.EventHandler(this.rbUseMargins_CheckedChanged);
			// 
			// chkUsePartMatrix
			// 
			this.chkUsePartMatrix.Location = new System.Drawing.Point(10, 74);
			this.chkUsePartMatrix.Size = new System.Drawing.Size(380, 22);
			this.chkUsePartMatrix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUsePartMatrix.Name = "chkUsePartMatrix";
			this.chkUsePartMatrix.TabIndex = 2;
			this.chkUsePartMatrix.Text = "Parts are priced by the part matrix";
			this.chkUsePartMatrix.CheckedChanged += new System.EventHandler(this.chkUsePartMatrix_CheckedChanged);
			// 
			// gbMatrix
			// 
			this.gbMatrix.Controls.Add(this.llLaborMatrix);
			this.gbMatrix.Controls.Add(this.llTireMatrix);
			this.gbMatrix.Controls.Add(this.llPartMatrix);
			this.gbMatrix.Controls.Add(this.chkUseLaborMatrix);
			this.gbMatrix.Controls.Add(this.chkUseTireMatrix);
			this.gbMatrix.Location = new System.Drawing.Point(420, 10);
			this.gbMatrix.Size = new System.Drawing.Size(405, 110);
			this.gbMatrix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbMatrix.Name = "gbMatrix";
			this.gbMatrix.TabIndex = 1;
			this.gbMatrix.Text = "Matrices";
			this.gbMatrix.TabStop = false;
			// 
			// chkUseTireMatrix
			// 
			this.chkUseTireMatrix.Location = new System.Drawing.Point(10, 22);
			this.chkUseTireMatrix.Size = new System.Drawing.Size(380, 22);
			this.chkUseTireMatrix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUseTireMatrix.Name = "chkUseTireMatrix";
			this.chkUseTireMatrix.TabIndex = 0;
			this.chkUseTireMatrix.Text = "Tires are priced by the tire matrix";
			this.chkUseTireMatrix.CheckedChanged += new System.EventHandler(this.chkUseTireMatrix_CheckedChanged);
			// 
			// chkUseLaborMatrix
			// 
			this.chkUseLaborMatrix.Location = new System.Drawing.Point(10, 48);
			this.chkUseLaborMatrix.Size = new System.Drawing.Size(380, 22);
			this.chkUseLaborMatrix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUseLaborMatrix.Name = "chkUseLaborMatrix";
			this.chkUseLaborMatrix.TabIndex = 1;
			this.chkUseLaborMatrix.Text = "Labor is priced by the labor matrix";
			this.chkUseLaborMatrix.CheckedChanged += new System.EventHandler(this.chkUseLaborMatrix_CheckedChanged);
			// 
			// gbPart
			// 
			this.gbPart.Controls.Add(this.chkKeepPart);
			this.gbPart.Controls.Add(this.tbPartList);
			this.gbPart.Controls.Add(this.lblPartList);
			this.gbPart.Controls.Add(this.tbPartRetail);
			this.gbPart.Controls.Add(this.lblPartRetail);
			this.gbPart.Controls.Add(this.tbPartLevel3);
			this.gbPart.Controls.Add(this.lblPartLevel3);
			this.gbPart.Controls.Add(this.tbPartLevel2);
			this.gbPart.Controls.Add(this.lblPartLevel2);
			this.gbPart.Controls.Add(this.tbPartLevel1);
			this.gbPart.Controls.Add(this.lblPartLevel1);
			this.gbPart.Location = new System.Drawing.Point(10, 125);
			this.gbPart.Size = new System.Drawing.Size(265, 190);
			this.gbPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbPart.Name = "gbPart";
			this.gbPart.TabIndex = 2;
			this.gbPart.Text = "Parts";
			this.gbPart.TabStop = false;
			// 
			// lblPartLevel1
			// 
			this.lblPartLevel1.Location = new System.Drawing.Point(10, 25);
			this.lblPartLevel1.Size = new System.Drawing.Size(100, 18);
			this.lblPartLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPartLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPartLevel1.Name = "lblPartLevel1";
			this.lblPartLevel1.Text = "Level 1";
			// 
			// tbPartLevel1
			// 
			this.tbPartLevel1.Location = new System.Drawing.Point(115, 22);
			this.tbPartLevel1.Size = new System.Drawing.Size(70, 20);
			this.tbPartLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPartLevel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPartLevel1.Name = "tbPartLevel1";
			this.tbPartLevel1.TabIndex = 1;
			this.tbPartLevel1.Enter += new System.EventHandler(this.tbPartLevel1_Enter);
			this.tbPartLevel1.Leave += new System.EventHandler(this.tbPartLevel1_Leave);
			this.tbPartLevel1.TextChanged += new System.EventHandler(this.tbPartLevel1_TextChanged);
			// 
			// lblPartLevel2
			// 
			this.lblPartLevel2.Location = new System.Drawing.Point(10, 51);
			this.lblPartLevel2.Size = new System.Drawing.Size(100, 18);
			this.lblPartLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPartLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPartLevel2.Name = "lblPartLevel2";
			this.lblPartLevel2.Text = "Level 2";
			// 
			// tbPartLevel2
			// 
			this.tbPartLevel2.Location = new System.Drawing.Point(115, 48);
			this.tbPartLevel2.Size = new System.Drawing.Size(70, 20);
			this.tbPartLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPartLevel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPartLevel2.Name = "tbPartLevel2";
			this.tbPartLevel2.TabIndex = 3;
			this.tbPartLevel2.Enter += new System.EventHandler(this.tbPartLevel2_Enter);
			this.tbPartLevel2.Leave += new System.EventHandler(this.tbPartLevel2_Leave);
			this.tbPartLevel2.TextChanged += new System.EventHandler(this.tbPartLevel2_TextChanged);
			// 
			// lblPartLevel3
			// 
			this.lblPartLevel3.Location = new System.Drawing.Point(10, 77);
			this.lblPartLevel3.Size = new System.Drawing.Size(100, 18);
			this.lblPartLevel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPartLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPartLevel3.Name = "lblPartLevel3";
			this.lblPartLevel3.Text = "Level 3";
			// 
			// tbPartLevel3
			// 
			this.tbPartLevel3.Location = new System.Drawing.Point(115, 74);
			this.tbPartLevel3.Size = new System.Drawing.Size(70, 20);
			this.tbPartLevel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPartLevel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPartLevel3.Name = "tbPartLevel3";
			this.tbPartLevel3.TabIndex = 5;
			this.tbPartLevel3.Enter += new System.EventHandler(this.tbPartLevel3_Enter);
			this.tbPartLevel3.Leave += new System.EventHandler(this.tbPartLevel3_Leave);
			this.tbPartLevel3.TextChanged += new System.EventHandler(this.tbPartLevel3_TextChanged);
			// 
			// lblPartRetail
			// 
			this.lblPartRetail.Location = new System.Drawing.Point(10, 103);
			this.lblPartRetail.Size = new System.Drawing.Size(100, 18);
			this.lblPartRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPartRetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPartRetail.Name = "lblPartRetail";
			this.lblPartRetail.Text = "Retail";
			// 
			// tbPartRetail
			// 
			this.tbPartRetail.Location = new System.Drawing.Point(115, 100);
			this.tbPartRetail.Size = new System.Drawing.Size(70, 20);
			this.tbPartRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPartRetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPartRetail.Name = "tbPartRetail";
			this.tbPartRetail.TabIndex = 7;
			this.tbPartRetail.Enter += new System.EventHandler(this.tbPartRetail_Enter);
			this.tbPartRetail.Leave += new System.EventHandler(this.tbPartRetail_Leave);
			this.tbPartRetail.TextChanged += new System.EventHandler(this.tbPartRetail_TextChanged);
			// 
			// lblPartList
			// 
			this.lblPartList.Location = new System.Drawing.Point(10, 129);
			this.lblPartList.Size = new System.Drawing.Size(100, 18);
			this.lblPartList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPartList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPartList.Name = "lblPartList";
			this.lblPartList.Text = "List";
			// 
			// tbPartList
			// 
			this.tbPartList.Location = new System.Drawing.Point(115, 126);
			this.tbPartList.Size = new System.Drawing.Size(70, 20);
			this.tbPartList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPartList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPartList.Name = "tbPartList";
			this.tbPartList.TabIndex = 9;
			this.tbPartList.Enter += new System.EventHandler(this.tbPartList_Enter);
			this.tbPartList.Leave += new System.EventHandler(this.tbPartList_Leave);
			this.tbPartList.TextChanged += new System.EventHandler(this.tbPartList_TextChanged);
			// 
			// chkKeepPart
			// 
			this.chkKeepPart.Location = new System.Drawing.Point(10, 152);
			this.chkKeepPart.Size = new System.Drawing.Size(245, 22);
			this.chkKeepPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkKeepPart.Name = "chkKeepPart";
			this.chkKeepPart.TabIndex = 10;
			this.chkKeepPart.Text = "Keep the markup when the cost changes";
			this.chkKeepPart.CheckedChanged += new System.EventHandler(this.chkKeepPart_CheckedChanged);
			// 
			// gbFluid
			// 
			this.gbFluid.Controls.Add(this.chkKeepFluid);
			this.gbFluid.Controls.Add(this.tbFluidList);
			this.gbFluid.Controls.Add(this.lblFluidList);
			this.gbFluid.Controls.Add(this.tbFluidRetail);
			this.gbFluid.Controls.Add(this.lblFluidRetail);
			this.gbFluid.Controls.Add(this.tbFluidLevel3);
			this.gbFluid.Controls.Add(this.lblFluidLevel3);
			this.gbFluid.Controls.Add(this.tbFluidLevel2);
			this.gbFluid.Controls.Add(this.lblFluidLevel2);
			this.gbFluid.Controls.Add(this.tbFluidLevel1);
			this.gbFluid.Controls.Add(this.lblFluidLevel1);
			this.gbFluid.Location = new System.Drawing.Point(285, 125);
			this.gbFluid.Size = new System.Drawing.Size(265, 190);
			this.gbFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbFluid.Name = "gbFluid";
			this.gbFluid.TabIndex = 3;
			this.gbFluid.Text = "Fluids";
			this.gbFluid.TabStop = false;
			// 
			// lblFluidLevel1
			// 
			this.lblFluidLevel1.Location = new System.Drawing.Point(10, 25);
			this.lblFluidLevel1.Size = new System.Drawing.Size(100, 18);
			this.lblFluidLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFluidLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFluidLevel1.Name = "lblFluidLevel1";
			this.lblFluidLevel1.Text = "Level 1";
			// 
			// tbFluidLevel1
			// 
			this.tbFluidLevel1.Location = new System.Drawing.Point(115, 22);
			this.tbFluidLevel1.Size = new System.Drawing.Size(70, 20);
			this.tbFluidLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFluidLevel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFluidLevel1.Name = "tbFluidLevel1";
			this.tbFluidLevel1.TabIndex = 1;
			this.tbFluidLevel1.Enter += new System.EventHandler(this.tbFluidLevel1_Enter);
			this.tbFluidLevel1.Leave += new System.EventHandler(this.tbFluidLevel1_Leave);
			this.tbFluidLevel1.TextChanged += new System.EventHandler(this.tbFluidLevel1_TextChanged);
			// 
			// lblFluidLevel2
			// 
			this.lblFluidLevel2.Location = new System.Drawing.Point(10, 51);
			this.lblFluidLevel2.Size = new System.Drawing.Size(100, 18);
			this.lblFluidLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFluidLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFluidLevel2.Name = "lblFluidLevel2";
			this.lblFluidLevel2.Text = "Level 2";
			// 
			// tbFluidLevel2
			// 
			this.tbFluidLevel2.Location = new System.Drawing.Point(115, 48);
			this.tbFluidLevel2.Size = new System.Drawing.Size(70, 20);
			this.tbFluidLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFluidLevel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFluidLevel2.Name = "tbFluidLevel2";
			this.tbFluidLevel2.TabIndex = 3;
			this.tbFluidLevel2.Enter += new System.EventHandler(this.tbFluidLevel2_Enter);
			this.tbFluidLevel2.Leave += new System.EventHandler(this.tbFluidLevel2_Leave);
			this.tbFluidLevel2.TextChanged += new System.EventHandler(this.tbFluidLevel2_TextChanged);
			// 
			// lblFluidLevel3
			// 
			this.lblFluidLevel3.Location = new System.Drawing.Point(10, 77);
			this.lblFluidLevel3.Size = new System.Drawing.Size(100, 18);
			this.lblFluidLevel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFluidLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFluidLevel3.Name = "lblFluidLevel3";
			this.lblFluidLevel3.Text = "Level 3";
			// 
			// tbFluidLevel3
			// 
			this.tbFluidLevel3.Location = new System.Drawing.Point(115, 74);
			this.tbFluidLevel3.Size = new System.Drawing.Size(70, 20);
			this.tbFluidLevel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFluidLevel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFluidLevel3.Name = "tbFluidLevel3";
			this.tbFluidLevel3.TabIndex = 5;
			this.tbFluidLevel3.Enter += new System.EventHandler(this.tbFluidLevel3_Enter);
			this.tbFluidLevel3.Leave += new System.EventHandler(this.tbFluidLevel3_Leave);
			this.tbFluidLevel3.TextChanged += new System.EventHandler(this.tbFluidLevel3_TextChanged);
			// 
			// lblFluidRetail
			// 
			this.lblFluidRetail.Location = new System.Drawing.Point(10, 103);
			this.lblFluidRetail.Size = new System.Drawing.Size(100, 18);
			this.lblFluidRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFluidRetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFluidRetail.Name = "lblFluidRetail";
			this.lblFluidRetail.Text = "Retail";
			// 
			// tbFluidRetail
			// 
			this.tbFluidRetail.Location = new System.Drawing.Point(115, 100);
			this.tbFluidRetail.Size = new System.Drawing.Size(70, 20);
			this.tbFluidRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFluidRetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFluidRetail.Name = "tbFluidRetail";
			this.tbFluidRetail.TabIndex = 7;
			this.tbFluidRetail.Enter += new System.EventHandler(this.tbFluidRetail_Enter);
			this.tbFluidRetail.Leave += new System.EventHandler(this.tbFluidRetail_Leave);
			this.tbFluidRetail.TextChanged += new System.EventHandler(this.tbFluidRetail_TextChanged);
			// 
			// lblFluidList
			// 
			this.lblFluidList.Location = new System.Drawing.Point(10, 129);
			this.lblFluidList.Size = new System.Drawing.Size(100, 18);
			this.lblFluidList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFluidList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFluidList.Name = "lblFluidList";
			this.lblFluidList.Text = "List";
			// 
			// tbFluidList
			// 
			this.tbFluidList.Location = new System.Drawing.Point(115, 126);
			this.tbFluidList.Size = new System.Drawing.Size(70, 20);
			this.tbFluidList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFluidList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFluidList.Name = "tbFluidList";
			this.tbFluidList.TabIndex = 9;
			this.tbFluidList.Enter += new System.EventHandler(this.tbFluidList_Enter);
			this.tbFluidList.Leave += new System.EventHandler(this.tbFluidList_Leave);
			this.tbFluidList.TextChanged += new System.EventHandler(this.tbFluidList_TextChanged);
			// 
			// chkKeepFluid
			// 
			this.chkKeepFluid.Location = new System.Drawing.Point(10, 152);
			this.chkKeepFluid.Size = new System.Drawing.Size(245, 22);
			this.chkKeepFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkKeepFluid.Name = "chkKeepFluid";
			this.chkKeepFluid.TabIndex = 10;
			this.chkKeepFluid.Text = "Keep the markup when the cost changes";
			this.chkKeepFluid.CheckedChanged += new System.EventHandler(this.chkKeepFluid_CheckedChanged);
			// 
			// gbTire
			// 
			this.gbTire.Controls.Add(this.chkKeepTire);
			this.gbTire.Controls.Add(this.tbTireList);
			this.gbTire.Controls.Add(this.lblTireList);
			this.gbTire.Controls.Add(this.tbTireRetail);
			this.gbTire.Controls.Add(this.lblTireRetail);
			this.gbTire.Controls.Add(this.tbTireLevel3);
			this.gbTire.Controls.Add(this.lblTireLevel3);
			this.gbTire.Controls.Add(this.tbTireLevel2);
			this.gbTire.Controls.Add(this.lblTireLevel2);
			this.gbTire.Controls.Add(this.tbTireLevel1);
			this.gbTire.Controls.Add(this.lblTireLevel1);
			this.gbTire.Location = new System.Drawing.Point(560, 125);
			this.gbTire.Size = new System.Drawing.Size(265, 190);
			this.gbTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbTire.Name = "gbTire";
			this.gbTire.TabIndex = 4;
			this.gbTire.Text = "Tires";
			this.gbTire.TabStop = false;
			// 
			// lblTireLevel1
			// 
			this.lblTireLevel1.Location = new System.Drawing.Point(10, 25);
			this.lblTireLevel1.Size = new System.Drawing.Size(100, 18);
			this.lblTireLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTireLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTireLevel1.Name = "lblTireLevel1";
			this.lblTireLevel1.Text = "Level 1";
			// 
			// tbTireLevel1
			// 
			this.tbTireLevel1.Location = new System.Drawing.Point(115, 22);
			this.tbTireLevel1.Size = new System.Drawing.Size(70, 20);
			this.tbTireLevel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTireLevel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTireLevel1.Name = "tbTireLevel1";
			this.tbTireLevel1.TabIndex = 1;
			this.tbTireLevel1.Enter += new System.EventHandler(this.tbTireLevel1_Enter);
			this.tbTireLevel1.Leave += new System.EventHandler(this.tbTireLevel1_Leave);
			this.tbTireLevel1.TextChanged += new System.EventHandler(this.tbTireLevel1_TextChanged);
			// 
			// lblTireLevel2
			// 
			this.lblTireLevel2.Location = new System.Drawing.Point(10, 51);
			this.lblTireLevel2.Size = new System.Drawing.Size(100, 18);
			this.lblTireLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTireLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTireLevel2.Name = "lblTireLevel2";
			this.lblTireLevel2.Text = "Level 2";
			// 
			// tbTireLevel2
			// 
			this.tbTireLevel2.Location = new System.Drawing.Point(115, 48);
			this.tbTireLevel2.Size = new System.Drawing.Size(70, 20);
			this.tbTireLevel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTireLevel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTireLevel2.Name = "tbTireLevel2";
			this.tbTireLevel2.TabIndex = 3;
			this.tbTireLevel2.Enter += new System.EventHandler(this.tbTireLevel2_Enter);
			this.tbTireLevel2.Leave += new System.EventHandler(this.tbTireLevel2_Leave);
			this.tbTireLevel2.TextChanged += new System.EventHandler(this.tbTireLevel2_TextChanged);
			// 
			// lblTireLevel3
			// 
			this.lblTireLevel3.Location = new System.Drawing.Point(10, 77);
			this.lblTireLevel3.Size = new System.Drawing.Size(100, 18);
			this.lblTireLevel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTireLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTireLevel3.Name = "lblTireLevel3";
			this.lblTireLevel3.Text = "Level 3";
			// 
			// tbTireLevel3
			// 
			this.tbTireLevel3.Location = new System.Drawing.Point(115, 74);
			this.tbTireLevel3.Size = new System.Drawing.Size(70, 20);
			this.tbTireLevel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTireLevel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTireLevel3.Name = "tbTireLevel3";
			this.tbTireLevel3.TabIndex = 5;
			this.tbTireLevel3.Enter += new System.EventHandler(this.tbTireLevel3_Enter);
			this.tbTireLevel3.Leave += new System.EventHandler(this.tbTireLevel3_Leave);
			this.tbTireLevel3.TextChanged += new System.EventHandler(this.tbTireLevel3_TextChanged);
			// 
			// lblTireRetail
			// 
			this.lblTireRetail.Location = new System.Drawing.Point(10, 103);
			this.lblTireRetail.Size = new System.Drawing.Size(100, 18);
			this.lblTireRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTireRetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTireRetail.Name = "lblTireRetail";
			this.lblTireRetail.Text = "Retail";
			// 
			// tbTireRetail
			// 
			this.tbTireRetail.Location = new System.Drawing.Point(115, 100);
			this.tbTireRetail.Size = new System.Drawing.Size(70, 20);
			this.tbTireRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTireRetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTireRetail.Name = "tbTireRetail";
			this.tbTireRetail.TabIndex = 7;
			this.tbTireRetail.Enter += new System.EventHandler(this.tbTireRetail_Enter);
			this.tbTireRetail.Leave += new System.EventHandler(this.tbTireRetail_Leave);
			this.tbTireRetail.TextChanged += new System.EventHandler(this.tbTireRetail_TextChanged);
			// 
			// lblTireList
			// 
			this.lblTireList.Location = new System.Drawing.Point(10, 129);
			this.lblTireList.Size = new System.Drawing.Size(100, 18);
			this.lblTireList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTireList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTireList.Name = "lblTireList";
			this.lblTireList.Text = "List";
			// 
			// tbTireList
			// 
			this.tbTireList.Location = new System.Drawing.Point(115, 126);
			this.tbTireList.Size = new System.Drawing.Size(70, 20);
			this.tbTireList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTireList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTireList.Name = "tbTireList";
			this.tbTireList.TabIndex = 9;
			this.tbTireList.Enter += new System.EventHandler(this.tbTireList_Enter);
			this.tbTireList.Leave += new System.EventHandler(this.tbTireList_Leave);
			this.tbTireList.TextChanged += new System.EventHandler(this.tbTireList_TextChanged);
			// 
			// chkKeepTire
			// 
			this.chkKeepTire.Location = new System.Drawing.Point(10, 152);
			this.chkKeepTire.Size = new System.Drawing.Size(245, 22);
			this.chkKeepTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkKeepTire.Name = "chkKeepTire";
			this.chkKeepTire.TabIndex = 10;
			this.chkKeepTire.Text = "Keep the markup when the cost changes";
			this.chkKeepTire.CheckedChanged += new System.EventHandler(this.chkKeepTire_CheckedChanged);
			// 
			// llPartMatrix
			// 
			this.llPartMatrix.Location = new System.Drawing.Point(10, 80);
			this.llPartMatrix.Size = new System.Drawing.Size(120, 20);
			this.llPartMatrix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llPartMatrix.Name = "llPartMatrix";
			this.llPartMatrix.TabIndex = 2;
			this.llPartMatrix.Text = "Part matrix...";
			this.llPartMatrix.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPartMatrix_LinkClicked);
			// 
			// llTireMatrix
			// 
			this.llTireMatrix.Location = new System.Drawing.Point(140, 80);
			this.llTireMatrix.Size = new System.Drawing.Size(120, 20);
			this.llTireMatrix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTireMatrix.Name = "llTireMatrix";
			this.llTireMatrix.TabIndex = 3;
			this.llTireMatrix.Text = "Tire matrix...";
			this.llTireMatrix.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTireMatrix_LinkClicked);
			// 
			// llLaborMatrix
			// 
			this.llLaborMatrix.Location = new System.Drawing.Point(270, 80);
			this.llLaborMatrix.Size = new System.Drawing.Size(120, 20);
			this.llLaborMatrix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llLaborMatrix.Name = "llLaborMatrix";
			this.llLaborMatrix.TabIndex = 4;
			this.llLaborMatrix.Text = "Labor matrix...";
			this.llLaborMatrix.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLaborMatrix_LinkClicked);
			// 
			// gbOther
			// 
			this.gbOther.Controls.Add(this.chkTireVarKM);
			this.gbOther.Controls.Add(this.tbTireVar);
			this.gbOther.Controls.Add(this.lblTireVar);
			this.gbOther.Controls.Add(this.chkFETKM);
			this.gbOther.Controls.Add(this.tbFET);
			this.gbOther.Controls.Add(this.lblFET);
			this.gbOther.Controls.Add(this.chkDispFeeKM);
			this.gbOther.Controls.Add(this.tbDispFee);
			this.gbOther.Controls.Add(this.lblDispFee);
			this.gbOther.Controls.Add(this.chkStDispKM);
			this.gbOther.Controls.Add(this.tbStDisp);
			this.gbOther.Controls.Add(this.lblStDisp);
			this.gbOther.Controls.Add(this.chkRdHazKM);
			this.gbOther.Controls.Add(this.tbRdHaz);
			this.gbOther.Controls.Add(this.lblRdHaz);
			this.gbOther.Controls.Add(this.chkVar5KM);
			this.gbOther.Controls.Add(this.tbVar5);
			this.gbOther.Controls.Add(this.lblVar5);
			this.gbOther.Controls.Add(this.chkVar4KM);
			this.gbOther.Controls.Add(this.tbVar4);
			this.gbOther.Controls.Add(this.lblVar4);
			this.gbOther.Controls.Add(this.chkVar3KM);
			this.gbOther.Controls.Add(this.tbVar3);
			this.gbOther.Controls.Add(this.lblVar3);
			this.gbOther.Controls.Add(this.chkVar2KM);
			this.gbOther.Controls.Add(this.tbVar2);
			this.gbOther.Controls.Add(this.lblVar2);
			this.gbOther.Controls.Add(this.chkVar1KM);
			this.gbOther.Controls.Add(this.tbVar1);
			this.gbOther.Controls.Add(this.lblVar1);
			this.gbOther.Controls.Add(this.chkHazWasteKM);
			this.gbOther.Controls.Add(this.tbHazWaste);
			this.gbOther.Controls.Add(this.lblHazWaste);
			this.gbOther.Controls.Add(this.chkMiscPartsKM);
			this.gbOther.Controls.Add(this.tbMiscParts);
			this.gbOther.Controls.Add(this.lblMiscParts);
			this.gbOther.Controls.Add(this.chkSubletKM);
			this.gbOther.Controls.Add(this.tbSublet);
			this.gbOther.Controls.Add(this.lblSublet);
			this.gbOther.Location = new System.Drawing.Point(10, 320);
			this.gbOther.Size = new System.Drawing.Size(815, 265);
			this.gbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbOther.Name = "gbOther";
			this.gbOther.TabIndex = 5;
			this.gbOther.Text = "Other Items";
			this.gbOther.TabStop = false;
			// 
			// lblSublet
			// 
			this.lblSublet.Location = new System.Drawing.Point(10, 25);
			this.lblSublet.Size = new System.Drawing.Size(120, 18);
			this.lblSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSublet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSublet.Name = "lblSublet";
			this.lblSublet.Text = "Sublet";
			// 
			// tbSublet
			// 
			this.tbSublet.Location = new System.Drawing.Point(135, 22);
			this.tbSublet.Size = new System.Drawing.Size(70, 20);
			this.tbSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSublet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSublet.Name = "tbSublet";
			this.tbSublet.TabIndex = 1;
			this.tbSublet.Enter += new System.EventHandler(this.tbSublet_Enter);
			this.tbSublet.Leave += new System.EventHandler(this.tbSublet_Leave);
			this.tbSublet.TextChanged += new System.EventHandler(this.tbSublet_TextChanged);
			// 
			// chkSubletKM
			// 
			this.chkSubletKM.Location = new System.Drawing.Point(215, 22);
			this.chkSubletKM.Size = new System.Drawing.Size(110, 22);
			this.chkSubletKM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSubletKM.Name = "chkSubletKM";
			this.chkSubletKM.TabIndex = 2;
			this.chkSubletKM.Text = "Keep markup";
			this.chkSubletKM.CheckedChanged += new System.EventHandler(this.chkSubletKM_CheckedChanged);
			// 
			// lblMiscParts
			// 
			this.lblMiscParts.Location = new System.Drawing.Point(10, 54);
			this.lblMiscParts.Size = new System.Drawing.Size(120, 18);
			this.lblMiscParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMiscParts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMiscParts.Name = "lblMiscParts";
			this.lblMiscParts.Text = "Shop supplies";
			// 
			// tbMiscParts
			// 
			this.tbMiscParts.Location = new System.Drawing.Point(135, 51);
			this.tbMiscParts.Size = new System.Drawing.Size(70, 20);
			this.tbMiscParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbMiscParts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMiscParts.Name = "tbMiscParts";
			this.tbMiscParts.TabIndex = 4;
			this.tbMiscParts.Enter += new System.EventHandler(this.tbMiscParts_Enter);
			this.tbMiscParts.Leave += new System.EventHandler(this.tbMiscParts_Leave);
			this.tbMiscParts.TextChanged += new System.EventHandler(this.tbMiscParts_TextChanged);
			// 
			// chkMiscPartsKM
			// 
			this.chkMiscPartsKM.Location = new System.Drawing.Point(215, 51);
			this.chkMiscPartsKM.Size = new System.Drawing.Size(110, 22);
			this.chkMiscPartsKM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMiscPartsKM.Name = "chkMiscPartsKM";
			this.chkMiscPartsKM.TabIndex = 5;
			this.chkMiscPartsKM.Text = "Keep markup";
			this.chkMiscPartsKM.CheckedChanged += new System.EventHandler(this.chkMiscPartsKM_CheckedChanged);
			// 
			// lblHazWaste
			// 
			this.lblHazWaste.Location = new System.Drawing.Point(10, 83);
			this.lblHazWaste.Size = new System.Drawing.Size(120, 18);
			this.lblHazWaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHazWaste.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHazWaste.Name = "lblHazWaste";
			this.lblHazWaste.Text = "Hazardous waste";
			// 
			// tbHazWaste
			// 
			this.tbHazWaste.Location = new System.Drawing.Point(135, 80);
			this.tbHazWaste.Size = new System.Drawing.Size(70, 20);
			this.tbHazWaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbHazWaste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHazWaste.Name = "tbHazWaste";
			this.tbHazWaste.TabIndex = 7;
			this.tbHazWaste.Enter += new System.EventHandler(this.tbHazWaste_Enter);
			this.tbHazWaste.Leave += new System.EventHandler(this.tbHazWaste_Leave);
			this.tbHazWaste.TextChanged += new System.EventHandler(this.tbHazWaste_TextChanged);
			// 
			// chkHazWasteKM
			// 
			this.chkHazWasteKM.Location = new System.Drawing.Point(215, 80);
			this.chkHazWasteKM.Size = new System.Drawing.Size(110, 22);
			this.chkHazWasteKM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHazWasteKM.Name = "chkHazWasteKM";
			this.chkHazWasteKM.TabIndex = 8;
			this.chkHazWasteKM.Text = "Keep markup";
			this.chkHazWasteKM.CheckedChanged += new System.EventHandler(this.chkHazWasteKM_CheckedChanged);
			// 
			// lblVar1
			// 
			this.lblVar1.Location = new System.Drawing.Point(10, 112);
			this.lblVar1.Size = new System.Drawing.Size(120, 18);
			this.lblVar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar1.Name = "lblVar1";
			this.lblVar1.Text = "Variable 1";
			// 
			// tbVar1
			// 
			this.tbVar1.Location = new System.Drawing.Point(135, 109);
			this.tbVar1.Size = new System.Drawing.Size(70, 20);
			this.tbVar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar1.Name = "tbVar1";
			this.tbVar1.TabIndex = 10;
			this.tbVar1.Enter += new System.EventHandler(this.tbVar1_Enter);
			this.tbVar1.Leave += new System.EventHandler(this.tbVar1_Leave);
			this.tbVar1.TextChanged += new System.EventHandler(this.tbVar1_TextChanged);
			// 
			// chkVar1KM
			// 
			this.chkVar1KM.Location = new System.Drawing.Point(215, 109);
			this.chkVar1KM.Size = new System.Drawing.Size(110, 22);
			this.chkVar1KM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVar1KM.Name = "chkVar1KM";
			this.chkVar1KM.TabIndex = 11;
			this.chkVar1KM.Text = "Keep markup";
			this.chkVar1KM.CheckedChanged += new System.EventHandler(this.chkVar1KM_CheckedChanged);
			// 
			// lblVar2
			// 
			this.lblVar2.Location = new System.Drawing.Point(10, 141);
			this.lblVar2.Size = new System.Drawing.Size(120, 18);
			this.lblVar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar2.Name = "lblVar2";
			this.lblVar2.Text = "Variable 2";
			// 
			// tbVar2
			// 
			this.tbVar2.Location = new System.Drawing.Point(135, 138);
			this.tbVar2.Size = new System.Drawing.Size(70, 20);
			this.tbVar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar2.Name = "tbVar2";
			this.tbVar2.TabIndex = 13;
			this.tbVar2.Enter += new System.EventHandler(this.tbVar2_Enter);
			this.tbVar2.Leave += new System.EventHandler(this.tbVar2_Leave);
			this.tbVar2.TextChanged += new System.EventHandler(this.tbVar2_TextChanged);
			// 
			// chkVar2KM
			// 
			this.chkVar2KM.Location = new System.Drawing.Point(215, 138);
			this.chkVar2KM.Size = new System.Drawing.Size(110, 22);
			this.chkVar2KM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVar2KM.Name = "chkVar2KM";
			this.chkVar2KM.TabIndex = 14;
			this.chkVar2KM.Text = "Keep markup";
			this.chkVar2KM.CheckedChanged += new System.EventHandler(this.chkVar2KM_CheckedChanged);
			// 
			// lblVar3
			// 
			this.lblVar3.Location = new System.Drawing.Point(10, 170);
			this.lblVar3.Size = new System.Drawing.Size(120, 18);
			this.lblVar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar3.Name = "lblVar3";
			this.lblVar3.Text = "Variable 3";
			// 
			// tbVar3
			// 
			this.tbVar3.Location = new System.Drawing.Point(135, 167);
			this.tbVar3.Size = new System.Drawing.Size(70, 20);
			this.tbVar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar3.Name = "tbVar3";
			this.tbVar3.TabIndex = 16;
			this.tbVar3.Enter += new System.EventHandler(this.tbVar3_Enter);
			this.tbVar3.Leave += new System.EventHandler(this.tbVar3_Leave);
			this.tbVar3.TextChanged += new System.EventHandler(this.tbVar3_TextChanged);
			// 
			// chkVar3KM
			// 
			this.chkVar3KM.Location = new System.Drawing.Point(215, 167);
			this.chkVar3KM.Size = new System.Drawing.Size(110, 22);
			this.chkVar3KM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVar3KM.Name = "chkVar3KM";
			this.chkVar3KM.TabIndex = 17;
			this.chkVar3KM.Text = "Keep markup";
			this.chkVar3KM.CheckedChanged += new System.EventHandler(this.chkVar3KM_CheckedChanged);
			// 
			// lblVar4
			// 
			this.lblVar4.Location = new System.Drawing.Point(10, 199);
			this.lblVar4.Size = new System.Drawing.Size(120, 18);
			this.lblVar4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar4.Name = "lblVar4";
			this.lblVar4.Text = "Variable 4";
			// 
			// tbVar4
			// 
			this.tbVar4.Location = new System.Drawing.Point(135, 196);
			this.tbVar4.Size = new System.Drawing.Size(70, 20);
			this.tbVar4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar4.Name = "tbVar4";
			this.tbVar4.TabIndex = 19;
			this.tbVar4.Enter += new System.EventHandler(this.tbVar4_Enter);
			this.tbVar4.Leave += new System.EventHandler(this.tbVar4_Leave);
			this.tbVar4.TextChanged += new System.EventHandler(this.tbVar4_TextChanged);
			// 
			// chkVar4KM
			// 
			this.chkVar4KM.Location = new System.Drawing.Point(215, 196);
			this.chkVar4KM.Size = new System.Drawing.Size(110, 22);
			this.chkVar4KM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVar4KM.Name = "chkVar4KM";
			this.chkVar4KM.TabIndex = 20;
			this.chkVar4KM.Text = "Keep markup";
			this.chkVar4KM.CheckedChanged += new System.EventHandler(this.chkVar4KM_CheckedChanged);
			// 
			// lblVar5
			// 
			this.lblVar5.Location = new System.Drawing.Point(10, 228);
			this.lblVar5.Size = new System.Drawing.Size(120, 18);
			this.lblVar5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar5.Name = "lblVar5";
			this.lblVar5.Text = "Variable 5";
			// 
			// tbVar5
			// 
			this.tbVar5.Location = new System.Drawing.Point(135, 225);
			this.tbVar5.Size = new System.Drawing.Size(70, 20);
			this.tbVar5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar5.Name = "tbVar5";
			this.tbVar5.TabIndex = 22;
			this.tbVar5.Enter += new System.EventHandler(this.tbVar5_Enter);
			this.tbVar5.Leave += new System.EventHandler(this.tbVar5_Leave);
			this.tbVar5.TextChanged += new System.EventHandler(this.tbVar5_TextChanged);
			// 
			// chkVar5KM
			// 
			this.chkVar5KM.Location = new System.Drawing.Point(215, 225);
			this.chkVar5KM.Size = new System.Drawing.Size(110, 22);
			this.chkVar5KM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVar5KM.Name = "chkVar5KM";
			this.chkVar5KM.TabIndex = 23;
			this.chkVar5KM.Text = "Keep markup";
			this.chkVar5KM.CheckedChanged += new System.EventHandler(this.chkVar5KM_CheckedChanged);
			// 
			// lblRdHaz
			// 
			this.lblRdHaz.Location = new System.Drawing.Point(410, 25);
			this.lblRdHaz.Size = new System.Drawing.Size(120, 18);
			this.lblRdHaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRdHaz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRdHaz.Name = "lblRdHaz";
			this.lblRdHaz.Text = "Road hazard";
			// 
			// tbRdHaz
			// 
			this.tbRdHaz.Location = new System.Drawing.Point(535, 22);
			this.tbRdHaz.Size = new System.Drawing.Size(70, 20);
			this.tbRdHaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRdHaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRdHaz.Name = "tbRdHaz";
			this.tbRdHaz.TabIndex = 25;
			this.tbRdHaz.Enter += new System.EventHandler(this.tbRdHaz_Enter);
			this.tbRdHaz.Leave += new System.EventHandler(this.tbRdHaz_Leave);
			this.tbRdHaz.TextChanged += new System.EventHandler(this.tbRdHaz_TextChanged);
			// 
			// chkRdHazKM
			// 
			this.chkRdHazKM.Location = new System.Drawing.Point(615, 22);
			this.chkRdHazKM.Size = new System.Drawing.Size(110, 22);
			this.chkRdHazKM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRdHazKM.Name = "chkRdHazKM";
			this.chkRdHazKM.TabIndex = 26;
			this.chkRdHazKM.Text = "Keep markup";
			this.chkRdHazKM.CheckedChanged += new System.EventHandler(this.chkRdHazKM_CheckedChanged);
			// 
			// lblStDisp
			// 
			this.lblStDisp.Location = new System.Drawing.Point(410, 54);
			this.lblStDisp.Size = new System.Drawing.Size(120, 18);
			this.lblStDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStDisp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStDisp.Name = "lblStDisp";
			this.lblStDisp.Text = "State disposal";
			// 
			// tbStDisp
			// 
			this.tbStDisp.Location = new System.Drawing.Point(535, 51);
			this.tbStDisp.Size = new System.Drawing.Size(70, 20);
			this.tbStDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStDisp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStDisp.Name = "tbStDisp";
			this.tbStDisp.TabIndex = 28;
			this.tbStDisp.Enter += new System.EventHandler(this.tbStDisp_Enter);
			this.tbStDisp.Leave += new System.EventHandler(this.tbStDisp_Leave);
			this.tbStDisp.TextChanged += new System.EventHandler(this.tbStDisp_TextChanged);
			// 
			// chkStDispKM
			// 
			this.chkStDispKM.Location = new System.Drawing.Point(615, 51);
			this.chkStDispKM.Size = new System.Drawing.Size(110, 22);
			this.chkStDispKM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkStDispKM.Name = "chkStDispKM";
			this.chkStDispKM.TabIndex = 29;
			this.chkStDispKM.Text = "Keep markup";
			this.chkStDispKM.CheckedChanged += new System.EventHandler(this.chkStDispKM_CheckedChanged);
			// 
			// lblDispFee
			// 
			this.lblDispFee.Location = new System.Drawing.Point(410, 83);
			this.lblDispFee.Size = new System.Drawing.Size(120, 18);
			this.lblDispFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDispFee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDispFee.Name = "lblDispFee";
			this.lblDispFee.Text = "Disposal fee";
			// 
			// tbDispFee
			// 
			this.tbDispFee.Location = new System.Drawing.Point(535, 80);
			this.tbDispFee.Size = new System.Drawing.Size(70, 20);
			this.tbDispFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDispFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDispFee.Name = "tbDispFee";
			this.tbDispFee.TabIndex = 31;
			this.tbDispFee.Enter += new System.EventHandler(this.tbDispFee_Enter);
			this.tbDispFee.Leave += new System.EventHandler(this.tbDispFee_Leave);
			this.tbDispFee.TextChanged += new System.EventHandler(this.tbDispFee_TextChanged);
			// 
			// chkDispFeeKM
			// 
			this.chkDispFeeKM.Location = new System.Drawing.Point(615, 80);
			this.chkDispFeeKM.Size = new System.Drawing.Size(110, 22);
			this.chkDispFeeKM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDispFeeKM.Name = "chkDispFeeKM";
			this.chkDispFeeKM.TabIndex = 32;
			this.chkDispFeeKM.Text = "Keep markup";
			this.chkDispFeeKM.CheckedChanged += new System.EventHandler(this.chkDispFeeKM_CheckedChanged);
			// 
			// lblFET
			// 
			this.lblFET.Location = new System.Drawing.Point(410, 112);
			this.lblFET.Size = new System.Drawing.Size(120, 18);
			this.lblFET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFET.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFET.Name = "lblFET";
			this.lblFET.Text = "F.E.T.";
			// 
			// tbFET
			// 
			this.tbFET.Location = new System.Drawing.Point(535, 109);
			this.tbFET.Size = new System.Drawing.Size(70, 20);
			this.tbFET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFET.Name = "tbFET";
			this.tbFET.TabIndex = 34;
			this.tbFET.Enter += new System.EventHandler(this.tbFET_Enter);
			this.tbFET.Leave += new System.EventHandler(this.tbFET_Leave);
			this.tbFET.TextChanged += new System.EventHandler(this.tbFET_TextChanged);
			// 
			// chkFETKM
			// 
			this.chkFETKM.Location = new System.Drawing.Point(615, 109);
			this.chkFETKM.Size = new System.Drawing.Size(110, 22);
			this.chkFETKM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkFETKM.Name = "chkFETKM";
			this.chkFETKM.TabIndex = 35;
			this.chkFETKM.Text = "Keep markup";
			this.chkFETKM.CheckedChanged += new System.EventHandler(this.chkFETKM_CheckedChanged);
			// 
			// lblTireVar
			// 
			this.lblTireVar.Location = new System.Drawing.Point(410, 141);
			this.lblTireVar.Size = new System.Drawing.Size(120, 18);
			this.lblTireVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTireVar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTireVar.Name = "lblTireVar";
			this.lblTireVar.Text = "Tire variable";
			// 
			// tbTireVar
			// 
			this.tbTireVar.Location = new System.Drawing.Point(535, 138);
			this.tbTireVar.Size = new System.Drawing.Size(70, 20);
			this.tbTireVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTireVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTireVar.Name = "tbTireVar";
			this.tbTireVar.TabIndex = 37;
			this.tbTireVar.Enter += new System.EventHandler(this.tbTireVar_Enter);
			this.tbTireVar.Leave += new System.EventHandler(this.tbTireVar_Leave);
			this.tbTireVar.TextChanged += new System.EventHandler(this.tbTireVar_TextChanged);
			// 
			// chkTireVarKM
			// 
			this.chkTireVarKM.Location = new System.Drawing.Point(615, 138);
			this.chkTireVarKM.Size = new System.Drawing.Size(110, 22);
			this.chkTireVarKM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTireVarKM.Name = "chkTireVarKM";
			this.chkTireVarKM.TabIndex = 38;
			this.chkTireVarKM.Text = "Keep markup";
			this.chkTireVarKM.CheckedChanged += new System.EventHandler(this.chkTireVarKM_CheckedChanged);
			// 
			// fMarkup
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
			this.Name = "fMarkup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Markups";
			this.Load += new System.EventHandler(this.fMarkup_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMarkup_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbMethod.ResumeLayout(false);
			this.gbMethod.PerformLayout();
			this.gbMatrix.ResumeLayout(false);
			this.gbMatrix.PerformLayout();
			this.gbPart.ResumeLayout(false);
			this.gbPart.PerformLayout();
			this.gbFluid.ResumeLayout(false);
			this.gbFluid.PerformLayout();
			this.gbTire.ResumeLayout(false);
			this.gbTire.PerformLayout();
			this.gbOther.ResumeLayout(false);
			this.gbOther.PerformLayout();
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
