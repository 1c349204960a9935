namespace rw5 {
	partial class fVariables {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbVar1;
		private System.Windows.Forms.Label lblVar1;
		private System.Windows.Forms.TextBox tbVar1;
		private System.Windows.Forms.CheckBox chkCalc1;
		private System.Windows.Forms.Label lblVar1Amt;
		private System.Windows.Forms.TextBox tbVar1Amt;
		private System.Windows.Forms.RadioButton rbVar1Percent;
		private System.Windows.Forms.RadioButton rbVar1Dollar;
		private System.Windows.Forms.Label lblVar1Max;
		private System.Windows.Forms.TextBox tbVar1Max;
		private System.Windows.Forms.GroupBox gbVar2;
		private System.Windows.Forms.Label lblVar2;
		private System.Windows.Forms.TextBox tbVar2;
		private System.Windows.Forms.CheckBox chkCalc2;
		private System.Windows.Forms.Label lblVar2Amt;
		private System.Windows.Forms.TextBox tbVar2Amt;
		private System.Windows.Forms.RadioButton rbVar2Percent;
		private System.Windows.Forms.RadioButton rbVar2Dollar;
		private System.Windows.Forms.Label lblVar2Max;
		private System.Windows.Forms.TextBox tbVar2Max;
		private System.Windows.Forms.GroupBox gbVar3;
		private System.Windows.Forms.Label lblVar3;
		private System.Windows.Forms.TextBox tbVar3;
		private System.Windows.Forms.CheckBox chkCalc3;
		private System.Windows.Forms.Label lblVar3Amt;
		private System.Windows.Forms.TextBox tbVar3Amt;
		private System.Windows.Forms.RadioButton rbVar3Percent;
		private System.Windows.Forms.RadioButton rbVar3Dollar;
		private System.Windows.Forms.Label lblVar3Max;
		private System.Windows.Forms.TextBox tbVar3Max;
		private System.Windows.Forms.GroupBox gbVar4;
		private System.Windows.Forms.Label lblVar4;
		private System.Windows.Forms.TextBox tbVar4;
		private System.Windows.Forms.CheckBox chkCalc4;
		private System.Windows.Forms.Label lblVar4Amt;
		private System.Windows.Forms.TextBox tbVar4Amt;
		private System.Windows.Forms.RadioButton rbVar4Percent;
		private System.Windows.Forms.RadioButton rbVar4Dollar;
		private System.Windows.Forms.Label lblVar4Max;
		private System.Windows.Forms.TextBox tbVar4Max;
		private System.Windows.Forms.GroupBox gbVar5;
		private System.Windows.Forms.Label lblVar5;
		private System.Windows.Forms.TextBox tbVar5;
		private System.Windows.Forms.CheckBox chkCalc5;
		private System.Windows.Forms.Label lblVar5Amt;
		private System.Windows.Forms.TextBox tbVar5Amt;
		private System.Windows.Forms.RadioButton rbVar5Percent;
		private System.Windows.Forms.RadioButton rbVar5Dollar;
		private System.Windows.Forms.Label lblVar5Max;
		private System.Windows.Forms.TextBox tbVar5Max;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbVar1 = new System.Windows.Forms.GroupBox();
			this.lblVar1 = new System.Windows.Forms.Label();
			this.tbVar1 = new System.Windows.Forms.TextBox();
			this.chkCalc1 = new System.Windows.Forms.CheckBox();
			this.lblVar1Amt = new System.Windows.Forms.Label();
			this.tbVar1Amt = new System.Windows.Forms.TextBox();
			this.rbVar1Percent = new System.Windows.Forms.RadioButton();
			this.rbVar1Dollar = new System.Windows.Forms.RadioButton();
			this.lblVar1Max = new System.Windows.Forms.Label();
			this.tbVar1Max = new System.Windows.Forms.TextBox();
			this.gbVar2 = new System.Windows.Forms.GroupBox();
			this.lblVar2 = new System.Windows.Forms.Label();
			this.tbVar2 = new System.Windows.Forms.TextBox();
			this.chkCalc2 = new System.Windows.Forms.CheckBox();
			this.lblVar2Amt = new System.Windows.Forms.Label();
			this.tbVar2Amt = new System.Windows.Forms.TextBox();
			this.rbVar2Percent = new System.Windows.Forms.RadioButton();
			this.rbVar2Dollar = new System.Windows.Forms.RadioButton();
			this.lblVar2Max = new System.Windows.Forms.Label();
			this.tbVar2Max = new System.Windows.Forms.TextBox();
			this.gbVar3 = new System.Windows.Forms.GroupBox();
			this.lblVar3 = new System.Windows.Forms.Label();
			this.tbVar3 = new System.Windows.Forms.TextBox();
			this.chkCalc3 = new System.Windows.Forms.CheckBox();
			this.lblVar3Amt = new System.Windows.Forms.Label();
			this.tbVar3Amt = new System.Windows.Forms.TextBox();
			this.rbVar3Percent = new System.Windows.Forms.RadioButton();
			this.rbVar3Dollar = new System.Windows.Forms.RadioButton();
			this.lblVar3Max = new System.Windows.Forms.Label();
			this.tbVar3Max = new System.Windows.Forms.TextBox();
			this.gbVar4 = new System.Windows.Forms.GroupBox();
			this.lblVar4 = new System.Windows.Forms.Label();
			this.tbVar4 = new System.Windows.Forms.TextBox();
			this.chkCalc4 = new System.Windows.Forms.CheckBox();
			this.lblVar4Amt = new System.Windows.Forms.Label();
			this.tbVar4Amt = new System.Windows.Forms.TextBox();
			this.rbVar4Percent = new System.Windows.Forms.RadioButton();
			this.rbVar4Dollar = new System.Windows.Forms.RadioButton();
			this.lblVar4Max = new System.Windows.Forms.Label();
			this.tbVar4Max = new System.Windows.Forms.TextBox();
			this.gbVar5 = new System.Windows.Forms.GroupBox();
			this.lblVar5 = new System.Windows.Forms.Label();
			this.tbVar5 = new System.Windows.Forms.TextBox();
			this.chkCalc5 = new System.Windows.Forms.CheckBox();
			this.lblVar5Amt = new System.Windows.Forms.Label();
			this.tbVar5Amt = new System.Windows.Forms.TextBox();
			this.rbVar5Percent = new System.Windows.Forms.RadioButton();
			this.rbVar5Dollar = new System.Windows.Forms.RadioButton();
			this.lblVar5Max = new System.Windows.Forms.Label();
			this.tbVar5Max = new System.Windows.Forms.TextBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbVar1.SuspendLayout();
			this.gbVar2.SuspendLayout();
			this.gbVar3.SuspendLayout();
			this.gbVar4.SuspendLayout();
			this.gbVar5.SuspendLayout();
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
			this.pnlMain.Controls.Add(this.gbVar5);
			this.pnlMain.Controls.Add(this.gbVar4);
			this.pnlMain.Controls.Add(this.gbVar3);
			this.pnlMain.Controls.Add(this.gbVar2);
			this.pnlMain.Controls.Add(this.gbVar1);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbVar1
			// 
			this.gbVar1.Controls.Add(this.tbVar1Max);
			this.gbVar1.Controls.Add(this.lblVar1Max);
			this.gbVar1.Controls.Add(this.rbVar1Dollar);
			this.gbVar1.Controls.Add(this.rbVar1Percent);
			this.gbVar1.Controls.Add(this.tbVar1Amt);
			this.gbVar1.Controls.Add(this.lblVar1Amt);
			this.gbVar1.Controls.Add(this.chkCalc1);
			this.gbVar1.Controls.Add(this.tbVar1);
			this.gbVar1.Controls.Add(this.lblVar1);
			this.gbVar1.Location = new System.Drawing.Point(10, 10);
			this.gbVar1.Size = new System.Drawing.Size(205, 180);
			this.gbVar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbVar1.Name = "gbVar1";
			this.gbVar1.TabIndex = 0;
			this.gbVar1.Text = "Variable 1";
			this.gbVar1.TabStop = false;
			// 
			// lblVar1
			// 
			this.lblVar1.Location = new System.Drawing.Point(8, 25);
			this.lblVar1.Size = new System.Drawing.Size(80, 18);
			this.lblVar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar1.Name = "lblVar1";
			this.lblVar1.Text = "Title";
			// 
			// tbVar1
			// 
			this.tbVar1.Location = new System.Drawing.Point(93, 22);
			this.tbVar1.Size = new System.Drawing.Size(100, 20);
			this.tbVar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar1.Name = "tbVar1";
			this.tbVar1.TabIndex = 1;
			this.tbVar1.Enter += new System.EventHandler(this.tbVar1_Enter);
			this.tbVar1.Leave += new System.EventHandler(this.tbVar1_Leave);
			this.tbVar1.TextChanged += new System.EventHandler(this.tbVar1_TextChanged);
			// 
			// chkCalc1
			// 
			this.chkCalc1.Location = new System.Drawing.Point(8, 49);
			this.chkCalc1.Size = new System.Drawing.Size(180, 22);
			this.chkCalc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCalc1.Name = "chkCalc1";
			this.chkCalc1.TabIndex = 2;
			this.chkCalc1.Text = "Calculate automatically";
			this.chkCalc1.CheckedChanged += new System.EventHandler(this.chkCalc1_CheckedChanged);
			// 
			// lblVar1Amt
			// 
			this.lblVar1Amt.Location = new System.Drawing.Point(8, 79);
			this.lblVar1Amt.Size = new System.Drawing.Size(80, 18);
			this.lblVar1Amt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar1Amt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar1Amt.Name = "lblVar1Amt";
			this.lblVar1Amt.Text = "Amount";
			// 
			// tbVar1Amt
			// 
			this.tbVar1Amt.Location = new System.Drawing.Point(93, 76);
			this.tbVar1Amt.Size = new System.Drawing.Size(70, 20);
			this.tbVar1Amt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar1Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar1Amt.Name = "tbVar1Amt";
			this.tbVar1Amt.TabIndex = 4;
			this.tbVar1Amt.Enter += new System.EventHandler(this.tbVar1Amt_Enter);
			this.tbVar1Amt.Leave += new System.EventHandler(this.tbVar1Amt_Leave);
			this.tbVar1Amt.TextChanged += new System.EventHandler(this.tbVar1Amt_TextChanged);
			// 
			// rbVar1Percent
			// 
			this.rbVar1Percent.Location = new System.Drawing.Point(8, 103);
			this.rbVar1Percent.Size = new System.Drawing.Size(90, 22);
			this.rbVar1Percent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbVar1Percent.Name = "rbVar1Percent";
			this.rbVar1Percent.TabIndex = 5;
			this.rbVar1Percent.Text = "Percent";
			this.rbVar1Percent.CheckedChanged += new System.EventHandler(this.rbVar1Percent_CheckedChanged);
			// 
			// rbVar1Dollar
			// 
			this.rbVar1Dollar.Location = new System.Drawing.Point(103, 103);
			this.rbVar1Dollar.Size = new System.Drawing.Size(90, 22);
			this.rbVar1Dollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbVar1Dollar.Name = "rbVar1Dollar";
			this.rbVar1Dollar.TabIndex = 6;
			this.rbVar1Dollar.Text = "Dollar";
			this.rbVar1Dollar.CheckedChanged += new System.EventHandler(this.rbVar1Dollar_CheckedChanged);
			// 
			// lblVar1Max
			// 
			this.lblVar1Max.Location = new System.Drawing.Point(8, 133);
			this.lblVar1Max.Size = new System.Drawing.Size(80, 18);
			this.lblVar1Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar1Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar1Max.Name = "lblVar1Max";
			this.lblVar1Max.Text = "Maximum";
			// 
			// tbVar1Max
			// 
			this.tbVar1Max.Location = new System.Drawing.Point(93, 130);
			this.tbVar1Max.Size = new System.Drawing.Size(70, 20);
			this.tbVar1Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar1Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar1Max.Name = "tbVar1Max";
			this.tbVar1Max.TabIndex = 8;
			this.tbVar1Max.Enter += new System.EventHandler(this.tbVar1Max_Enter);
			this.tbVar1Max.Leave += new System.EventHandler(this.tbVar1Max_Leave);
			this.tbVar1Max.TextChanged += new System.EventHandler(this.tbVar1Max_TextChanged);
			// 
			// gbVar2
			// 
			this.gbVar2.Controls.Add(this.tbVar2Max);
			this.gbVar2.Controls.Add(this.lblVar2Max);
			this.gbVar2.Controls.Add(this.rbVar2Dollar);
			this.gbVar2.Controls.Add(this.rbVar2Percent);
			this.gbVar2.Controls.Add(this.tbVar2Amt);
			this.gbVar2.Controls.Add(this.lblVar2Amt);
			this.gbVar2.Controls.Add(this.chkCalc2);
			this.gbVar2.Controls.Add(this.tbVar2);
			this.gbVar2.Controls.Add(this.lblVar2);
			this.gbVar2.Location = new System.Drawing.Point(225, 10);
			this.gbVar2.Size = new System.Drawing.Size(205, 180);
			this.gbVar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbVar2.Name = "gbVar2";
			this.gbVar2.TabIndex = 1;
			this.gbVar2.Text = "Variable 2";
			this.gbVar2.TabStop = false;
			// 
			// lblVar2
			// 
			this.lblVar2.Location = new System.Drawing.Point(8, 25);
			this.lblVar2.Size = new System.Drawing.Size(80, 18);
			this.lblVar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar2.Name = "lblVar2";
			this.lblVar2.Text = "Title";
			// 
			// tbVar2
			// 
			this.tbVar2.Location = new System.Drawing.Point(93, 22);
			this.tbVar2.Size = new System.Drawing.Size(100, 20);
			this.tbVar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar2.Name = "tbVar2";
			this.tbVar2.TabIndex = 1;
			this.tbVar2.Enter += new System.EventHandler(this.tbVar2_Enter);
			this.tbVar2.Leave += new System.EventHandler(this.tbVar2_Leave);
			this.tbVar2.TextChanged += new System.EventHandler(this.tbVar2_TextChanged);
			// 
			// chkCalc2
			// 
			this.chkCalc2.Location = new System.Drawing.Point(8, 49);
			this.chkCalc2.Size = new System.Drawing.Size(180, 22);
			this.chkCalc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCalc2.Name = "chkCalc2";
			this.chkCalc2.TabIndex = 2;
			this.chkCalc2.Text = "Calculate automatically";
			this.chkCalc2.CheckedChanged += new System.EventHandler(this.chkCalc2_CheckedChanged);
			// 
			// lblVar2Amt
			// 
			this.lblVar2Amt.Location = new System.Drawing.Point(8, 79);
			this.lblVar2Amt.Size = new System.Drawing.Size(80, 18);
			this.lblVar2Amt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar2Amt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar2Amt.Name = "lblVar2Amt";
			this.lblVar2Amt.Text = "Amount";
			// 
			// tbVar2Amt
			// 
			this.tbVar2Amt.Location = new System.Drawing.Point(93, 76);
			this.tbVar2Amt.Size = new System.Drawing.Size(70, 20);
			this.tbVar2Amt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar2Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar2Amt.Name = "tbVar2Amt";
			this.tbVar2Amt.TabIndex = 4;
			this.tbVar2Amt.Enter += new System.EventHandler(this.tbVar2Amt_Enter);
			this.tbVar2Amt.Leave += new System.EventHandler(this.tbVar2Amt_Leave);
			this.tbVar2Amt.TextChanged += new System.EventHandler(this.tbVar2Amt_TextChanged);
			// 
			// rbVar2Percent
			// 
			this.rbVar2Percent.Location = new System.Drawing.Point(8, 103);
			this.rbVar2Percent.Size = new System.Drawing.Size(90, 22);
			this.rbVar2Percent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbVar2Percent.Name = "rbVar2Percent";
			this.rbVar2Percent.TabIndex = 5;
			this.rbVar2Percent.Text = "Percent";
			this.rbVar2Percent.CheckedChanged += new System.EventHandler(this.rbVar2Percent_CheckedChanged);
			// 
			// rbVar2Dollar
			// 
			this.rbVar2Dollar.Location = new System.Drawing.Point(103, 103);
			this.rbVar2Dollar.Size = new System.Drawing.Size(90, 22);
			this.rbVar2Dollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbVar2Dollar.Name = "rbVar2Dollar";
			this.rbVar2Dollar.TabIndex = 6;
			this.rbVar2Dollar.Text = "Dollar";
			this.rbVar2Dollar.CheckedChanged += new System.EventHandler(this.rbVar2Dollar_CheckedChanged);
			// 
			// lblVar2Max
			// 
			this.lblVar2Max.Location = new System.Drawing.Point(8, 133);
			this.lblVar2Max.Size = new System.Drawing.Size(80, 18);
			this.lblVar2Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar2Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar2Max.Name = "lblVar2Max";
			this.lblVar2Max.Text = "Maximum";
			// 
			// tbVar2Max
			// 
			this.tbVar2Max.Location = new System.Drawing.Point(93, 130);
			this.tbVar2Max.Size = new System.Drawing.Size(70, 20);
			this.tbVar2Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar2Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar2Max.Name = "tbVar2Max";
			this.tbVar2Max.TabIndex = 8;
			this.tbVar2Max.Enter += new System.EventHandler(this.tbVar2Max_Enter);
			this.tbVar2Max.Leave += new System.EventHandler(this.tbVar2Max_Leave);
			this.tbVar2Max.TextChanged += new System.EventHandler(this.tbVar2Max_TextChanged);
			// 
			// gbVar3
			// 
			this.gbVar3.Controls.Add(this.tbVar3Max);
			this.gbVar3.Controls.Add(this.lblVar3Max);
			this.gbVar3.Controls.Add(this.rbVar3Dollar);
			this.gbVar3.Controls.Add(this.rbVar3Percent);
			this.gbVar3.Controls.Add(this.tbVar3Amt);
			this.gbVar3.Controls.Add(this.lblVar3Amt);
			this.gbVar3.Controls.Add(this.chkCalc3);
			this.gbVar3.Controls.Add(this.tbVar3);
			this.gbVar3.Controls.Add(this.lblVar3);
			this.gbVar3.Location = new System.Drawing.Point(440, 10);
			this.gbVar3.Size = new System.Drawing.Size(205, 180);
			this.gbVar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbVar3.Name = "gbVar3";
			this.gbVar3.TabIndex = 2;
			this.gbVar3.Text = "Variable 3";
			this.gbVar3.TabStop = false;
			// 
			// lblVar3
			// 
			this.lblVar3.Location = new System.Drawing.Point(8, 25);
			this.lblVar3.Size = new System.Drawing.Size(80, 18);
			this.lblVar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar3.Name = "lblVar3";
			this.lblVar3.Text = "Title";
			// 
			// tbVar3
			// 
			this.tbVar3.Location = new System.Drawing.Point(93, 22);
			this.tbVar3.Size = new System.Drawing.Size(100, 20);
			this.tbVar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar3.Name = "tbVar3";
			this.tbVar3.TabIndex = 1;
			this.tbVar3.Enter += new System.EventHandler(this.tbVar3_Enter);
			this.tbVar3.Leave += new System.EventHandler(this.tbVar3_Leave);
			this.tbVar3.TextChanged += new System.EventHandler(this.tbVar3_TextChanged);
			// 
			// chkCalc3
			// 
			this.chkCalc3.Location = new System.Drawing.Point(8, 49);
			this.chkCalc3.Size = new System.Drawing.Size(180, 22);
			this.chkCalc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCalc3.Name = "chkCalc3";
			this.chkCalc3.TabIndex = 2;
			this.chkCalc3.Text = "Calculate automatically";
			this.chkCalc3.CheckedChanged += new System.EventHandler(this.chkCalc3_CheckedChanged);
			// 
			// lblVar3Amt
			// 
			this.lblVar3Amt.Location = new System.Drawing.Point(8, 79);
			this.lblVar3Amt.Size = new System.Drawing.Size(80, 18);
			this.lblVar3Amt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar3Amt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar3Amt.Name = "lblVar3Amt";
			this.lblVar3Amt.Text = "Amount";
			// 
			// tbVar3Amt
			// 
			this.tbVar3Amt.Location = new System.Drawing.Point(93, 76);
			this.tbVar3Amt.Size = new System.Drawing.Size(70, 20);
			this.tbVar3Amt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar3Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar3Amt.Name = "tbVar3Amt";
			this.tbVar3Amt.TabIndex = 4;
			this.tbVar3Amt.Enter += new System.EventHandler(this.tbVar3Amt_Enter);
			this.tbVar3Amt.Leave += new System.EventHandler(this.tbVar3Amt_Leave);
			this.tbVar3Amt.TextChanged += new System.EventHandler(this.tbVar3Amt_TextChanged);
			// 
			// rbVar3Percent
			// 
			this.rbVar3Percent.Location = new System.Drawing.Point(8, 103);
			this.rbVar3Percent.Size = new System.Drawing.Size(90, 22);
			this.rbVar3Percent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbVar3Percent.Name = "rbVar3Percent";
			this.rbVar3Percent.TabIndex = 5;
			this.rbVar3Percent.Text = "Percent";
			this.rbVar3Percent.CheckedChanged += new System.EventHandler(this.rbVar3Percent_CheckedChanged);
			// 
			// rbVar3Dollar
			// 
			this.rbVar3Dollar.Location = new System.Drawing.Point(103, 103);
			this.rbVar3Dollar.Size = new System.Drawing.Size(90, 22);
			this.rbVar3Dollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbVar3Dollar.Name = "rbVar3Dollar";
			this.rbVar3Dollar.TabIndex = 6;
			this.rbVar3Dollar.Text = "Dollar";
			this.rbVar3Dollar.CheckedChanged += new System.EventHandler(this.rbVar3Dollar_CheckedChanged);
			// 
			// lblVar3Max
			// 
			this.lblVar3Max.Location = new System.Drawing.Point(8, 133);
			this.lblVar3Max.Size = new System.Drawing.Size(80, 18);
			this.lblVar3Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar3Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar3Max.Name = "lblVar3Max";
			this.lblVar3Max.Text = "Maximum";
			// 
			// tbVar3Max
			// 
			this.tbVar3Max.Location = new System.Drawing.Point(93, 130);
			this.tbVar3Max.Size = new System.Drawing.Size(70, 20);
			this.tbVar3Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar3Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar3Max.Name = "tbVar3Max";
			this.tbVar3Max.TabIndex = 8;
			this.tbVar3Max.Enter += new System.EventHandler(this.tbVar3Max_Enter);
			this.tbVar3Max.Leave += new System.EventHandler(this.tbVar3Max_Leave);
			this.tbVar3Max.TextChanged += new System.EventHandler(this.tbVar3Max_TextChanged);
			// 
			// gbVar4
			// 
			this.gbVar4.Controls.Add(this.tbVar4Max);
			this.gbVar4.Controls.Add(this.lblVar4Max);
			this.gbVar4.Controls.Add(this.rbVar4Dollar);
			this.gbVar4.Controls.Add(this.rbVar4Percent);
			this.gbVar4.Controls.Add(this.tbVar4Amt);
			this.gbVar4.Controls.Add(this.lblVar4Amt);
			this.gbVar4.Controls.Add(this.chkCalc4);
			this.gbVar4.Controls.Add(this.tbVar4);
			this.gbVar4.Controls.Add(this.lblVar4);
			this.gbVar4.Location = new System.Drawing.Point(10, 200);
			this.gbVar4.Size = new System.Drawing.Size(205, 180);
			this.gbVar4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbVar4.Name = "gbVar4";
			this.gbVar4.TabIndex = 3;
			this.gbVar4.Text = "Variable 4";
			this.gbVar4.TabStop = false;
			// 
			// lblVar4
			// 
			this.lblVar4.Location = new System.Drawing.Point(8, 25);
			this.lblVar4.Size = new System.Drawing.Size(80, 18);
			this.lblVar4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar4.Name = "lblVar4";
			this.lblVar4.Text = "Title";
			// 
			// tbVar4
			// 
			this.tbVar4.Location = new System.Drawing.Point(93, 22);
			this.tbVar4.Size = new System.Drawing.Size(100, 20);
			this.tbVar4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar4.Name = "tbVar4";
			this.tbVar4.TabIndex = 1;
			this.tbVar4.Enter += new System.EventHandler(this.tbVar4_Enter);
			this.tbVar4.Leave += new System.EventHandler(this.tbVar4_Leave);
			this.tbVar4.TextChanged += new System.EventHandler(this.tbVar4_TextChanged);
			// 
			// chkCalc4
			// 
			this.chkCalc4.Location = new System.Drawing.Point(8, 49);
			this.chkCalc4.Size = new System.Drawing.Size(180, 22);
			this.chkCalc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCalc4.Name = "chkCalc4";
			this.chkCalc4.TabIndex = 2;
			this.chkCalc4.Text = "Calculate automatically";
			this.chkCalc4.CheckedChanged += new System.EventHandler(this.chkCalc4_CheckedChanged);
			// 
			// lblVar4Amt
			// 
			this.lblVar4Amt.Location = new System.Drawing.Point(8, 79);
			this.lblVar4Amt.Size = new System.Drawing.Size(80, 18);
			this.lblVar4Amt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar4Amt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar4Amt.Name = "lblVar4Amt";
			this.lblVar4Amt.Text = "Amount";
			// 
			// tbVar4Amt
			// 
			this.tbVar4Amt.Location = new System.Drawing.Point(93, 76);
			this.tbVar4Amt.Size = new System.Drawing.Size(70, 20);
			this.tbVar4Amt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar4Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar4Amt.Name = "tbVar4Amt";
			this.tbVar4Amt.TabIndex = 4;
			this.tbVar4Amt.Enter += new System.EventHandler(this.tbVar4Amt_Enter);
			this.tbVar4Amt.Leave += new System.EventHandler(this.tbVar4Amt_Leave);
			this.tbVar4Amt.TextChanged += new System.EventHandler(this.tbVar4Amt_TextChanged);
			// 
			// rbVar4Percent
			// 
			this.rbVar4Percent.Location = new System.Drawing.Point(8, 103);
			this.rbVar4Percent.Size = new System.Drawing.Size(90, 22);
			this.rbVar4Percent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbVar4Percent.Name = "rbVar4Percent";
			this.rbVar4Percent.TabIndex = 5;
			this.rbVar4Percent.Text = "Percent";
			this.rbVar4Percent.CheckedChanged += new System.EventHandler(this.rbVar4Percent_CheckedChanged);
			// 
			// rbVar4Dollar
			// 
			this.rbVar4Dollar.Location = new System.Drawing.Point(103, 103);
			this.rbVar4Dollar.Size = new System.Drawing.Size(90, 22);
			this.rbVar4Dollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbVar4Dollar.Name = "rbVar4Dollar";
			this.rbVar4Dollar.TabIndex = 6;
			this.rbVar4Dollar.Text = "Dollar";
			this.rbVar4Dollar.CheckedChanged += new System.EventHandler(this.rbVar4Dollar_CheckedChanged);
			// 
			// lblVar4Max
			// 
			this.lblVar4Max.Location = new System.Drawing.Point(8, 133);
			this.lblVar4Max.Size = new System.Drawing.Size(80, 18);
			this.lblVar4Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar4Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar4Max.Name = "lblVar4Max";
			this.lblVar4Max.Text = "Maximum";
			// 
			// tbVar4Max
			// 
			this.tbVar4Max.Location = new System.Drawing.Point(93, 130);
			this.tbVar4Max.Size = new System.Drawing.Size(70, 20);
			this.tbVar4Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar4Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar4Max.Name = "tbVar4Max";
			this.tbVar4Max.TabIndex = 8;
			this.tbVar4Max.Enter += new System.EventHandler(this.tbVar4Max_Enter);
			this.tbVar4Max.Leave += new System.EventHandler(this.tbVar4Max_Leave);
			this.tbVar4Max.TextChanged += new System.EventHandler(this.tbVar4Max_TextChanged);
			// 
			// gbVar5
			// 
			this.gbVar5.Controls.Add(this.tbVar5Max);
			this.gbVar5.Controls.Add(this.lblVar5Max);
			this.gbVar5.Controls.Add(this.rbVar5Dollar);
			this.gbVar5.Controls.Add(this.rbVar5Percent);
			this.gbVar5.Controls.Add(this.tbVar5Amt);
			this.gbVar5.Controls.Add(this.lblVar5Amt);
			this.gbVar5.Controls.Add(this.chkCalc5);
			this.gbVar5.Controls.Add(this.tbVar5);
			this.gbVar5.Controls.Add(this.lblVar5);
			this.gbVar5.Location = new System.Drawing.Point(225, 200);
			this.gbVar5.Size = new System.Drawing.Size(205, 180);
			this.gbVar5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbVar5.Name = "gbVar5";
			this.gbVar5.TabIndex = 4;
			this.gbVar5.Text = "Variable 5";
			this.gbVar5.TabStop = false;
			// 
			// lblVar5
			// 
			this.lblVar5.Location = new System.Drawing.Point(8, 25);
			this.lblVar5.Size = new System.Drawing.Size(80, 18);
			this.lblVar5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar5.Name = "lblVar5";
			this.lblVar5.Text = "Title";
			// 
			// tbVar5
			// 
			this.tbVar5.Location = new System.Drawing.Point(93, 22);
			this.tbVar5.Size = new System.Drawing.Size(100, 20);
			this.tbVar5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar5.Name = "tbVar5";
			this.tbVar5.TabIndex = 1;
			this.tbVar5.Enter += new System.EventHandler(this.tbVar5_Enter);
			this.tbVar5.Leave += new System.EventHandler(this.tbVar5_Leave);
			this.tbVar5.TextChanged += new System.EventHandler(this.tbVar5_TextChanged);
			// 
			// chkCalc5
			// 
			this.chkCalc5.Location = new System.Drawing.Point(8, 49);
			this.chkCalc5.Size = new System.Drawing.Size(180, 22);
			this.chkCalc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCalc5.Name = "chkCalc5";
			this.chkCalc5.TabIndex = 2;
			this.chkCalc5.Text = "Calculate automatically";
			this.chkCalc5.CheckedChanged += new System.EventHandler(this.chkCalc5_CheckedChanged);
			// 
			// lblVar5Amt
			// 
			this.lblVar5Amt.Location = new System.Drawing.Point(8, 79);
			this.lblVar5Amt.Size = new System.Drawing.Size(80, 18);
			this.lblVar5Amt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar5Amt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar5Amt.Name = "lblVar5Amt";
			this.lblVar5Amt.Text = "Amount";
			// 
			// tbVar5Amt
			// 
			this.tbVar5Amt.Location = new System.Drawing.Point(93, 76);
			this.tbVar5Amt.Size = new System.Drawing.Size(70, 20);
			this.tbVar5Amt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar5Amt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar5Amt.Name = "tbVar5Amt";
			this.tbVar5Amt.TabIndex = 4;
			this.tbVar5Amt.Enter += new System.EventHandler(this.tbVar5Amt_Enter);
			this.tbVar5Amt.Leave += new System.EventHandler(this.tbVar5Amt_Leave);
			this.tbVar5Amt.TextChanged += new System.EventHandler(this.tbVar5Amt_TextChanged);
			// 
			// rbVar5Percent
			// 
			this.rbVar5Percent.Location = new System.Drawing.Point(8, 103);
			this.rbVar5Percent.Size = new System.Drawing.Size(90, 22);
			this.rbVar5Percent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbVar5Percent.Name = "rbVar5Percent";
			this.rbVar5Percent.TabIndex = 5;
			this.rbVar5Percent.Text = "Percent";
			this.rbVar5Percent.CheckedChanged += new System.EventHandler(this.rbVar5Percent_CheckedChanged);
			// 
			// rbVar5Dollar
			// 
			this.rbVar5Dollar.Location = new System.Drawing.Point(103, 103);
			this.rbVar5Dollar.Size = new System.Drawing.Size(90, 22);
			this.rbVar5Dollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbVar5Dollar.Name = "rbVar5Dollar";
			this.rbVar5Dollar.TabIndex = 6;
			this.rbVar5Dollar.Text = "Dollar";
			this.rbVar5Dollar.CheckedChanged += new System.EventHandler(this.rbVar5Dollar_CheckedChanged);
			// 
			// lblVar5Max
			// 
			this.lblVar5Max.Location = new System.Drawing.Point(8, 133);
			this.lblVar5Max.Size = new System.Drawing.Size(80, 18);
			this.lblVar5Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar5Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar5Max.Name = "lblVar5Max";
			this.lblVar5Max.Text = "Maximum";
			// 
			// tbVar5Max
			// 
			this.tbVar5Max.Location = new System.Drawing.Point(93, 130);
			this.tbVar5Max.Size = new System.Drawing.Size(70, 20);
			this.tbVar5Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar5Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar5Max.Name = "tbVar5Max";
			this.tbVar5Max.TabIndex = 8;
			this.tbVar5Max.Enter += new System.EventHandler(this.tbVar5Max_Enter);
			this.tbVar5Max.Leave += new System.EventHandler(this.tbVar5Max_Leave);
			this.tbVar5Max.TextChanged += new System.EventHandler(this.tbVar5Max_TextChanged);
			// 
			// fVariables
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(760, 420);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fVariables";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Variables";
			this.Load += new System.EventHandler(this.fVariables_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fVariables_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbVar1.ResumeLayout(false);
			this.gbVar1.PerformLayout();
			this.gbVar2.ResumeLayout(false);
			this.gbVar2.PerformLayout();
			this.gbVar3.ResumeLayout(false);
			this.gbVar3.PerformLayout();
			this.gbVar4.ResumeLayout(false);
			this.gbVar4.PerformLayout();
			this.gbVar5.ResumeLayout(false);
			this.gbVar5.PerformLayout();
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
