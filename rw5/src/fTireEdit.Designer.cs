namespace rw5
{
    partial class fTireEdit
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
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
            this.llCheckPK = new System.Windows.Forms.LinkLabel();
            this.llOtherStores = new System.Windows.Forms.LinkLabel();
            this.llManager = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.lblUpdated = new System.Windows.Forms.Label();
            this.tcTire = new System.Windows.Forms.TabControl();
            this.tpTire = new System.Windows.Forms.TabPage();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.chkLocked = new System.Windows.Forms.CheckBox();
            this.chkDealer = new System.Windows.Forms.CheckBox();
            this.chkPKHolder = new System.Windows.Forms.CheckBox();
            this.lblArtNo = new System.Windows.Forms.Label();
            this.tbArtNo = new System.Windows.Forms.TextBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cbGroup = new System.Windows.Forms.ComboBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.tbSize = new System.Windows.Forms.TextBox();
            this.lblItemCat = new System.Windows.Forms.Label();
            this.cbItemCat = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.tbType = new System.Windows.Forms.TextBox();
            this.lblVar = new System.Windows.Forms.Label();
            this.cbVar = new System.Windows.Forms.ComboBox();
            this.lblMan = new System.Windows.Forms.Label();
            this.tbMan = new System.Windows.Forms.TextBox();
            this.lblWarranty = new System.Windows.Forms.Label();
            this.tbWarranty = new System.Windows.Forms.TextBox();
            this.lblDealerNo = new System.Windows.Forms.Label();
            this.tbDealerNo = new System.Windows.Forms.TextBox();
            this.lblProdCode = new System.Windows.Forms.Label();
            this.tbProdCode = new System.Windows.Forms.TextBox();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.tbSpeed = new System.Windows.Forms.TextBox();
            this.lblLoad = new System.Windows.Forms.Label();
            this.tbLoad = new System.Windows.Forms.TextBox();
            this.lblPerform = new System.Windows.Forms.Label();
            this.tbPerform = new System.Windows.Forms.TextBox();
            this.lblAdj = new System.Windows.Forms.Label();
            this.tbAdj = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.tbBarcode = new System.Windows.Forms.TextBox();
            this.pnlPrice = new System.Windows.Forms.Panel();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.lblFET = new System.Windows.Forms.Label();
            this.tbFET = new System.Windows.Forms.TextBox();
            this.lblOrigCost = new System.Windows.Forms.Label();
            this.lblRetail1 = new System.Windows.Forms.Label();
            this.tbRetail1 = new System.Windows.Forms.TextBox();
            this.lblOrigRetail = new System.Windows.Forms.Label();
            this.gbTier = new System.Windows.Forms.GroupBox();
            this.lblMarkup = new System.Windows.Forms.Label();
            this.lblLevel1 = new System.Windows.Forms.Label();
            this.tbLevel1 = new System.Windows.Forms.TextBox();
            this.tbLevel1MU = new System.Windows.Forms.TextBox();
            this.lblLevel2 = new System.Windows.Forms.Label();
            this.tbLevel2 = new System.Windows.Forms.TextBox();
            this.tbLevel2MU = new System.Windows.Forms.TextBox();
            this.lblLevel3 = new System.Windows.Forms.Label();
            this.tbLevel3 = new System.Windows.Forms.TextBox();
            this.tbLevel3MU = new System.Windows.Forms.TextBox();
            this.lblRetail2 = new System.Windows.Forms.Label();
            this.tbRetail2 = new System.Windows.Forms.TextBox();
            this.tbRetailMU = new System.Windows.Forms.TextBox();
            this.lblList = new System.Windows.Forms.Label();
            this.tbList = new System.Windows.Forms.TextBox();
            this.tbListMU = new System.Windows.Forms.TextBox();
            this.gbInvCost = new System.Windows.Forms.GroupBox();
            this.tbInvCost = new System.Windows.Forms.TextBox();
            this.tbInvCostTotal = new System.Windows.Forms.TextBox();
            this.gbComm = new System.Windows.Forms.GroupBox();
            this.lblServWriComm = new System.Windows.Forms.Label();
            this.tbServWriComm = new System.Windows.Forms.TextBox();
            this.lblTechComm = new System.Windows.Forms.Label();
            this.tbTechComm = new System.Windows.Forms.TextBox();
            this.pnlInv = new System.Windows.Forms.Panel();
            this.chkStocked = new System.Windows.Forms.CheckBox();
            this.gbOther = new System.Windows.Forms.GroupBox();
            this.lblLoc = new System.Windows.Forms.Label();
            this.tbLoc = new System.Windows.Forms.TextBox();
            this.lblLastSold = new System.Windows.Forms.Label();
            this.tbLastSold = new System.Windows.Forms.TextBox();
            this.chkNoMiscPart = new System.Windows.Forms.CheckBox();
            this.chkNoHazWaste = new System.Windows.Forms.CheckBox();
            this.pnlQOH = new System.Windows.Forms.Panel();
            this.lblQOH = new System.Windows.Forms.Label();
            this.tbQOH = new System.Windows.Forms.TextBox();
            this.lblReorderPt = new System.Windows.Forms.Label();
            this.tbReorderPt = new System.Windows.Forms.TextBox();
            this.lblStockingLevel = new System.Windows.Forms.Label();
            this.tbStockingLevel = new System.Windows.Forms.TextBox();
            this.lblQtyOnOrder = new System.Windows.Forms.Label();
            this.tbQtyOnOrder = new System.Windows.Forms.TextBox();
            this.tpSalesHx = new System.Windows.Forms.TabPage();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.llZoom = new System.Windows.Forms.LinkLabel();
            this.tpSuppHx = new System.Windows.Forms.TabPage();
            this.gbSupp = new System.Windows.Forms.GroupBox();
            this.dgvSupp = new System.Windows.Forms.DataGridView();
            this.btSuppHx = new System.Windows.Forms.Button();
            this.tpML = new System.Windows.Forms.TabPage();
            this.dgvMLData = new System.Windows.Forms.DataGridView();
            this.cbAddRow = new System.Windows.Forms.ComboBox();
            this.llAddRow = new System.Windows.Forms.LinkLabel();
            this.llDelRow = new System.Windows.Forms.LinkLabel();
            this.llSave = new System.Windows.Forms.LinkLabel();
            this.chkAllLoc = new System.Windows.Forms.CheckBox();
            this.tbInfo = new System.Windows.Forms.TextBox();
            this.tbInfoQty = new System.Windows.Forms.TextBox();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.tcTire.SuspendLayout();
            this.tpTire.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.pnlPrice.SuspendLayout();
            this.gbTier.SuspendLayout();
            this.gbInvCost.SuspendLayout();
            this.gbComm.SuspendLayout();
            this.pnlInv.SuspendLayout();
            this.gbOther.SuspendLayout();
            this.pnlQOH.SuspendLayout();
            this.tpSalesHx.SuspendLayout();
            this.tpSuppHx.SuspendLayout();
            this.gbSupp.SuspendLayout();
            this.tpML.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMLData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btNew);
            this.pnlRight.Controls.Add(this.btPrev);
            this.pnlRight.Controls.Add(this.btNext);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(760, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(100, 607);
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
            this.pnlBottom.Controls.Add(this.llCheckPK);
            this.pnlBottom.Controls.Add(this.llOtherStores);
            this.pnlBottom.Controls.Add(this.llManager);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Controls.Add(this.lblUpdated);
            this.pnlBottom.Location = new System.Drawing.Point(0, 607);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(860, 25);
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
            this.llPrint.Text = "Label";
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
            // llCheckPK
            // 
            this.llCheckPK.Location = new System.Drawing.Point(191, 3);
            this.llCheckPK.Name = "llCheckPK";
            this.llCheckPK.Size = new System.Drawing.Size(73, 17);
            this.llCheckPK.TabIndex = 3;
            this.llCheckPK.Text = "Part kits";
            this.llCheckPK.TabStop = true;
            this.llCheckPK.AutoSize = false;
            this.llCheckPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCheckPK_LinkClicked);
            // 
            // llOtherStores
            // 
            this.llOtherStores.Location = new System.Drawing.Point(274, 3);
            this.llOtherStores.Name = "llOtherStores";
            this.llOtherStores.Size = new System.Drawing.Size(94, 17);
            this.llOtherStores.TabIndex = 4;
            this.llOtherStores.Text = "Other stores";
            this.llOtherStores.TabStop = true;
            this.llOtherStores.AutoSize = false;
            this.llOtherStores.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOtherStores_LinkClicked);
            // 
            // llManager
            // 
            this.llManager.Location = new System.Drawing.Point(378, 3);
            this.llManager.Name = "llManager";
            this.llManager.Size = new System.Drawing.Size(59, 17);
            this.llManager.TabIndex = 5;
            this.llManager.Text = "Manager";
            this.llManager.TabStop = true;
            this.llManager.AutoSize = false;
            this.llManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llManager_LinkClicked);
            // 
            // llHelp
            // 
            this.llHelp.Location = new System.Drawing.Point(447, 3);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(40, 17);
            this.llHelp.TabIndex = 6;
            this.llHelp.Text = "Help";
            this.llHelp.TabStop = true;
            this.llHelp.AutoSize = false;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // lblUpdated
            // 
            this.lblUpdated.Location = new System.Drawing.Point(560, 3);
            this.lblUpdated.Name = "lblUpdated";
            this.lblUpdated.Size = new System.Drawing.Size(290, 17);
            this.lblUpdated.TabIndex = 7;
            this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tcTire
            // 
            this.tcTire.Controls.Add(this.tpTire);
            this.tcTire.Controls.Add(this.tpSalesHx);
            this.tcTire.Controls.Add(this.tpSuppHx);
            this.tcTire.Controls.Add(this.tpML);
            this.tcTire.Location = new System.Drawing.Point(0, 25);
            this.tcTire.Name = "tcTire";
            this.tcTire.Size = new System.Drawing.Size(760, 582);
            this.tcTire.TabIndex = 2;
            this.tcTire.SelectedIndexChanged += new System.EventHandler(this.tcTire_SelectedIndexChanged);
            // 
            // tpTire
            // 
            this.tpTire.Controls.Add(this.pnlTitle);
            this.tpTire.Controls.Add(this.pnlPrice);
            this.tpTire.Controls.Add(this.pnlInv);
            this.tpTire.Name = "tpTire";
            this.tpTire.Padding = new System.Windows.Forms.Padding(3);
            this.tpTire.TabIndex = 0;
            this.tpTire.Text = "Tire";
            this.tpTire.UseVisualStyleBackColor = true;
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.chkLocked);
            this.pnlTitle.Controls.Add(this.chkDealer);
            this.pnlTitle.Controls.Add(this.chkPKHolder);
            this.pnlTitle.Controls.Add(this.lblArtNo);
            this.pnlTitle.Controls.Add(this.tbArtNo);
            this.pnlTitle.Controls.Add(this.lblGroup);
            this.pnlTitle.Controls.Add(this.cbGroup);
            this.pnlTitle.Controls.Add(this.lblSize);
            this.pnlTitle.Controls.Add(this.tbSize);
            this.pnlTitle.Controls.Add(this.lblItemCat);
            this.pnlTitle.Controls.Add(this.cbItemCat);
            this.pnlTitle.Controls.Add(this.lblType);
            this.pnlTitle.Controls.Add(this.tbType);
            this.pnlTitle.Controls.Add(this.lblVar);
            this.pnlTitle.Controls.Add(this.cbVar);
            this.pnlTitle.Controls.Add(this.lblMan);
            this.pnlTitle.Controls.Add(this.tbMan);
            this.pnlTitle.Controls.Add(this.lblWarranty);
            this.pnlTitle.Controls.Add(this.tbWarranty);
            this.pnlTitle.Controls.Add(this.lblDealerNo);
            this.pnlTitle.Controls.Add(this.tbDealerNo);
            this.pnlTitle.Controls.Add(this.lblProdCode);
            this.pnlTitle.Controls.Add(this.tbProdCode);
            this.pnlTitle.Controls.Add(this.lblSpeed);
            this.pnlTitle.Controls.Add(this.tbSpeed);
            this.pnlTitle.Controls.Add(this.lblLoad);
            this.pnlTitle.Controls.Add(this.tbLoad);
            this.pnlTitle.Controls.Add(this.lblPerform);
            this.pnlTitle.Controls.Add(this.tbPerform);
            this.pnlTitle.Controls.Add(this.lblAdj);
            this.pnlTitle.Controls.Add(this.tbAdj);
            this.pnlTitle.Controls.Add(this.lblBarcode);
            this.pnlTitle.Controls.Add(this.tbBarcode);
            this.pnlTitle.Location = new System.Drawing.Point(5, 5);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(740, 217);
            this.pnlTitle.TabIndex = 0;
            // 
            // chkLocked
            // 
            this.chkLocked.Location = new System.Drawing.Point(10, 3);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Size = new System.Drawing.Size(90, 20);
            this.chkLocked.TabIndex = 0;
            this.chkLocked.Text = "Locked";
            this.chkLocked.CheckedChanged += new System.EventHandler(this.chkLocked_CheckedChanged);
            // 
            // chkDealer
            // 
            this.chkDealer.Location = new System.Drawing.Point(110, 3);
            this.chkDealer.Name = "chkDealer";
            this.chkDealer.Size = new System.Drawing.Size(90, 20);
            this.chkDealer.TabIndex = 1;
            this.chkDealer.Text = "Dealer";
            this.chkDealer.CheckedChanged += new System.EventHandler(this.chkDealer_CheckedChanged);
            // 
            // chkPKHolder
            // 
            this.chkPKHolder.Location = new System.Drawing.Point(210, 3);
            this.chkPKHolder.Name = "chkPKHolder";
            this.chkPKHolder.Size = new System.Drawing.Size(130, 20);
            this.chkPKHolder.TabIndex = 2;
            this.chkPKHolder.Text = "Part kit holder";
            this.chkPKHolder.CheckedChanged += new System.EventHandler(this.chkPKHolder_CheckedChanged);
            // 
            // lblArtNo
            // 
            this.lblArtNo.Location = new System.Drawing.Point(0, 28);
            this.lblArtNo.Name = "lblArtNo";
            this.lblArtNo.Size = new System.Drawing.Size(90, 22);
            this.lblArtNo.TabIndex = 3;
            this.lblArtNo.Text = "Article #";
            this.lblArtNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbArtNo
            // 
            this.tbArtNo.Location = new System.Drawing.Point(95, 28);
            this.tbArtNo.Name = "tbArtNo";
            this.tbArtNo.Size = new System.Drawing.Size(230, 22);
            this.tbArtNo.TabIndex = 4;
            this.tbArtNo.Enter += new System.EventHandler(this.tbArtNo_Enter);
            this.tbArtNo.Leave += new System.EventHandler(this.tbArtNo_Leave);
            this.tbArtNo.TextChanged += new System.EventHandler(this.tbArtNo_TextChanged);
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(370, 28);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(90, 22);
            this.lblGroup.TabIndex = 5;
            this.lblGroup.Text = "Group";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbGroup
            // 
            this.cbGroup.Location = new System.Drawing.Point(465, 28);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Size = new System.Drawing.Size(230, 21);
            this.cbGroup.TabIndex = 6;
            this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroup.FormattingEnabled = true;
            this.cbGroup.SelectedIndexChanged += new System.EventHandler(this.cbGroup_SelectedIndexChanged);
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(0, 51);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(90, 22);
            this.lblSize.TabIndex = 7;
            this.lblSize.Text = "Size";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSize
            // 
            this.tbSize.Location = new System.Drawing.Point(95, 51);
            this.tbSize.Name = "tbSize";
            this.tbSize.Size = new System.Drawing.Size(230, 22);
            this.tbSize.TabIndex = 8;
            this.tbSize.Enter += new System.EventHandler(this.tbSize_Enter);
            this.tbSize.Leave += new System.EventHandler(this.tbSize_Leave);
            this.tbSize.TextChanged += new System.EventHandler(this.tbSize_TextChanged);
            // 
            // lblItemCat
            // 
            this.lblItemCat.Location = new System.Drawing.Point(370, 51);
            this.lblItemCat.Name = "lblItemCat";
            this.lblItemCat.Size = new System.Drawing.Size(90, 22);
            this.lblItemCat.TabIndex = 9;
            this.lblItemCat.Text = "Category";
            this.lblItemCat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbItemCat
            // 
            this.cbItemCat.Location = new System.Drawing.Point(465, 51);
            this.cbItemCat.Name = "cbItemCat";
            this.cbItemCat.Size = new System.Drawing.Size(230, 21);
            this.cbItemCat.TabIndex = 10;
            this.cbItemCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbItemCat.FormattingEnabled = true;
            this.cbItemCat.SelectedIndexChanged += new System.EventHandler(this.cbItemCat_SelectedIndexChanged);
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(0, 74);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(90, 22);
            this.lblType.TabIndex = 11;
            this.lblType.Text = "Type";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbType
            // 
            this.tbType.Location = new System.Drawing.Point(95, 74);
            this.tbType.Name = "tbType";
            this.tbType.Size = new System.Drawing.Size(230, 22);
            this.tbType.TabIndex = 12;
            this.tbType.Enter += new System.EventHandler(this.tbType_Enter);
            this.tbType.Leave += new System.EventHandler(this.tbType_Leave);
            this.tbType.TextChanged += new System.EventHandler(this.tbType_TextChanged);
            // 
            // lblVar
            // 
            this.lblVar.Location = new System.Drawing.Point(370, 74);
            this.lblVar.Name = "lblVar";
            this.lblVar.Size = new System.Drawing.Size(90, 22);
            this.lblVar.TabIndex = 13;
            this.lblVar.Text = "Variable";
            this.lblVar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbVar
            // 
            this.cbVar.Location = new System.Drawing.Point(465, 74);
            this.cbVar.Name = "cbVar";
            this.cbVar.Size = new System.Drawing.Size(230, 21);
            this.cbVar.TabIndex = 14;
            this.cbVar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVar.FormattingEnabled = true;
            this.cbVar.SelectedIndexChanged += new System.EventHandler(this.cbVar_SelectedIndexChanged);
            // 
            // lblMan
            // 
            this.lblMan.Location = new System.Drawing.Point(0, 97);
            this.lblMan.Name = "lblMan";
            this.lblMan.Size = new System.Drawing.Size(90, 22);
            this.lblMan.TabIndex = 15;
            this.lblMan.Text = "Mfg";
            this.lblMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbMan
            // 
            this.tbMan.Location = new System.Drawing.Point(95, 97);
            this.tbMan.Name = "tbMan";
            this.tbMan.Size = new System.Drawing.Size(230, 22);
            this.tbMan.TabIndex = 16;
            this.tbMan.Enter += new System.EventHandler(this.tbMan_Enter);
            this.tbMan.Leave += new System.EventHandler(this.tbMan_Leave);
            this.tbMan.TextChanged += new System.EventHandler(this.tbMan_TextChanged);
            // 
            // lblWarranty
            // 
            this.lblWarranty.Location = new System.Drawing.Point(370, 97);
            this.lblWarranty.Name = "lblWarranty";
            this.lblWarranty.Size = new System.Drawing.Size(90, 22);
            this.lblWarranty.TabIndex = 17;
            this.lblWarranty.Text = "Warranty";
            this.lblWarranty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbWarranty
            // 
            this.tbWarranty.Location = new System.Drawing.Point(465, 97);
            this.tbWarranty.Name = "tbWarranty";
            this.tbWarranty.Size = new System.Drawing.Size(230, 22);
            this.tbWarranty.TabIndex = 18;
            this.tbWarranty.Enter += new System.EventHandler(this.tbWarranty_Enter);
            this.tbWarranty.Leave += new System.EventHandler(this.tbWarranty_Leave);
            this.tbWarranty.TextChanged += new System.EventHandler(this.tbWarranty_TextChanged);
            // 
            // lblDealerNo
            // 
            this.lblDealerNo.Location = new System.Drawing.Point(0, 120);
            this.lblDealerNo.Name = "lblDealerNo";
            this.lblDealerNo.Size = new System.Drawing.Size(90, 22);
            this.lblDealerNo.TabIndex = 19;
            this.lblDealerNo.Text = "Dealer #";
            this.lblDealerNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDealerNo
            // 
            this.tbDealerNo.Location = new System.Drawing.Point(95, 120);
            this.tbDealerNo.Name = "tbDealerNo";
            this.tbDealerNo.Size = new System.Drawing.Size(230, 22);
            this.tbDealerNo.TabIndex = 20;
            this.tbDealerNo.Enter += new System.EventHandler(this.tbDealerNo_Enter);
            this.tbDealerNo.Leave += new System.EventHandler(this.tbDealerNo_Leave);
            this.tbDealerNo.TextChanged += new System.EventHandler(this.tbDealerNo_TextChanged);
            // 
            // lblProdCode
            // 
            this.lblProdCode.Location = new System.Drawing.Point(370, 120);
            this.lblProdCode.Name = "lblProdCode";
            this.lblProdCode.Size = new System.Drawing.Size(90, 22);
            this.lblProdCode.TabIndex = 21;
            this.lblProdCode.Text = "Prod. code";
            this.lblProdCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbProdCode
            // 
            this.tbProdCode.Location = new System.Drawing.Point(465, 120);
            this.tbProdCode.Name = "tbProdCode";
            this.tbProdCode.Size = new System.Drawing.Size(230, 22);
            this.tbProdCode.TabIndex = 22;
            this.tbProdCode.Enter += new System.EventHandler(this.tbProdCode_Enter);
            this.tbProdCode.Leave += new System.EventHandler(this.tbProdCode_Leave);
            this.tbProdCode.TextChanged += new System.EventHandler(this.tbProdCode_TextChanged);
            // 
            // lblSpeed
            // 
            this.lblSpeed.Location = new System.Drawing.Point(0, 143);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(90, 22);
            this.lblSpeed.TabIndex = 23;
            this.lblSpeed.Text = "Speed";
            this.lblSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSpeed
            // 
            this.tbSpeed.Location = new System.Drawing.Point(95, 143);
            this.tbSpeed.Name = "tbSpeed";
            this.tbSpeed.Size = new System.Drawing.Size(230, 22);
            this.tbSpeed.TabIndex = 24;
            this.tbSpeed.Enter += new System.EventHandler(this.tbSpeed_Enter);
            this.tbSpeed.Leave += new System.EventHandler(this.tbSpeed_Leave);
            this.tbSpeed.TextChanged += new System.EventHandler(this.tbSpeed_TextChanged);
            // 
            // lblLoad
            // 
            this.lblLoad.Location = new System.Drawing.Point(370, 143);
            this.lblLoad.Name = "lblLoad";
            this.lblLoad.Size = new System.Drawing.Size(90, 22);
            this.lblLoad.TabIndex = 25;
            this.lblLoad.Text = "Load";
            this.lblLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLoad
            // 
            this.tbLoad.Location = new System.Drawing.Point(465, 143);
            this.tbLoad.Name = "tbLoad";
            this.tbLoad.Size = new System.Drawing.Size(230, 22);
            this.tbLoad.TabIndex = 26;
            this.tbLoad.Enter += new System.EventHandler(this.tbLoad_Enter);
            this.tbLoad.Leave += new System.EventHandler(this.tbLoad_Leave);
            this.tbLoad.TextChanged += new System.EventHandler(this.tbLoad_TextChanged);
            // 
            // lblPerform
            // 
            this.lblPerform.Location = new System.Drawing.Point(0, 166);
            this.lblPerform.Name = "lblPerform";
            this.lblPerform.Size = new System.Drawing.Size(90, 22);
            this.lblPerform.TabIndex = 27;
            this.lblPerform.Text = "Performance";
            this.lblPerform.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPerform
            // 
            this.tbPerform.Location = new System.Drawing.Point(95, 166);
            this.tbPerform.Name = "tbPerform";
            this.tbPerform.Size = new System.Drawing.Size(230, 22);
            this.tbPerform.TabIndex = 28;
            this.tbPerform.Enter += new System.EventHandler(this.tbPerform_Enter);
            this.tbPerform.Leave += new System.EventHandler(this.tbPerform_Leave);
            this.tbPerform.TextChanged += new System.EventHandler(this.tbPerform_TextChanged);
            // 
            // lblAdj
            // 
            this.lblAdj.Location = new System.Drawing.Point(370, 166);
            this.lblAdj.Name = "lblAdj";
            this.lblAdj.Size = new System.Drawing.Size(90, 22);
            this.lblAdj.TabIndex = 29;
            this.lblAdj.Text = "Adj.";
            this.lblAdj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAdj
            // 
            this.tbAdj.Location = new System.Drawing.Point(465, 166);
            this.tbAdj.Name = "tbAdj";
            this.tbAdj.Size = new System.Drawing.Size(230, 22);
            this.tbAdj.TabIndex = 30;
            this.tbAdj.Enter += new System.EventHandler(this.tbAdj_Enter);
            this.tbAdj.Leave += new System.EventHandler(this.tbAdj_Leave);
            this.tbAdj.TextChanged += new System.EventHandler(this.tbAdj_TextChanged);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(0, 189);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(90, 22);
            this.lblBarcode.TabIndex = 31;
            this.lblBarcode.Text = "Barcode";
            this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBarcode
            // 
            this.tbBarcode.Location = new System.Drawing.Point(95, 189);
            this.tbBarcode.Name = "tbBarcode";
            this.tbBarcode.Size = new System.Drawing.Size(230, 22);
            this.tbBarcode.TabIndex = 32;
            this.tbBarcode.Enter += new System.EventHandler(this.tbBarcode_Enter);
            this.tbBarcode.Leave += new System.EventHandler(this.tbBarcode_Leave);
            this.tbBarcode.TextChanged += new System.EventHandler(this.tbBarcode_TextChanged);
            // 
            // pnlPrice
            // 
            this.pnlPrice.Controls.Add(this.lblCost);
            this.pnlPrice.Controls.Add(this.tbCost);
            this.pnlPrice.Controls.Add(this.lblFET);
            this.pnlPrice.Controls.Add(this.tbFET);
            this.pnlPrice.Controls.Add(this.lblOrigCost);
            this.pnlPrice.Controls.Add(this.lblRetail1);
            this.pnlPrice.Controls.Add(this.tbRetail1);
            this.pnlPrice.Controls.Add(this.lblOrigRetail);
            this.pnlPrice.Controls.Add(this.gbTier);
            this.pnlPrice.Controls.Add(this.gbInvCost);
            this.pnlPrice.Controls.Add(this.gbComm);
            this.pnlPrice.Location = new System.Drawing.Point(5, 227);
            this.pnlPrice.Name = "pnlPrice";
            this.pnlPrice.Size = new System.Drawing.Size(470, 320);
            this.pnlPrice.TabIndex = 1;
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(0, 5);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(90, 22);
            this.lblCost.TabIndex = 0;
            this.lblCost.Text = "Cost";
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCost
            // 
            this.tbCost.Location = new System.Drawing.Point(95, 5);
            this.tbCost.Name = "tbCost";
            this.tbCost.Size = new System.Drawing.Size(90, 22);
            this.tbCost.TabIndex = 1;
            this.tbCost.Enter += new System.EventHandler(this.tbCost_Enter);
            this.tbCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCost_KeyDown);
            this.tbCost.Leave += new System.EventHandler(this.tbCost_Leave);
            this.tbCost.TextChanged += new System.EventHandler(this.tbCost_TextChanged);
            // 
            // lblFET
            // 
            this.lblFET.Location = new System.Drawing.Point(0, 29);
            this.lblFET.Name = "lblFET";
            this.lblFET.Size = new System.Drawing.Size(90, 22);
            this.lblFET.TabIndex = 2;
            this.lblFET.Text = "FET";
            this.lblFET.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFET
            // 
            this.tbFET.Location = new System.Drawing.Point(95, 29);
            this.tbFET.Name = "tbFET";
            this.tbFET.Size = new System.Drawing.Size(90, 22);
            this.tbFET.TabIndex = 3;
            this.tbFET.Enter += new System.EventHandler(this.tbFET_Enter);
            this.tbFET.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbFET_KeyDown);
            this.tbFET.Leave += new System.EventHandler(this.tbFET_Leave);
            this.tbFET.TextChanged += new System.EventHandler(this.tbFET_TextChanged);
            // 
            // lblOrigCost
            // 
            this.lblOrigCost.Location = new System.Drawing.Point(190, 5);
            this.lblOrigCost.Name = "lblOrigCost";
            this.lblOrigCost.Size = new System.Drawing.Size(150, 20);
            this.lblOrigCost.TabIndex = 4;
            this.lblOrigCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOrigCost.Visible = false;
            // 
            // lblRetail1
            // 
            this.lblRetail1.Location = new System.Drawing.Point(0, 53);
            this.lblRetail1.Name = "lblRetail1";
            this.lblRetail1.Size = new System.Drawing.Size(90, 22);
            this.lblRetail1.TabIndex = 5;
            this.lblRetail1.Text = "Retail";
            this.lblRetail1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRetail1
            // 
            this.tbRetail1.Location = new System.Drawing.Point(95, 53);
            this.tbRetail1.Name = "tbRetail1";
            this.tbRetail1.Size = new System.Drawing.Size(90, 22);
            this.tbRetail1.TabIndex = 6;
            this.tbRetail1.Enter += new System.EventHandler(this.tbRetail1_Enter);
            this.tbRetail1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail1_KeyDown);
            this.tbRetail1.Leave += new System.EventHandler(this.tbRetail1_Leave);
            this.tbRetail1.TextChanged += new System.EventHandler(this.tbRetail1_TextChanged);
            // 
            // lblOrigRetail
            // 
            this.lblOrigRetail.Location = new System.Drawing.Point(190, 53);
            this.lblOrigRetail.Name = "lblOrigRetail";
            this.lblOrigRetail.Size = new System.Drawing.Size(150, 20);
            this.lblOrigRetail.TabIndex = 7;
            this.lblOrigRetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOrigRetail.Visible = false;
            // 
            // gbTier
            // 
            this.gbTier.Controls.Add(this.lblMarkup);
            this.gbTier.Controls.Add(this.lblLevel1);
            this.gbTier.Controls.Add(this.tbLevel1);
            this.gbTier.Controls.Add(this.tbLevel1MU);
            this.gbTier.Controls.Add(this.lblLevel2);
            this.gbTier.Controls.Add(this.tbLevel2);
            this.gbTier.Controls.Add(this.tbLevel2MU);
            this.gbTier.Controls.Add(this.lblLevel3);
            this.gbTier.Controls.Add(this.tbLevel3);
            this.gbTier.Controls.Add(this.tbLevel3MU);
            this.gbTier.Controls.Add(this.lblRetail2);
            this.gbTier.Controls.Add(this.tbRetail2);
            this.gbTier.Controls.Add(this.tbRetailMU);
            this.gbTier.Controls.Add(this.lblList);
            this.gbTier.Controls.Add(this.tbList);
            this.gbTier.Controls.Add(this.tbListMU);
            this.gbTier.Location = new System.Drawing.Point(0, 82);
            this.gbTier.Name = "gbTier";
            this.gbTier.Size = new System.Drawing.Size(300, 170);
            this.gbTier.TabIndex = 8;
            this.gbTier.Text = "Price levels";
            // 
            // lblMarkup
            // 
            this.lblMarkup.Location = new System.Drawing.Point(190, 15);
            this.lblMarkup.Name = "lblMarkup";
            this.lblMarkup.Size = new System.Drawing.Size(90, 18);
            this.lblMarkup.TabIndex = 0;
            this.lblMarkup.Text = "Markup %";
            this.lblMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLevel1
            // 
            this.lblLevel1.Location = new System.Drawing.Point(5, 35);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Size = new System.Drawing.Size(90, 20);
            this.lblLevel1.TabIndex = 1;
            this.lblLevel1.Text = "Level 1";
            this.lblLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLevel1
            // 
            this.tbLevel1.Location = new System.Drawing.Point(100, 35);
            this.tbLevel1.Name = "tbLevel1";
            this.tbLevel1.Size = new System.Drawing.Size(80, 20);
            this.tbLevel1.TabIndex = 2;
            this.tbLevel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel1.Enter += new System.EventHandler(this.tbLevel1_Enter);
            this.tbLevel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel1_KeyDown);
            this.tbLevel1.Leave += new System.EventHandler(this.tbLevel1_Leave);
            this.tbLevel1.TextChanged += new System.EventHandler(this.tbLevel1_TextChanged);
            // 
            // tbLevel1MU
            // 
            this.tbLevel1MU.Location = new System.Drawing.Point(190, 35);
            this.tbLevel1MU.Name = "tbLevel1MU";
            this.tbLevel1MU.Size = new System.Drawing.Size(80, 20);
            this.tbLevel1MU.TabIndex = 3;
            this.tbLevel1MU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel1MU.Enter += new System.EventHandler(this.tbLevel1MU_Enter);
            this.tbLevel1MU.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel1MU_KeyDown);
            this.tbLevel1MU.Leave += new System.EventHandler(this.tbLevel1MU_Leave);
            this.tbLevel1MU.TextChanged += new System.EventHandler(this.tbLevel1MU_TextChanged);
            // 
            // lblLevel2
            // 
            this.lblLevel2.Location = new System.Drawing.Point(5, 60);
            this.lblLevel2.Name = "lblLevel2";
            this.lblLevel2.Size = new System.Drawing.Size(90, 20);
            this.lblLevel2.TabIndex = 4;
            this.lblLevel2.Text = "Level 2";
            this.lblLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLevel2
            // 
            this.tbLevel2.Location = new System.Drawing.Point(100, 60);
            this.tbLevel2.Name = "tbLevel2";
            this.tbLevel2.Size = new System.Drawing.Size(80, 20);
            this.tbLevel2.TabIndex = 5;
            this.tbLevel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel2.Enter += new System.EventHandler(this.tbLevel2_Enter);
            this.tbLevel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel2_KeyDown);
            this.tbLevel2.Leave += new System.EventHandler(this.tbLevel2_Leave);
            this.tbLevel2.TextChanged += new System.EventHandler(this.tbLevel2_TextChanged);
            // 
            // tbLevel2MU
            // 
            this.tbLevel2MU.Location = new System.Drawing.Point(190, 60);
            this.tbLevel2MU.Name = "tbLevel2MU";
            this.tbLevel2MU.Size = new System.Drawing.Size(80, 20);
            this.tbLevel2MU.TabIndex = 6;
            this.tbLevel2MU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel2MU.Enter += new System.EventHandler(this.tbLevel2MU_Enter);
            this.tbLevel2MU.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel2MU_KeyDown);
            this.tbLevel2MU.Leave += new System.EventHandler(this.tbLevel2MU_Leave);
            this.tbLevel2MU.TextChanged += new System.EventHandler(this.tbLevel2MU_TextChanged);
            // 
            // lblLevel3
            // 
            this.lblLevel3.Location = new System.Drawing.Point(5, 85);
            this.lblLevel3.Name = "lblLevel3";
            this.lblLevel3.Size = new System.Drawing.Size(90, 20);
            this.lblLevel3.TabIndex = 7;
            this.lblLevel3.Text = "Level 3";
            this.lblLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLevel3
            // 
            this.tbLevel3.Location = new System.Drawing.Point(100, 85);
            this.tbLevel3.Name = "tbLevel3";
            this.tbLevel3.Size = new System.Drawing.Size(80, 20);
            this.tbLevel3.TabIndex = 8;
            this.tbLevel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel3.Enter += new System.EventHandler(this.tbLevel3_Enter);
            this.tbLevel3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel3_KeyDown);
            this.tbLevel3.Leave += new System.EventHandler(this.tbLevel3_Leave);
            this.tbLevel3.TextChanged += new System.EventHandler(this.tbLevel3_TextChanged);
            // 
            // tbLevel3MU
            // 
            this.tbLevel3MU.Location = new System.Drawing.Point(190, 85);
            this.tbLevel3MU.Name = "tbLevel3MU";
            this.tbLevel3MU.Size = new System.Drawing.Size(80, 20);
            this.tbLevel3MU.TabIndex = 9;
            this.tbLevel3MU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLevel3MU.Enter += new System.EventHandler(this.tbLevel3MU_Enter);
            this.tbLevel3MU.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLevel3MU_KeyDown);
            this.tbLevel3MU.Leave += new System.EventHandler(this.tbLevel3MU_Leave);
            this.tbLevel3MU.TextChanged += new System.EventHandler(this.tbLevel3MU_TextChanged);
            // 
            // lblRetail2
            // 
            this.lblRetail2.Location = new System.Drawing.Point(5, 110);
            this.lblRetail2.Name = "lblRetail2";
            this.lblRetail2.Size = new System.Drawing.Size(90, 20);
            this.lblRetail2.TabIndex = 10;
            this.lblRetail2.Text = "Retail";
            this.lblRetail2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRetail2
            // 
            this.tbRetail2.Location = new System.Drawing.Point(100, 110);
            this.tbRetail2.Name = "tbRetail2";
            this.tbRetail2.Size = new System.Drawing.Size(80, 20);
            this.tbRetail2.TabIndex = 11;
            this.tbRetail2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetail2.Enter += new System.EventHandler(this.tbRetail2_Enter);
            this.tbRetail2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail2_KeyDown);
            this.tbRetail2.Leave += new System.EventHandler(this.tbRetail2_Leave);
            this.tbRetail2.TextChanged += new System.EventHandler(this.tbRetail2_TextChanged);
            // 
            // tbRetailMU
            // 
            this.tbRetailMU.Location = new System.Drawing.Point(190, 110);
            this.tbRetailMU.Name = "tbRetailMU";
            this.tbRetailMU.Size = new System.Drawing.Size(80, 20);
            this.tbRetailMU.TabIndex = 12;
            this.tbRetailMU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRetailMU.Enter += new System.EventHandler(this.tbRetailMU_Enter);
            this.tbRetailMU.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetailMU_KeyDown);
            this.tbRetailMU.Leave += new System.EventHandler(this.tbRetailMU_Leave);
            this.tbRetailMU.TextChanged += new System.EventHandler(this.tbRetailMU_TextChanged);
            // 
            // lblList
            // 
            this.lblList.Location = new System.Drawing.Point(5, 135);
            this.lblList.Name = "lblList";
            this.lblList.Size = new System.Drawing.Size(90, 20);
            this.lblList.TabIndex = 13;
            this.lblList.Text = "List";
            this.lblList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbList
            // 
            this.tbList.Location = new System.Drawing.Point(100, 135);
            this.tbList.Name = "tbList";
            this.tbList.Size = new System.Drawing.Size(80, 20);
            this.tbList.TabIndex = 14;
            this.tbList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbList.Enter += new System.EventHandler(this.tbList_Enter);
            this.tbList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbList_KeyDown);
            this.tbList.Leave += new System.EventHandler(this.tbList_Leave);
            this.tbList.TextChanged += new System.EventHandler(this.tbList_TextChanged);
            // 
            // tbListMU
            // 
            this.tbListMU.Location = new System.Drawing.Point(190, 135);
            this.tbListMU.Name = "tbListMU";
            this.tbListMU.Size = new System.Drawing.Size(80, 20);
            this.tbListMU.TabIndex = 15;
            this.tbListMU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbListMU.Enter += new System.EventHandler(this.tbListMU_Enter);
            this.tbListMU.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbListMU_KeyDown);
            this.tbListMU.Leave += new System.EventHandler(this.tbListMU_Leave);
            this.tbListMU.TextChanged += new System.EventHandler(this.tbListMU_TextChanged);
            // 
            // gbInvCost
            // 
            this.gbInvCost.Controls.Add(this.tbInvCost);
            this.gbInvCost.Controls.Add(this.tbInvCostTotal);
            this.gbInvCost.Location = new System.Drawing.Point(310, 82);
            this.gbInvCost.Name = "gbInvCost";
            this.gbInvCost.Size = new System.Drawing.Size(155, 90);
            this.gbInvCost.TabIndex = 9;
            this.gbInvCost.Text = "Inventory cost";
            // 
            // tbInvCost
            // 
            this.tbInvCost.Location = new System.Drawing.Point(10, 25);
            this.tbInvCost.Name = "tbInvCost";
            this.tbInvCost.Size = new System.Drawing.Size(130, 20);
            this.tbInvCost.TabIndex = 0;
            this.tbInvCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbInvCost.Enter += new System.EventHandler(this.tbInvCost_Enter);
            this.tbInvCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbInvCost_KeyDown);
            this.tbInvCost.Leave += new System.EventHandler(this.tbInvCost_Leave);
            this.tbInvCost.TextChanged += new System.EventHandler(this.tbInvCost_TextChanged);
            // 
            // tbInvCostTotal
            // 
            this.tbInvCostTotal.Location = new System.Drawing.Point(10, 55);
            this.tbInvCostTotal.Name = "tbInvCostTotal";
            this.tbInvCostTotal.Size = new System.Drawing.Size(130, 20);
            this.tbInvCostTotal.TabIndex = 1;
            this.tbInvCostTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbInvCostTotal.ReadOnly = true;
            // 
            // gbComm
            // 
            this.gbComm.Controls.Add(this.lblServWriComm);
            this.gbComm.Controls.Add(this.tbServWriComm);
            this.gbComm.Controls.Add(this.lblTechComm);
            this.gbComm.Controls.Add(this.tbTechComm);
            this.gbComm.Location = new System.Drawing.Point(310, 177);
            this.gbComm.Name = "gbComm";
            this.gbComm.Size = new System.Drawing.Size(155, 75);
            this.gbComm.TabIndex = 10;
            this.gbComm.Text = "Commission";
            // 
            // lblServWriComm
            // 
            this.lblServWriComm.Location = new System.Drawing.Point(5, 20);
            this.lblServWriComm.Name = "lblServWriComm";
            this.lblServWriComm.Size = new System.Drawing.Size(60, 20);
            this.lblServWriComm.TabIndex = 0;
            this.lblServWriComm.Text = "Writer";
            this.lblServWriComm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbServWriComm
            // 
            this.tbServWriComm.Location = new System.Drawing.Point(70, 20);
            this.tbServWriComm.Name = "tbServWriComm";
            this.tbServWriComm.Size = new System.Drawing.Size(75, 20);
            this.tbServWriComm.TabIndex = 1;
            this.tbServWriComm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbServWriComm.Enter += new System.EventHandler(this.tbServWriComm_Enter);
            this.tbServWriComm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbServWriComm_KeyDown);
            this.tbServWriComm.Leave += new System.EventHandler(this.tbServWriComm_Leave);
            this.tbServWriComm.TextChanged += new System.EventHandler(this.tbServWriComm_TextChanged);
            // 
            // lblTechComm
            // 
            this.lblTechComm.Location = new System.Drawing.Point(5, 45);
            this.lblTechComm.Name = "lblTechComm";
            this.lblTechComm.Size = new System.Drawing.Size(60, 20);
            this.lblTechComm.TabIndex = 2;
            this.lblTechComm.Text = "Tech";
            this.lblTechComm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTechComm
            // 
            this.tbTechComm.Location = new System.Drawing.Point(70, 45);
            this.tbTechComm.Name = "tbTechComm";
            this.tbTechComm.Size = new System.Drawing.Size(75, 20);
            this.tbTechComm.TabIndex = 3;
            this.tbTechComm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTechComm.Enter += new System.EventHandler(this.tbTechComm_Enter);
            this.tbTechComm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTechComm_KeyDown);
            this.tbTechComm.Leave += new System.EventHandler(this.tbTechComm_Leave);
            this.tbTechComm.TextChanged += new System.EventHandler(this.tbTechComm_TextChanged);
            // 
            // pnlInv
            // 
            this.pnlInv.Controls.Add(this.chkStocked);
            this.pnlInv.Controls.Add(this.gbOther);
            this.pnlInv.Location = new System.Drawing.Point(480, 227);
            this.pnlInv.Name = "pnlInv";
            this.pnlInv.Size = new System.Drawing.Size(265, 320);
            this.pnlInv.TabIndex = 2;
            // 
            // chkStocked
            // 
            this.chkStocked.Location = new System.Drawing.Point(10, 5);
            this.chkStocked.Name = "chkStocked";
            this.chkStocked.Size = new System.Drawing.Size(150, 20);
            this.chkStocked.TabIndex = 0;
            this.chkStocked.Text = "Stocked";
            this.chkStocked.CheckedChanged += new System.EventHandler(this.chkStocked_CheckedChanged);
            // 
            // gbOther
            // 
            this.gbOther.Controls.Add(this.lblLoc);
            this.gbOther.Controls.Add(this.tbLoc);
            this.gbOther.Controls.Add(this.lblLastSold);
            this.gbOther.Controls.Add(this.tbLastSold);
            this.gbOther.Controls.Add(this.chkNoMiscPart);
            this.gbOther.Controls.Add(this.chkNoHazWaste);
            this.gbOther.Controls.Add(this.pnlQOH);
            this.gbOther.Location = new System.Drawing.Point(5, 30);
            this.gbOther.Name = "gbOther";
            this.gbOther.Size = new System.Drawing.Size(255, 250);
            this.gbOther.TabIndex = 1;
            this.gbOther.Text = "Stock";
            // 
            // lblLoc
            // 
            this.lblLoc.Location = new System.Drawing.Point(0, 20);
            this.lblLoc.Name = "lblLoc";
            this.lblLoc.Size = new System.Drawing.Size(90, 22);
            this.lblLoc.TabIndex = 0;
            this.lblLoc.Text = "Location";
            this.lblLoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLoc
            // 
            this.tbLoc.Location = new System.Drawing.Point(95, 20);
            this.tbLoc.Name = "tbLoc";
            this.tbLoc.Size = new System.Drawing.Size(140, 22);
            this.tbLoc.TabIndex = 1;
            this.tbLoc.Enter += new System.EventHandler(this.tbLoc_Enter);
            this.tbLoc.Leave += new System.EventHandler(this.tbLoc_Leave);
            this.tbLoc.TextChanged += new System.EventHandler(this.tbLoc_TextChanged);
            // 
            // lblLastSold
            // 
            this.lblLastSold.Location = new System.Drawing.Point(0, 44);
            this.lblLastSold.Name = "lblLastSold";
            this.lblLastSold.Size = new System.Drawing.Size(90, 22);
            this.lblLastSold.TabIndex = 2;
            this.lblLastSold.Text = "Last sold";
            this.lblLastSold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLastSold
            // 
            this.tbLastSold.Location = new System.Drawing.Point(95, 44);
            this.tbLastSold.Name = "tbLastSold";
            this.tbLastSold.Size = new System.Drawing.Size(140, 22);
            this.tbLastSold.TabIndex = 3;
            this.tbLastSold.Enter += new System.EventHandler(this.tbLastSold_Enter);
            this.tbLastSold.Leave += new System.EventHandler(this.tbLastSold_Leave);
            this.tbLastSold.TextChanged += new System.EventHandler(this.tbLastSold_TextChanged);
            // 
            // chkNoMiscPart
            // 
            this.chkNoMiscPart.Location = new System.Drawing.Point(95, 70);
            this.chkNoMiscPart.Name = "chkNoMiscPart";
            this.chkNoMiscPart.Size = new System.Drawing.Size(150, 20);
            this.chkNoMiscPart.TabIndex = 4;
            this.chkNoMiscPart.Text = "No shop supplies";
            this.chkNoMiscPart.CheckedChanged += new System.EventHandler(this.chkNoMiscPart_CheckedChanged);
            // 
            // chkNoHazWaste
            // 
            this.chkNoHazWaste.Location = new System.Drawing.Point(95, 93);
            this.chkNoHazWaste.Name = "chkNoHazWaste";
            this.chkNoHazWaste.Size = new System.Drawing.Size(150, 20);
            this.chkNoHazWaste.TabIndex = 5;
            this.chkNoHazWaste.Text = "No haz. waste";
            this.chkNoHazWaste.CheckedChanged += new System.EventHandler(this.chkNoHazWaste_CheckedChanged);
            // 
            // pnlQOH
            // 
            this.pnlQOH.Controls.Add(this.lblQOH);
            this.pnlQOH.Controls.Add(this.tbQOH);
            this.pnlQOH.Controls.Add(this.lblReorderPt);
            this.pnlQOH.Controls.Add(this.tbReorderPt);
            this.pnlQOH.Controls.Add(this.lblStockingLevel);
            this.pnlQOH.Controls.Add(this.tbStockingLevel);
            this.pnlQOH.Controls.Add(this.lblQtyOnOrder);
            this.pnlQOH.Controls.Add(this.tbQtyOnOrder);
            this.pnlQOH.Location = new System.Drawing.Point(0, 118);
            this.pnlQOH.Name = "pnlQOH";
            this.pnlQOH.Size = new System.Drawing.Size(250, 110);
            this.pnlQOH.TabIndex = 6;
            // 
            // lblQOH
            // 
            this.lblQOH.Location = new System.Drawing.Point(0, 2);
            this.lblQOH.Name = "lblQOH";
            this.lblQOH.Size = new System.Drawing.Size(90, 22);
            this.lblQOH.TabIndex = 0;
            this.lblQOH.Text = "QOH";
            this.lblQOH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbQOH
            // 
            this.tbQOH.Location = new System.Drawing.Point(95, 2);
            this.tbQOH.Name = "tbQOH";
            this.tbQOH.Size = new System.Drawing.Size(80, 22);
            this.tbQOH.TabIndex = 1;
            this.tbQOH.Enter += new System.EventHandler(this.tbQOH_Enter);
            this.tbQOH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbQOH_KeyDown);
            this.tbQOH.Leave += new System.EventHandler(this.tbQOH_Leave);
            this.tbQOH.TextChanged += new System.EventHandler(this.tbQOH_TextChanged);
            // 
            // lblReorderPt
            // 
            this.lblReorderPt.Location = new System.Drawing.Point(0, 26);
            this.lblReorderPt.Name = "lblReorderPt";
            this.lblReorderPt.Size = new System.Drawing.Size(90, 22);
            this.lblReorderPt.TabIndex = 2;
            this.lblReorderPt.Text = "Reorder pt";
            this.lblReorderPt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbReorderPt
            // 
            this.tbReorderPt.Location = new System.Drawing.Point(95, 26);
            this.tbReorderPt.Name = "tbReorderPt";
            this.tbReorderPt.Size = new System.Drawing.Size(80, 22);
            this.tbReorderPt.TabIndex = 3;
            this.tbReorderPt.Enter += new System.EventHandler(this.tbReorderPt_Enter);
            this.tbReorderPt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbReorderPt_KeyDown);
            this.tbReorderPt.Leave += new System.EventHandler(this.tbReorderPt_Leave);
            this.tbReorderPt.TextChanged += new System.EventHandler(this.tbReorderPt_TextChanged);
            // 
            // lblStockingLevel
            // 
            this.lblStockingLevel.Location = new System.Drawing.Point(0, 50);
            this.lblStockingLevel.Name = "lblStockingLevel";
            this.lblStockingLevel.Size = new System.Drawing.Size(90, 22);
            this.lblStockingLevel.TabIndex = 4;
            this.lblStockingLevel.Text = "Stocking lvl";
            this.lblStockingLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStockingLevel
            // 
            this.tbStockingLevel.Location = new System.Drawing.Point(95, 50);
            this.tbStockingLevel.Name = "tbStockingLevel";
            this.tbStockingLevel.Size = new System.Drawing.Size(80, 22);
            this.tbStockingLevel.TabIndex = 5;
            this.tbStockingLevel.Enter += new System.EventHandler(this.tbStockingLevel_Enter);
            this.tbStockingLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbStockingLevel_KeyDown);
            this.tbStockingLevel.Leave += new System.EventHandler(this.tbStockingLevel_Leave);
            this.tbStockingLevel.TextChanged += new System.EventHandler(this.tbStockingLevel_TextChanged);
            // 
            // lblQtyOnOrder
            // 
            this.lblQtyOnOrder.Location = new System.Drawing.Point(0, 74);
            this.lblQtyOnOrder.Name = "lblQtyOnOrder";
            this.lblQtyOnOrder.Size = new System.Drawing.Size(90, 22);
            this.lblQtyOnOrder.TabIndex = 6;
            this.lblQtyOnOrder.Text = "On order";
            this.lblQtyOnOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbQtyOnOrder
            // 
            this.tbQtyOnOrder.Location = new System.Drawing.Point(95, 74);
            this.tbQtyOnOrder.Name = "tbQtyOnOrder";
            this.tbQtyOnOrder.Size = new System.Drawing.Size(80, 22);
            this.tbQtyOnOrder.TabIndex = 7;
            // 
            // tpSalesHx
            // 
            this.tpSalesHx.Controls.Add(this.chart);
            this.tpSalesHx.Controls.Add(this.llZoom);
            this.tpSalesHx.Name = "tpSalesHx";
            this.tpSalesHx.Padding = new System.Windows.Forms.Padding(3);
            this.tpSalesHx.TabIndex = 1;
            this.tpSalesHx.Text = "Sales History";
            this.tpSalesHx.UseVisualStyleBackColor = true;
            // 
            // chart
            // 
            chartArea1.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart.Legends.Add(legend1);
            this.chart.Location = new System.Drawing.Point(5, 65);
            this.chart.Name = "chart";
            this.chart.Size = new System.Drawing.Size(735, 380);
            this.chart.TabIndex = 0;
            // 
            // llZoom
            // 
            this.llZoom.Location = new System.Drawing.Point(690, 450);
            this.llZoom.Name = "llZoom";
            this.llZoom.Size = new System.Drawing.Size(50, 17);
            this.llZoom.TabIndex = 1;
            this.llZoom.Text = "Zoom";
            this.llZoom.TabStop = true;
            this.llZoom.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llZoom_LinkClicked);
            // 
            // tpSuppHx
            // 
            this.tpSuppHx.Controls.Add(this.gbSupp);
            this.tpSuppHx.Name = "tpSuppHx";
            this.tpSuppHx.Padding = new System.Windows.Forms.Padding(3);
            this.tpSuppHx.TabIndex = 2;
            this.tpSuppHx.Text = "Suppliers";
            this.tpSuppHx.UseVisualStyleBackColor = true;
            // 
            // gbSupp
            // 
            this.gbSupp.Controls.Add(this.dgvSupp);
            this.gbSupp.Controls.Add(this.btSuppHx);
            this.gbSupp.Location = new System.Drawing.Point(5, 65);
            this.gbSupp.Name = "gbSupp";
            this.gbSupp.Size = new System.Drawing.Size(735, 250);
            this.gbSupp.TabIndex = 0;
            this.gbSupp.Text = "Supplier history";
            // 
            // dgvSupp
            // 
            this.dgvSupp.Location = new System.Drawing.Point(10, 20);
            this.dgvSupp.Name = "dgvSupp";
            this.dgvSupp.Size = new System.Drawing.Size(715, 185);
            this.dgvSupp.TabIndex = 0;
            this.dgvSupp.AllowUserToAddRows = false;
            this.dgvSupp.AllowUserToDeleteRows = false;
            this.dgvSupp.AllowUserToResizeRows = false;
            this.dgvSupp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSupp.RowHeadersVisible = false;
            this.dgvSupp.MultiSelect = false;
            this.dgvSupp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSupp.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSupp.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSupp_CellValueChanged);
            this.dgvSupp.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSupp_DataError);
            this.dgvSupp.SelectionChanged += new System.EventHandler(this.dgvSupp_SelectionChanged);
            // 
            // btSuppHx
            // 
            this.btSuppHx.Location = new System.Drawing.Point(625, 210);
            this.btSuppHx.Name = "btSuppHx";
            this.btSuppHx.Size = new System.Drawing.Size(100, 30);
            this.btSuppHx.TabIndex = 1;
            this.btSuppHx.Text = "Supplier";
            this.btSuppHx.UseVisualStyleBackColor = true;
            // 
            // tpML
            // 
            this.tpML.Controls.Add(this.dgvMLData);
            this.tpML.Controls.Add(this.cbAddRow);
            this.tpML.Controls.Add(this.llAddRow);
            this.tpML.Controls.Add(this.llDelRow);
            this.tpML.Controls.Add(this.llSave);
            this.tpML.Name = "tpML";
            this.tpML.Padding = new System.Windows.Forms.Padding(3);
            this.tpML.TabIndex = 3;
            this.tpML.Text = "Locations";
            this.tpML.UseVisualStyleBackColor = true;
            // 
            // dgvMLData
            // 
            this.dgvMLData.Location = new System.Drawing.Point(5, 5);
            this.dgvMLData.Name = "dgvMLData";
            this.dgvMLData.Size = new System.Drawing.Size(735, 410);
            this.dgvMLData.TabIndex = 0;
            this.dgvMLData.AllowUserToAddRows = false;
            this.dgvMLData.AllowUserToDeleteRows = false;
            this.dgvMLData.AllowUserToResizeRows = false;
            this.dgvMLData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMLData.RowHeadersVisible = false;
            this.dgvMLData.MultiSelect = false;
            this.dgvMLData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMLData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMLData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMLData_CellValueChanged);
            this.dgvMLData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvMLData_DataError);
            this.dgvMLData.SelectionChanged += new System.EventHandler(this.dgvMLData_SelectionChanged);
            // 
            // cbAddRow
            // 
            this.cbAddRow.Location = new System.Drawing.Point(5, 425);
            this.cbAddRow.Name = "cbAddRow";
            this.cbAddRow.Size = new System.Drawing.Size(150, 21);
            this.cbAddRow.TabIndex = 1;
            this.cbAddRow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddRow.FormattingEnabled = true;
            this.cbAddRow.SelectedIndexChanged += new System.EventHandler(this.cbAddRow_SelectedIndexChanged);
            // 
            // llAddRow
            // 
            this.llAddRow.Location = new System.Drawing.Point(165, 427);
            this.llAddRow.Name = "llAddRow";
            this.llAddRow.Size = new System.Drawing.Size(70, 17);
            this.llAddRow.TabIndex = 2;
            this.llAddRow.Text = "Add row";
            this.llAddRow.TabStop = true;
            this.llAddRow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAddRow_LinkClicked);
            // 
            // llDelRow
            // 
            this.llDelRow.Location = new System.Drawing.Point(245, 427);
            this.llDelRow.Name = "llDelRow";
            this.llDelRow.Size = new System.Drawing.Size(80, 17);
            this.llDelRow.TabIndex = 3;
            this.llDelRow.Text = "Delete row";
            this.llDelRow.TabStop = true;
            this.llDelRow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelRow_LinkClicked);
            // 
            // llSave
            // 
            this.llSave.Location = new System.Drawing.Point(335, 427);
            this.llSave.Name = "llSave";
            this.llSave.Size = new System.Drawing.Size(50, 17);
            this.llSave.TabIndex = 4;
            this.llSave.Text = "Save";
            this.llSave.TabStop = true;
            this.llSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSave_LinkClicked);
            // 
            // chkAllLoc
            // 
            this.chkAllLoc.Location = new System.Drawing.Point(600, 3);
            this.chkAllLoc.Name = "chkAllLoc";
            this.chkAllLoc.Size = new System.Drawing.Size(150, 20);
            this.chkAllLoc.TabIndex = 3;
            this.chkAllLoc.Text = "All locations";
            this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
            // 
            // tbInfo
            // 
            this.tbInfo.Location = new System.Drawing.Point(10, 60);
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.Size = new System.Drawing.Size(250, 50);
            this.tbInfo.TabIndex = 4;
            this.tbInfo.Multiline = true;
            this.tbInfo.ReadOnly = true;
            this.tbInfo.Visible = false;
            // 
            // tbInfoQty
            // 
            this.tbInfoQty.Location = new System.Drawing.Point(270, 60);
            this.tbInfoQty.Name = "tbInfoQty";
            this.tbInfoQty.Size = new System.Drawing.Size(250, 50);
            this.tbInfoQty.TabIndex = 5;
            this.tbInfoQty.Multiline = true;
            this.tbInfoQty.ReadOnly = true;
            this.tbInfoQty.Visible = false;
            // 
            // fTireEdit
            // 
            this.Controls.Add(this.tbInfoQty);
            this.Controls.Add(this.tbInfo);
            this.Controls.Add(this.chkAllLoc);
            this.Controls.Add(this.tcTire);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(860, 632);
            this.Name = "fTireEdit";
            this.Text = "Tire";
            this.Load += new System.EventHandler(this.fTireEdit_Load);
            this.Activated += new System.EventHandler(this.fTireEdit_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTireEdit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMLData)).EndInit();
            this.tpML.ResumeLayout(false);
            this.tpML.PerformLayout();
            this.gbSupp.ResumeLayout(false);
            this.gbSupp.PerformLayout();
            this.tpSuppHx.ResumeLayout(false);
            this.tpSuppHx.PerformLayout();
            this.tpSalesHx.ResumeLayout(false);
            this.tpSalesHx.PerformLayout();
            this.pnlQOH.ResumeLayout(false);
            this.pnlQOH.PerformLayout();
            this.gbOther.ResumeLayout(false);
            this.gbOther.PerformLayout();
            this.pnlInv.ResumeLayout(false);
            this.pnlInv.PerformLayout();
            this.gbComm.ResumeLayout(false);
            this.gbComm.PerformLayout();
            this.gbInvCost.ResumeLayout(false);
            this.gbInvCost.PerformLayout();
            this.gbTier.ResumeLayout(false);
            this.gbTier.PerformLayout();
            this.pnlPrice.ResumeLayout(false);
            this.pnlPrice.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.tpTire.ResumeLayout(false);
            this.tpTire.PerformLayout();
            this.tcTire.ResumeLayout(false);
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
        private System.Windows.Forms.LinkLabel llCheckPK;
        private System.Windows.Forms.LinkLabel llOtherStores;
        private System.Windows.Forms.LinkLabel llManager;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Label lblUpdated;
        private System.Windows.Forms.TabControl tcTire;
        private System.Windows.Forms.TabPage tpTire;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.CheckBox chkLocked;
        private System.Windows.Forms.CheckBox chkDealer;
        private System.Windows.Forms.CheckBox chkPKHolder;
        private System.Windows.Forms.Label lblArtNo;
        private System.Windows.Forms.TextBox tbArtNo;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ComboBox cbGroup;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.TextBox tbSize;
        private System.Windows.Forms.Label lblItemCat;
        private System.Windows.Forms.ComboBox cbItemCat;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox tbType;
        private System.Windows.Forms.Label lblVar;
        private System.Windows.Forms.ComboBox cbVar;
        private System.Windows.Forms.Label lblMan;
        private System.Windows.Forms.TextBox tbMan;
        private System.Windows.Forms.Label lblWarranty;
        private System.Windows.Forms.TextBox tbWarranty;
        private System.Windows.Forms.Label lblDealerNo;
        private System.Windows.Forms.TextBox tbDealerNo;
        private System.Windows.Forms.Label lblProdCode;
        private System.Windows.Forms.TextBox tbProdCode;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.TextBox tbSpeed;
        private System.Windows.Forms.Label lblLoad;
        private System.Windows.Forms.TextBox tbLoad;
        private System.Windows.Forms.Label lblPerform;
        private System.Windows.Forms.TextBox tbPerform;
        private System.Windows.Forms.Label lblAdj;
        private System.Windows.Forms.TextBox tbAdj;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.TextBox tbBarcode;
        private System.Windows.Forms.Panel pnlPrice;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label lblFET;
        private System.Windows.Forms.TextBox tbFET;
        private System.Windows.Forms.Label lblOrigCost;
        private System.Windows.Forms.Label lblRetail1;
        private System.Windows.Forms.TextBox tbRetail1;
        private System.Windows.Forms.Label lblOrigRetail;
        private System.Windows.Forms.GroupBox gbTier;
        private System.Windows.Forms.Label lblMarkup;
        private System.Windows.Forms.Label lblLevel1;
        private System.Windows.Forms.TextBox tbLevel1;
        private System.Windows.Forms.TextBox tbLevel1MU;
        private System.Windows.Forms.Label lblLevel2;
        private System.Windows.Forms.TextBox tbLevel2;
        private System.Windows.Forms.TextBox tbLevel2MU;
        private System.Windows.Forms.Label lblLevel3;
        private System.Windows.Forms.TextBox tbLevel3;
        private System.Windows.Forms.TextBox tbLevel3MU;
        private System.Windows.Forms.Label lblRetail2;
        private System.Windows.Forms.TextBox tbRetail2;
        private System.Windows.Forms.TextBox tbRetailMU;
        private System.Windows.Forms.Label lblList;
        private System.Windows.Forms.TextBox tbList;
        private System.Windows.Forms.TextBox tbListMU;
        private System.Windows.Forms.GroupBox gbInvCost;
        private System.Windows.Forms.TextBox tbInvCost;
        private System.Windows.Forms.TextBox tbInvCostTotal;
        private System.Windows.Forms.GroupBox gbComm;
        private System.Windows.Forms.Label lblServWriComm;
        private System.Windows.Forms.TextBox tbServWriComm;
        private System.Windows.Forms.Label lblTechComm;
        private System.Windows.Forms.TextBox tbTechComm;
        private System.Windows.Forms.Panel pnlInv;
        private System.Windows.Forms.CheckBox chkStocked;
        private System.Windows.Forms.GroupBox gbOther;
        private System.Windows.Forms.Label lblLoc;
        private System.Windows.Forms.TextBox tbLoc;
        private System.Windows.Forms.Label lblLastSold;
        private System.Windows.Forms.TextBox tbLastSold;
        private System.Windows.Forms.CheckBox chkNoMiscPart;
        private System.Windows.Forms.CheckBox chkNoHazWaste;
        private System.Windows.Forms.Panel pnlQOH;
        private System.Windows.Forms.Label lblQOH;
        private System.Windows.Forms.TextBox tbQOH;
        private System.Windows.Forms.Label lblReorderPt;
        private System.Windows.Forms.TextBox tbReorderPt;
        private System.Windows.Forms.Label lblStockingLevel;
        private System.Windows.Forms.TextBox tbStockingLevel;
        private System.Windows.Forms.Label lblQtyOnOrder;
        private System.Windows.Forms.TextBox tbQtyOnOrder;
        private System.Windows.Forms.TabPage tpSalesHx;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart;
        private System.Windows.Forms.LinkLabel llZoom;
        private System.Windows.Forms.TabPage tpSuppHx;
        private System.Windows.Forms.GroupBox gbSupp;
        private System.Windows.Forms.DataGridView dgvSupp;
        private System.Windows.Forms.Button btSuppHx;
        private System.Windows.Forms.TabPage tpML;
        private System.Windows.Forms.DataGridView dgvMLData;
        private System.Windows.Forms.ComboBox cbAddRow;
        private System.Windows.Forms.LinkLabel llAddRow;
        private System.Windows.Forms.LinkLabel llDelRow;
        private System.Windows.Forms.LinkLabel llSave;
        private System.Windows.Forms.CheckBox chkAllLoc;
        private System.Windows.Forms.TextBox tbInfo;
        private System.Windows.Forms.TextBox tbInfoQty;
    }
}
