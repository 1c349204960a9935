namespace rw5 {
	partial class fLinkSettings {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbLinks;
		private System.Windows.Forms.Label lblTitleHdr;
		private System.Windows.Forms.Label lblLinkHdr;
		private System.Windows.Forms.Label lblNo1;
		private System.Windows.Forms.TextBox tbTitle1;
		private System.Windows.Forms.TextBox tbLink1;
		private System.Windows.Forms.LinkLabel llTest1;
		private System.Windows.Forms.Label lblNo2;
		private System.Windows.Forms.TextBox tbTitle2;
		private System.Windows.Forms.TextBox tbLink2;
		private System.Windows.Forms.LinkLabel llTest2;
		private System.Windows.Forms.Label lblNo3;
		private System.Windows.Forms.TextBox tbTitle3;
		private System.Windows.Forms.TextBox tbLink3;
		private System.Windows.Forms.LinkLabel llTest3;
		private System.Windows.Forms.Label lblNo4;
		private System.Windows.Forms.TextBox tbTitle4;
		private System.Windows.Forms.TextBox tbLink4;
		private System.Windows.Forms.LinkLabel llTest4;
		private System.Windows.Forms.Label lblNo5;
		private System.Windows.Forms.TextBox tbTitle5;
		private System.Windows.Forms.TextBox tbLink5;
		private System.Windows.Forms.LinkLabel llTest5;
		private System.Windows.Forms.Label lblNo6;
		private System.Windows.Forms.TextBox tbTitle6;
		private System.Windows.Forms.TextBox tbLink6;
		private System.Windows.Forms.LinkLabel llTest6;
		private System.Windows.Forms.Label lblNo7;
		private System.Windows.Forms.TextBox tbTitle7;
		private System.Windows.Forms.TextBox tbLink7;
		private System.Windows.Forms.LinkLabel llTest7;
		private System.Windows.Forms.Label lblNo8;
		private System.Windows.Forms.TextBox tbTitle8;
		private System.Windows.Forms.TextBox tbLink8;
		private System.Windows.Forms.LinkLabel llTest8;
		private System.Windows.Forms.Label lblNo9;
		private System.Windows.Forms.TextBox tbTitle9;
		private System.Windows.Forms.TextBox tbLink9;
		private System.Windows.Forms.LinkLabel llTest9;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbLinks = new System.Windows.Forms.GroupBox();
			this.lblTitleHdr = new System.Windows.Forms.Label();
			this.lblLinkHdr = new System.Windows.Forms.Label();
			this.lblNo1 = new System.Windows.Forms.Label();
			this.tbTitle1 = new System.Windows.Forms.TextBox();
			this.tbLink1 = new System.Windows.Forms.TextBox();
			this.llTest1 = new System.Windows.Forms.LinkLabel();
			this.lblNo2 = new System.Windows.Forms.Label();
			this.tbTitle2 = new System.Windows.Forms.TextBox();
			this.tbLink2 = new System.Windows.Forms.TextBox();
			this.llTest2 = new System.Windows.Forms.LinkLabel();
			this.lblNo3 = new System.Windows.Forms.Label();
			this.tbTitle3 = new System.Windows.Forms.TextBox();
			this.tbLink3 = new System.Windows.Forms.TextBox();
			this.llTest3 = new System.Windows.Forms.LinkLabel();
			this.lblNo4 = new System.Windows.Forms.Label();
			this.tbTitle4 = new System.Windows.Forms.TextBox();
			this.tbLink4 = new System.Windows.Forms.TextBox();
			this.llTest4 = new System.Windows.Forms.LinkLabel();
			this.lblNo5 = new System.Windows.Forms.Label();
			this.tbTitle5 = new System.Windows.Forms.TextBox();
			this.tbLink5 = new System.Windows.Forms.TextBox();
			this.llTest5 = new System.Windows.Forms.LinkLabel();
			this.lblNo6 = new System.Windows.Forms.Label();
			this.tbTitle6 = new System.Windows.Forms.TextBox();
			this.tbLink6 = new System.Windows.Forms.TextBox();
			this.llTest6 = new System.Windows.Forms.LinkLabel();
			this.lblNo7 = new System.Windows.Forms.Label();
			this.tbTitle7 = new System.Windows.Forms.TextBox();
			this.tbLink7 = new System.Windows.Forms.TextBox();
			this.llTest7 = new System.Windows.Forms.LinkLabel();
			this.lblNo8 = new System.Windows.Forms.Label();
			this.tbTitle8 = new System.Windows.Forms.TextBox();
			this.tbLink8 = new System.Windows.Forms.TextBox();
			this.llTest8 = new System.Windows.Forms.LinkLabel();
			this.lblNo9 = new System.Windows.Forms.Label();
			this.tbTitle9 = new System.Windows.Forms.TextBox();
			this.tbLink9 = new System.Windows.Forms.TextBox();
			this.llTest9 = new System.Windows.Forms.LinkLabel();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbLinks.SuspendLayout();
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
			this.pnlMain.Controls.Add(this.gbLinks);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbLinks
			// 
			this.gbLinks.Controls.Add(this.llTest9);
			this.gbLinks.Controls.Add(this.tbLink9);
			this.gbLinks.Controls.Add(this.tbTitle9);
			this.gbLinks.Controls.Add(this.lblNo9);
			this.gbLinks.Controls.Add(this.llTest8);
			this.gbLinks.Controls.Add(this.tbLink8);
			this.gbLinks.Controls.Add(this.tbTitle8);
			this.gbLinks.Controls.Add(this.lblNo8);
			this.gbLinks.Controls.Add(this.llTest7);
			this.gbLinks.Controls.Add(this.tbLink7);
			this.gbLinks.Controls.Add(this.tbTitle7);
			this.gbLinks.Controls.Add(this.lblNo7);
			this.gbLinks.Controls.Add(this.llTest6);
			this.gbLinks.Controls.Add(this.tbLink6);
			this.gbLinks.Controls.Add(this.tbTitle6);
			this.gbLinks.Controls.Add(this.lblNo6);
			this.gbLinks.Controls.Add(this.llTest5);
			this.gbLinks.Controls.Add(this.tbLink5);
			this.gbLinks.Controls.Add(this.tbTitle5);
			this.gbLinks.Controls.Add(this.lblNo5);
			this.gbLinks.Controls.Add(this.llTest4);
			this.gbLinks.Controls.Add(this.tbLink4);
			this.gbLinks.Controls.Add(this.tbTitle4);
			this.gbLinks.Controls.Add(this.lblNo4);
			this.gbLinks.Controls.Add(this.llTest3);
			this.gbLinks.Controls.Add(this.tbLink3);
			this.gbLinks.Controls.Add(this.tbTitle3);
			this.gbLinks.Controls.Add(this.lblNo3);
			this.gbLinks.Controls.Add(this.llTest2);
			this.gbLinks.Controls.Add(this.tbLink2);
			this.gbLinks.Controls.Add(this.tbTitle2);
			this.gbLinks.Controls.Add(this.lblNo2);
			this.gbLinks.Controls.Add(this.llTest1);
			this.gbLinks.Controls.Add(this.tbLink1);
			this.gbLinks.Controls.Add(this.tbTitle1);
			this.gbLinks.Controls.Add(this.lblNo1);
			this.gbLinks.Controls.Add(this.lblLinkHdr);
			this.gbLinks.Controls.Add(this.lblTitleHdr);
			this.gbLinks.Location = new System.Drawing.Point(10, 10);
			this.gbLinks.Size = new System.Drawing.Size(650, 330);
			this.gbLinks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbLinks.Name = "gbLinks";
			this.gbLinks.TabIndex = 0;
			this.gbLinks.Text = "Links";
			this.gbLinks.TabStop = false;
			// 
			// lblTitleHdr
			// 
			this.lblTitleHdr.Location = new System.Drawing.Point(40, 20);
			this.lblTitleHdr.Size = new System.Drawing.Size(180, 18);
			this.lblTitleHdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitleHdr.Name = "lblTitleHdr";
			this.lblTitleHdr.Text = "Title";
			// 
			// lblLinkHdr
			// 
			this.lblLinkHdr.Location = new System.Drawing.Point(230, 20);
			this.lblLinkHdr.Size = new System.Drawing.Size(300, 18);
			this.lblLinkHdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLinkHdr.Name = "lblLinkHdr";
			this.lblLinkHdr.Text = "Web address or file";
			// 
			// lblNo1
			// 
			this.lblNo1.Location = new System.Drawing.Point(10, 43);
			this.lblNo1.Size = new System.Drawing.Size(25, 18);
			this.lblNo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNo1.Name = "lblNo1";
			this.lblNo1.Text = "1";
			// 
			// tbTitle1
			// 
			this.tbTitle1.Location = new System.Drawing.Point(40, 40);
			this.tbTitle1.Size = new System.Drawing.Size(180, 20);
			this.tbTitle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTitle1.Name = "tbTitle1";
			this.tbTitle1.TabIndex = 3;
			this.tbTitle1.Enter += new System.EventHandler(this.tbTitle1_Enter);
			this.tbTitle1.Leave += new System.EventHandler(this.tbTitle1_Leave);
			this.tbTitle1.TextChanged += new System.EventHandler(this.tbTitle1_TextChanged);
			// 
			// tbLink1
			// 
			this.tbLink1.Location = new System.Drawing.Point(230, 40);
			this.tbLink1.Size = new System.Drawing.Size(330, 20);
			this.tbLink1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLink1.Name = "tbLink1";
			this.tbLink1.TabIndex = 4;
			this.tbLink1.Enter += new System.EventHandler(this.tbLink1_Enter);
			this.tbLink1.Leave += new System.EventHandler(this.tbLink1_Leave);
			this.tbLink1.TextChanged += new System.EventHandler(this.tbLink1_TextChanged);
			// 
			// llTest1
			// 
			this.llTest1.Location = new System.Drawing.Point(570, 42);
			this.llTest1.Size = new System.Drawing.Size(50, 20);
			this.llTest1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTest1.Name = "llTest1";
			this.llTest1.TabIndex = 5;
			this.llTest1.Text = "Test";
			this.llTest1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTest_LinkClicked);
			// 
			// lblNo2
			// 
			this.lblNo2.Location = new System.Drawing.Point(10, 74);
			this.lblNo2.Size = new System.Drawing.Size(25, 18);
			this.lblNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNo2.Name = "lblNo2";
			this.lblNo2.Text = "2";
			// 
			// tbTitle2
			// 
			this.tbTitle2.Location = new System.Drawing.Point(40, 71);
			this.tbTitle2.Size = new System.Drawing.Size(180, 20);
			this.tbTitle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTitle2.Name = "tbTitle2";
			this.tbTitle2.TabIndex = 7;
			this.tbTitle2.Enter += new System.EventHandler(this.tbTitle2_Enter);
			this.tbTitle2.Leave += new System.EventHandler(this.tbTitle2_Leave);
			this.tbTitle2.TextChanged += new System.EventHandler(this.tbTitle2_TextChanged);
			// 
			// tbLink2
			// 
			this.tbLink2.Location = new System.Drawing.Point(230, 71);
			this.tbLink2.Size = new System.Drawing.Size(330, 20);
			this.tbLink2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLink2.Name = "tbLink2";
			this.tbLink2.TabIndex = 8;
			this.tbLink2.Enter += new System.EventHandler(this.tbLink2_Enter);
			this.tbLink2.Leave += new System.EventHandler(this.tbLink2_Leave);
			this.tbLink2.TextChanged += new System.EventHandler(this.tbLink2_TextChanged);
			// 
			// llTest2
			// 
			this.llTest2.Location = new System.Drawing.Point(570, 73);
			this.llTest2.Size = new System.Drawing.Size(50, 20);
			this.llTest2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTest2.Name = "llTest2";
			this.llTest2.TabIndex = 9;
			this.llTest2.Text = "Test";
			this.llTest2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTest_LinkClicked);
			// 
			// lblNo3
			// 
			this.lblNo3.Location = new System.Drawing.Point(10, 105);
			this.lblNo3.Size = new System.Drawing.Size(25, 18);
			this.lblNo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNo3.Name = "lblNo3";
			this.lblNo3.Text = "3";
			// 
			// tbTitle3
			// 
			this.tbTitle3.Location = new System.Drawing.Point(40, 102);
			this.tbTitle3.Size = new System.Drawing.Size(180, 20);
			this.tbTitle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTitle3.Name = "tbTitle3";
			this.tbTitle3.TabIndex = 11;
			this.tbTitle3.Enter += new System.EventHandler(this.tbTitle3_Enter);
			this.tbTitle3.Leave += new System.EventHandler(this.tbTitle3_Leave);
			this.tbTitle3.TextChanged += new System.EventHandler(this.tbTitle3_TextChanged);
			// 
			// tbLink3
			// 
			this.tbLink3.Location = new System.Drawing.Point(230, 102);
			this.tbLink3.Size = new System.Drawing.Size(330, 20);
			this.tbLink3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLink3.Name = "tbLink3";
			this.tbLink3.TabIndex = 12;
			this.tbLink3.Enter += new System.EventHandler(this.tbLink3_Enter);
			this.tbLink3.Leave += new System.EventHandler(this.tbLink3_Leave);
			this.tbLink3.TextChanged += new System.EventHandler(this.tbLink3_TextChanged);
			// 
			// llTest3
			// 
			this.llTest3.Location = new System.Drawing.Point(570, 104);
			this.llTest3.Size = new System.Drawing.Size(50, 20);
			this.llTest3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTest3.Name = "llTest3";
			this.llTest3.TabIndex = 13;
			this.llTest3.Text = "Test";
			this.llTest3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTest_LinkClicked);
			// 
			// lblNo4
			// 
			this.lblNo4.Location = new System.Drawing.Point(10, 136);
			this.lblNo4.Size = new System.Drawing.Size(25, 18);
			this.lblNo4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNo4.Name = "lblNo4";
			this.lblNo4.Text = "4";
			// 
			// tbTitle4
			// 
			this.tbTitle4.Location = new System.Drawing.Point(40, 133);
			this.tbTitle4.Size = new System.Drawing.Size(180, 20);
			this.tbTitle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTitle4.Name = "tbTitle4";
			this.tbTitle4.TabIndex = 15;
			this.tbTitle4.Enter += new System.EventHandler(this.tbTitle4_Enter);
			this.tbTitle4.Leave += new System.EventHandler(this.tbTitle4_Leave);
			this.tbTitle4.TextChanged += new System.EventHandler(this.tbTitle4_TextChanged);
			// 
			// tbLink4
			// 
			this.tbLink4.Location = new System.Drawing.Point(230, 133);
			this.tbLink4.Size = new System.Drawing.Size(330, 20);
			this.tbLink4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLink4.Name = "tbLink4";
			this.tbLink4.TabIndex = 16;
			this.tbLink4.Enter += new System.EventHandler(this.tbLink4_Enter);
			this.tbLink4.Leave += new System.EventHandler(this.tbLink4_Leave);
			this.tbLink4.TextChanged += new System.EventHandler(this.tbLink4_TextChanged);
			// 
			// llTest4
			// 
			this.llTest4.Location = new System.Drawing.Point(570, 135);
			this.llTest4.Size = new System.Drawing.Size(50, 20);
			this.llTest4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTest4.Name = "llTest4";
			this.llTest4.TabIndex = 17;
			this.llTest4.Text = "Test";
			this.llTest4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTest_LinkClicked);
			// 
			// lblNo5
			// 
			this.lblNo5.Location = new System.Drawing.Point(10, 167);
			this.lblNo5.Size = new System.Drawing.Size(25, 18);
			this.lblNo5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNo5.Name = "lblNo5";
			this.lblNo5.Text = "5";
			// 
			// tbTitle5
			// 
			this.tbTitle5.Location = new System.Drawing.Point(40, 164);
			this.tbTitle5.Size = new System.Drawing.Size(180, 20);
			this.tbTitle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTitle5.Name = "tbTitle5";
			this.tbTitle5.TabIndex = 19;
			this.tbTitle5.Enter += new System.EventHandler(this.tbTitle5_Enter);
			this.tbTitle5.Leave += new System.EventHandler(this.tbTitle5_Leave);
			this.tbTitle5.TextChanged += new System.EventHandler(this.tbTitle5_TextChanged);
			// 
			// tbLink5
			// 
			this.tbLink5.Location = new System.Drawing.Point(230, 164);
			this.tbLink5.Size = new System.Drawing.Size(330, 20);
			this.tbLink5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLink5.Name = "tbLink5";
			this.tbLink5.TabIndex = 20;
			this.tbLink5.Enter += new System.EventHandler(this.tbLink5_Enter);
			this.tbLink5.Leave += new System.EventHandler(this.tbLink5_Leave);
			this.tbLink5.TextChanged += new System.EventHandler(this.tbLink5_TextChanged);
			// 
			// llTest5
			// 
			this.llTest5.Location = new System.Drawing.Point(570, 166);
			this.llTest5.Size = new System.Drawing.Size(50, 20);
			this.llTest5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTest5.Name = "llTest5";
			this.llTest5.TabIndex = 21;
			this.llTest5.Text = "Test";
			this.llTest5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTest_LinkClicked);
			// 
			// lblNo6
			// 
			this.lblNo6.Location = new System.Drawing.Point(10, 198);
			this.lblNo6.Size = new System.Drawing.Size(25, 18);
			this.lblNo6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNo6.Name = "lblNo6";
			this.lblNo6.Text = "6";
			// 
			// tbTitle6
			// 
			this.tbTitle6.Location = new System.Drawing.Point(40, 195);
			this.tbTitle6.Size = new System.Drawing.Size(180, 20);
			this.tbTitle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTitle6.Name = "tbTitle6";
			this.tbTitle6.TabIndex = 23;
			this.tbTitle6.Enter += new System.EventHandler(this.tbTitle6_Enter);
			this.tbTitle6.Leave += new System.EventHandler(this.tbTitle6_Leave);
			this.tbTitle6.TextChanged += new System.EventHandler(this.tbTitle6_TextChanged);
			// 
			// tbLink6
			// 
			this.tbLink6.Location = new System.Drawing.Point(230, 195);
			this.tbLink6.Size = new System.Drawing.Size(330, 20);
			this.tbLink6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLink6.Name = "tbLink6";
			this.tbLink6.TabIndex = 24;
			this.tbLink6.Enter += new System.EventHandler(this.tbLink6_Enter);
			this.tbLink6.Leave += new System.EventHandler(this.tbLink6_Leave);
			this.tbLink6.TextChanged += new System.EventHandler(this.tbLink6_TextChanged);
			// 
			// llTest6
			// 
			this.llTest6.Location = new System.Drawing.Point(570, 197);
			this.llTest6.Size = new System.Drawing.Size(50, 20);
			this.llTest6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTest6.Name = "llTest6";
			this.llTest6.TabIndex = 25;
			this.llTest6.Text = "Test";
			this.llTest6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTest_LinkClicked);
			// 
			// lblNo7
			// 
			this.lblNo7.Location = new System.Drawing.Point(10, 229);
			this.lblNo7.Size = new System.Drawing.Size(25, 18);
			this.lblNo7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNo7.Name = "lblNo7";
			this.lblNo7.Text = "7";
			// 
			// tbTitle7
			// 
			this.tbTitle7.Location = new System.Drawing.Point(40, 226);
			this.tbTitle7.Size = new System.Drawing.Size(180, 20);
			this.tbTitle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTitle7.Name = "tbTitle7";
			this.tbTitle7.TabIndex = 27;
			this.tbTitle7.Enter += new System.EventHandler(this.tbTitle7_Enter);
			this.tbTitle7.Leave += new System.EventHandler(this.tbTitle7_Leave);
			this.tbTitle7.TextChanged += new System.EventHandler(this.tbTitle7_TextChanged);
			// 
			// tbLink7
			// 
			this.tbLink7.Location = new System.Drawing.Point(230, 226);
			this.tbLink7.Size = new System.Drawing.Size(330, 20);
			this.tbLink7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLink7.Name = "tbLink7";
			this.tbLink7.TabIndex = 28;
			this.tbLink7.Enter += new System.EventHandler(this.tbLink7_Enter);
			this.tbLink7.Leave += new System.EventHandler(this.tbLink7_Leave);
			this.tbLink7.TextChanged += new System.EventHandler(this.tbLink7_TextChanged);
			// 
			// llTest7
			// 
			this.llTest7.Location = new System.Drawing.Point(570, 228);
			this.llTest7.Size = new System.Drawing.Size(50, 20);
			this.llTest7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTest7.Name = "llTest7";
			this.llTest7.TabIndex = 29;
			this.llTest7.Text = "Test";
			this.llTest7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTest_LinkClicked);
			// 
			// lblNo8
			// 
			this.lblNo8.Location = new System.Drawing.Point(10, 260);
			this.lblNo8.Size = new System.Drawing.Size(25, 18);
			this.lblNo8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNo8.Name = "lblNo8";
			this.lblNo8.Text = "8";
			// 
			// tbTitle8
			// 
			this.tbTitle8.Location = new System.Drawing.Point(40, 257);
			this.tbTitle8.Size = new System.Drawing.Size(180, 20);
			this.tbTitle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTitle8.Name = "tbTitle8";
			this.tbTitle8.TabIndex = 31;
			this.tbTitle8.Enter += new System.EventHandler(this.tbTitle8_Enter);
			this.tbTitle8.Leave += new System.EventHandler(this.tbTitle8_Leave);
			this.tbTitle8.TextChanged += new System.EventHandler(this.tbTitle8_TextChanged);
			// 
			// tbLink8
			// 
			this.tbLink8.Location = new System.Drawing.Point(230, 257);
			this.tbLink8.Size = new System.Drawing.Size(330, 20);
			this.tbLink8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLink8.Name = "tbLink8";
			this.tbLink8.TabIndex = 32;
			this.tbLink8.Enter += new System.EventHandler(this.tbLink8_Enter);
			this.tbLink8.Leave += new System.EventHandler(this.tbLink8_Leave);
			this.tbLink8.TextChanged += new System.EventHandler(this.tbLink8_TextChanged);
			// 
			// llTest8
			// 
			this.llTest8.Location = new System.Drawing.Point(570, 259);
			this.llTest8.Size = new System.Drawing.Size(50, 20);
			this.llTest8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTest8.Name = "llTest8";
			this.llTest8.TabIndex = 33;
			this.llTest8.Text = "Test";
			this.llTest8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTest_LinkClicked);
			// 
			// lblNo9
			// 
			this.lblNo9.Location = new System.Drawing.Point(10, 291);
			this.lblNo9.Size = new System.Drawing.Size(25, 18);
			this.lblNo9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNo9.Name = "lblNo9";
			this.lblNo9.Text = "9";
			// 
			// tbTitle9
			// 
			this.tbTitle9.Location = new System.Drawing.Point(40, 288);
			this.tbTitle9.Size = new System.Drawing.Size(180, 20);
			this.tbTitle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTitle9.Name = "tbTitle9";
			this.tbTitle9.TabIndex = 35;
			this.tbTitle9.Enter += new System.EventHandler(this.tbTitle9_Enter);
			this.tbTitle9.Leave += new System.EventHandler(this.tbTitle9_Leave);
			this.tbTitle9.TextChanged += new System.EventHandler(this.tbTitle9_TextChanged);
			// 
			// tbLink9
			// 
			this.tbLink9.Location = new System.Drawing.Point(230, 288);
			this.tbLink9.Size = new System.Drawing.Size(330, 20);
			this.tbLink9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLink9.Name = "tbLink9";
			this.tbLink9.TabIndex = 36;
			this.tbLink9.Enter += new System.EventHandler(this.tbLink9_Enter);
			this.tbLink9.Leave += new System.EventHandler(this.tbLink9_Leave);
			this.tbLink9.TextChanged += new System.EventHandler(this.tbLink9_TextChanged);
			// 
			// llTest9
			// 
			this.llTest9.Location = new System.Drawing.Point(570, 290);
			this.llTest9.Size = new System.Drawing.Size(50, 20);
			this.llTest9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTest9.Name = "llTest9";
			this.llTest9.TabIndex = 37;
			this.llTest9.Text = "Test";
			this.llTest9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTest_LinkClicked);
			// 
			// fLinkSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(760, 380);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fLinkSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Links";
			this.Load += new System.EventHandler(this.fLinkSettings_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fLinkSettings_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbLinks.ResumeLayout(false);
			this.gbLinks.PerformLayout();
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
