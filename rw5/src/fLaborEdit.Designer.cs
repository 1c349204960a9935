namespace rw5
{
    partial class fLaborEdit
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
            this.lblHrsBilled = new System.Windows.Forms.Label();
            this.tbHrsBilled = new System.Windows.Forms.TextBox();
            this.lblItemCat = new System.Windows.Forms.Label();
            this.cbItemCat = new System.Windows.Forms.ComboBox();
            this.lblRateLevel1 = new System.Windows.Forms.Label();
            this.tbRateLevel1 = new System.Windows.Forms.TextBox();
            this.lblEstParts = new System.Windows.Forms.Label();
            this.tbEstParts = new System.Windows.Forms.TextBox();
            this.lblRateLevel2 = new System.Windows.Forms.Label();
            this.tbRateLevel2 = new System.Windows.Forms.TextBox();
            this.lblEstOther = new System.Windows.Forms.Label();
            this.tbEstOther = new System.Windows.Forms.TextBox();
            this.lblRateLevel3 = new System.Windows.Forms.Label();
            this.tbRateLevel3 = new System.Windows.Forms.TextBox();
            this.lblNSMonths = new System.Windows.Forms.Label();
            this.tbNSMonths = new System.Windows.Forms.TextBox();
            this.lblRateRetail = new System.Windows.Forms.Label();
            this.tbRateRetail = new System.Windows.Forms.TextBox();
            this.lblNSMiles = new System.Windows.Forms.Label();
            this.tbNSMiles = new System.Windows.Forms.TextBox();
            this.lblRateList = new System.Windows.Forms.Label();
            this.tbRateList = new System.Windows.Forms.TextBox();
            this.lblTechHrRate = new System.Windows.Forms.Label();
            this.tbTechHrRate = new System.Windows.Forms.TextBox();
            this.lblSkillLevel = new System.Windows.Forms.Label();
            this.tbSkillLevel = new System.Windows.Forms.TextBox();
            this.lblTaxRate = new System.Windows.Forms.Label();
            this.tbTaxRate = new System.Windows.Forms.TextBox();
            this.lblCommSW = new System.Windows.Forms.Label();
            this.tbCommSW = new System.Windows.Forms.TextBox();
            this.lblCommTech = new System.Windows.Forms.Label();
            this.tbCommTech = new System.Windows.Forms.TextBox();
            this.chkFixed = new System.Windows.Forms.CheckBox();
            this.chkQuickList = new System.Windows.Forms.CheckBox();
            this.chkNoTax = new System.Windows.Forms.CheckBox();
            this.chkLocked = new System.Windows.Forms.CheckBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.tbDesc = new System.Windows.Forms.TextBox();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btNew);
            this.pnlRight.Controls.Add(this.btPrev);
            this.pnlRight.Controls.Add(this.btNext);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(620, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(100, 395);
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
            this.pnlBottom.Controls.Add(this.llPrint);
            this.pnlBottom.Controls.Add(this.llPrintBarcode);
            this.pnlBottom.Controls.Add(this.llManager);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Controls.Add(this.lblUpdated);
            this.pnlBottom.Location = new System.Drawing.Point(0, 395);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(720, 25);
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
            // llPrint
            // 
            this.llPrint.Location = new System.Drawing.Point(67, 3);
            this.llPrint.Name = "llPrint";
            this.llPrint.Size = new System.Drawing.Size(45, 17);
            this.llPrint.TabIndex = 1;
            this.llPrint.Text = "Print";
            this.llPrint.TabStop = true;
            this.llPrint.AutoSize = false;
            this.llPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrint_LinkClicked);
            // 
            // llPrintBarcode
            // 
            this.llPrintBarcode.Location = new System.Drawing.Point(122, 3);
            this.llPrintBarcode.Name = "llPrintBarcode";
            this.llPrintBarcode.Size = new System.Drawing.Size(59, 17);
            this.llPrintBarcode.TabIndex = 2;
            this.llPrintBarcode.Text = "Barcode";
            this.llPrintBarcode.TabStop = true;
            this.llPrintBarcode.AutoSize = false;
            this.llPrintBarcode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrintBarcode_LinkClicked);
            // 
            // llManager
            // 
            this.llManager.Location = new System.Drawing.Point(191, 3);
            this.llManager.Name = "llManager";
            this.llManager.Size = new System.Drawing.Size(59, 17);
            this.llManager.TabIndex = 3;
            this.llManager.Text = "Manager";
            this.llManager.TabStop = true;
            this.llManager.AutoSize = false;
            this.llManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llManager_LinkClicked);
            // 
            // llHelp
            // 
            this.llHelp.Location = new System.Drawing.Point(260, 3);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(40, 17);
            this.llHelp.TabIndex = 4;
            this.llHelp.Text = "Help";
            this.llHelp.TabStop = true;
            this.llHelp.AutoSize = false;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // lblUpdated
            // 
            this.lblUpdated.Location = new System.Drawing.Point(330, 3);
            this.lblUpdated.Name = "lblUpdated";
            this.lblUpdated.Size = new System.Drawing.Size(280, 17);
            this.lblUpdated.TabIndex = 5;
            this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.tbTitle);
            this.pnlMain.Controls.Add(this.lblGroup);
            this.pnlMain.Controls.Add(this.cbGroup);
            this.pnlMain.Controls.Add(this.lblHrsBilled);
            this.pnlMain.Controls.Add(this.tbHrsBilled);
            this.pnlMain.Controls.Add(this.lblItemCat);
            this.pnlMain.Controls.Add(this.cbItemCat);
            this.pnlMain.Controls.Add(this.lblRateLevel1);
            this.pnlMain.Controls.Add(this.tbRateLevel1);
            this.pnlMain.Controls.Add(this.lblEstParts);
            this.pnlMain.Controls.Add(this.tbEstParts);
            this.pnlMain.Controls.Add(this.lblRateLevel2);
            this.pnlMain.Controls.Add(this.tbRateLevel2);
            this.pnlMain.Controls.Add(this.lblEstOther);
            this.pnlMain.Controls.Add(this.tbEstOther);
            this.pnlMain.Controls.Add(this.lblRateLevel3);
            this.pnlMain.Controls.Add(this.tbRateLevel3);
            this.pnlMain.Controls.Add(this.lblNSMonths);
            this.pnlMain.Controls.Add(this.tbNSMonths);
            this.pnlMain.Controls.Add(this.lblRateRetail);
            this.pnlMain.Controls.Add(this.tbRateRetail);
            this.pnlMain.Controls.Add(this.lblNSMiles);
            this.pnlMain.Controls.Add(this.tbNSMiles);
            this.pnlMain.Controls.Add(this.lblRateList);
            this.pnlMain.Controls.Add(this.tbRateList);
            this.pnlMain.Controls.Add(this.lblTechHrRate);
            this.pnlMain.Controls.Add(this.tbTechHrRate);
            this.pnlMain.Controls.Add(this.lblSkillLevel);
            this.pnlMain.Controls.Add(this.tbSkillLevel);
            this.pnlMain.Controls.Add(this.lblTaxRate);
            this.pnlMain.Controls.Add(this.tbTaxRate);
            this.pnlMain.Controls.Add(this.lblCommSW);
            this.pnlMain.Controls.Add(this.tbCommSW);
            this.pnlMain.Controls.Add(this.lblCommTech);
            this.pnlMain.Controls.Add(this.tbCommTech);
            this.pnlMain.Controls.Add(this.chkFixed);
            this.pnlMain.Controls.Add(this.chkQuickList);
            this.pnlMain.Controls.Add(this.chkNoTax);
            this.pnlMain.Controls.Add(this.chkLocked);
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Controls.Add(this.tbDesc);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(620, 395);
            this.pnlMain.TabIndex = 2;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(5, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(110, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(120, 10);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(180, 22);
            this.tbTitle.TabIndex = 1;
            this.tbTitle.Enter += new System.EventHandler(this.tbTitle_Enter);
            this.tbTitle.Leave += new System.EventHandler(this.tbTitle_Leave);
            this.tbTitle.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(315, 10);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(110, 22);
            this.lblGroup.TabIndex = 2;
            this.lblGroup.Text = "Group";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbGroup
            // 
            this.cbGroup.Location = new System.Drawing.Point(430, 10);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Size = new System.Drawing.Size(180, 21);
            this.cbGroup.TabIndex = 3;
            this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroup.FormattingEnabled = true;
            this.cbGroup.SelectedIndexChanged += new System.EventHandler(this.cbGroup_SelectedIndexChanged);
            // 
            // lblHrsBilled
            // 
            this.lblHrsBilled.Location = new System.Drawing.Point(5, 36);
            this.lblHrsBilled.Name = "lblHrsBilled";
            this.lblHrsBilled.Size = new System.Drawing.Size(110, 22);
            this.lblHrsBilled.TabIndex = 4;
            this.lblHrsBilled.Text = "Hours billed";
            this.lblHrsBilled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbHrsBilled
            // 
            this.tbHrsBilled.Location = new System.Drawing.Point(120, 36);
            this.tbHrsBilled.Name = "tbHrsBilled";
            this.tbHrsBilled.Size = new System.Drawing.Size(80, 22);
            this.tbHrsBilled.TabIndex = 5;
            this.tbHrsBilled.Enter += new System.EventHandler(this.tbHrsBilled_Enter);
            this.tbHrsBilled.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbHrsBilled_KeyDown);
            this.tbHrsBilled.Leave += new System.EventHandler(this.tbHrsBilled_Leave);
            this.tbHrsBilled.TextChanged += new System.EventHandler(this.tbHrsBilled_TextChanged);
            // 
            // lblItemCat
            // 
            this.lblItemCat.Location = new System.Drawing.Point(315, 36);
            this.lblItemCat.Name = "lblItemCat";
            this.lblItemCat.Size = new System.Drawing.Size(110, 22);
            this.lblItemCat.TabIndex = 6;
            this.lblItemCat.Text = "Category";
            this.lblItemCat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbItemCat
            // 
            this.cbItemCat.Location = new System.Drawing.Point(430, 36);
            this.cbItemCat.Name = "cbItemCat";
            this.cbItemCat.Size = new System.Drawing.Size(180, 21);
            this.cbItemCat.TabIndex = 7;
            this.cbItemCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbItemCat.FormattingEnabled = true;
            this.cbItemCat.SelectedIndexChanged += new System.EventHandler(this.cbItemCat_SelectedIndexChanged);
            // 
            // lblRateLevel1
            // 
            this.lblRateLevel1.Location = new System.Drawing.Point(5, 62);
            this.lblRateLevel1.Name = "lblRateLevel1";
            this.lblRateLevel1.Size = new System.Drawing.Size(110, 22);
            this.lblRateLevel1.TabIndex = 8;
            this.lblRateLevel1.Text = "Level 1";
            this.lblRateLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRateLevel1
            // 
            this.tbRateLevel1.Location = new System.Drawing.Point(120, 62);
            this.tbRateLevel1.Name = "tbRateLevel1";
            this.tbRateLevel1.Size = new System.Drawing.Size(80, 22);
            this.tbRateLevel1.TabIndex = 9;
            this.tbRateLevel1.Enter += new System.EventHandler(this.tbRateLevel1_Enter);
            this.tbRateLevel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRateLevel1_KeyDown);
            this.tbRateLevel1.Leave += new System.EventHandler(this.tbRateLevel1_Leave);
            this.tbRateLevel1.TextChanged += new System.EventHandler(this.tbRateLevel1_TextChanged);
            // 
            // lblEstParts
            // 
            this.lblEstParts.Location = new System.Drawing.Point(315, 62);
            this.lblEstParts.Name = "lblEstParts";
            this.lblEstParts.Size = new System.Drawing.Size(110, 22);
            this.lblEstParts.TabIndex = 10;
            this.lblEstParts.Text = "Est. parts";
            this.lblEstParts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbEstParts
            // 
            this.tbEstParts.Location = new System.Drawing.Point(430, 62);
            this.tbEstParts.Name = "tbEstParts";
            this.tbEstParts.Size = new System.Drawing.Size(80, 22);
            this.tbEstParts.TabIndex = 11;
            this.tbEstParts.Enter += new System.EventHandler(this.tbEstParts_Enter);
            this.tbEstParts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEstParts_KeyDown);
            this.tbEstParts.Leave += new System.EventHandler(this.tbEstParts_Leave);
            this.tbEstParts.TextChanged += new System.EventHandler(this.tbEstParts_TextChanged);
            // 
            // lblRateLevel2
            // 
            this.lblRateLevel2.Location = new System.Drawing.Point(5, 88);
            this.lblRateLevel2.Name = "lblRateLevel2";
            this.lblRateLevel2.Size = new System.Drawing.Size(110, 22);
            this.lblRateLevel2.TabIndex = 12;
            this.lblRateLevel2.Text = "Level 2";
            this.lblRateLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRateLevel2
            // 
            this.tbRateLevel2.Location = new System.Drawing.Point(120, 88);
            this.tbRateLevel2.Name = "tbRateLevel2";
            this.tbRateLevel2.Size = new System.Drawing.Size(80, 22);
            this.tbRateLevel2.TabIndex = 13;
            this.tbRateLevel2.Enter += new System.EventHandler(this.tbRateLevel2_Enter);
            this.tbRateLevel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRateLevel2_KeyDown);
            this.tbRateLevel2.Leave += new System.EventHandler(this.tbRateLevel2_Leave);
            this.tbRateLevel2.TextChanged += new System.EventHandler(this.tbRateLevel2_TextChanged);
            // 
            // lblEstOther
            // 
            this.lblEstOther.Location = new System.Drawing.Point(315, 88);
            this.lblEstOther.Name = "lblEstOther";
            this.lblEstOther.Size = new System.Drawing.Size(110, 22);
            this.lblEstOther.TabIndex = 14;
            this.lblEstOther.Text = "Est. other";
            this.lblEstOther.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbEstOther
            // 
            this.tbEstOther.Location = new System.Drawing.Point(430, 88);
            this.tbEstOther.Name = "tbEstOther";
            this.tbEstOther.Size = new System.Drawing.Size(80, 22);
            this.tbEstOther.TabIndex = 15;
            this.tbEstOther.Enter += new System.EventHandler(this.tbEstOther_Enter);
            this.tbEstOther.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEstOther_KeyDown);
            this.tbEstOther.Leave += new System.EventHandler(this.tbEstOther_Leave);
            this.tbEstOther.TextChanged += new System.EventHandler(this.tbEstOther_TextChanged);
            // 
            // lblRateLevel3
            // 
            this.lblRateLevel3.Location = new System.Drawing.Point(5, 114);
            this.lblRateLevel3.Name = "lblRateLevel3";
            this.lblRateLevel3.Size = new System.Drawing.Size(110, 22);
            this.lblRateLevel3.TabIndex = 16;
            this.lblRateLevel3.Text = "Level 3";
            this.lblRateLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRateLevel3
            // 
            this.tbRateLevel3.Location = new System.Drawing.Point(120, 114);
            this.tbRateLevel3.Name = "tbRateLevel3";
            this.tbRateLevel3.Size = new System.Drawing.Size(80, 22);
            this.tbRateLevel3.TabIndex = 17;
            this.tbRateLevel3.Enter += new System.EventHandler(this.tbRateLevel3_Enter);
            this.tbRateLevel3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRateLevel3_KeyDown);
            this.tbRateLevel3.Leave += new System.EventHandler(this.tbRateLevel3_Leave);
            this.tbRateLevel3.TextChanged += new System.EventHandler(this.tbRateLevel3_TextChanged);
            // 
            // lblNSMonths
            // 
            this.lblNSMonths.Location = new System.Drawing.Point(315, 114);
            this.lblNSMonths.Name = "lblNSMonths";
            this.lblNSMonths.Size = new System.Drawing.Size(110, 22);
            this.lblNSMonths.TabIndex = 18;
            this.lblNSMonths.Text = "Next svc months";
            this.lblNSMonths.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNSMonths
            // 
            this.tbNSMonths.Location = new System.Drawing.Point(430, 114);
            this.tbNSMonths.Name = "tbNSMonths";
            this.tbNSMonths.Size = new System.Drawing.Size(80, 22);
            this.tbNSMonths.TabIndex = 19;
            this.tbNSMonths.Enter += new System.EventHandler(this.tbNSMonths_Enter);
            this.tbNSMonths.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNSMonths_KeyDown);
            this.tbNSMonths.Leave += new System.EventHandler(this.tbNSMonths_Leave);
            this.tbNSMonths.TextChanged += new System.EventHandler(this.tbNSMonths_TextChanged);
            // 
            // lblRateRetail
            // 
            this.lblRateRetail.Location = new System.Drawing.Point(5, 140);
            this.lblRateRetail.Name = "lblRateRetail";
            this.lblRateRetail.Size = new System.Drawing.Size(110, 22);
            this.lblRateRetail.TabIndex = 20;
            this.lblRateRetail.Text = "Retail";
            this.lblRateRetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRateRetail
            // 
            this.tbRateRetail.Location = new System.Drawing.Point(120, 140);
            this.tbRateRetail.Name = "tbRateRetail";
            this.tbRateRetail.Size = new System.Drawing.Size(80, 22);
            this.tbRateRetail.TabIndex = 21;
            this.tbRateRetail.Enter += new System.EventHandler(this.tbRateRetail_Enter);
            this.tbRateRetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRateRetail_KeyDown);
            this.tbRateRetail.Leave += new System.EventHandler(this.tbRateRetail_Leave);
            this.tbRateRetail.TextChanged += new System.EventHandler(this.tbRateRetail_TextChanged);
            // 
            // lblNSMiles
            // 
            this.lblNSMiles.Location = new System.Drawing.Point(315, 140);
            this.lblNSMiles.Name = "lblNSMiles";
            this.lblNSMiles.Size = new System.Drawing.Size(110, 22);
            this.lblNSMiles.TabIndex = 22;
            this.lblNSMiles.Text = "Next svc miles";
            this.lblNSMiles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNSMiles
            // 
            this.tbNSMiles.Location = new System.Drawing.Point(430, 140);
            this.tbNSMiles.Name = "tbNSMiles";
            this.tbNSMiles.Size = new System.Drawing.Size(80, 22);
            this.tbNSMiles.TabIndex = 23;
            this.tbNSMiles.Enter += new System.EventHandler(this.tbNSMiles_Enter);
            this.tbNSMiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNSMiles_KeyDown);
            this.tbNSMiles.Leave += new System.EventHandler(this.tbNSMiles_Leave);
            this.tbNSMiles.TextChanged += new System.EventHandler(this.tbNSMiles_TextChanged);
            // 
            // lblRateList
            // 
            this.lblRateList.Location = new System.Drawing.Point(5, 166);
            this.lblRateList.Name = "lblRateList";
            this.lblRateList.Size = new System.Drawing.Size(110, 22);
            this.lblRateList.TabIndex = 24;
            this.lblRateList.Text = "List";
            this.lblRateList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRateList
            // 
            this.tbRateList.Location = new System.Drawing.Point(120, 166);
            this.tbRateList.Name = "tbRateList";
            this.tbRateList.Size = new System.Drawing.Size(80, 22);
            this.tbRateList.TabIndex = 25;
            this.tbRateList.Enter += new System.EventHandler(this.tbRateList_Enter);
            this.tbRateList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRateList_KeyDown);
            this.tbRateList.Leave += new System.EventHandler(this.tbRateList_Leave);
            this.tbRateList.TextChanged += new System.EventHandler(this.tbRateList_TextChanged);
            // 
            // lblTechHrRate
            // 
            this.lblTechHrRate.Location = new System.Drawing.Point(315, 166);
            this.lblTechHrRate.Name = "lblTechHrRate";
            this.lblTechHrRate.Size = new System.Drawing.Size(110, 22);
            this.lblTechHrRate.TabIndex = 26;
            this.lblTechHrRate.Text = "Tech hr rate";
            this.lblTechHrRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTechHrRate
            // 
            this.tbTechHrRate.Location = new System.Drawing.Point(430, 166);
            this.tbTechHrRate.Name = "tbTechHrRate";
            this.tbTechHrRate.Size = new System.Drawing.Size(80, 22);
            this.tbTechHrRate.TabIndex = 27;
            this.tbTechHrRate.Enter += new System.EventHandler(this.tbTechHrRate_Enter);
            this.tbTechHrRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTechHrRate_KeyDown);
            this.tbTechHrRate.Leave += new System.EventHandler(this.tbTechHrRate_Leave);
            this.tbTechHrRate.TextChanged += new System.EventHandler(this.tbTechHrRate_TextChanged);
            // 
            // lblSkillLevel
            // 
            this.lblSkillLevel.Location = new System.Drawing.Point(5, 192);
            this.lblSkillLevel.Name = "lblSkillLevel";
            this.lblSkillLevel.Size = new System.Drawing.Size(110, 22);
            this.lblSkillLevel.TabIndex = 28;
            this.lblSkillLevel.Text = "Skill level";
            this.lblSkillLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSkillLevel
            // 
            this.tbSkillLevel.Location = new System.Drawing.Point(120, 192);
            this.tbSkillLevel.Name = "tbSkillLevel";
            this.tbSkillLevel.Size = new System.Drawing.Size(80, 22);
            this.tbSkillLevel.TabIndex = 29;
            this.tbSkillLevel.Enter += new System.EventHandler(this.tbSkillLevel_Enter);
            this.tbSkillLevel.Leave += new System.EventHandler(this.tbSkillLevel_Leave);
            this.tbSkillLevel.TextChanged += new System.EventHandler(this.tbSkillLevel_TextChanged);
            // 
            // lblTaxRate
            // 
            this.lblTaxRate.Location = new System.Drawing.Point(315, 192);
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.Size = new System.Drawing.Size(110, 22);
            this.lblTaxRate.TabIndex = 30;
            this.lblTaxRate.Text = "Tax rate";
            this.lblTaxRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTaxRate
            // 
            this.tbTaxRate.Location = new System.Drawing.Point(430, 192);
            this.tbTaxRate.Name = "tbTaxRate";
            this.tbTaxRate.Size = new System.Drawing.Size(80, 22);
            this.tbTaxRate.TabIndex = 31;
            this.tbTaxRate.Enter += new System.EventHandler(this.tbTaxRate_Enter);
            this.tbTaxRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTaxRate_KeyDown);
            this.tbTaxRate.Leave += new System.EventHandler(this.tbTaxRate_Leave);
            this.tbTaxRate.TextChanged += new System.EventHandler(this.tbTaxRate_TextChanged);
            // 
            // lblCommSW
            // 
            this.lblCommSW.Location = new System.Drawing.Point(5, 218);
            this.lblCommSW.Name = "lblCommSW";
            this.lblCommSW.Size = new System.Drawing.Size(110, 22);
            this.lblCommSW.TabIndex = 32;
            this.lblCommSW.Text = "Writer comm.";
            this.lblCommSW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCommSW
            // 
            this.tbCommSW.Location = new System.Drawing.Point(120, 218);
            this.tbCommSW.Name = "tbCommSW";
            this.tbCommSW.Size = new System.Drawing.Size(80, 22);
            this.tbCommSW.TabIndex = 33;
            this.tbCommSW.Enter += new System.EventHandler(this.tbCommSW_Enter);
            this.tbCommSW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCommSW_KeyDown);
            this.tbCommSW.Leave += new System.EventHandler(this.tbCommSW_Leave);
            this.tbCommSW.TextChanged += new System.EventHandler(this.tbCommSW_TextChanged);
            // 
            // lblCommTech
            // 
            this.lblCommTech.Location = new System.Drawing.Point(315, 218);
            this.lblCommTech.Name = "lblCommTech";
            this.lblCommTech.Size = new System.Drawing.Size(110, 22);
            this.lblCommTech.TabIndex = 34;
            this.lblCommTech.Text = "Tech comm.";
            this.lblCommTech.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCommTech
            // 
            this.tbCommTech.Location = new System.Drawing.Point(430, 218);
            this.tbCommTech.Name = "tbCommTech";
            this.tbCommTech.Size = new System.Drawing.Size(80, 22);
            this.tbCommTech.TabIndex = 35;
            this.tbCommTech.Enter += new System.EventHandler(this.tbCommTech_Enter);
            this.tbCommTech.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCommTech_KeyDown);
            this.tbCommTech.Leave += new System.EventHandler(this.tbCommTech_Leave);
            this.tbCommTech.TextChanged += new System.EventHandler(this.tbCommTech_TextChanged);
            // 
            // chkFixed
            // 
            this.chkFixed.Location = new System.Drawing.Point(10, 245);
            this.chkFixed.Name = "chkFixed";
            this.chkFixed.Size = new System.Drawing.Size(100, 22);
            this.chkFixed.TabIndex = 36;
            this.chkFixed.Text = "Fixed price";
            this.chkFixed.CheckedChanged += new System.EventHandler(this.chkFixed_CheckedChanged);
            // 
            // chkQuickList
            // 
            this.chkQuickList.Location = new System.Drawing.Point(120, 245);
            this.chkQuickList.Name = "chkQuickList";
            this.chkQuickList.Size = new System.Drawing.Size(100, 22);
            this.chkQuickList.TabIndex = 37;
            this.chkQuickList.Text = "Quick list";
            this.chkQuickList.CheckedChanged += new System.EventHandler(this.chkQuickList_CheckedChanged);
            // 
            // chkNoTax
            // 
            this.chkNoTax.Location = new System.Drawing.Point(230, 245);
            this.chkNoTax.Name = "chkNoTax";
            this.chkNoTax.Size = new System.Drawing.Size(100, 22);
            this.chkNoTax.TabIndex = 38;
            this.chkNoTax.Text = "Never tax";
            this.chkNoTax.CheckedChanged += new System.EventHandler(this.chkNoTax_CheckedChanged);
            // 
            // chkLocked
            // 
            this.chkLocked.Location = new System.Drawing.Point(340, 245);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Size = new System.Drawing.Size(100, 22);
            this.chkLocked.TabIndex = 39;
            this.chkLocked.Text = "Locked";
            this.chkLocked.CheckedChanged += new System.EventHandler(this.chkLocked_CheckedChanged);
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(5, 275);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(110, 22);
            this.lblDesc.TabIndex = 40;
            this.lblDesc.Text = "Description";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDesc
            // 
            this.tbDesc.Location = new System.Drawing.Point(120, 275);
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.Size = new System.Drawing.Size(470, 90);
            this.tbDesc.TabIndex = 41;
            this.tbDesc.Multiline = true;
            this.tbDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDesc.Enter += new System.EventHandler(this.tbDesc_Enter);
            this.tbDesc.Leave += new System.EventHandler(this.tbDesc_Leave);
            this.tbDesc.TextChanged += new System.EventHandler(this.tbDesc_TextChanged);
            // 
            // fLaborEdit
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Name = "fLaborEdit";
            this.Text = "Labor";
            this.Load += new System.EventHandler(this.fLaborEdit_Load);
            this.Activated += new System.EventHandler(this.fLaborEdit_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fLaborEdit_FormClosing);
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
        private System.Windows.Forms.Label lblHrsBilled;
        private System.Windows.Forms.TextBox tbHrsBilled;
        private System.Windows.Forms.Label lblItemCat;
        private System.Windows.Forms.ComboBox cbItemCat;
        private System.Windows.Forms.Label lblRateLevel1;
        private System.Windows.Forms.TextBox tbRateLevel1;
        private System.Windows.Forms.Label lblEstParts;
        private System.Windows.Forms.TextBox tbEstParts;
        private System.Windows.Forms.Label lblRateLevel2;
        private System.Windows.Forms.TextBox tbRateLevel2;
        private System.Windows.Forms.Label lblEstOther;
        private System.Windows.Forms.TextBox tbEstOther;
        private System.Windows.Forms.Label lblRateLevel3;
        private System.Windows.Forms.TextBox tbRateLevel3;
        private System.Windows.Forms.Label lblNSMonths;
        private System.Windows.Forms.TextBox tbNSMonths;
        private System.Windows.Forms.Label lblRateRetail;
        private System.Windows.Forms.TextBox tbRateRetail;
        private System.Windows.Forms.Label lblNSMiles;
        private System.Windows.Forms.TextBox tbNSMiles;
        private System.Windows.Forms.Label lblRateList;
        private System.Windows.Forms.TextBox tbRateList;
        private System.Windows.Forms.Label lblTechHrRate;
        private System.Windows.Forms.TextBox tbTechHrRate;
        private System.Windows.Forms.Label lblSkillLevel;
        private System.Windows.Forms.TextBox tbSkillLevel;
        private System.Windows.Forms.Label lblTaxRate;
        private System.Windows.Forms.TextBox tbTaxRate;
        private System.Windows.Forms.Label lblCommSW;
        private System.Windows.Forms.TextBox tbCommSW;
        private System.Windows.Forms.Label lblCommTech;
        private System.Windows.Forms.TextBox tbCommTech;
        private System.Windows.Forms.CheckBox chkFixed;
        private System.Windows.Forms.CheckBox chkQuickList;
        private System.Windows.Forms.CheckBox chkNoTax;
        private System.Windows.Forms.CheckBox chkLocked;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.TextBox tbDesc;
    }
}
