namespace rw5
{
    partial class fPKEdit
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSave = new System.Windows.Forms.Button();
            this.btNew = new System.Windows.Forms.Button();
            this.btPrev = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llDelete = new System.Windows.Forms.LinkLabel();
            this.llDup = new System.Windows.Forms.LinkLabel();
            this.llPrint = new System.Windows.Forms.LinkLabel();
            this.llPrintBarcode = new System.Windows.Forms.LinkLabel();
            this.llManager = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.lblUpdated = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cbGroup = new System.Windows.Forms.ComboBox();
            this.lblPriceLevel = new System.Windows.Forms.Label();
            this.cbPriceLevel = new System.Windows.Forms.ComboBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.lblGP = new System.Windows.Forms.Label();
            this.tbGP = new System.Windows.Forms.TextBox();
            this.chkLocked = new System.Windows.Forms.CheckBox();
            this.gbParts = new System.Windows.Forms.GroupBox();
            this.dgvPart = new System.Windows.Forms.DataGridView();
            this.btAddPart = new System.Windows.Forms.Button();
            this.btAddFluid = new System.Windows.Forms.Button();
            this.btAddTire = new System.Windows.Forms.Button();
            this.btAddSublet = new System.Windows.Forms.Button();
            this.btAddMiscPart = new System.Windows.Forms.Button();
            this.btOpen = new System.Windows.Forms.Button();
            this.btUp = new System.Windows.Forms.Button();
            this.btDown = new System.Windows.Forms.Button();
            this.llRemove = new System.Windows.Forms.LinkLabel();
            this.gbLabor = new System.Windows.Forms.GroupBox();
            this.dgvLabor = new System.Windows.Forms.DataGridView();
            this.btAttach = new System.Windows.Forms.Button();
            this.btOpenLabor = new System.Windows.Forms.Button();
            this.llRemoveLink = new System.Windows.Forms.LinkLabel();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.gbParts.SuspendLayout();
            this.gbLabor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabor)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btNew);
            this.pnlRight.Controls.Add(this.btPrev);
            this.pnlRight.Controls.Add(this.btNext);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(800, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(100, 505);
            this.pnlRight.TabIndex = 0;
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(10, 5);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(80, 60);
            this.btSave.TabIndex = 0;
            this.btSave.Text = "&Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btNew
            // 
            this.btNew.Location = new System.Drawing.Point(10, 70);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(80, 60);
            this.btNew.TabIndex = 1;
            this.btNew.Text = "&New";
            this.btNew.UseVisualStyleBackColor = true;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // btPrev
            // 
            this.btPrev.Location = new System.Drawing.Point(10, 135);
            this.btPrev.Name = "btPrev";
            this.btPrev.Size = new System.Drawing.Size(80, 60);
            this.btPrev.TabIndex = 2;
            this.btPrev.Text = "&Prev";
            this.btPrev.UseVisualStyleBackColor = true;
            this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
            // 
            // btNext
            // 
            this.btNext.Location = new System.Drawing.Point(10, 200);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(80, 60);
            this.btNext.TabIndex = 3;
            this.btNext.Text = "Ne&xt";
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(10, 265);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 60);
            this.btClose.TabIndex = 4;
            this.btClose.Text = "&Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.llDelete);
            this.pnlBottom.Controls.Add(this.llDup);
            this.pnlBottom.Controls.Add(this.llPrint);
            this.pnlBottom.Controls.Add(this.llPrintBarcode);
            this.pnlBottom.Controls.Add(this.llManager);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Controls.Add(this.lblUpdated);
            this.pnlBottom.Location = new System.Drawing.Point(0, 505);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(900, 25);
            this.pnlBottom.TabIndex = 1;
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // llDelete
            // 
            this.llDelete.Location = new System.Drawing.Point(5, 3);
            this.llDelete.Name = "llDelete";
            this.llDelete.Size = new System.Drawing.Size(52, 17);
            this.llDelete.TabIndex = 0;
            this.llDelete.Text = "Delete";
            this.llDelete.TabStop = true;
            this.llDelete.AutoSize = false;
            this.llDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
            // 
            // llDup
            // 
            this.llDup.Location = new System.Drawing.Point(67, 3);
            this.llDup.Name = "llDup";
            this.llDup.Size = new System.Drawing.Size(73, 17);
            this.llDup.TabIndex = 1;
            this.llDup.Text = "Duplicate";
            this.llDup.TabStop = true;
            this.llDup.AutoSize = false;
            this.llDup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDup_LinkClicked);
            // 
            // llPrint
            // 
            this.llPrint.Location = new System.Drawing.Point(150, 3);
            this.llPrint.Name = "llPrint";
            this.llPrint.Size = new System.Drawing.Size(45, 17);
            this.llPrint.TabIndex = 2;
            this.llPrint.Text = "Print";
            this.llPrint.TabStop = true;
            this.llPrint.AutoSize = false;
            this.llPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrint_LinkClicked);
            // 
            // llPrintBarcode
            // 
            this.llPrintBarcode.Location = new System.Drawing.Point(205, 3);
            this.llPrintBarcode.Name = "llPrintBarcode";
            this.llPrintBarcode.Size = new System.Drawing.Size(59, 17);
            this.llPrintBarcode.TabIndex = 3;
            this.llPrintBarcode.Text = "Barcode";
            this.llPrintBarcode.TabStop = true;
            this.llPrintBarcode.AutoSize = false;
            this.llPrintBarcode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrintBarcode_LinkClicked);
            // 
            // llManager
            // 
            this.llManager.Location = new System.Drawing.Point(274, 3);
            this.llManager.Name = "llManager";
            this.llManager.Size = new System.Drawing.Size(59, 17);
            this.llManager.TabIndex = 4;
            this.llManager.Text = "Manager";
            this.llManager.TabStop = true;
            this.llManager.AutoSize = false;
            this.llManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llManager_LinkClicked);
            // 
            // llHelp
            // 
            this.llHelp.Location = new System.Drawing.Point(343, 3);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(40, 17);
            this.llHelp.TabIndex = 5;
            this.llHelp.Text = "Help";
            this.llHelp.TabStop = true;
            this.llHelp.AutoSize = false;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // lblUpdated
            // 
            this.lblUpdated.Location = new System.Drawing.Point(510, 3);
            this.lblUpdated.Name = "lblUpdated";
            this.lblUpdated.Size = new System.Drawing.Size(280, 17);
            this.lblUpdated.TabIndex = 6;
            this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.tbTitle);
            this.pnlMain.Controls.Add(this.lblGroup);
            this.pnlMain.Controls.Add(this.cbGroup);
            this.pnlMain.Controls.Add(this.lblPriceLevel);
            this.pnlMain.Controls.Add(this.cbPriceLevel);
            this.pnlMain.Controls.Add(this.lblTotal);
            this.pnlMain.Controls.Add(this.tbTotal);
            this.pnlMain.Controls.Add(this.lblGP);
            this.pnlMain.Controls.Add(this.tbGP);
            this.pnlMain.Controls.Add(this.chkLocked);
            this.pnlMain.Controls.Add(this.gbParts);
            this.pnlMain.Controls.Add(this.gbLabor);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(800, 505);
            this.pnlMain.TabIndex = 2;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(5, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(80, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(90, 5);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(300, 22);
            this.tbTitle.TabIndex = 1;
            this.tbTitle.Enter += new System.EventHandler(this.tbTitle_Enter);
            this.tbTitle.Leave += new System.EventHandler(this.tbTitle_Leave);
            this.tbTitle.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(345, 5);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(80, 22);
            this.lblGroup.TabIndex = 2;
            this.lblGroup.Text = "Group";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbGroup
            // 
            this.cbGroup.Location = new System.Drawing.Point(430, 5);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Size = new System.Drawing.Size(200, 21);
            this.cbGroup.TabIndex = 3;
            this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroup.FormattingEnabled = true;
            this.cbGroup.SelectedIndexChanged += new System.EventHandler(this.cbGroup_SelectedIndexChanged);
            // 
            // lblPriceLevel
            // 
            this.lblPriceLevel.Location = new System.Drawing.Point(5, 31);
            this.lblPriceLevel.Name = "lblPriceLevel";
            this.lblPriceLevel.Size = new System.Drawing.Size(80, 22);
            this.lblPriceLevel.TabIndex = 4;
            this.lblPriceLevel.Text = "Price level";
            this.lblPriceLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbPriceLevel
            // 
            this.cbPriceLevel.Location = new System.Drawing.Point(90, 31);
            this.cbPriceLevel.Name = "cbPriceLevel";
            this.cbPriceLevel.Size = new System.Drawing.Size(150, 21);
            this.cbPriceLevel.TabIndex = 5;
            this.cbPriceLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriceLevel.FormattingEnabled = true;
            this.cbPriceLevel.SelectedIndexChanged += new System.EventHandler(this.cbPriceLevel_SelectedIndexChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(345, 31);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(80, 22);
            this.lblTotal.TabIndex = 6;
            this.lblTotal.Text = "Total";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTotal
            // 
            this.tbTotal.Location = new System.Drawing.Point(430, 31);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(100, 22);
            this.tbTotal.TabIndex = 7;
            this.tbTotal.ReadOnly = true;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGP
            // 
            this.lblGP.Location = new System.Drawing.Point(5, 57);
            this.lblGP.Name = "lblGP";
            this.lblGP.Size = new System.Drawing.Size(80, 22);
            this.lblGP.TabIndex = 8;
            this.lblGP.Text = "GP %";
            this.lblGP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbGP
            // 
            this.tbGP.Location = new System.Drawing.Point(90, 57);
            this.tbGP.Name = "tbGP";
            this.tbGP.Size = new System.Drawing.Size(100, 22);
            this.tbGP.TabIndex = 9;
            this.tbGP.ReadOnly = true;
            this.tbGP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkLocked
            // 
            this.chkLocked.Location = new System.Drawing.Point(440, 60);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Size = new System.Drawing.Size(100, 22);
            this.chkLocked.TabIndex = 10;
            this.chkLocked.Text = "Locked";
            this.chkLocked.CheckedChanged += new System.EventHandler(this.chkLocked_CheckedChanged);
            // 
            // gbParts
            // 
            this.gbParts.Controls.Add(this.dgvPart);
            this.gbParts.Controls.Add(this.btAddPart);
            this.gbParts.Controls.Add(this.btAddFluid);
            this.gbParts.Controls.Add(this.btAddTire);
            this.gbParts.Controls.Add(this.btAddSublet);
            this.gbParts.Controls.Add(this.btAddMiscPart);
            this.gbParts.Controls.Add(this.btOpen);
            this.gbParts.Controls.Add(this.btUp);
            this.gbParts.Controls.Add(this.btDown);
            this.gbParts.Controls.Add(this.llRemove);
            this.gbParts.Location = new System.Drawing.Point(5, 90);
            this.gbParts.Name = "gbParts";
            this.gbParts.Size = new System.Drawing.Size(780, 250);
            this.gbParts.TabIndex = 11;
            this.gbParts.Text = "Items";
            // 
            // dgvPart
            // 
            this.dgvPart.Location = new System.Drawing.Point(10, 20);
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.Size = new System.Drawing.Size(560, 220);
            this.dgvPart.TabIndex = 0;
            this.dgvPart.AllowUserToAddRows = false;
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.AllowUserToResizeRows = false;
            this.dgvPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.MultiSelect = false;
            this.dgvPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPart.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPart.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvPart_CurrentCellDirtyStateChanged);
            this.dgvPart.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPart_CellValueChanged);
            this.dgvPart.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPart_DataError);
            this.dgvPart.DoubleClick += new System.EventHandler(this.dgvPart_DoubleClick);
            this.dgvPart.SelectionChanged += new System.EventHandler(this.dgvPart_SelectionChanged);
            // 
            // btAddPart
            // 
            this.btAddPart.Location = new System.Drawing.Point(580, 20);
            this.btAddPart.Name = "btAddPart";
            this.btAddPart.Size = new System.Drawing.Size(95, 28);
            this.btAddPart.TabIndex = 1;
            this.btAddPart.Text = "Add part";
            this.btAddPart.UseVisualStyleBackColor = true;
            this.btAddPart.Click += new System.EventHandler(this.btAddPart_Click);
            // 
            // btAddFluid
            // 
            this.btAddFluid.Location = new System.Drawing.Point(580, 52);
            this.btAddFluid.Name = "btAddFluid";
            this.btAddFluid.Size = new System.Drawing.Size(95, 28);
            this.btAddFluid.TabIndex = 2;
            this.btAddFluid.Text = "Add fluid";
            this.btAddFluid.UseVisualStyleBackColor = true;
            this.btAddFluid.Click += new System.EventHandler(this.btAddFluid_Click);
            // 
            // btAddTire
            // 
            this.btAddTire.Location = new System.Drawing.Point(580, 84);
            this.btAddTire.Name = "btAddTire";
            this.btAddTire.Size = new System.Drawing.Size(95, 28);
            this.btAddTire.TabIndex = 3;
            this.btAddTire.Text = "Add tire";
            this.btAddTire.UseVisualStyleBackColor = true;
            this.btAddTire.Click += new System.EventHandler(this.btAddTire_Click);
            // 
            // btAddSublet
            // 
            this.btAddSublet.Location = new System.Drawing.Point(580, 116);
            this.btAddSublet.Name = "btAddSublet";
            this.btAddSublet.Size = new System.Drawing.Size(95, 28);
            this.btAddSublet.TabIndex = 4;
            this.btAddSublet.Text = "Add sublet";
            this.btAddSublet.UseVisualStyleBackColor = true;
            this.btAddSublet.Click += new System.EventHandler(this.btAddSublet_Click);
            // 
            // btAddMiscPart
            // 
            this.btAddMiscPart.Location = new System.Drawing.Point(580, 148);
            this.btAddMiscPart.Name = "btAddMiscPart";
            this.btAddMiscPart.Size = new System.Drawing.Size(95, 28);
            this.btAddMiscPart.TabIndex = 5;
            this.btAddMiscPart.Text = "Add supply";
            this.btAddMiscPart.UseVisualStyleBackColor = true;
            this.btAddMiscPart.Click += new System.EventHandler(this.btAddMiscPart_Click);
            // 
            // btOpen
            // 
            this.btOpen.Location = new System.Drawing.Point(680, 20);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(90, 28);
            this.btOpen.TabIndex = 6;
            this.btOpen.Text = "Open";
            this.btOpen.UseVisualStyleBackColor = true;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // btUp
            // 
            this.btUp.Location = new System.Drawing.Point(680, 52);
            this.btUp.Name = "btUp";
            this.btUp.Size = new System.Drawing.Size(90, 28);
            this.btUp.TabIndex = 7;
            this.btUp.Text = "Up";
            this.btUp.UseVisualStyleBackColor = true;
            this.btUp.Click += new System.EventHandler(this.btUp_Click);
            // 
            // btDown
            // 
            this.btDown.Location = new System.Drawing.Point(680, 84);
            this.btDown.Name = "btDown";
            this.btDown.Size = new System.Drawing.Size(90, 28);
            this.btDown.TabIndex = 8;
            this.btDown.Text = "Down";
            this.btDown.UseVisualStyleBackColor = true;
            this.btDown.Click += new System.EventHandler(this.btDown_Click);
            // 
            // llRemove
            // 
            this.llRemove.Location = new System.Drawing.Point(680, 125);
            this.llRemove.Name = "llRemove";
            this.llRemove.Size = new System.Drawing.Size(90, 17);
            this.llRemove.TabIndex = 9;
            this.llRemove.Text = "Remove";
            this.llRemove.TabStop = true;
            this.llRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemove_LinkClicked);
            // 
            // gbLabor
            // 
            this.gbLabor.Controls.Add(this.dgvLabor);
            this.gbLabor.Controls.Add(this.btAttach);
            this.gbLabor.Controls.Add(this.btOpenLabor);
            this.gbLabor.Controls.Add(this.llRemoveLink);
            this.gbLabor.Location = new System.Drawing.Point(5, 345);
            this.gbLabor.Name = "gbLabor";
            this.gbLabor.Size = new System.Drawing.Size(780, 150);
            this.gbLabor.TabIndex = 12;
            this.gbLabor.Text = "Labors";
            // 
            // dgvLabor
            // 
            this.dgvLabor.Location = new System.Drawing.Point(10, 20);
            this.dgvLabor.Name = "dgvLabor";
            this.dgvLabor.Size = new System.Drawing.Size(560, 120);
            this.dgvLabor.TabIndex = 0;
            this.dgvLabor.AllowUserToAddRows = false;
            this.dgvLabor.AllowUserToDeleteRows = false;
            this.dgvLabor.AllowUserToResizeRows = false;
            this.dgvLabor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLabor.RowHeadersVisible = false;
            this.dgvLabor.MultiSelect = false;
            this.dgvLabor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLabor.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLabor.DoubleClick += new System.EventHandler(this.dgvLabor_DoubleClick);
            this.dgvLabor.SelectionChanged += new System.EventHandler(this.dgvLabor_SelectionChanged);
            // 
            // btAttach
            // 
            this.btAttach.Location = new System.Drawing.Point(580, 20);
            this.btAttach.Name = "btAttach";
            this.btAttach.Size = new System.Drawing.Size(95, 28);
            this.btAttach.TabIndex = 1;
            this.btAttach.Text = "Attach";
            this.btAttach.UseVisualStyleBackColor = true;
            this.btAttach.Click += new System.EventHandler(this.btAttach_Click);
            // 
            // btOpenLabor
            // 
            this.btOpenLabor.Location = new System.Drawing.Point(680, 20);
            this.btOpenLabor.Name = "btOpenLabor";
            this.btOpenLabor.Size = new System.Drawing.Size(90, 28);
            this.btOpenLabor.TabIndex = 2;
            this.btOpenLabor.Text = "Open";
            this.btOpenLabor.UseVisualStyleBackColor = true;
            this.btOpenLabor.Click += new System.EventHandler(this.btOpenLabor_Click);
            // 
            // llRemoveLink
            // 
            this.llRemoveLink.Location = new System.Drawing.Point(580, 60);
            this.llRemoveLink.Name = "llRemoveLink";
            this.llRemoveLink.Size = new System.Drawing.Size(120, 17);
            this.llRemoveLink.TabIndex = 3;
            this.llRemoveLink.Text = "Remove link";
            this.llRemoveLink.TabStop = true;
            this.llRemoveLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemoveLink_LinkClicked);
            // 
            // fPKEdit
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 530);
            this.Name = "fPKEdit";
            this.Text = "Part Kit";
            this.Load += new System.EventHandler(this.fPKEdit_Load);
            this.Activated += new System.EventHandler(this.fPKEdit_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPKEdit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabor)).EndInit();
            this.gbLabor.ResumeLayout(false);
            this.gbLabor.PerformLayout();
            this.gbParts.ResumeLayout(false);
            this.gbParts.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btNew;
        private System.Windows.Forms.Button btPrev;
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llDelete;
        private System.Windows.Forms.LinkLabel llDup;
        private System.Windows.Forms.LinkLabel llPrint;
        private System.Windows.Forms.LinkLabel llPrintBarcode;
        private System.Windows.Forms.LinkLabel llManager;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Label lblUpdated;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cbGroup;
        private System.Windows.Forms.Label lblPriceLevel;
        private System.Windows.Forms.ComboBox cbPriceLevel;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox tbTotal;
        private System.Windows.Forms.Label lblGP;
        private System.Windows.Forms.TextBox tbGP;
        private System.Windows.Forms.CheckBox chkLocked;
        private System.Windows.Forms.GroupBox gbParts;
        private System.Windows.Forms.DataGridView dgvPart;
        private System.Windows.Forms.Button btAddPart;
        private System.Windows.Forms.Button btAddFluid;
        private System.Windows.Forms.Button btAddTire;
        private System.Windows.Forms.Button btAddSublet;
        private System.Windows.Forms.Button btAddMiscPart;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Button btUp;
        private System.Windows.Forms.Button btDown;
        private System.Windows.Forms.LinkLabel llRemove;
        private System.Windows.Forms.GroupBox gbLabor;
        private System.Windows.Forms.DataGridView dgvLabor;
        private System.Windows.Forms.Button btAttach;
        private System.Windows.Forms.Button btOpenLabor;
        private System.Windows.Forms.LinkLabel llRemoveLink;
    }
}
