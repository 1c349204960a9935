namespace rw5 {
	partial class fColors {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbColors;
		private System.Windows.Forms.Panel pnlPart;
		private System.Windows.Forms.LinkLabel llPart;
		private System.Windows.Forms.Panel pnlLabor;
		private System.Windows.Forms.LinkLabel llLabor;
		private System.Windows.Forms.Panel pnlSublet;
		private System.Windows.Forms.LinkLabel llSublet;
		private System.Windows.Forms.Panel pnlFluid;
		private System.Windows.Forms.LinkLabel llFluid;
		private System.Windows.Forms.Panel pnlMiscPart;
		private System.Windows.Forms.LinkLabel llMiscPart;
		private System.Windows.Forms.Panel pnlTire;
		private System.Windows.Forms.LinkLabel llTire;
		private System.Windows.Forms.Panel pnlPartKit;
		private System.Windows.Forms.LinkLabel llPartKit;
		private System.Windows.Forms.Panel pnlLaborKit;
		private System.Windows.Forms.LinkLabel llLaborKit;
		private System.Windows.Forms.Panel pnlGroup;
		private System.Windows.Forms.LinkLabel llGroup;
		private System.Windows.Forms.Panel pnlCustomer;
		private System.Windows.Forms.LinkLabel llCustomer;
		private System.Windows.Forms.Panel pnlVehicle;
		private System.Windows.Forms.LinkLabel llVehicle;
		private System.Windows.Forms.Panel pnlSupplier;
		private System.Windows.Forms.LinkLabel llSupplier;
		private System.Windows.Forms.Panel pnlControlFocus;
		private System.Windows.Forms.LinkLabel llControlFocus;
		private System.Windows.Forms.CheckBox chkUseGrpItmColor;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbColors = new System.Windows.Forms.GroupBox();
			this.pnlPart = new System.Windows.Forms.Panel();
			this.llPart = new System.Windows.Forms.LinkLabel();
			this.pnlLabor = new System.Windows.Forms.Panel();
			this.llLabor = new System.Windows.Forms.LinkLabel();
			this.pnlSublet = new System.Windows.Forms.Panel();
			this.llSublet = new System.Windows.Forms.LinkLabel();
			this.pnlFluid = new System.Windows.Forms.Panel();
			this.llFluid = new System.Windows.Forms.LinkLabel();
			this.pnlMiscPart = new System.Windows.Forms.Panel();
			this.llMiscPart = new System.Windows.Forms.LinkLabel();
			this.pnlTire = new System.Windows.Forms.Panel();
			this.llTire = new System.Windows.Forms.LinkLabel();
			this.pnlPartKit = new System.Windows.Forms.Panel();
			this.llPartKit = new System.Windows.Forms.LinkLabel();
			this.pnlLaborKit = new System.Windows.Forms.Panel();
			this.llLaborKit = new System.Windows.Forms.LinkLabel();
			this.pnlGroup = new System.Windows.Forms.Panel();
			this.llGroup = new System.Windows.Forms.LinkLabel();
			this.pnlCustomer = new System.Windows.Forms.Panel();
			this.llCustomer = new System.Windows.Forms.LinkLabel();
			this.pnlVehicle = new System.Windows.Forms.Panel();
			this.llVehicle = new System.Windows.Forms.LinkLabel();
			this.pnlSupplier = new System.Windows.Forms.Panel();
			this.llSupplier = new System.Windows.Forms.LinkLabel();
			this.pnlControlFocus = new System.Windows.Forms.Panel();
			this.llControlFocus = new System.Windows.Forms.LinkLabel();
			this.chkUseGrpItmColor = new System.Windows.Forms.CheckBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbColors.SuspendLayout();
			this.pnlPart.SuspendLayout();
			this.pnlLabor.SuspendLayout();
			this.pnlSublet.SuspendLayout();
			this.pnlFluid.SuspendLayout();
			this.pnlMiscPart.SuspendLayout();
			this.pnlTire.SuspendLayout();
			this.pnlPartKit.SuspendLayout();
			this.pnlLaborKit.SuspendLayout();
			this.pnlGroup.SuspendLayout();
			this.pnlCustomer.SuspendLayout();
			this.pnlVehicle.SuspendLayout();
			this.pnlSupplier.SuspendLayout();
			this.pnlControlFocus.SuspendLayout();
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
			this.pnlMain.Controls.Add(this.gbColors);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbColors
			// 
			this.gbColors.Controls.Add(this.chkUseGrpItmColor);
			this.gbColors.Controls.Add(this.llControlFocus);
			this.gbColors.Controls.Add(this.pnlControlFocus);
			this.gbColors.Controls.Add(this.llSupplier);
			this.gbColors.Controls.Add(this.pnlSupplier);
			this.gbColors.Controls.Add(this.llVehicle);
			this.gbColors.Controls.Add(this.pnlVehicle);
			this.gbColors.Controls.Add(this.llCustomer);
			this.gbColors.Controls.Add(this.pnlCustomer);
			this.gbColors.Controls.Add(this.llGroup);
			this.gbColors.Controls.Add(this.pnlGroup);
			this.gbColors.Controls.Add(this.llLaborKit);
			this.gbColors.Controls.Add(this.pnlLaborKit);
			this.gbColors.Controls.Add(this.llPartKit);
			this.gbColors.Controls.Add(this.pnlPartKit);
			this.gbColors.Controls.Add(this.llTire);
			this.gbColors.Controls.Add(this.pnlTire);
			this.gbColors.Controls.Add(this.llMiscPart);
			this.gbColors.Controls.Add(this.pnlMiscPart);
			this.gbColors.Controls.Add(this.llFluid);
			this.gbColors.Controls.Add(this.pnlFluid);
			this.gbColors.Controls.Add(this.llSublet);
			this.gbColors.Controls.Add(this.pnlSublet);
			this.gbColors.Controls.Add(this.llLabor);
			this.gbColors.Controls.Add(this.pnlLabor);
			this.gbColors.Controls.Add(this.llPart);
			this.gbColors.Controls.Add(this.pnlPart);
			this.gbColors.Location = new System.Drawing.Point(10, 10);
			this.gbColors.Size = new System.Drawing.Size(400, 455);
			this.gbColors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbColors.Name = "gbColors";
			this.gbColors.TabIndex = 0;
			this.gbColors.Text = "Colors";
			this.gbColors.TabStop = false;
			// 
			// pnlPart
			// 
			this.pnlPart.Location = new System.Drawing.Point(15, 25);
			this.pnlPart.Size = new System.Drawing.Size(40, 22);
			this.pnlPart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPart.Name = "pnlPart";
			this.pnlPart.TabIndex = 0;
			// 
			// llPart
			// 
			this.llPart.Location = new System.Drawing.Point(65, 28);
			this.llPart.Size = new System.Drawing.Size(250, 20);
			this.llPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llPart.Name = "llPart";
			this.llPart.TabIndex = 1;
			this.llPart.Text = "Parts";
			this.llPart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// pnlLabor
			// 
			this.pnlLabor.Location = new System.Drawing.Point(15, 54);
			this.pnlLabor.Size = new System.Drawing.Size(40, 22);
			this.pnlLabor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLabor.Name = "pnlLabor";
			this.pnlLabor.TabIndex = 2;
			// 
			// llLabor
			// 
			this.llLabor.Location = new System.Drawing.Point(65, 57);
			this.llLabor.Size = new System.Drawing.Size(250, 20);
			this.llLabor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llLabor.Name = "llLabor";
			this.llLabor.TabIndex = 3;
			this.llLabor.Text = "Labor";
			this.llLabor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// pnlSublet
			// 
			this.pnlSublet.Location = new System.Drawing.Point(15, 83);
			this.pnlSublet.Size = new System.Drawing.Size(40, 22);
			this.pnlSublet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSublet.Name = "pnlSublet";
			this.pnlSublet.TabIndex = 4;
			// 
			// llSublet
			// 
			this.llSublet.Location = new System.Drawing.Point(65, 86);
			this.llSublet.Size = new System.Drawing.Size(250, 20);
			this.llSublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llSublet.Name = "llSublet";
			this.llSublet.TabIndex = 5;
			this.llSublet.Text = "Sublet";
			this.llSublet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// pnlFluid
			// 
			this.pnlFluid.Location = new System.Drawing.Point(15, 112);
			this.pnlFluid.Size = new System.Drawing.Size(40, 22);
			this.pnlFluid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFluid.Name = "pnlFluid";
			this.pnlFluid.TabIndex = 6;
			// 
			// llFluid
			// 
			this.llFluid.Location = new System.Drawing.Point(65, 115);
			this.llFluid.Size = new System.Drawing.Size(250, 20);
			this.llFluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llFluid.Name = "llFluid";
			this.llFluid.TabIndex = 7;
			this.llFluid.Text = "Fluids";
			this.llFluid.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// pnlMiscPart
			// 
			this.pnlMiscPart.Location = new System.Drawing.Point(15, 141);
			this.pnlMiscPart.Size = new System.Drawing.Size(40, 22);
			this.pnlMiscPart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMiscPart.Name = "pnlMiscPart";
			this.pnlMiscPart.TabIndex = 8;
			// 
			// llMiscPart
			// 
			this.llMiscPart.Location = new System.Drawing.Point(65, 144);
			this.llMiscPart.Size = new System.Drawing.Size(250, 20);
			this.llMiscPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llMiscPart.Name = "llMiscPart";
			this.llMiscPart.TabIndex = 9;
			this.llMiscPart.Text = "Shop supplies";
			this.llMiscPart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// pnlTire
			// 
			this.pnlTire.Location = new System.Drawing.Point(15, 170);
			this.pnlTire.Size = new System.Drawing.Size(40, 22);
			this.pnlTire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTire.Name = "pnlTire";
			this.pnlTire.TabIndex = 10;
			// 
			// llTire
			// 
			this.llTire.Location = new System.Drawing.Point(65, 173);
			this.llTire.Size = new System.Drawing.Size(250, 20);
			this.llTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llTire.Name = "llTire";
			this.llTire.TabIndex = 11;
			this.llTire.Text = "Tires";
			this.llTire.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// pnlPartKit
			// 
			this.pnlPartKit.Location = new System.Drawing.Point(15, 199);
			this.pnlPartKit.Size = new System.Drawing.Size(40, 22);
			this.pnlPartKit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPartKit.Name = "pnlPartKit";
			this.pnlPartKit.TabIndex = 12;
			// 
			// llPartKit
			// 
			this.llPartKit.Location = new System.Drawing.Point(65, 202);
			this.llPartKit.Size = new System.Drawing.Size(250, 20);
			this.llPartKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llPartKit.Name = "llPartKit";
			this.llPartKit.TabIndex = 13;
			this.llPartKit.Text = "Part kits";
			this.llPartKit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// pnlLaborKit
			// 
			this.pnlLaborKit.Location = new System.Drawing.Point(15, 228);
			this.pnlLaborKit.Size = new System.Drawing.Size(40, 22);
			this.pnlLaborKit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLaborKit.Name = "pnlLaborKit";
			this.pnlLaborKit.TabIndex = 14;
			// 
			// llLaborKit
			// 
			this.llLaborKit.Location = new System.Drawing.Point(65, 231);
			this.llLaborKit.Size = new System.Drawing.Size(250, 20);
			this.llLaborKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llLaborKit.Name = "llLaborKit";
			this.llLaborKit.TabIndex = 15;
			this.llLaborKit.Text = "Labor kits";
			this.llLaborKit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// pnlGroup
			// 
			this.pnlGroup.Location = new System.Drawing.Point(15, 257);
			this.pnlGroup.Size = new System.Drawing.Size(40, 22);
			this.pnlGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlGroup.Name = "pnlGroup";
			this.pnlGroup.TabIndex = 16;
			// 
			// llGroup
			// 
			this.llGroup.Location = new System.Drawing.Point(65, 260);
			this.llGroup.Size = new System.Drawing.Size(250, 20);
			this.llGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llGroup.Name = "llGroup";
			this.llGroup.TabIndex = 17;
			this.llGroup.Text = "Groups";
			this.llGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// pnlCustomer
			// 
			this.pnlCustomer.Location = new System.Drawing.Point(15, 286);
			this.pnlCustomer.Size = new System.Drawing.Size(40, 22);
			this.pnlCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCustomer.Name = "pnlCustomer";
			this.pnlCustomer.TabIndex = 18;
			// 
			// llCustomer
			// 
			this.llCustomer.Location = new System.Drawing.Point(65, 289);
			this.llCustomer.Size = new System.Drawing.Size(250, 20);
			this.llCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llCustomer.Name = "llCustomer";
			this.llCustomer.TabIndex = 19;
			this.llCustomer.Text = "Customers";
			this.llCustomer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// pnlVehicle
			// 
			this.pnlVehicle.Location = new System.Drawing.Point(15, 315);
			this.pnlVehicle.Size = new System.Drawing.Size(40, 22);
			this.pnlVehicle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlVehicle.Name = "pnlVehicle";
			this.pnlVehicle.TabIndex = 20;
			// 
			// llVehicle
			// 
			this.llVehicle.Location = new System.Drawing.Point(65, 318);
			this.llVehicle.Size = new System.Drawing.Size(250, 20);
			this.llVehicle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llVehicle.Name = "llVehicle";
			this.llVehicle.TabIndex = 21;
			this.llVehicle.Text = "Vehicles";
			this.llVehicle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// pnlSupplier
			// 
			this.pnlSupplier.Location = new System.Drawing.Point(15, 344);
			this.pnlSupplier.Size = new System.Drawing.Size(40, 22);
			this.pnlSupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSupplier.Name = "pnlSupplier";
			this.pnlSupplier.TabIndex = 22;
			// 
			// llSupplier
			// 
			this.llSupplier.Location = new System.Drawing.Point(65, 347);
			this.llSupplier.Size = new System.Drawing.Size(250, 20);
			this.llSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llSupplier.Name = "llSupplier";
			this.llSupplier.TabIndex = 23;
			this.llSupplier.Text = "Suppliers";
			this.llSupplier.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// pnlControlFocus
			// 
			this.pnlControlFocus.Location = new System.Drawing.Point(15, 373);
			this.pnlControlFocus.Size = new System.Drawing.Size(40, 22);
			this.pnlControlFocus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlControlFocus.Name = "pnlControlFocus";
			this.pnlControlFocus.TabIndex = 24;
			// 
			// llControlFocus
			// 
			this.llControlFocus.Location = new System.Drawing.Point(65, 376);
			this.llControlFocus.Size = new System.Drawing.Size(250, 20);
			this.llControlFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llControlFocus.Name = "llControlFocus";
			this.llControlFocus.TabIndex = 25;
			this.llControlFocus.Text = "Field being edited";
			this.llControlFocus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
			// 
			// chkUseGrpItmColor
			// 
			this.chkUseGrpItmColor.Location = new System.Drawing.Point(15, 407);
			this.chkUseGrpItmColor.Size = new System.Drawing.Size(350, 22);
			this.chkUseGrpItmColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUseGrpItmColor.Name = "chkUseGrpItmColor";
			this.chkUseGrpItmColor.TabIndex = 26;
			this.chkUseGrpItmColor.Text = "Color the lists by group and item kind";
			this.chkUseGrpItmColor.CheckedChanged += new System.EventHandler(this.chkUseGrpItmColor_CheckedChanged);
			// 
			// fColors
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(520, 500);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fColors";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Colors";
			this.Load += new System.EventHandler(this.fColors_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fColors_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbColors.ResumeLayout(false);
			this.gbColors.PerformLayout();
			this.pnlPart.ResumeLayout(false);
			this.pnlPart.PerformLayout();
			this.pnlLabor.ResumeLayout(false);
			this.pnlLabor.PerformLayout();
			this.pnlSublet.ResumeLayout(false);
			this.pnlSublet.PerformLayout();
			this.pnlFluid.ResumeLayout(false);
			this.pnlFluid.PerformLayout();
			this.pnlMiscPart.ResumeLayout(false);
			this.pnlMiscPart.PerformLayout();
			this.pnlTire.ResumeLayout(false);
			this.pnlTire.PerformLayout();
			this.pnlPartKit.ResumeLayout(false);
			this.pnlPartKit.PerformLayout();
			this.pnlLaborKit.ResumeLayout(false);
			this.pnlLaborKit.PerformLayout();
			this.pnlGroup.ResumeLayout(false);
			this.pnlGroup.PerformLayout();
			this.pnlCustomer.ResumeLayout(false);
			this.pnlCustomer.PerformLayout();
			this.pnlVehicle.ResumeLayout(false);
			this.pnlVehicle.PerformLayout();
			this.pnlSupplier.ResumeLayout(false);
			this.pnlSupplier.PerformLayout();
			this.pnlControlFocus.ResumeLayout(false);
			this.pnlControlFocus.PerformLayout();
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
