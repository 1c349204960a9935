namespace rw5 {
	partial class fTireEstSet {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btBack;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbAlign;
		private System.Windows.Forms.Label lblAlign1Title;
		private System.Windows.Forms.TextBox tbAlign1Title;
		private System.Windows.Forms.ComboBox cbAlign1;
		private System.Windows.Forms.Label lblAlign2Title;
		private System.Windows.Forms.TextBox tbAlign2Title;
		private System.Windows.Forms.ComboBox cbAlign2;
		private System.Windows.Forms.Label lblAlign3Title;
		private System.Windows.Forms.TextBox tbAlign3Title;
		private System.Windows.Forms.ComboBox cbAlign3;
		private System.Windows.Forms.GroupBox gbBalance;
		private System.Windows.Forms.Label lblBalance1Title;
		private System.Windows.Forms.TextBox tbBalance1Title;
		private System.Windows.Forms.ComboBox cbBalance1;
		private System.Windows.Forms.Label lblBalance2Title;
		private System.Windows.Forms.TextBox tbBalance2Title;
		private System.Windows.Forms.ComboBox cbBalance2;
		private System.Windows.Forms.Label lblBalance3Title;
		private System.Windows.Forms.TextBox tbBalance3Title;
		private System.Windows.Forms.ComboBox cbBalance3;
		private System.Windows.Forms.GroupBox gbValve;
		private System.Windows.Forms.Label lblValve1Title;
		private System.Windows.Forms.TextBox tbValve1Title;
		private System.Windows.Forms.ComboBox cbValve1;
		private System.Windows.Forms.Label lblValve2Title;
		private System.Windows.Forms.TextBox tbValve2Title;
		private System.Windows.Forms.ComboBox cbValve2;
		private System.Windows.Forms.Label lblValve3Title;
		private System.Windows.Forms.TextBox tbValve3Title;
		private System.Windows.Forms.ComboBox cbValve3;
		private System.Windows.Forms.GroupBox gbCharges;
		private System.Windows.Forms.Label lblRdHaz;
		private System.Windows.Forms.TextBox tbRdHaz;
		private System.Windows.Forms.CheckBox chkRdHazPercent;
		private System.Windows.Forms.Label lblRdHazMax;
		private System.Windows.Forms.TextBox tbRdHazMax;
		private System.Windows.Forms.Label lblStDisp;
		private System.Windows.Forms.TextBox tbStDisp;
		private System.Windows.Forms.CheckBox chkStDispPercent;
		private System.Windows.Forms.Label lblStDispMax;
		private System.Windows.Forms.TextBox tbStDispMax;
		private System.Windows.Forms.Label lblDispFee;
		private System.Windows.Forms.TextBox tbDispFee;
		private System.Windows.Forms.CheckBox chkDispFeePercent;
		private System.Windows.Forms.Label lblDispFeeMax;
		private System.Windows.Forms.TextBox tbDispFeeMax;
		private System.Windows.Forms.Label lblTireVar;
		private System.Windows.Forms.TextBox tbTireVar;
		private System.Windows.Forms.CheckBox chkTireVarPercent;
		private System.Windows.Forms.Label lblTireVarMax;
		private System.Windows.Forms.TextBox tbTireVarMax;
		private System.Windows.Forms.Label lblTireVarCap;
		private System.Windows.Forms.TextBox tbTireVarCap;
		private System.Windows.Forms.Label lblWeights;
		private System.Windows.Forms.TextBox tbWeights;
		private System.Windows.Forms.CheckBox chkWeightsPercent;
		private System.Windows.Forms.CheckBox chkChargeRdHaz;
		private System.Windows.Forms.CheckBox chkChargeBalance;
		private System.Windows.Forms.CheckBox chkChargeValves;
		private System.Windows.Forms.CheckBox chkCalcHazWaste;
		private System.Windows.Forms.CheckBox chkCalcMP;
		private System.Windows.Forms.CheckBox chkCalcTireAttributes;
		private System.Windows.Forms.GroupBox gbOptions;
		private System.Windows.Forms.Label lblSidewall;
		private System.Windows.Forms.ComboBox cbSidewall;
		private System.Windows.Forms.Label lblSecSort;
		private System.Windows.Forms.ComboBox cbSecSort;
		private System.Windows.Forms.Label lblDefFocus;
		private System.Windows.Forms.ComboBox cbDefFocus;
		private System.Windows.Forms.CheckBox chkKeepTires;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btBack = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbAlign = new System.Windows.Forms.GroupBox();
			this.lblAlign1Title = new System.Windows.Forms.Label();
			this.tbAlign1Title = new System.Windows.Forms.TextBox();
			this.cbAlign1 = new System.Windows.Forms.ComboBox();
			this.lblAlign2Title = new System.Windows.Forms.Label();
			this.tbAlign2Title = new System.Windows.Forms.TextBox();
			this.cbAlign2 = new System.Windows.Forms.ComboBox();
			this.lblAlign3Title = new System.Windows.Forms.Label();
			this.tbAlign3Title = new System.Windows.Forms.TextBox();
			this.cbAlign3 = new System.Windows.Forms.ComboBox();
			this.gbBalance = new System.Windows.Forms.GroupBox();
			this.lblBalance1Title = new System.Windows.Forms.Label();
			this.tbBalance1Title = new System.Windows.Forms.TextBox();
			this.cbBalance1 = new System.Windows.Forms.ComboBox();
			this.lblBalance2Title = new System.Windows.Forms.Label();
			this.tbBalance2Title = new System.Windows.Forms.TextBox();
			this.cbBalance2 = new System.Windows.Forms.ComboBox();
			this.lblBalance3Title = new System.Windows.Forms.Label();
			this.tbBalance3Title = new System.Windows.Forms.TextBox();
			this.cbBalance3 = new System.Windows.Forms.ComboBox();
			this.gbValve = new System.Windows.Forms.GroupBox();
			this.lblValve1Title = new System.Windows.Forms.Label();
			this.tbValve1Title = new System.Windows.Forms.TextBox();
			this.cbValve1 = new System.Windows.Forms.ComboBox();
			this.lblValve2Title = new System.Windows.Forms.Label();
			this.tbValve2Title = new System.Windows.Forms.TextBox();
			this.cbValve2 = new System.Windows.Forms.ComboBox();
			this.lblValve3Title = new System.Windows.Forms.Label();
			this.tbValve3Title = new System.Windows.Forms.TextBox();
			this.cbValve3 = new System.Windows.Forms.ComboBox();
			this.gbCharges = new System.Windows.Forms.GroupBox();
			this.lblRdHaz = new System.Windows.Forms.Label();
			this.tbRdHaz = new System.Windows.Forms.TextBox();
			this.chkRdHazPercent = new System.Windows.Forms.CheckBox();
			this.lblRdHazMax = new System.Windows.Forms.Label();
			this.tbRdHazMax = new System.Windows.Forms.TextBox();
			this.lblStDisp = new System.Windows.Forms.Label();
			this.tbStDisp = new System.Windows.Forms.TextBox();
			this.chkStDispPercent = new System.Windows.Forms.CheckBox();
			this.lblStDispMax = new System.Windows.Forms.Label();
			this.tbStDispMax = new System.Windows.Forms.TextBox();
			this.lblDispFee = new System.Windows.Forms.Label();
			this.tbDispFee = new System.Windows.Forms.TextBox();
			this.chkDispFeePercent = new System.Windows.Forms.CheckBox();
			this.lblDispFeeMax = new System.Windows.Forms.Label();
			this.tbDispFeeMax = new System.Windows.Forms.TextBox();
			this.lblTireVar = new System.Windows.Forms.Label();
			this.tbTireVar = new System.Windows.Forms.TextBox();
			this.chkTireVarPercent = new System.Windows.Forms.CheckBox();
			this.lblTireVarMax = new System.Windows.Forms.Label();
			this.tbTireVarMax = new System.Windows.Forms.TextBox();
			this.lblTireVarCap = new System.Windows.Forms.Label();
			this.tbTireVarCap = new System.Windows.Forms.TextBox();
			this.lblWeights = new System.Windows.Forms.Label();
			this.tbWeights = new System.Windows.Forms.TextBox();
			this.chkWeightsPercent = new System.Windows.Forms.CheckBox();
			this.chkChargeRdHaz = new System.Windows.Forms.CheckBox();
			this.chkChargeBalance = new System.Windows.Forms.CheckBox();
			this.chkChargeValves = new System.Windows.Forms.CheckBox();
			this.chkCalcHazWaste = new System.Windows.Forms.CheckBox();
			this.chkCalcMP = new System.Windows.Forms.CheckBox();
			this.chkCalcTireAttributes = new System.Windows.Forms.CheckBox();
			this.gbOptions = new System.Windows.Forms.GroupBox();
			this.lblSidewall = new System.Windows.Forms.Label();
			this.cbSidewall = new System.Windows.Forms.ComboBox();
			this.lblSecSort = new System.Windows.Forms.Label();
			this.cbSecSort = new System.Windows.Forms.ComboBox();
			this.lblDefFocus = new System.Windows.Forms.Label();
			this.cbDefFocus = new System.Windows.Forms.ComboBox();
			this.chkKeepTires = new System.Windows.Forms.CheckBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbAlign.SuspendLayout();
			this.gbBalance.SuspendLayout();
			this.gbValve.SuspendLayout();
			this.gbCharges.SuspendLayout();
			this.gbOptions.SuspendLayout();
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
			this.pnlMain.Controls.Add(this.gbOptions);
			this.pnlMain.Controls.Add(this.gbCharges);
			this.pnlMain.Controls.Add(this.gbValve);
			this.pnlMain.Controls.Add(this.gbBalance);
			this.pnlMain.Controls.Add(this.gbAlign);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbAlign
			// 
			this.gbAlign.Controls.Add(this.cbAlign3);
			this.gbAlign.Controls.Add(this.tbAlign3Title);
			this.gbAlign.Controls.Add(this.lblAlign3Title);
			this.gbAlign.Controls.Add(this.cbAlign2);
			this.gbAlign.Controls.Add(this.tbAlign2Title);
			this.gbAlign.Controls.Add(this.lblAlign2Title);
			this.gbAlign.Controls.Add(this.cbAlign1);
			this.gbAlign.Controls.Add(this.tbAlign1Title);
			this.gbAlign.Controls.Add(this.lblAlign1Title);
			this.gbAlign.Location = new System.Drawing.Point(10, 10);
			this.gbAlign.Size = new System.Drawing.Size(400, 115);
			this.gbAlign.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbAlign.Name = "gbAlign";
			this.gbAlign.TabIndex = 0;
			this.gbAlign.Text = "Alignments";
			this.gbAlign.TabStop = false;
			// 
			// lblAlign1Title
			// 
			this.lblAlign1Title.Location = new System.Drawing.Point(5, 25);
			this.lblAlign1Title.Size = new System.Drawing.Size(50, 18);
			this.lblAlign1Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAlign1Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAlign1Title.Name = "lblAlign1Title";
			this.lblAlign1Title.Text = "Title 1";
			// 
			// tbAlign1Title
			// 
			this.tbAlign1Title.Location = new System.Drawing.Point(60, 22);
			this.tbAlign1Title.Size = new System.Drawing.Size(110, 20);
			this.tbAlign1Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAlign1Title.Name = "tbAlign1Title";
			this.tbAlign1Title.TabIndex = 1;
			this.tbAlign1Title.Enter += new System.EventHandler(this.tbAlign1Title_Enter);
			this.tbAlign1Title.Leave += new System.EventHandler(this.tbAlign1Title_Leave);
			this.tbAlign1Title.TextChanged += new System.EventHandler(this.tbAlign1Title_TextChanged);
			// 
			// cbAlign1
			// 
			this.cbAlign1.Location = new System.Drawing.Point(175, 22);
			this.cbAlign1.Size = new System.Drawing.Size(215, 21);
			this.cbAlign1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbAlign1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAlign1.FormattingEnabled = true;
			this.cbAlign1.Name = "cbAlign1";
			this.cbAlign1.TabIndex = 2;
			this.cbAlign1.SelectedIndexChanged += new System.EventHandler(this.Item_SelectedIndexChanged);
			this.cbAlign1.Enter += new System.EventHandler(this.Item_Enter);
			this.cbAlign1.Leave += new System.EventHandler(this.Item_Leave);
			this.cbAlign1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
			// 
			// lblAlign2Title
			// 
			this.lblAlign2Title.Location = new System.Drawing.Point(5, 54);
			this.lblAlign2Title.Size = new System.Drawing.Size(50, 18);
			this.lblAlign2Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAlign2Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAlign2Title.Name = "lblAlign2Title";
			this.lblAlign2Title.Text = "Title 2";
			// 
			// tbAlign2Title
			// 
			this.tbAlign2Title.Location = new System.Drawing.Point(60, 51);
			this.tbAlign2Title.Size = new System.Drawing.Size(110, 20);
			this.tbAlign2Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAlign2Title.Name = "tbAlign2Title";
			this.tbAlign2Title.TabIndex = 4;
			this.tbAlign2Title.Enter += new System.EventHandler(this.tbAlign2Title_Enter);
			this.tbAlign2Title.Leave += new System.EventHandler(this.tbAlign2Title_Leave);
			this.tbAlign2Title.TextChanged += new System.EventHandler(this.tbAlign2Title_TextChanged);
			// 
			// cbAlign2
			// 
			this.cbAlign2.Location = new System.Drawing.Point(175, 51);
			this.cbAlign2.Size = new System.Drawing.Size(215, 21);
			this.cbAlign2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbAlign2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAlign2.FormattingEnabled = true;
			this.cbAlign2.Name = "cbAlign2";
			this.cbAlign2.TabIndex = 5;
			this.cbAlign2.SelectedIndexChanged += new System.EventHandler(this.Item_SelectedIndexChanged);
			this.cbAlign2.Enter += new System.EventHandler(this.Item_Enter);
			this.cbAlign2.Leave += new System.EventHandler(this.Item_Leave);
			this.cbAlign2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
			// 
			// lblAlign3Title
			// 
			this.lblAlign3Title.Location = new System.Drawing.Point(5, 83);
			this.lblAlign3Title.Size = new System.Drawing.Size(50, 18);
			this.lblAlign3Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAlign3Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAlign3Title.Name = "lblAlign3Title";
			this.lblAlign3Title.Text = "Title 3";
			// 
			// tbAlign3Title
			// 
			this.tbAlign3Title.Location = new System.Drawing.Point(60, 80);
			this.tbAlign3Title.Size = new System.Drawing.Size(110, 20);
			this.tbAlign3Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbAlign3Title.Name = "tbAlign3Title";
			this.tbAlign3Title.TabIndex = 7;
			this.tbAlign3Title.Enter += new System.EventHandler(this.tbAlign3Title_Enter);
			this.tbAlign3Title.Leave += new System.EventHandler(this.tbAlign3Title_Leave);
			this.tbAlign3Title.TextChanged += new System.EventHandler(this.tbAlign3Title_TextChanged);
			// 
			// cbAlign3
			// 
			this.cbAlign3.Location = new System.Drawing.Point(175, 80);
			this.cbAlign3.Size = new System.Drawing.Size(215, 21);
			this.cbAlign3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbAlign3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAlign3.FormattingEnabled = true;
			this.cbAlign3.Name = "cbAlign3";
			this.cbAlign3.TabIndex = 8;
			this.cbAlign3.SelectedIndexChanged += new System.EventHandler(this.Item_SelectedIndexChanged);
			this.cbAlign3.Enter += new System.EventHandler(this.Item_Enter);
			this.cbAlign3.Leave += new System.EventHandler(this.Item_Leave);
			this.cbAlign3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
			// 
			// gbBalance
			// 
			this.gbBalance.Controls.Add(this.cbBalance3);
			this.gbBalance.Controls.Add(this.tbBalance3Title);
			this.gbBalance.Controls.Add(this.lblBalance3Title);
			this.gbBalance.Controls.Add(this.cbBalance2);
			this.gbBalance.Controls.Add(this.tbBalance2Title);
			this.gbBalance.Controls.Add(this.lblBalance2Title);
			this.gbBalance.Controls.Add(this.cbBalance1);
			this.gbBalance.Controls.Add(this.tbBalance1Title);
			this.gbBalance.Controls.Add(this.lblBalance1Title);
			this.gbBalance.Location = new System.Drawing.Point(10, 130);
			this.gbBalance.Size = new System.Drawing.Size(400, 115);
			this.gbBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbBalance.Name = "gbBalance";
			this.gbBalance.TabIndex = 1;
			this.gbBalance.Text = "Balancing";
			this.gbBalance.TabStop = false;
			// 
			// lblBalance1Title
			// 
			this.lblBalance1Title.Location = new System.Drawing.Point(5, 25);
			this.lblBalance1Title.Size = new System.Drawing.Size(50, 18);
			this.lblBalance1Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBalance1Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblBalance1Title.Name = "lblBalance1Title";
			this.lblBalance1Title.Text = "Title 1";
			// 
			// tbBalance1Title
			// 
			this.tbBalance1Title.Location = new System.Drawing.Point(60, 22);
			this.tbBalance1Title.Size = new System.Drawing.Size(110, 20);
			this.tbBalance1Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBalance1Title.Name = "tbBalance1Title";
			this.tbBalance1Title.TabIndex = 1;
			this.tbBalance1Title.Enter += new System.EventHandler(this.tbBalance1Title_Enter);
			this.tbBalance1Title.Leave += new System.EventHandler(this.tbBalance1Title_Leave);
			this.tbBalance1Title.TextChanged += new System.EventHandler(this.tbBalance1Title_TextChanged);
			// 
			// cbBalance1
			// 
			this.cbBalance1.Location = new System.Drawing.Point(175, 22);
			this.cbBalance1.Size = new System.Drawing.Size(215, 21);
			this.cbBalance1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbBalance1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBalance1.FormattingEnabled = true;
			this.cbBalance1.Name = "cbBalance1";
			this.cbBalance1.TabIndex = 2;
			this.cbBalance1.SelectedIndexChanged += new System.EventHandler(this.Item_SelectedIndexChanged);
			this.cbBalance1.Enter += new System.EventHandler(this.Item_Enter);
			this.cbBalance1.Leave += new System.EventHandler(this.Item_Leave);
			this.cbBalance1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
			// 
			// lblBalance2Title
			// 
			this.lblBalance2Title.Location = new System.Drawing.Point(5, 54);
			this.lblBalance2Title.Size = new System.Drawing.Size(50, 18);
			this.lblBalance2Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBalance2Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblBalance2Title.Name = "lblBalance2Title";
			this.lblBalance2Title.Text = "Title 2";
			// 
			// tbBalance2Title
			// 
			this.tbBalance2Title.Location = new System.Drawing.Point(60, 51);
			this.tbBalance2Title.Size = new System.Drawing.Size(110, 20);
			this.tbBalance2Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBalance2Title.Name = "tbBalance2Title";
			this.tbBalance2Title.TabIndex = 4;
			this.tbBalance2Title.Enter += new System.EventHandler(this.tbBalance2Title_Enter);
			this.tbBalance2Title.Leave += new System.EventHandler(this.tbBalance2Title_Leave);
			this.tbBalance2Title.TextChanged += new System.EventHandler(this.tbBalance2Title_TextChanged);
			// 
			// cbBalance2
			// 
			this.cbBalance2.Location = new System.Drawing.Point(175, 51);
			this.cbBalance2.Size = new System.Drawing.Size(215, 21);
			this.cbBalance2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbBalance2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBalance2.FormattingEnabled = true;
			this.cbBalance2.Name = "cbBalance2";
			this.cbBalance2.TabIndex = 5;
			this.cbBalance2.SelectedIndexChanged += new System.EventHandler(this.Item_SelectedIndexChanged);
			this.cbBalance2.Enter += new System.EventHandler(this.Item_Enter);
			this.cbBalance2.Leave += new System.EventHandler(this.Item_Leave);
			this.cbBalance2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
			// 
			// lblBalance3Title
			// 
			this.lblBalance3Title.Location = new System.Drawing.Point(5, 83);
			this.lblBalance3Title.Size = new System.Drawing.Size(50, 18);
			this.lblBalance3Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBalance3Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblBalance3Title.Name = "lblBalance3Title";
			this.lblBalance3Title.Text = "Title 3";
			// 
			// tbBalance3Title
			// 
			this.tbBalance3Title.Location = new System.Drawing.Point(60, 80);
			this.tbBalance3Title.Size = new System.Drawing.Size(110, 20);
			this.tbBalance3Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBalance3Title.Name = "tbBalance3Title";
			this.tbBalance3Title.TabIndex = 7;
			this.tbBalance3Title.Enter += new System.EventHandler(this.tbBalance3Title_Enter);
			this.tbBalance3Title.Leave += new System.EventHandler(this.tbBalance3Title_Leave);
			this.tbBalance3Title.TextChanged += new System.EventHandler(this.tbBalance3Title_TextChanged);
			// 
			// cbBalance3
			// 
			this.cbBalance3.Location = new System.Drawing.Point(175, 80);
			this.cbBalance3.Size = new System.Drawing.Size(215, 21);
			this.cbBalance3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbBalance3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBalance3.FormattingEnabled = true;
			this.cbBalance3.Name = "cbBalance3";
			this.cbBalance3.TabIndex = 8;
			this.cbBalance3.SelectedIndexChanged += new System.EventHandler(this.Item_SelectedIndexChanged);
			this.cbBalance3.Enter += new System.EventHandler(this.Item_Enter);
			this.cbBalance3.Leave += new System.EventHandler(this.Item_Leave);
			this.cbBalance3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
			// 
			// gbValve
			// 
			this.gbValve.Controls.Add(this.cbValve3);
			this.gbValve.Controls.Add(this.tbValve3Title);
			this.gbValve.Controls.Add(this.lblValve3Title);
			this.gbValve.Controls.Add(this.cbValve2);
			this.gbValve.Controls.Add(this.tbValve2Title);
			this.gbValve.Controls.Add(this.lblValve2Title);
			this.gbValve.Controls.Add(this.cbValve1);
			this.gbValve.Controls.Add(this.tbValve1Title);
			this.gbValve.Controls.Add(this.lblValve1Title);
			this.gbValve.Location = new System.Drawing.Point(10, 250);
			this.gbValve.Size = new System.Drawing.Size(400, 115);
			this.gbValve.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbValve.Name = "gbValve";
			this.gbValve.TabIndex = 2;
			this.gbValve.Text = "Valve Stems";
			this.gbValve.TabStop = false;
			// 
			// lblValve1Title
			// 
			this.lblValve1Title.Location = new System.Drawing.Point(5, 25);
			this.lblValve1Title.Size = new System.Drawing.Size(50, 18);
			this.lblValve1Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValve1Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblValve1Title.Name = "lblValve1Title";
			this.lblValve1Title.Text = "Title 1";
			// 
			// tbValve1Title
			// 
			this.tbValve1Title.Location = new System.Drawing.Point(60, 22);
			this.tbValve1Title.Size = new System.Drawing.Size(110, 20);
			this.tbValve1Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbValve1Title.Name = "tbValve1Title";
			this.tbValve1Title.TabIndex = 1;
			this.tbValve1Title.Enter += new System.EventHandler(this.tbValve1Title_Enter);
			this.tbValve1Title.Leave += new System.EventHandler(this.tbValve1Title_Leave);
			this.tbValve1Title.TextChanged += new System.EventHandler(this.tbValve1Title_TextChanged);
			// 
			// cbValve1
			// 
			this.cbValve1.Location = new System.Drawing.Point(175, 22);
			this.cbValve1.Size = new System.Drawing.Size(215, 21);
			this.cbValve1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbValve1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbValve1.FormattingEnabled = true;
			this.cbValve1.Name = "cbValve1";
			this.cbValve1.TabIndex = 2;
			this.cbValve1.SelectedIndexChanged += new System.EventHandler(this.Item_SelectedIndexChanged);
			this.cbValve1.Enter += new System.EventHandler(this.Item_Enter);
			this.cbValve1.Leave += new System.EventHandler(this.Item_Leave);
			this.cbValve1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
			// 
			// lblValve2Title
			// 
			this.lblValve2Title.Location = new System.Drawing.Point(5, 54);
			this.lblValve2Title.Size = new System.Drawing.Size(50, 18);
			this.lblValve2Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValve2Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblValve2Title.Name = "lblValve2Title";
			this.lblValve2Title.Text = "Title 2";
			// 
			// tbValve2Title
			// 
			this.tbValve2Title.Location = new System.Drawing.Point(60, 51);
			this.tbValve2Title.Size = new System.Drawing.Size(110, 20);
			this.tbValve2Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbValve2Title.Name = "tbValve2Title";
			this.tbValve2Title.TabIndex = 4;
			this.tbValve2Title.Enter += new System.EventHandler(this.tbValve2Title_Enter);
			this.tbValve2Title.Leave += new System.EventHandler(this.tbValve2Title_Leave);
			this.tbValve2Title.TextChanged += new System.EventHandler(this.tbValve2Title_TextChanged);
			// 
			// cbValve2
			// 
			this.cbValve2.Location = new System.Drawing.Point(175, 51);
			this.cbValve2.Size = new System.Drawing.Size(215, 21);
			this.cbValve2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbValve2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbValve2.FormattingEnabled = true;
			this.cbValve2.Name = "cbValve2";
			this.cbValve2.TabIndex = 5;
			this.cbValve2.SelectedIndexChanged += new System.EventHandler(this.Item_SelectedIndexChanged);
			this.cbValve2.Enter += new System.EventHandler(this.Item_Enter);
			this.cbValve2.Leave += new System.EventHandler(this.Item_Leave);
			this.cbValve2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
			// 
			// lblValve3Title
			// 
			this.lblValve3Title.Location = new System.Drawing.Point(5, 83);
			this.lblValve3Title.Size = new System.Drawing.Size(50, 18);
			this.lblValve3Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValve3Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblValve3Title.Name = "lblValve3Title";
			this.lblValve3Title.Text = "Title 3";
			// 
			// tbValve3Title
			// 
			this.tbValve3Title.Location = new System.Drawing.Point(60, 80);
			this.tbValve3Title.Size = new System.Drawing.Size(110, 20);
			this.tbValve3Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbValve3Title.Name = "tbValve3Title";
			this.tbValve3Title.TabIndex = 7;
			this.tbValve3Title.Enter += new System.EventHandler(this.tbValve3Title_Enter);
			this.tbValve3Title.Leave += new System.EventHandler(this.tbValve3Title_Leave);
			this.tbValve3Title.TextChanged += new System.EventHandler(this.tbValve3Title_TextChanged);
			// 
			// cbValve3
			// 
			this.cbValve3.Location = new System.Drawing.Point(175, 80);
			this.cbValve3.Size = new System.Drawing.Size(215, 21);
			this.cbValve3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbValve3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbValve3.FormattingEnabled = true;
			this.cbValve3.Name = "cbValve3";
			this.cbValve3.TabIndex = 8;
			this.cbValve3.SelectedIndexChanged += new System.EventHandler(this.Item_SelectedIndexChanged);
			this.cbValve3.Enter += new System.EventHandler(this.Item_Enter);
			this.cbValve3.Leave += new System.EventHandler(this.Item_Leave);
			this.cbValve3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Item_KeyDown);
			// 
			// gbCharges
			// 
			this.gbCharges.Controls.Add(this.chkCalcTireAttributes);
			this.gbCharges.Controls.Add(this.chkCalcMP);
			this.gbCharges.Controls.Add(this.chkCalcHazWaste);
			this.gbCharges.Controls.Add(this.chkChargeValves);
			this.gbCharges.Controls.Add(this.chkChargeBalance);
			this.gbCharges.Controls.Add(this.chkChargeRdHaz);
			this.gbCharges.Controls.Add(this.chkWeightsPercent);
			this.gbCharges.Controls.Add(this.tbWeights);
			this.gbCharges.Controls.Add(this.lblWeights);
			this.gbCharges.Controls.Add(this.tbTireVarCap);
			this.gbCharges.Controls.Add(this.lblTireVarCap);
			this.gbCharges.Controls.Add(this.tbTireVarMax);
			this.gbCharges.Controls.Add(this.lblTireVarMax);
			this.gbCharges.Controls.Add(this.chkTireVarPercent);
			this.gbCharges.Controls.Add(this.tbTireVar);
			this.gbCharges.Controls.Add(this.lblTireVar);
			this.gbCharges.Controls.Add(this.tbDispFeeMax);
			this.gbCharges.Controls.Add(this.lblDispFeeMax);
			this.gbCharges.Controls.Add(this.chkDispFeePercent);
			this.gbCharges.Controls.Add(this.tbDispFee);
			this.gbCharges.Controls.Add(this.lblDispFee);
			this.gbCharges.Controls.Add(this.tbStDispMax);
			this.gbCharges.Controls.Add(this.lblStDispMax);
			this.gbCharges.Controls.Add(this.chkStDispPercent);
			this.gbCharges.Controls.Add(this.tbStDisp);
			this.gbCharges.Controls.Add(this.lblStDisp);
			this.gbCharges.Controls.Add(this.tbRdHazMax);
			this.gbCharges.Controls.Add(this.lblRdHazMax);
			this.gbCharges.Controls.Add(this.chkRdHazPercent);
			this.gbCharges.Controls.Add(this.tbRdHaz);
			this.gbCharges.Controls.Add(this.lblRdHaz);
			this.gbCharges.Location = new System.Drawing.Point(420, 10);
			this.gbCharges.Size = new System.Drawing.Size(405, 330);
			this.gbCharges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbCharges.Name = "gbCharges";
			this.gbCharges.TabIndex = 3;
			this.gbCharges.Text = "Charges per Tire";
			this.gbCharges.TabStop = false;
			// 
			// lblRdHaz
			// 
			this.lblRdHaz.Location = new System.Drawing.Point(5, 25);
			this.lblRdHaz.Size = new System.Drawing.Size(110, 18);
			this.lblRdHaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRdHaz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRdHaz.Name = "lblRdHaz";
			this.lblRdHaz.Text = "Road hazard";
			// 
			// tbRdHaz
			// 
			this.tbRdHaz.Location = new System.Drawing.Point(120, 22);
			this.tbRdHaz.Size = new System.Drawing.Size(60, 20);
			this.tbRdHaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRdHaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRdHaz.Name = "tbRdHaz";
			this.tbRdHaz.TabIndex = 1;
			this.tbRdHaz.Enter += new System.EventHandler(this.tbRdHaz_Enter);
			this.tbRdHaz.Leave += new System.EventHandler(this.tbRdHaz_Leave);
			this.tbRdHaz.TextChanged += new System.EventHandler(this.tbRdHaz_TextChanged);
			// 
			// chkRdHazPercent
			// 
			this.chkRdHazPercent.Location = new System.Drawing.Point(185, 22);
			this.chkRdHazPercent.Size = new System.Drawing.Size(45, 22);
			this.chkRdHazPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRdHazPercent.Name = "chkRdHazPercent";
			this.chkRdHazPercent.TabIndex = 2;
			this.chkRdHazPercent.Text = "%";
			this.chkRdHazPercent.CheckedChanged += new System.EventHandler(this.chkRdHazPercent_CheckedChanged);
			// 
			// lblRdHazMax
			// 
			this.lblRdHazMax.Location = new System.Drawing.Point(230, 25);
			this.lblRdHazMax.Size = new System.Drawing.Size(40, 18);
			this.lblRdHazMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRdHazMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRdHazMax.Name = "lblRdHazMax";
			this.lblRdHazMax.Text = "Max.";
			// 
			// tbRdHazMax
			// 
			this.tbRdHazMax.Location = new System.Drawing.Point(275, 22);
			this.tbRdHazMax.Size = new System.Drawing.Size(60, 20);
			this.tbRdHazMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbRdHazMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRdHazMax.Name = "tbRdHazMax";
			this.tbRdHazMax.TabIndex = 4;
			this.tbRdHazMax.Enter += new System.EventHandler(this.tbRdHazMax_Enter);
			this.tbRdHazMax.Leave += new System.EventHandler(this.tbRdHazMax_Leave);
			this.tbRdHazMax.TextChanged += new System.EventHandler(this.tbRdHazMax_TextChanged);
			// 
			// lblStDisp
			// 
			this.lblStDisp.Location = new System.Drawing.Point(5, 54);
			this.lblStDisp.Size = new System.Drawing.Size(110, 18);
			this.lblStDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStDisp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStDisp.Name = "lblStDisp";
			this.lblStDisp.Text = "State disposal";
			// 
			// tbStDisp
			// 
			this.tbStDisp.Location = new System.Drawing.Point(120, 51);
			this.tbStDisp.Size = new System.Drawing.Size(60, 20);
			this.tbStDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStDisp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStDisp.Name = "tbStDisp";
			this.tbStDisp.TabIndex = 6;
			this.tbStDisp.Enter += new System.EventHandler(this.tbStDisp_Enter);
			this.tbStDisp.Leave += new System.EventHandler(this.tbStDisp_Leave);
			this.tbStDisp.TextChanged += new System.EventHandler(this.tbStDisp_TextChanged);
			// 
			// chkStDispPercent
			// 
			this.chkStDispPercent.Location = new System.Drawing.Point(185, 51);
			this.chkStDispPercent.Size = new System.Drawing.Size(45, 22);
			this.chkStDispPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkStDispPercent.Name = "chkStDispPercent";
			this.chkStDispPercent.TabIndex = 7;
			this.chkStDispPercent.Text = "%";
			this.chkStDispPercent.CheckedChanged += new System.EventHandler(this.chkStDispPercent_CheckedChanged);
			// 
			// lblStDispMax
			// 
			this.lblStDispMax.Location = new System.Drawing.Point(230, 54);
			this.lblStDispMax.Size = new System.Drawing.Size(40, 18);
			this.lblStDispMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStDispMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStDispMax.Name = "lblStDispMax";
			this.lblStDispMax.Text = "Max.";
			// 
			// tbStDispMax
			// 
			this.tbStDispMax.Location = new System.Drawing.Point(275, 51);
			this.tbStDispMax.Size = new System.Drawing.Size(60, 20);
			this.tbStDispMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbStDispMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStDispMax.Name = "tbStDispMax";
			this.tbStDispMax.TabIndex = 9;
			this.tbStDispMax.Enter += new System.EventHandler(this.tbStDispMax_Enter);
			this.tbStDispMax.Leave += new System.EventHandler(this.tbStDispMax_Leave);
			this.tbStDispMax.TextChanged += new System.EventHandler(this.tbStDispMax_TextChanged);
			// 
			// lblDispFee
			// 
			this.lblDispFee.Location = new System.Drawing.Point(5, 83);
			this.lblDispFee.Size = new System.Drawing.Size(110, 18);
			this.lblDispFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDispFee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDispFee.Name = "lblDispFee";
			this.lblDispFee.Text = "Disposal fee";
			// 
			// tbDispFee
			// 
			this.tbDispFee.Location = new System.Drawing.Point(120, 80);
			this.tbDispFee.Size = new System.Drawing.Size(60, 20);
			this.tbDispFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDispFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDispFee.Name = "tbDispFee";
			this.tbDispFee.TabIndex = 11;
			this.tbDispFee.Enter += new System.EventHandler(this.tbDispFee_Enter);
			this.tbDispFee.Leave += new System.EventHandler(this.tbDispFee_Leave);
			this.tbDispFee.TextChanged += new System.EventHandler(this.tbDispFee_TextChanged);
			// 
			// chkDispFeePercent
			// 
			this.chkDispFeePercent.Location = new System.Drawing.Point(185, 80);
			this.chkDispFeePercent.Size = new System.Drawing.Size(45, 22);
			this.chkDispFeePercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDispFeePercent.Name = "chkDispFeePercent";
			this.chkDispFeePercent.TabIndex = 12;
			this.chkDispFeePercent.Text = "%";
			this.chkDispFeePercent.CheckedChanged += new System.EventHandler(this.chkDispFeePercent_CheckedChanged);
			// 
			// lblDispFeeMax
			// 
			this.lblDispFeeMax.Location = new System.Drawing.Point(230, 83);
			this.lblDispFeeMax.Size = new System.Drawing.Size(40, 18);
			this.lblDispFeeMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDispFeeMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDispFeeMax.Name = "lblDispFeeMax";
			this.lblDispFeeMax.Text = "Max.";
			// 
			// tbDispFeeMax
			// 
			this.tbDispFeeMax.Location = new System.Drawing.Point(275, 80);
			this.tbDispFeeMax.Size = new System.Drawing.Size(60, 20);
			this.tbDispFeeMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDispFeeMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDispFeeMax.Name = "tbDispFeeMax";
			this.tbDispFeeMax.TabIndex = 14;
			this.tbDispFeeMax.Enter += new System.EventHandler(this.tbDispFeeMax_Enter);
			this.tbDispFeeMax.Leave += new System.EventHandler(this.tbDispFeeMax_Leave);
			this.tbDispFeeMax.TextChanged += new System.EventHandler(this.tbDispFeeMax_TextChanged);
			// 
			// lblTireVar
			// 
			this.lblTireVar.Location = new System.Drawing.Point(5, 112);
			this.lblTireVar.Size = new System.Drawing.Size(110, 18);
			this.lblTireVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTireVar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTireVar.Name = "lblTireVar";
			this.lblTireVar.Text = "Tire variable";
			// 
			// tbTireVar
			// 
			this.tbTireVar.Location = new System.Drawing.Point(120, 109);
			this.tbTireVar.Size = new System.Drawing.Size(60, 20);
			this.tbTireVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTireVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTireVar.Name = "tbTireVar";
			this.tbTireVar.TabIndex = 16;
			this.tbTireVar.Enter += new System.EventHandler(this.tbTireVar_Enter);
			this.tbTireVar.Leave += new System.EventHandler(this.tbTireVar_Leave);
			this.tbTireVar.TextChanged += new System.EventHandler(this.tbTireVar_TextChanged);
			// 
			// chkTireVarPercent
			// 
			this.chkTireVarPercent.Location = new System.Drawing.Point(185, 109);
			this.chkTireVarPercent.Size = new System.Drawing.Size(45, 22);
			this.chkTireVarPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTireVarPercent.Name = "chkTireVarPercent";
			this.chkTireVarPercent.TabIndex = 17;
			this.chkTireVarPercent.Text = "%";
			this.chkTireVarPercent.CheckedChanged += new System.EventHandler(this.chkTireVarPercent_CheckedChanged);
			// 
			// lblTireVarMax
			// 
			this.lblTireVarMax.Location = new System.Drawing.Point(230, 112);
			this.lblTireVarMax.Size = new System.Drawing.Size(40, 18);
			this.lblTireVarMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTireVarMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTireVarMax.Name = "lblTireVarMax";
			this.lblTireVarMax.Text = "Max.";
			// 
			// tbTireVarMax
			// 
			this.tbTireVarMax.Location = new System.Drawing.Point(275, 109);
			this.tbTireVarMax.Size = new System.Drawing.Size(60, 20);
			this.tbTireVarMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTireVarMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTireVarMax.Name = "tbTireVarMax";
			this.tbTireVarMax.TabIndex = 19;
			this.tbTireVarMax.Enter += new System.EventHandler(this.tbTireVarMax_Enter);
			this.tbTireVarMax.Leave += new System.EventHandler(this.tbTireVarMax_Leave);
			this.tbTireVarMax.TextChanged += new System.EventHandler(this.tbTireVarMax_TextChanged);
			// 
			// lblTireVarCap
			// 
			this.lblTireVarCap.Location = new System.Drawing.Point(5, 141);
			this.lblTireVarCap.Size = new System.Drawing.Size(110, 18);
			this.lblTireVarCap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTireVarCap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTireVarCap.Name = "lblTireVarCap";
			this.lblTireVarCap.Text = "Tire variable title";
			// 
			// tbTireVarCap
			// 
			this.tbTireVarCap.Location = new System.Drawing.Point(120, 138);
			this.tbTireVarCap.Size = new System.Drawing.Size(150, 20);
			this.tbTireVarCap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbTireVarCap.Name = "tbTireVarCap";
			this.tbTireVarCap.TabIndex = 21;
			this.tbTireVarCap.Enter += new System.EventHandler(this.tbTireVarCap_Enter);
			this.tbTireVarCap.Leave += new System.EventHandler(this.tbTireVarCap_Leave);
			this.tbTireVarCap.TextChanged += new System.EventHandler(this.tbTireVarCap_TextChanged);
			// 
			// lblWeights
			// 
			this.lblWeights.Location = new System.Drawing.Point(5, 170);
			this.lblWeights.Size = new System.Drawing.Size(110, 18);
			this.lblWeights.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWeights.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblWeights.Name = "lblWeights";
			this.lblWeights.Text = "Wheel weights";
			// 
			// tbWeights
			// 
			this.tbWeights.Location = new System.Drawing.Point(120, 167);
			this.tbWeights.Size = new System.Drawing.Size(60, 20);
			this.tbWeights.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbWeights.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWeights.Name = "tbWeights";
			this.tbWeights.TabIndex = 23;
			this.tbWeights.Enter += new System.EventHandler(this.tbWeights_Enter);
			this.tbWeights.Leave += new System.EventHandler(this.tbWeights_Leave);
			this.tbWeights.TextChanged += new System.EventHandler(this.tbWeights_TextChanged);
			// 
			// chkWeightsPercent
			// 
			this.chkWeightsPercent.Location = new System.Drawing.Point(185, 167);
			this.chkWeightsPercent.Size = new System.Drawing.Size(45, 22);
			this.chkWeightsPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkWeightsPercent.Name = "chkWeightsPercent";
			this.chkWeightsPercent.TabIndex = 24;
			this.chkWeightsPercent.Text = "%";
			this.chkWeightsPercent.CheckedChanged += new System.EventHandler(this.chkWeightsPercent_CheckedChanged);
			// 
			// chkChargeRdHaz
			// 
			this.chkChargeRdHaz.Location = new System.Drawing.Point(10, 202);
			this.chkChargeRdHaz.Size = new System.Drawing.Size(180, 22);
			this.chkChargeRdHaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkChargeRdHaz.Name = "chkChargeRdHaz";
			this.chkChargeRdHaz.TabIndex = 25;
			this.chkChargeRdHaz.Text = "Charge road hazard";
			this.chkChargeRdHaz.CheckedChanged += new System.EventHandler(this.chkChargeRdHaz_CheckedChanged);
			// 
			// chkChargeBalance
			// 
			this.chkChargeBalance.Location = new System.Drawing.Point(10, 229);
			this.chkChargeBalance.Size = new System.Drawing.Size(180, 22);
			this.chkChargeBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkChargeBalance.Name = "chkChargeBalance";
			this.chkChargeBalance.TabIndex = 26;
			this.chkChargeBalance.Text = "Charge balancing";
			this.chkChargeBalance.CheckedChanged += new System.EventHandler(this.chkChargeBalance_CheckedChanged);
			// 
			// chkChargeValves
			// 
			this.chkChargeValves.Location = new System.Drawing.Point(10, 256);
			this.chkChargeValves.Size = new System.Drawing.Size(180, 22);
			this.chkChargeValves.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkChargeValves.Name = "chkChargeValves";
			this.chkChargeValves.TabIndex = 27;
			this.chkChargeValves.Text = "Charge valve stems";
			this.chkChargeValves.CheckedChanged += new System.EventHandler(this.chkChargeValves_CheckedChanged);
			// 
			// chkCalcHazWaste
			// 
			this.chkCalcHazWaste.Location = new System.Drawing.Point(200, 202);
			this.chkCalcHazWaste.Size = new System.Drawing.Size(200, 22);
			this.chkCalcHazWaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCalcHazWaste.Name = "chkCalcHazWaste";
			this.chkCalcHazWaste.TabIndex = 28;
			this.chkCalcHazWaste.Text = "Calculate hazardous waste";
			this.chkCalcHazWaste.CheckedChanged += new System.EventHandler(this.chkCalcHazWaste_CheckedChanged);
			// 
			// chkCalcMP
			// 
			this.chkCalcMP.Location = new System.Drawing.Point(200, 229);
			this.chkCalcMP.Size = new System.Drawing.Size(200, 22);
			this.chkCalcMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCalcMP.Name = "chkCalcMP";
			this.chkCalcMP.TabIndex = 29;
			this.chkCalcMP.Text = "Calculate shop supplies";
			this.chkCalcMP.CheckedChanged += new System.EventHandler(this.chkCalcMP_CheckedChanged);
			// 
			// chkCalcTireAttributes
			// 
			this.chkCalcTireAttributes.Location = new System.Drawing.Point(200, 256);
			this.chkCalcTireAttributes.Size = new System.Drawing.Size(200, 22);
			this.chkCalcTireAttributes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCalcTireAttributes.Name = "chkCalcTireAttributes";
			this.chkCalcTireAttributes.TabIndex = 30;
			this.chkCalcTireAttributes.Text = "Calculate tire attributes";
			this.chkCalcTireAttributes.CheckedChanged += new System.EventHandler(this.chkCalcTireAttributes_CheckedChanged);
			// 
			// gbOptions
			// 
			this.gbOptions.Controls.Add(this.chkKeepTires);
			this.gbOptions.Controls.Add(this.cbDefFocus);
			this.gbOptions.Controls.Add(this.lblDefFocus);
			this.gbOptions.Controls.Add(this.cbSecSort);
			this.gbOptions.Controls.Add(this.lblSecSort);
			this.gbOptions.Controls.Add(this.cbSidewall);
			this.gbOptions.Controls.Add(this.lblSidewall);
			this.gbOptions.Location = new System.Drawing.Point(420, 345);
			this.gbOptions.Size = new System.Drawing.Size(405, 140);
			this.gbOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbOptions.Name = "gbOptions";
			this.gbOptions.TabIndex = 4;
			this.gbOptions.Text = "Estimate";
			this.gbOptions.TabStop = false;
			// 
			// lblSidewall
			// 
			this.lblSidewall.Location = new System.Drawing.Point(10, 25);
			this.lblSidewall.Size = new System.Drawing.Size(110, 18);
			this.lblSidewall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSidewall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSidewall.Name = "lblSidewall";
			this.lblSidewall.Text = "Sidewalls";
			// 
			// cbSidewall
			// 
			this.cbSidewall.Location = new System.Drawing.Point(125, 22);
			this.cbSidewall.Size = new System.Drawing.Size(150, 21);
			this.cbSidewall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbSidewall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSidewall.FormattingEnabled = true;
			this.cbSidewall.Name = "cbSidewall";
			this.cbSidewall.TabIndex = 1;
			this.cbSidewall.SelectedIndexChanged += new System.EventHandler(this.cbSidewall_SelectedIndexChanged);
			this.cbSidewall.Enter += new System.EventHandler(this.cbSidewall_Enter);
			this.cbSidewall.Leave += new System.EventHandler(this.cbSidewall_Leave);
			this.cbSidewall.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSidewall_KeyDown);
			// 
			// lblSecSort
			// 
			this.lblSecSort.Location = new System.Drawing.Point(10, 52);
			this.lblSecSort.Size = new System.Drawing.Size(110, 18);
			this.lblSecSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSecSort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSecSort.Name = "lblSecSort";
			this.lblSecSort.Text = "Second sort";
			// 
			// cbSecSort
			// 
			this.cbSecSort.Location = new System.Drawing.Point(125, 49);
			this.cbSecSort.Size = new System.Drawing.Size(150, 21);
			this.cbSecSort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbSecSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSecSort.FormattingEnabled = true;
			this.cbSecSort.Name = "cbSecSort";
			this.cbSecSort.TabIndex = 3;
			this.cbSecSort.SelectedIndexChanged += new System.EventHandler(this.cbSecSort_SelectedIndexChanged);
			this.cbSecSort.Enter += new System.EventHandler(this.cbSecSort_Enter);
			this.cbSecSort.Leave += new System.EventHandler(this.cbSecSort_Leave);
			this.cbSecSort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSecSort_KeyDown);
			// 
			// lblDefFocus
			// 
			this.lblDefFocus.Location = new System.Drawing.Point(10, 79);
			this.lblDefFocus.Size = new System.Drawing.Size(110, 18);
			this.lblDefFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefFocus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDefFocus.Name = "lblDefFocus";
			this.lblDefFocus.Text = "Start in";
			// 
			// cbDefFocus
			// 
			this.cbDefFocus.Location = new System.Drawing.Point(125, 76);
			this.cbDefFocus.Size = new System.Drawing.Size(150, 21);
			this.cbDefFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbDefFocus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDefFocus.FormattingEnabled = true;
			this.cbDefFocus.Name = "cbDefFocus";
			this.cbDefFocus.TabIndex = 5;
			this.cbDefFocus.SelectedIndexChanged += new System.EventHandler(this.cbDefFocus_SelectedIndexChanged);
			this.cbDefFocus.Enter += new System.EventHandler(this.cbDefFocus_Enter);
			this.cbDefFocus.Leave += new System.EventHandler(this.cbDefFocus_Leave);
			this.cbDefFocus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbDefFocus_KeyDown);
			// 
			// chkKeepTires
			// 
			this.chkKeepTires.Location = new System.Drawing.Point(10, 103);
			this.chkKeepTires.Size = new System.Drawing.Size(350, 22);
			this.chkKeepTires.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkKeepTires.Name = "chkKeepTires";
			this.chkKeepTires.TabIndex = 6;
			this.chkKeepTires.Text = "Keep the tires found after a new search";
			this.chkKeepTires.CheckedChanged += new System.EventHandler(this.chkKeepTires_CheckedChanged);
			// 
			// fTireEstSet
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
			this.Name = "fTireEstSet";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tire Estimate Settings";
			this.Load += new System.EventHandler(this.fTireEstSet_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTireEstSet_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbAlign.ResumeLayout(false);
			this.gbAlign.PerformLayout();
			this.gbBalance.ResumeLayout(false);
			this.gbBalance.PerformLayout();
			this.gbValve.ResumeLayout(false);
			this.gbValve.PerformLayout();
			this.gbCharges.ResumeLayout(false);
			this.gbCharges.PerformLayout();
			this.gbOptions.ResumeLayout(false);
			this.gbOptions.PerformLayout();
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
