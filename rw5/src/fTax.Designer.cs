namespace rw5 {
	partial class fTax {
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
		private System.Windows.Forms.GroupBox gbTax;
		private System.Windows.Forms.Label lblTaxHdr;
		private System.Windows.Forms.Label lblSTaxHdr;
		private System.Windows.Forms.Label lblParts;
		private System.Windows.Forms.TextBox tbParts;
		private System.Windows.Forms.TextBox tbSParts;
		private System.Windows.Forms.Label lblLabor;
		private System.Windows.Forms.TextBox tbLabor;
		private System.Windows.Forms.TextBox tbSLabor;
		private System.Windows.Forms.Label lblSublet;
		private System.Windows.Forms.TextBox tbSublet;
		private System.Windows.Forms.TextBox tbSSublet;
		private System.Windows.Forms.Label lblFluids;
		private System.Windows.Forms.TextBox tbFluids;
		private System.Windows.Forms.TextBox tbSFluids;
		private System.Windows.Forms.Label lblMiscParts;
		private System.Windows.Forms.TextBox tbMiscParts;
		private System.Windows.Forms.TextBox tbSMiscParts;
		private System.Windows.Forms.Label lblHazWaste;
		private System.Windows.Forms.TextBox tbHazWaste;
		private System.Windows.Forms.TextBox tbSHazWaste;
		private System.Windows.Forms.Label lblVar1;
		private System.Windows.Forms.TextBox tbVar1;
		private System.Windows.Forms.TextBox tbSVar1;
		private System.Windows.Forms.Label lblVar2;
		private System.Windows.Forms.TextBox tbVar2;
		private System.Windows.Forms.TextBox tbSVar2;
		private System.Windows.Forms.Label lblVar3;
		private System.Windows.Forms.TextBox tbVar3;
		private System.Windows.Forms.TextBox tbSVar3;
		private System.Windows.Forms.Label lblVar4;
		private System.Windows.Forms.TextBox tbVar4;
		private System.Windows.Forms.TextBox tbSVar4;
		private System.Windows.Forms.Label lblVar5;
		private System.Windows.Forms.TextBox tbVar5;
		private System.Windows.Forms.TextBox tbSVar5;
		private System.Windows.Forms.Label lblTires;
		private System.Windows.Forms.TextBox tbTires;
		private System.Windows.Forms.TextBox tbSTires;
		private System.Windows.Forms.Label lblRdHaz;
		private System.Windows.Forms.TextBox tbRdHaz;
		private System.Windows.Forms.TextBox tbSRdHaz;
		private System.Windows.Forms.Label lblStDisp;
		private System.Windows.Forms.TextBox tbStDisp;
		private System.Windows.Forms.TextBox tbSStDisp;
		private System.Windows.Forms.Label lblDispFee;
		private System.Windows.Forms.TextBox tbDispFee;
		private System.Windows.Forms.TextBox tbSDispFee;
		private System.Windows.Forms.Label lblFET;
		private System.Windows.Forms.TextBox tbFET;
		private System.Windows.Forms.TextBox tbSFET;
		private System.Windows.Forms.Label lblTireVar;
		private System.Windows.Forms.TextBox tbTireVar;
		private System.Windows.Forms.TextBox tbSTireVar;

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
			this.gbTax = new System.Windows.Forms.GroupBox();
			this.lblTaxHdr = new System.Windows.Forms.Label();
			this.lblSTaxHdr = new System.Windows.Forms.Label();
			this.lblParts = new System.Windows.Forms.Label();
			this.tbParts = new System.Windows.Forms.TextBox();
			this.tbSParts = new System.Windows.Forms.TextBox();
			this.lblLabor = new System.Windows.Forms.Label();
			this.tbLabor = new System.Windows.Forms.TextBox();
			this.tbSLabor = new System.Windows.Forms.TextBox();
			this.lblSublet = new System.Windows.Forms.Label();
			this.tbSublet = new System.Windows.Forms.TextBox();
			this.tbSSublet = new System.Windows.Forms.TextBox();
			this.lblFluids = new System.Windows.Forms.Label();
			this.tbFluids = new System.Windows.Forms.TextBox();
			this.tbSFluids = new System.Windows.Forms.TextBox();
			this.lblMiscParts = new System.Windows.Forms.Label();
			this.tbMiscParts = new System.Windows.Forms.TextBox();
			this.tbSMiscParts = new System.Windows.Forms.TextBox();
			this.lblHazWaste = new System.Windows.Forms.Label();
			this.tbHazWaste = new System.Windows.Forms.TextBox();
			this.tbSHazWaste = new System.Windows.Forms.TextBox();
			this.lblVar1 = new System.Windows.Forms.Label();
			this.tbVar1 = new System.Windows.Forms.TextBox();
			this.tbSVar1 = new System.Windows.Forms.TextBox();
			this.lblVar2 = new System.Windows.Forms.Label();
			this.tbVar2 = new System.Windows.Forms.TextBox();
			this.tbSVar2 = new System.Windows.Forms.TextBox();
			this.lblVar3 = new System.Windows.Forms.Label();
			this.tbVar3 = new System.Windows.Forms.TextBox();
			this.tbSVar3 = new System.Windows.Forms.TextBox();
			this.lblVar4 = new System.Windows.Forms.Label();
			this.tbVar4 = new System.Windows.Forms.TextBox();
			this.tbSVar4 = new System.Windows.Forms.TextBox();
			this.lblVar5 = new System.Windows.Forms.Label();
			this.tbVar5 = new System.Windows.Forms.TextBox();
			this.tbSVar5 = new System.Windows.Forms.TextBox();
			this.lblTires = new System.Windows.Forms.Label();
			this.tbTires = new System.Windows.Forms.TextBox();
			this.tbSTires = new System.Windows.Forms.TextBox();
			this.lblRdHaz = new System.Windows.Forms.Label();
			this.tbRdHaz = new System.Windows.Forms.TextBox();
			this.tbSRdHaz = new System.Windows.Forms.TextBox();
			this.lblStDisp = new System.Windows.Forms.Label();
			this.tbStDisp = new System.Windows.Forms.TextBox();
			this.tbSStDisp = new System.Windows.Forms.TextBox();
			this.lblDispFee = new System.Windows.Forms.Label();
			this.tbDispFee = new System.Windows.Forms.TextBox();
			this.tbSDispFee = new System.Windows.Forms.TextBox();
			this.lblFET = new System.Windows.Forms.Label();
			this.tbFET = new System.Windows.Forms.TextBox();
			this.tbSFET = new System.Windows.Forms.TextBox();
			this.lblTireVar = new System.Windows.Forms.Label();
			this.tbTireVar = new System.Windows.Forms.TextBox();
			this.tbSTireVar = new System.Windows.Forms.TextBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbTax.SuspendLayout();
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
			this.pnlMain.Controls.Add(this.gbTax);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbTax
			// 
			this.gbTax.Controls.Add(this.tbSTireVar);
			this.gbTax.Controls.Add(this.tbTireVar);
			this.gbTax.Controls.Add(this.lblTireVar);
			this.gbTax.Controls.Add(this.tbSFET);
			this.gbTax.Controls.Add(this.tbFET);
			this.gbTax.Controls.Add(this.lblFET);
			this.gbTax.Controls.Add(this.tbSDispFee);
			this.gbTax.Controls.Add(this.tbDispFee);
			this.gbTax.Controls.Add(this.lblDispFee);
			this.gbTax.Controls.Add(this.tbSStDisp);
			this.gbTax.Controls.Add(this.tbStDisp);
			this.gbTax.Controls.Add(this.lblStDisp);
			this.gbTax.Controls.Add(this.tbSRdHaz);
			this.gbTax.Controls.Add(this.tbRdHaz);
			this.gbTax.Controls.Add(this.lblRdHaz);
			this.gbTax.Controls.Add(this.tbSTires);
			this.gbTax.Controls.Add(this.tbTires);
			this.gbTax.Controls.Add(this.lblTires);
			this.gbTax.Controls.Add(this.tbSVar5);
			this.gbTax.Controls.Add(this.tbVar5);
			this.gbTax.Controls.Add(this.lblVar5);
			this.gbTax.Controls.Add(this.tbSVar4);
			this.gbTax.Controls.Add(this.tbVar4);
			this.gbTax.Controls.Add(this.lblVar4);
			this.gbTax.Controls.Add(this.tbSVar3);
			this.gbTax.Controls.Add(this.tbVar3);
			this.gbTax.Controls.Add(this.lblVar3);
			this.gbTax.Controls.Add(this.tbSVar2);
			this.gbTax.Controls.Add(this.tbVar2);
			this.gbTax.Controls.Add(this.lblVar2);
			this.gbTax.Controls.Add(this.tbSVar1);
			this.gbTax.Controls.Add(this.tbVar1);
			this.gbTax.Controls.Add(this.lblVar1);
			this.gbTax.Controls.Add(this.tbSHazWaste);
			this.gbTax.Controls.Add(this.tbHazWaste);
			this.gbTax.Controls.Add(this.lblHazWaste);
			this.gbTax.Controls.Add(this.tbSMiscParts);
			this.gbTax.Controls.Add(this.tbMiscParts);
			this.gbTax.Controls.Add(this.lblMiscParts);
			this.gbTax.Controls.Add(this.tbSFluids);
			this.gbTax.Controls.Add(this.tbFluids);
			this.gbTax.Controls.Add(this.lblFluids);
			this.gbTax.Controls.Add(this.tbSSublet);
			this.gbTax.Controls.Add(this.tbSublet);
			this.gbTax.Controls.Add(this.lblSublet);
			this.gbTax.Controls.Add(this.tbSLabor);
			this.gbTax.Controls.Add(this.tbLabor);
			this.gbTax.Controls.Add(this.lblLabor);
			this.gbTax.Controls.Add(this.tbSParts);
			this.gbTax.Controls.Add(this.tbParts);
			this.gbTax.Controls.Add(this.lblParts);
			this.gbTax.Controls.Add(this.lblSTaxHdr);
			this.gbTax.Controls.Add(this.lblTaxHdr);
			this.gbTax.Location = new System.Drawing.Point(10, 10);
			this.gbTax.Size = new System.Drawing.Size(530, 535);
			this.gbTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbTax.Name = "gbTax";
			this.gbTax.TabIndex = 0;
			this.gbTax.Text = "Tax Rates (%)";
			this.gbTax.TabStop = false;
			// 
			// lblTaxHdr
			// 
			this.lblTaxHdr.Location = new System.Drawing.Point(170, 20);
			this.lblTaxHdr.Size = new System.Drawing.Size(90, 18);
			this.lblTaxHdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTaxHdr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTaxHdr.Name = "lblTaxHdr";
			this.lblTaxHdr.Text = "Tax";
			// 
			// lblSTaxHdr
			// 
			this.lblSTaxHdr.Location = new System.Drawing.Point(280, 20);
			this.lblSTaxHdr.Size = new System.Drawing.Size(90, 18);
			this.lblSTaxHdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSTaxHdr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSTaxHdr.Name = "lblSTaxHdr";
			this.lblSTaxHdr.Text = "Second tax";
			// 
			// lblParts
			// 
			this.lblParts.Location = new System.Drawing.Point(10, 45);
			this.lblParts.Size = new System.Drawing.Size(150, 18);
			this.lblParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblParts.Name = "lblParts";
			this.lblParts.Text = "Parts";
			// 
			// tbParts
			// 
			this.tbParts.Location = new System.Drawing.Point(165, 42);
			this.tbParts.Size = new System.Drawing.Size(90, 20);
			this.tbParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbParts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbParts.Name = "tbParts";
			this.tbParts.TabIndex = 3;
			this.tbParts.Enter += new System.EventHandler(this.tbParts_Enter);
			this.tbParts.Leave += new System.EventHandler(this.tbParts_Leave);
			this.tbParts.TextChanged += new System.EventHandler(this.tbParts_TextChanged);
			// 
			// tbSParts
			// 
			this.tbSParts.Location = new System.Drawing.Point(280, 42);
			this.tbSParts.Size = new System.Drawing.Size(90, 20);
			this.tbSParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSParts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSParts.Name = "tbSParts";
			this.tbSParts.TabIndex = 4;
			this.tbSParts.Enter += new System.EventHandler(this.tbSParts_Enter);
			this.tbSParts.Leave += new System.EventHandler(this.tbSParts_Leave);
			this.tbSParts.TextChanged += new System.EventHandler(this.tbSParts_TextChanged);
			// 
			// lblLabor
			// 
			this.lblLabor.Location = new System.Drawing.Point(10, 73);
			this.lblLabor.Size = new System.Drawing.Size(150, 18);
			this.lblLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLabor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLabor.Name = "lblLabor";
			this.lblLabor.Text = "Labor";
			// 
			// tbLabor
			// 
			this.tbLabor.Location = new System.Drawing.Point(165, 70);
			this.tbLabor.Size = new System.Drawing.Size(90, 20);
			this.tbLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLabor.Name = "tbLabor";
			this.tbLabor.TabIndex = 6;
			this.tbLabor.Enter += new System.EventHandler(this.tbLabor_Enter);
			this.tbLabor.Leave += new System.EventHandler(this.tbLabor_Leave);
			this.tbLabor.TextChanged += new System.EventHandler(this.tbLabor_TextChanged);
			// 
			// tbSLabor
			// 
			this.tbSLabor.Location = new System.Drawing.Point(280, 70);
			this.tbSLabor.Size = new System.Drawing.Size(90, 20);
			this.tbSLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSLabor.Name = "tbSLabor";
			this.tbSLabor.TabIndex = 7;
			this.tbSLabor.Enter += new System.EventHandler(this.tbSLabor_Enter);
			this.tbSLabor.Leave += new System.EventHandler(this.tbSLabor_Leave);
			this.tbSLabor.TextChanged += new System.EventHandler(this.tbSLabor_TextChanged);
			// 
			// lblSublet
			// 
			this.lblSublet.Location = new System.Drawing.Point(10, 101);
			this.lblSublet.Size = new System.Drawing.Size(150, 18);
			this.lblSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSublet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSublet.Name = "lblSublet";
			this.lblSublet.Text = "Sublet";
			// 
			// tbSublet
			// 
			this.tbSublet.Location = new System.Drawing.Point(165, 98);
			this.tbSublet.Size = new System.Drawing.Size(90, 20);
			this.tbSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSublet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSublet.Name = "tbSublet";
			this.tbSublet.TabIndex = 9;
			this.tbSublet.Enter += new System.EventHandler(this.tbSublet_Enter);
			this.tbSublet.Leave += new System.EventHandler(this.tbSublet_Leave);
			this.tbSublet.TextChanged += new System.EventHandler(this.tbSublet_TextChanged);
			// 
			// tbSSublet
			// 
			this.tbSSublet.Location = new System.Drawing.Point(280, 98);
			this.tbSSublet.Size = new System.Drawing.Size(90, 20);
			this.tbSSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSSublet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSSublet.Name = "tbSSublet";
			this.tbSSublet.TabIndex = 10;
			this.tbSSublet.Enter += new System.EventHandler(this.tbSSublet_Enter);
			this.tbSSublet.Leave += new System.EventHandler(this.tbSSublet_Leave);
			this.tbSSublet.TextChanged += new System.EventHandler(this.tbSSublet_TextChanged);
			// 
			// lblFluids
			// 
			this.lblFluids.Location = new System.Drawing.Point(10, 129);
			this.lblFluids.Size = new System.Drawing.Size(150, 18);
			this.lblFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFluids.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFluids.Name = "lblFluids";
			this.lblFluids.Text = "Fluids";
			// 
			// tbFluids
			// 
			this.tbFluids.Location = new System.Drawing.Point(165, 126);
			this.tbFluids.Size = new System.Drawing.Size(90, 20);
			this.tbFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFluids.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFluids.Name = "tbFluids";
			this.tbFluids.TabIndex = 12;
			this.tbFluids.Enter += new System.EventHandler(this.tbFluids_Enter);
			this.tbFluids.Leave += new System.EventHandler(this.tbFluids_Leave);
			this.tbFluids.TextChanged += new System.EventHandler(this.tbFluids_TextChanged);
			// 
			// tbSFluids
			// 
			this.tbSFluids.Location = new System.Drawing.Point(280, 126);
			this.tbSFluids.Size = new System.Drawing.Size(90, 20);
			this.tbSFluids.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSFluids.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSFluids.Name = "tbSFluids";
			this.tbSFluids.TabIndex = 13;
			this.tbSFluids.Enter += new System.EventHandler(this.tbSFluids_Enter);
			this.tbSFluids.Leave += new System.EventHandler(this.tbSFluids_Leave);
			this.tbSFluids.TextChanged += new System.EventHandler(this.tbSFluids_TextChanged);
			// 
			// lblMiscParts
			// 
			this.lblMiscParts.Location = new System.Drawing.Point(10, 157);
			this.lblMiscParts.Size = new System.Drawing.Size(150, 18);
			this.lblMiscParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMiscParts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMiscParts.Name = "lblMiscParts";
			this.lblMiscParts.Text = "Shop supplies";
			// 
			// tbMiscParts
			// 
			this.tbMiscParts.Location = new System.Drawing.Point(165, 154);
			this.tbMiscParts.Size = new System.Drawing.Size(90, 20);
			this.tbMiscParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbMiscParts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMiscParts.Name = "tbMiscParts";
			this.tbMiscParts.TabIndex = 15;
			this.tbMiscParts.Enter += new System.EventHandler(this.tbMiscParts_Enter);
			this.tbMiscParts.Leave += new System.EventHandler(this.tbMiscParts_Leave);
			this.tbMiscParts.TextChanged += new System.EventHandler(this.tbMiscParts_TextChanged);
			// 
			// tbSMiscParts
			// 
			this.tbSMiscParts.Location = new System.Drawing.Point(280, 154);
			this.tbSMiscParts.Size = new System.Drawing.Size(90, 20);
			this.tbSMiscParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSMiscParts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSMiscParts.Name = "tbSMiscParts";
			this.tbSMiscParts.TabIndex = 16;
			this.tbSMiscParts.Enter += new System.EventHandler(this.tbSMiscParts_Enter);
			this.tbSMiscParts.Leave += new System.EventHandler(this.tbSMiscParts_Leave);
			this.tbSMiscParts.TextChanged += new System.EventHandler(this.tbSMiscParts_TextChanged);
			// 
			// lblHazWaste
			// 
			this.lblHazWaste.Location = new System.Drawing.Point(10, 185);
			this.lblHazWaste.Size = new System.Drawing.Size(150, 18);
			this.lblHazWaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHazWaste.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHazWaste.Name = "lblHazWaste";
			this.lblHazWaste.Text = "Hazardous waste";
			// 
			// tbHazWaste
			// 
			this.tbHazWaste.Location = new System.Drawing.Point(165, 182);
			this.tbHazWaste.Size = new System.Drawing.Size(90, 20);
			this.tbHazWaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbHazWaste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHazWaste.Name = "tbHazWaste";
			this.tbHazWaste.TabIndex = 18;
			this.tbHazWaste.Enter += new System.EventHandler(this.tbHazWaste_Enter);
			this.tbHazWaste.Leave += new System.EventHandler(this.tbHazWaste_Leave);
			this.tbHazWaste.TextChanged += new System.EventHandler(this.tbHazWaste_TextChanged);
			// 
			// tbSHazWaste
			// 
			this.tbSHazWaste.Location = new System.Drawing.Point(280, 182);
			this.tbSHazWaste.Size = new System.Drawing.Size(90, 20);
			this.tbSHazWaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSHazWaste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSHazWaste.Name = "tbSHazWaste";
			this.tbSHazWaste.TabIndex = 19;
			this.tbSHazWaste.Enter += new System.EventHandler(this.tbSHazWaste_Enter);
			this.tbSHazWaste.Leave += new System.EventHandler(this.tbSHazWaste_Leave);
			this.tbSHazWaste.TextChanged += new System.EventHandler(this.tbSHazWaste_TextChanged);
			// 
			// lblVar1
			// 
			this.lblVar1.Location = new System.Drawing.Point(10, 213);
			this.lblVar1.Size = new System.Drawing.Size(150, 18);
			this.lblVar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar1.Name = "lblVar1";
			this.lblVar1.Text = "Variable 1";
			// 
			// tbVar1
			// 
			this.tbVar1.Location = new System.Drawing.Point(165, 210);
			this.tbVar1.Size = new System.Drawing.Size(90, 20);
			this.tbVar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar1.Name = "tbVar1";
			this.tbVar1.TabIndex = 21;
			this.tbVar1.Enter += new System.EventHandler(this.tbVar1_Enter);
			this.tbVar1.Leave += new System.EventHandler(this.tbVar1_Leave);
			this.tbVar1.TextChanged += new System.EventHandler(this.tbVar1_TextChanged);
			// 
			// tbSVar1
			// 
			this.tbSVar1.Location = new System.Drawing.Point(280, 210);
			this.tbSVar1.Size = new System.Drawing.Size(90, 20);
			this.tbSVar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSVar1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSVar1.Name = "tbSVar1";
			this.tbSVar1.TabIndex = 22;
			this.tbSVar1.Enter += new System.EventHandler(this.tbSVar1_Enter);
			this.tbSVar1.Leave += new System.EventHandler(this.tbSVar1_Leave);
			this.tbSVar1.TextChanged += new System.EventHandler(this.tbSVar1_TextChanged);
			// 
			// lblVar2
			// 
			this.lblVar2.Location = new System.Drawing.Point(10, 241);
			this.lblVar2.Size = new System.Drawing.Size(150, 18);
			this.lblVar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar2.Name = "lblVar2";
			this.lblVar2.Text = "Variable 2";
			// 
			// tbVar2
			// 
			this.tbVar2.Location = new System.Drawing.Point(165, 238);
			this.tbVar2.Size = new System.Drawing.Size(90, 20);
			this.tbVar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar2.Name = "tbVar2";
			this.tbVar2.TabIndex = 24;
			this.tbVar2.Enter += new System.EventHandler(this.tbVar2_Enter);
			this.tbVar2.Leave += new System.EventHandler(this.tbVar2_Leave);
			this.tbVar2.TextChanged += new System.EventHandler(this.tbVar2_TextChanged);
			// 
			// tbSVar2
			// 
			this.tbSVar2.Location = new System.Drawing.Point(280, 238);
			this.tbSVar2.Size = new System.Drawing.Size(90, 20);
			this.tbSVar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSVar2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSVar2.Name = "tbSVar2";
			this.tbSVar2.TabIndex = 25;
			this.tbSVar2.Enter += new System.EventHandler(this.tbSVar2_Enter);
			this.tbSVar2.Leave += new System.EventHandler(this.tbSVar2_Leave);
			this.tbSVar2.TextChanged += new System.EventHandler(this.tbSVar2_TextChanged);
			// 
			// lblVar3
			// 
			this.lblVar3.Location = new System.Drawing.Point(10, 269);
			this.lblVar3.Size = new System.Drawing.Size(150, 18);
			this.lblVar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar3.Name = "lblVar3";
			this.lblVar3.Text = "Variable 3";
			// 
			// tbVar3
			// 
			this.tbVar3.Location = new System.Drawing.Point(165, 266);
			this.tbVar3.Size = new System.Drawing.Size(90, 20);
			this.tbVar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar3.Name = "tbVar3";
			this.tbVar3.TabIndex = 27;
			this.tbVar3.Enter += new System.EventHandler(this.tbVar3_Enter);
			this.tbVar3.Leave += new System.EventHandler(this.tbVar3_Leave);
			this.tbVar3.TextChanged += new System.EventHandler(this.tbVar3_TextChanged);
			// 
			// tbSVar3
			// 
			this.tbSVar3.Location = new System.Drawing.Point(280, 266);
			this.tbSVar3.Size = new System.Drawing.Size(90, 20);
			this.tbSVar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSVar3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSVar3.Name = "tbSVar3";
			this.tbSVar3.TabIndex = 28;
			this.tbSVar3.Enter += new System.EventHandler(this.tbSVar3_Enter);
			this.tbSVar3.Leave += new System.EventHandler(this.tbSVar3_Leave);
			this.tbSVar3.TextChanged += new System.EventHandler(this.tbSVar3_TextChanged);
			// 
			// lblVar4
			// 
			this.lblVar4.Location = new System.Drawing.Point(10, 297);
			this.lblVar4.Size = new System.Drawing.Size(150, 18);
			this.lblVar4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar4.Name = "lblVar4";
			this.lblVar4.Text = "Variable 4";
			// 
			// tbVar4
			// 
			this.tbVar4.Location = new System.Drawing.Point(165, 294);
			this.tbVar4.Size = new System.Drawing.Size(90, 20);
			this.tbVar4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar4.Name = "tbVar4";
			this.tbVar4.TabIndex = 30;
			this.tbVar4.Enter += new System.EventHandler(this.tbVar4_Enter);
			this.tbVar4.Leave += new System.EventHandler(this.tbVar4_Leave);
			this.tbVar4.TextChanged += new System.EventHandler(this.tbVar4_TextChanged);
			// 
			// tbSVar4
			// 
			this.tbSVar4.Location = new System.Drawing.Point(280, 294);
			this.tbSVar4.Size = new System.Drawing.Size(90, 20);
			this.tbSVar4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSVar4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSVar4.Name = "tbSVar4";
			this.tbSVar4.TabIndex = 31;
			this.tbSVar4.Enter += new System.EventHandler(this.tbSVar4_Enter);
			this.tbSVar4.Leave += new System.EventHandler(this.tbSVar4_Leave);
			this.tbSVar4.TextChanged += new System.EventHandler(this.tbSVar4_TextChanged);
			// 
			// lblVar5
			// 
			this.lblVar5.Location = new System.Drawing.Point(10, 325);
			this.lblVar5.Size = new System.Drawing.Size(150, 18);
			this.lblVar5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVar5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVar5.Name = "lblVar5";
			this.lblVar5.Text = "Variable 5";
			// 
			// tbVar5
			// 
			this.tbVar5.Location = new System.Drawing.Point(165, 322);
			this.tbVar5.Size = new System.Drawing.Size(90, 20);
			this.tbVar5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbVar5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbVar5.Name = "tbVar5";
			this.tbVar5.TabIndex = 33;
			this.tbVar5.Enter += new System.EventHandler(this.tbVar5_Enter);
			this.tbVar5.Leave += new System.EventHandler(this.tbVar5_Leave);
			this.tbVar5.TextChanged += new System.EventHandler(this.tbVar5_TextChanged);
			// 
			// tbSVar5
			// 
			this.tbSVar5.Location = new System.Drawing.Point(280, 322);
			this.tbSVar5.Size = new System.Drawing.Size(90, 20);
			this.tbSVar5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSVar5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSVar5.Name = "tbSVar5";
			this.tbSVar5.TabIndex = 34;
			this.tbSVar5.Enter += new System.EventHandler(this.tbSVar5_Enter);
			this.tbSVar5.Leave += new System.EventHandler(this.tbSVar5_Leave);
			this.tbSVar5.TextChanged += new System.EventHandler(this.tbSVar5_TextChanged);
			// 
			// lblTires
			// 
			this.lblTires.Location = new System.Drawing.Point(10, 353);
			this.lblTires.Size = new System.Drawing.Size(150, 18);
			this.lblTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTires.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTires.Name = "lblTires";
			this.lblTires.Text = "Tires";
			// 
			// tbTires
			// 
			this.tbTires.Location = new System.Drawing.Point(165, 350);
			this.tbTires.Size = new System.Drawing.Size(90, 20);
			this.tbTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTires.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTires.Name = "tbTires";
			this.tbTires.TabIndex = 36;
			this.tbTires.Enter += new System.EventHandler(this.tbTires_Enter);
			this.tbTires.Leave += new System.EventHandler(this.tbTires_Leave);
			this.tbTires.TextChanged += new System.EventHandler(this.tbTires_TextChanged);
			// 
			// tbSTires
			// 
			this.tbSTires.Location = new System.Drawing.Point(280, 350);
			this.tbSTires.Size = new System.Drawing.Size(90, 20);
			this.tbSTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSTires.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSTires.Name = "tbSTires";
			this.tbSTires.TabIndex = 37;
			this.tbSTires.Enter += new System.EventHandler(this.tbSTires_Enter);
			this.tbSTires.Leave += new System.EventHandler(this.tbSTires_Leave);
			this.tbSTires.TextChanged += new System.EventHandler(this.tbSTires_TextChanged);
			// 
			// lblRdHaz
			// 
			this.lblRdHaz.Location = new System.Drawing.Point(10, 381);
			this.lblRdHaz.Size = new System.Drawing.Size(150, 18);
			this.lblRdHaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRdHaz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRdHaz.Name = "lblRdHaz";
			this.lblRdHaz.Text = "Road hazard";
			// 
			// tbRdHaz
			// 
			this.tbRdHaz.Location = new System.Drawing.Point(165, 378);
			this.tbRdHaz.Size = new System.Drawing.Size(90, 20);
			this.tbRdHaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRdHaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRdHaz.Name = "tbRdHaz";
			this.tbRdHaz.TabIndex = 39;
			this.tbRdHaz.Enter += new System.EventHandler(this.tbRdHaz_Enter);
			this.tbRdHaz.Leave += new System.EventHandler(this.tbRdHaz_Leave);
			this.tbRdHaz.TextChanged += new System.EventHandler(this.tbRdHaz_TextChanged);
			// 
			// tbSRdHaz
			// 
			this.tbSRdHaz.Location = new System.Drawing.Point(280, 378);
			this.tbSRdHaz.Size = new System.Drawing.Size(90, 20);
			this.tbSRdHaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSRdHaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSRdHaz.Name = "tbSRdHaz";
			this.tbSRdHaz.TabIndex = 40;
			this.tbSRdHaz.Enter += new System.EventHandler(this.tbSRdHaz_Enter);
			this.tbSRdHaz.Leave += new System.EventHandler(this.tbSRdHaz_Leave);
			this.tbSRdHaz.TextChanged += new System.EventHandler(this.tbSRdHaz_TextChanged);
			// 
			// lblStDisp
			// 
			this.lblStDisp.Location = new System.Drawing.Point(10, 409);
			this.lblStDisp.Size = new System.Drawing.Size(150, 18);
			this.lblStDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStDisp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStDisp.Name = "lblStDisp";
			this.lblStDisp.Text = "State disposal";
			// 
			// tbStDisp
			// 
			this.tbStDisp.Location = new System.Drawing.Point(165, 406);
			this.tbStDisp.Size = new System.Drawing.Size(90, 20);
			this.tbStDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStDisp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStDisp.Name = "tbStDisp";
			this.tbStDisp.TabIndex = 42;
			this.tbStDisp.Enter += new System.EventHandler(this.tbStDisp_Enter);
			this.tbStDisp.Leave += new System.EventHandler(this.tbStDisp_Leave);
			this.tbStDisp.TextChanged += new System.EventHandler(this.tbStDisp_TextChanged);
			// 
			// tbSStDisp
			// 
			this.tbSStDisp.Location = new System.Drawing.Point(280, 406);
			this.tbSStDisp.Size = new System.Drawing.Size(90, 20);
			this.tbSStDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSStDisp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSStDisp.Name = "tbSStDisp";
			this.tbSStDisp.TabIndex = 43;
			this.tbSStDisp.Enter += new System.EventHandler(this.tbSStDisp_Enter);
			this.tbSStDisp.Leave += new System.EventHandler(this.tbSStDisp_Leave);
			this.tbSStDisp.TextChanged += new System.EventHandler(this.tbSStDisp_TextChanged);
			// 
			// lblDispFee
			// 
			this.lblDispFee.Location = new System.Drawing.Point(10, 437);
			this.lblDispFee.Size = new System.Drawing.Size(150, 18);
			this.lblDispFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDispFee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDispFee.Name = "lblDispFee";
			this.lblDispFee.Text = "Disposal fee";
			// 
			// tbDispFee
			// 
			this.tbDispFee.Location = new System.Drawing.Point(165, 434);
			this.tbDispFee.Size = new System.Drawing.Size(90, 20);
			this.tbDispFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDispFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDispFee.Name = "tbDispFee";
			this.tbDispFee.TabIndex = 45;
			this.tbDispFee.Enter += new System.EventHandler(this.tbDispFee_Enter);
			this.tbDispFee.Leave += new System.EventHandler(this.tbDispFee_Leave);
			this.tbDispFee.TextChanged += new System.EventHandler(this.tbDispFee_TextChanged);
			// 
			// tbSDispFee
			// 
			this.tbSDispFee.Location = new System.Drawing.Point(280, 434);
			this.tbSDispFee.Size = new System.Drawing.Size(90, 20);
			this.tbSDispFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSDispFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSDispFee.Name = "tbSDispFee";
			this.tbSDispFee.TabIndex = 46;
			this.tbSDispFee.Enter += new System.EventHandler(this.tbSDispFee_Enter);
			this.tbSDispFee.Leave += new System.EventHandler(this.tbSDispFee_Leave);
			this.tbSDispFee.TextChanged += new System.EventHandler(this.tbSDispFee_TextChanged);
			// 
			// lblFET
			// 
			this.lblFET.Location = new System.Drawing.Point(10, 465);
			this.lblFET.Size = new System.Drawing.Size(150, 18);
			this.lblFET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFET.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFET.Name = "lblFET";
			this.lblFET.Text = "F.E.T.";
			// 
			// tbFET
			// 
			this.tbFET.Location = new System.Drawing.Point(165, 462);
			this.tbFET.Size = new System.Drawing.Size(90, 20);
			this.tbFET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbFET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFET.Name = "tbFET";
			this.tbFET.TabIndex = 48;
			this.tbFET.Enter += new System.EventHandler(this.tbFET_Enter);
			this.tbFET.Leave += new System.EventHandler(this.tbFET_Leave);
			this.tbFET.TextChanged += new System.EventHandler(this.tbFET_TextChanged);
			// 
			// tbSFET
			// 
			this.tbSFET.Location = new System.Drawing.Point(280, 462);
			this.tbSFET.Size = new System.Drawing.Size(90, 20);
			this.tbSFET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSFET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSFET.Name = "tbSFET";
			this.tbSFET.TabIndex = 49;
			this.tbSFET.Enter += new System.EventHandler(this.tbSFET_Enter);
			this.tbSFET.Leave += new System.EventHandler(this.tbSFET_Leave);
			this.tbSFET.TextChanged += new System.EventHandler(this.tbSFET_TextChanged);
			// 
			// lblTireVar
			// 
			this.lblTireVar.Location = new System.Drawing.Point(10, 493);
			this.lblTireVar.Size = new System.Drawing.Size(150, 18);
			this.lblTireVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTireVar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTireVar.Name = "lblTireVar";
			this.lblTireVar.Text = "Tire variable";
			// 
			// tbTireVar
			// 
			this.tbTireVar.Location = new System.Drawing.Point(165, 490);
			this.tbTireVar.Size = new System.Drawing.Size(90, 20);
			this.tbTireVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTireVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTireVar.Name = "tbTireVar";
			this.tbTireVar.TabIndex = 51;
			this.tbTireVar.Enter += new System.EventHandler(this.tbTireVar_Enter);
			this.tbTireVar.Leave += new System.EventHandler(this.tbTireVar_Leave);
			this.tbTireVar.TextChanged += new System.EventHandler(this.tbTireVar_TextChanged);
			// 
			// tbSTireVar
			// 
			this.tbSTireVar.Location = new System.Drawing.Point(280, 490);
			this.tbSTireVar.Size = new System.Drawing.Size(90, 20);
			this.tbSTireVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSTireVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSTireVar.Name = "tbSTireVar";
			this.tbSTireVar.TabIndex = 52;
			this.tbSTireVar.Enter += new System.EventHandler(this.tbSTireVar_Enter);
			this.tbSTireVar.Leave += new System.EventHandler(this.tbSTireVar_Leave);
			this.tbSTireVar.TextChanged += new System.EventHandler(this.tbSTireVar_TextChanged);
			// 
			// fTax
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(640, 560);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fTax";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tax Rates";
			this.Load += new System.EventHandler(this.fTax_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTax_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbTax.ResumeLayout(false);
			this.gbTax.PerformLayout();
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
