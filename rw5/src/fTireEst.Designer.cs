namespace rw5
{
    partial class fTireEst
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.llReset = new System.Windows.Forms.LinkLabel();
            this.pnlQty = new System.Windows.Forms.Panel();
            this.lblQty = new System.Windows.Forms.Label();
            this.tbQty = new System.Windows.Forms.TextBox();
            this.lblPriceLevel = new System.Windows.Forms.Label();
            this.cbPriceLevel = new System.Windows.Forms.ComboBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.gbNew = new System.Windows.Forms.GroupBox();
            this.lblArtNo = new System.Windows.Forms.Label();
            this.tbArtNo = new System.Windows.Forms.TextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.tbSize = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.tbType = new System.Windows.Forms.TextBox();
            this.lblMan = new System.Windows.Forms.Label();
            this.tbMan = new System.Windows.Forms.TextBox();
            this.lblWarranty = new System.Windows.Forms.Label();
            this.tbWarranty = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.lblRetail = new System.Windows.Forms.Label();
            this.tbRetail = new System.Windows.Forms.TextBox();
            this.lblMarkup = new System.Windows.Forms.Label();
            this.tbMarkup = new System.Windows.Forms.TextBox();
            this.chkAdd = new System.Windows.Forms.CheckBox();
            this.chkStocked = new System.Windows.Forms.CheckBox();
            this.chkAllLoc = new System.Windows.Forms.CheckBox();
            this.llCloseNew = new System.Windows.Forms.LinkLabel();
            this.pnlOpt = new System.Windows.Forms.Panel();
            this.lblAlign = new System.Windows.Forms.Label();
            this.cbAlign = new System.Windows.Forms.ComboBox();
            this.lblBalance = new System.Windows.Forms.Label();
            this.cbBalance = new System.Windows.Forms.ComboBox();
            this.lblValves = new System.Windows.Forms.Label();
            this.cbValves = new System.Windows.Forms.ComboBox();
            this.lblSidewall = new System.Windows.Forms.Label();
            this.cbSidewall = new System.Windows.Forms.ComboBox();
            this.chkRdHaz = new System.Windows.Forms.CheckBox();
            this.pnlPricing = new System.Windows.Forms.Panel();
            this.btStart = new System.Windows.Forms.Button();
            this.btPrint = new System.Windows.Forms.Button();
            this.btNew = new System.Windows.Forms.Button();
            this.btOpen = new System.Windows.Forms.Button();
            this.lblEach = new System.Windows.Forms.Label();
            this.lblTotalCap = new System.Windows.Forms.Label();
            this.lblTotalTires = new System.Windows.Forms.Label();
            this.tbTires = new System.Windows.Forms.TextBox();
            this.tbTotalTires = new System.Windows.Forms.TextBox();
            this.lblTotalBal = new System.Windows.Forms.Label();
            this.tbBal = new System.Windows.Forms.TextBox();
            this.tbTotalBal = new System.Windows.Forms.TextBox();
            this.lblTotalValves = new System.Windows.Forms.Label();
            this.tbValves = new System.Windows.Forms.TextBox();
            this.tbTotalValves = new System.Windows.Forms.TextBox();
            this.lblTotalAlign = new System.Windows.Forms.Label();
            this.tbTotalAlign = new System.Windows.Forms.TextBox();
            this.lblTotalRdHaz = new System.Windows.Forms.Label();
            this.tbRdHaz = new System.Windows.Forms.TextBox();
            this.tbTotalRdHaz = new System.Windows.Forms.TextBox();
            this.lblTotalStDisp = new System.Windows.Forms.Label();
            this.tbStDisp = new System.Windows.Forms.TextBox();
            this.tbTotalStDisp = new System.Windows.Forms.TextBox();
            this.lblTotalDispFee = new System.Windows.Forms.Label();
            this.tbTotalDispFee = new System.Windows.Forms.TextBox();
            this.lblTotalFET = new System.Windows.Forms.Label();
            this.tbFET = new System.Windows.Forms.TextBox();
            this.tbTotalFET = new System.Windows.Forms.TextBox();
            this.lblTotalTireVar = new System.Windows.Forms.Label();
            this.tbTotalTireVar = new System.Windows.Forms.TextBox();
            this.lblMiscPart = new System.Windows.Forms.Label();
            this.tbMiscPart = new System.Windows.Forms.TextBox();
            this.lblHazWaste = new System.Windows.Forms.Label();
            this.tbHazWaste = new System.Windows.Forms.TextBox();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.tbSubtotal = new System.Windows.Forms.TextBox();
            this.lblTax = new System.Windows.Forms.Label();
            this.tbTax = new System.Windows.Forms.TextBox();
            this.lblGTotal = new System.Windows.Forms.Label();
            this.tbGTotal = new System.Windows.Forms.TextBox();
            this.btClose = new System.Windows.Forms.Button();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlQty.SuspendLayout();
            this.gbNew.SuspendLayout();
            this.pnlOpt.SuspendLayout();
            this.pnlPricing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pbSearch
            // 
            this.pbSearch.Location = new System.Drawing.Point(10, 10);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(16, 16);
            this.pbSearch.TabIndex = 0;
            this.pbSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // tbSearch
            // 
            this.tbSearch.Location = new System.Drawing.Point(30, 7);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(220, 22);
            this.tbSearch.TabIndex = 1;
            this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            this.tbSearch.Leave += new System.EventHandler(this.tbSearch_Leave);
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // chkFilter
            // 
            this.chkFilter.Location = new System.Drawing.Point(260, 8);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new System.Drawing.Size(80, 22);
            this.chkFilter.TabIndex = 2;
            this.chkFilter.Text = "Filter";
            this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(10, 572);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(200, 20);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // llReset
            // 
            this.llReset.Location = new System.Drawing.Point(643, 10);
            this.llReset.Name = "llReset";
            this.llReset.Size = new System.Drawing.Size(50, 17);
            this.llReset.TabIndex = 4;
            this.llReset.Text = "Reset";
            this.llReset.TabStop = true;
            this.llReset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llReset_LinkClicked);
            // 
            // pnlQty
            // 
            this.pnlQty.Controls.Add(this.lblQty);
            this.pnlQty.Controls.Add(this.tbQty);
            this.pnlQty.Controls.Add(this.lblPriceLevel);
            this.pnlQty.Controls.Add(this.cbPriceLevel);
            this.pnlQty.Location = new System.Drawing.Point(375, 2);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new System.Drawing.Size(260, 30);
            this.pnlQty.TabIndex = 5;
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(0, 5);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(30, 20);
            this.lblQty.TabIndex = 0;
            this.lblQty.Text = "Qty";
            this.lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbQty
            // 
            this.tbQty.Location = new System.Drawing.Point(32, 4);
            this.tbQty.Name = "tbQty";
            this.tbQty.Size = new System.Drawing.Size(40, 22);
            this.tbQty.TabIndex = 1;
            this.tbQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbQty.Enter += new System.EventHandler(this.tbQty_Enter);
            this.tbQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbQty_KeyDown);
            this.tbQty.Leave += new System.EventHandler(this.tbQty_Leave);
            this.tbQty.TextChanged += new System.EventHandler(this.tbQty_TextChanged);
            // 
            // lblPriceLevel
            // 
            this.lblPriceLevel.Location = new System.Drawing.Point(78, 5);
            this.lblPriceLevel.Name = "lblPriceLevel";
            this.lblPriceLevel.Size = new System.Drawing.Size(60, 20);
            this.lblPriceLevel.TabIndex = 2;
            this.lblPriceLevel.Text = "Price";
            this.lblPriceLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbPriceLevel
            // 
            this.cbPriceLevel.Location = new System.Drawing.Point(140, 4);
            this.cbPriceLevel.Name = "cbPriceLevel";
            this.cbPriceLevel.Size = new System.Drawing.Size(115, 21);
            this.cbPriceLevel.TabIndex = 3;
            this.cbPriceLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriceLevel.FormattingEnabled = true;
            this.cbPriceLevel.SelectedIndexChanged += new System.EventHandler(this.cbPriceLevel_SelectedIndexChanged);
            // 
            // dgv
            // 
            this.dgv.Location = new System.Drawing.Point(10, 35);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(680, 355);
            this.dgv.TabIndex = 6;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.RowHeadersVisible = false;
            this.dgv.MultiSelect = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv.ReadOnly = true;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.dgv.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_ColumnWidthChanged);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.dgv.Enter += new System.EventHandler(this.dgv_Enter);
            // 
            // gbNew
            // 
            this.gbNew.Controls.Add(this.lblArtNo);
            this.gbNew.Controls.Add(this.tbArtNo);
            this.gbNew.Controls.Add(this.lblSize);
            this.gbNew.Controls.Add(this.tbSize);
            this.gbNew.Controls.Add(this.lblType);
            this.gbNew.Controls.Add(this.tbType);
            this.gbNew.Controls.Add(this.lblMan);
            this.gbNew.Controls.Add(this.tbMan);
            this.gbNew.Controls.Add(this.lblWarranty);
            this.gbNew.Controls.Add(this.tbWarranty);
            this.gbNew.Controls.Add(this.lblCost);
            this.gbNew.Controls.Add(this.tbCost);
            this.gbNew.Controls.Add(this.lblRetail);
            this.gbNew.Controls.Add(this.tbRetail);
            this.gbNew.Controls.Add(this.lblMarkup);
            this.gbNew.Controls.Add(this.tbMarkup);
            this.gbNew.Controls.Add(this.chkAdd);
            this.gbNew.Controls.Add(this.chkStocked);
            this.gbNew.Controls.Add(this.chkAllLoc);
            this.gbNew.Controls.Add(this.llCloseNew);
            this.gbNew.Location = new System.Drawing.Point(21, 25);
            this.gbNew.Name = "gbNew";
            this.gbNew.Size = new System.Drawing.Size(640, 300);
            this.gbNew.TabIndex = 7;
            this.gbNew.Text = "New Tire";
            this.gbNew.Visible = false;
            // 
            // lblArtNo
            // 
            this.lblArtNo.Location = new System.Drawing.Point(10, 25);
            this.lblArtNo.Name = "lblArtNo";
            this.lblArtNo.Size = new System.Drawing.Size(80, 22);
            this.lblArtNo.TabIndex = 0;
            this.lblArtNo.Text = "Article #";
            this.lblArtNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbArtNo
            // 
            this.tbArtNo.Location = new System.Drawing.Point(95, 25);
            this.tbArtNo.Name = "tbArtNo";
            this.tbArtNo.Size = new System.Drawing.Size(180, 22);
            this.tbArtNo.TabIndex = 1;
            this.tbArtNo.TextChanged += new System.EventHandler(this.tbArtNo_TextChanged);
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(10, 51);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(80, 22);
            this.lblSize.TabIndex = 2;
            this.lblSize.Text = "Size";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSize
            // 
            this.tbSize.Location = new System.Drawing.Point(95, 51);
            this.tbSize.Name = "tbSize";
            this.tbSize.Size = new System.Drawing.Size(180, 22);
            this.tbSize.TabIndex = 3;
            this.tbSize.TextChanged += new System.EventHandler(this.tbSize_TextChanged);
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(10, 77);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(80, 22);
            this.lblType.TabIndex = 4;
            this.lblType.Text = "Type";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbType
            // 
            this.tbType.Location = new System.Drawing.Point(95, 77);
            this.tbType.Name = "tbType";
            this.tbType.Size = new System.Drawing.Size(180, 22);
            this.tbType.TabIndex = 5;
            this.tbType.TextChanged += new System.EventHandler(this.tbType_TextChanged);
            // 
            // lblMan
            // 
            this.lblMan.Location = new System.Drawing.Point(10, 103);
            this.lblMan.Name = "lblMan";
            this.lblMan.Size = new System.Drawing.Size(80, 22);
            this.lblMan.TabIndex = 6;
            this.lblMan.Text = "Mfg";
            this.lblMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbMan
            // 
            this.tbMan.Location = new System.Drawing.Point(95, 103);
            this.tbMan.Name = "tbMan";
            this.tbMan.Size = new System.Drawing.Size(180, 22);
            this.tbMan.TabIndex = 7;
            this.tbMan.TextChanged += new System.EventHandler(this.tbMan_TextChanged);
            // 
            // lblWarranty
            // 
            this.lblWarranty.Location = new System.Drawing.Point(10, 129);
            this.lblWarranty.Name = "lblWarranty";
            this.lblWarranty.Size = new System.Drawing.Size(80, 22);
            this.lblWarranty.TabIndex = 8;
            this.lblWarranty.Text = "Warranty";
            this.lblWarranty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbWarranty
            // 
            this.tbWarranty.Location = new System.Drawing.Point(95, 129);
            this.tbWarranty.Name = "tbWarranty";
            this.tbWarranty.Size = new System.Drawing.Size(180, 22);
            this.tbWarranty.TabIndex = 9;
            this.tbWarranty.TextChanged += new System.EventHandler(this.tbWarranty_TextChanged);
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(320, 25);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(80, 22);
            this.lblCost.TabIndex = 10;
            this.lblCost.Text = "Cost";
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCost
            // 
            this.tbCost.Location = new System.Drawing.Point(405, 25);
            this.tbCost.Name = "tbCost";
            this.tbCost.Size = new System.Drawing.Size(90, 22);
            this.tbCost.TabIndex = 11;
            this.tbCost.Enter += new System.EventHandler(this.tbCost_Enter);
            this.tbCost.Leave += new System.EventHandler(this.tbCost_Leave);
            this.tbCost.TextChanged += new System.EventHandler(this.tbCost_TextChanged);
            // 
            // lblRetail
            // 
            this.lblRetail.Location = new System.Drawing.Point(320, 51);
            this.lblRetail.Name = "lblRetail";
            this.lblRetail.Size = new System.Drawing.Size(80, 22);
            this.lblRetail.TabIndex = 12;
            this.lblRetail.Text = "Retail";
            this.lblRetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRetail
            // 
            this.tbRetail.Location = new System.Drawing.Point(405, 51);
            this.tbRetail.Name = "tbRetail";
            this.tbRetail.Size = new System.Drawing.Size(90, 22);
            this.tbRetail.TabIndex = 13;
            this.tbRetail.Enter += new System.EventHandler(this.tbRetail_Enter);
            this.tbRetail.Leave += new System.EventHandler(this.tbRetail_Leave);
            this.tbRetail.TextChanged += new System.EventHandler(this.tbRetail_TextChanged);
            // 
            // lblMarkup
            // 
            this.lblMarkup.Location = new System.Drawing.Point(320, 77);
            this.lblMarkup.Name = "lblMarkup";
            this.lblMarkup.Size = new System.Drawing.Size(80, 22);
            this.lblMarkup.TabIndex = 14;
            this.lblMarkup.Text = "Markup %";
            this.lblMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbMarkup
            // 
            this.tbMarkup.Location = new System.Drawing.Point(405, 77);
            this.tbMarkup.Name = "tbMarkup";
            this.tbMarkup.Size = new System.Drawing.Size(90, 22);
            this.tbMarkup.TabIndex = 15;
            this.tbMarkup.Enter += new System.EventHandler(this.tbMarkup_Enter);
            this.tbMarkup.Leave += new System.EventHandler(this.tbMarkup_Leave);
            this.tbMarkup.TextChanged += new System.EventHandler(this.tbMarkup_TextChanged);
            // 
            // chkAdd
            // 
            this.chkAdd.Location = new System.Drawing.Point(330, 110);
            this.chkAdd.Name = "chkAdd";
            this.chkAdd.Size = new System.Drawing.Size(250, 22);
            this.chkAdd.TabIndex = 16;
            this.chkAdd.Text = "Add to inventory";
            this.chkAdd.CheckedChanged += new System.EventHandler(this.chkAdd_CheckedChanged);
            // 
            // chkStocked
            // 
            this.chkStocked.Location = new System.Drawing.Point(330, 135);
            this.chkStocked.Name = "chkStocked";
            this.chkStocked.Size = new System.Drawing.Size(250, 22);
            this.chkStocked.TabIndex = 17;
            this.chkStocked.Text = "Stocked";
            this.chkStocked.CheckedChanged += new System.EventHandler(this.chkStocked_CheckedChanged);
            // 
            // chkAllLoc
            // 
            this.chkAllLoc.Location = new System.Drawing.Point(330, 160);
            this.chkAllLoc.Name = "chkAllLoc";
            this.chkAllLoc.Size = new System.Drawing.Size(250, 22);
            this.chkAllLoc.TabIndex = 18;
            this.chkAllLoc.Text = "All locations";
            // 
            // llCloseNew
            // 
            this.llCloseNew.Location = new System.Drawing.Point(10, 270);
            this.llCloseNew.Name = "llCloseNew";
            this.llCloseNew.Size = new System.Drawing.Size(120, 17);
            this.llCloseNew.TabIndex = 19;
            this.llCloseNew.Text = "Close new tire";
            this.llCloseNew.TabStop = true;
            this.llCloseNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCloseNew_LinkClicked);
            // 
            // pnlOpt
            // 
            this.pnlOpt.Controls.Add(this.lblAlign);
            this.pnlOpt.Controls.Add(this.cbAlign);
            this.pnlOpt.Controls.Add(this.lblBalance);
            this.pnlOpt.Controls.Add(this.cbBalance);
            this.pnlOpt.Controls.Add(this.lblValves);
            this.pnlOpt.Controls.Add(this.cbValves);
            this.pnlOpt.Controls.Add(this.lblSidewall);
            this.pnlOpt.Controls.Add(this.cbSidewall);
            this.pnlOpt.Controls.Add(this.chkRdHaz);
            this.pnlOpt.Location = new System.Drawing.Point(10, 390);
            this.pnlOpt.Name = "pnlOpt";
            this.pnlOpt.Size = new System.Drawing.Size(680, 175);
            this.pnlOpt.TabIndex = 8;
            // 
            // lblAlign
            // 
            this.lblAlign.Location = new System.Drawing.Point(0, 5);
            this.lblAlign.Name = "lblAlign";
            this.lblAlign.Size = new System.Drawing.Size(80, 22);
            this.lblAlign.TabIndex = 0;
            this.lblAlign.Text = "Alignment";
            this.lblAlign.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbAlign
            // 
            this.cbAlign.Location = new System.Drawing.Point(85, 5);
            this.cbAlign.Name = "cbAlign";
            this.cbAlign.Size = new System.Drawing.Size(200, 21);
            this.cbAlign.TabIndex = 1;
            this.cbAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlign.FormattingEnabled = true;
            this.cbAlign.SelectedIndexChanged += new System.EventHandler(this.cbAlign_SelectedIndexChanged);
            // 
            // lblBalance
            // 
            this.lblBalance.Location = new System.Drawing.Point(0, 32);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(80, 22);
            this.lblBalance.TabIndex = 2;
            this.lblBalance.Text = "Balance";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbBalance
            // 
            this.cbBalance.Location = new System.Drawing.Point(85, 32);
            this.cbBalance.Name = "cbBalance";
            this.cbBalance.Size = new System.Drawing.Size(200, 21);
            this.cbBalance.TabIndex = 3;
            this.cbBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBalance.FormattingEnabled = true;
            this.cbBalance.SelectedIndexChanged += new System.EventHandler(this.cbBalance_SelectedIndexChanged);
            // 
            // lblValves
            // 
            this.lblValves.Location = new System.Drawing.Point(0, 59);
            this.lblValves.Name = "lblValves";
            this.lblValves.Size = new System.Drawing.Size(80, 22);
            this.lblValves.TabIndex = 4;
            this.lblValves.Text = "Valves";
            this.lblValves.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbValves
            // 
            this.cbValves.Location = new System.Drawing.Point(85, 59);
            this.cbValves.Name = "cbValves";
            this.cbValves.Size = new System.Drawing.Size(200, 21);
            this.cbValves.TabIndex = 5;
            this.cbValves.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValves.FormattingEnabled = true;
            this.cbValves.SelectedIndexChanged += new System.EventHandler(this.cbValves_SelectedIndexChanged);
            // 
            // lblSidewall
            // 
            this.lblSidewall.Location = new System.Drawing.Point(0, 86);
            this.lblSidewall.Name = "lblSidewall";
            this.lblSidewall.Size = new System.Drawing.Size(80, 22);
            this.lblSidewall.TabIndex = 6;
            this.lblSidewall.Text = "Sidewall";
            this.lblSidewall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSidewall
            // 
            this.cbSidewall.Location = new System.Drawing.Point(85, 86);
            this.cbSidewall.Name = "cbSidewall";
            this.cbSidewall.Size = new System.Drawing.Size(200, 21);
            this.cbSidewall.TabIndex = 7;
            this.cbSidewall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSidewall.FormattingEnabled = true;
            this.cbSidewall.SelectedIndexChanged += new System.EventHandler(this.cbSidewall_SelectedIndexChanged);
            // 
            // chkRdHaz
            // 
            this.chkRdHaz.Location = new System.Drawing.Point(85, 113);
            this.chkRdHaz.Name = "chkRdHaz";
            this.chkRdHaz.Size = new System.Drawing.Size(200, 22);
            this.chkRdHaz.TabIndex = 8;
            this.chkRdHaz.Text = "Road hazard";
            this.chkRdHaz.CheckedChanged += new System.EventHandler(this.chkRdHaz_CheckedChanged);
            // 
            // pnlPricing
            // 
            this.pnlPricing.Controls.Add(this.btStart);
            this.pnlPricing.Controls.Add(this.btPrint);
            this.pnlPricing.Controls.Add(this.btNew);
            this.pnlPricing.Controls.Add(this.btOpen);
            this.pnlPricing.Controls.Add(this.lblEach);
            this.pnlPricing.Controls.Add(this.lblTotalCap);
            this.pnlPricing.Controls.Add(this.lblTotalTires);
            this.pnlPricing.Controls.Add(this.tbTires);
            this.pnlPricing.Controls.Add(this.tbTotalTires);
            this.pnlPricing.Controls.Add(this.lblTotalBal);
            this.pnlPricing.Controls.Add(this.tbBal);
            this.pnlPricing.Controls.Add(this.tbTotalBal);
            this.pnlPricing.Controls.Add(this.lblTotalValves);
            this.pnlPricing.Controls.Add(this.tbValves);
            this.pnlPricing.Controls.Add(this.tbTotalValves);
            this.pnlPricing.Controls.Add(this.lblTotalAlign);
            this.pnlPricing.Controls.Add(this.tbTotalAlign);
            this.pnlPricing.Controls.Add(this.lblTotalRdHaz);
            this.pnlPricing.Controls.Add(this.tbRdHaz);
            this.pnlPricing.Controls.Add(this.tbTotalRdHaz);
            this.pnlPricing.Controls.Add(this.lblTotalStDisp);
            this.pnlPricing.Controls.Add(this.tbStDisp);
            this.pnlPricing.Controls.Add(this.tbTotalStDisp);
            this.pnlPricing.Controls.Add(this.lblTotalDispFee);
            this.pnlPricing.Controls.Add(this.tbTotalDispFee);
            this.pnlPricing.Controls.Add(this.lblTotalFET);
            this.pnlPricing.Controls.Add(this.tbFET);
            this.pnlPricing.Controls.Add(this.tbTotalFET);
            this.pnlPricing.Controls.Add(this.lblTotalTireVar);
            this.pnlPricing.Controls.Add(this.tbTotalTireVar);
            this.pnlPricing.Controls.Add(this.lblMiscPart);
            this.pnlPricing.Controls.Add(this.tbMiscPart);
            this.pnlPricing.Controls.Add(this.lblHazWaste);
            this.pnlPricing.Controls.Add(this.tbHazWaste);
            this.pnlPricing.Controls.Add(this.lblSubtotal);
            this.pnlPricing.Controls.Add(this.tbSubtotal);
            this.pnlPricing.Controls.Add(this.lblTax);
            this.pnlPricing.Controls.Add(this.tbTax);
            this.pnlPricing.Controls.Add(this.lblGTotal);
            this.pnlPricing.Controls.Add(this.tbGTotal);
            this.pnlPricing.Controls.Add(this.btClose);
            this.pnlPricing.Controls.Add(this.llHelp);
            this.pnlPricing.Location = new System.Drawing.Point(708, 35);
            this.pnlPricing.Name = "pnlPricing";
            this.pnlPricing.Size = new System.Drawing.Size(280, 560);
            this.pnlPricing.TabIndex = 9;
            // 
            // btStart
            // 
            this.btStart.Location = new System.Drawing.Point(0, 0);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(65, 55);
            this.btStart.TabIndex = 0;
            this.btStart.Text = "&Start";
            this.btStart.UseVisualStyleBackColor = true;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // btPrint
            // 
            this.btPrint.Location = new System.Drawing.Point(70, 0);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(65, 55);
            this.btPrint.TabIndex = 1;
            this.btPrint.Text = "&Print";
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // btNew
            // 
            this.btNew.Location = new System.Drawing.Point(140, 0);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(65, 55);
            this.btNew.TabIndex = 2;
            this.btNew.Text = "&New";
            this.btNew.UseVisualStyleBackColor = true;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // btOpen
            // 
            this.btOpen.Location = new System.Drawing.Point(210, 0);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(65, 55);
            this.btOpen.TabIndex = 3;
            this.btOpen.Text = "&Open";
            this.btOpen.UseVisualStyleBackColor = true;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // lblEach
            // 
            this.lblEach.Location = new System.Drawing.Point(110, 62);
            this.lblEach.Name = "lblEach";
            this.lblEach.Size = new System.Drawing.Size(75, 18);
            this.lblEach.TabIndex = 4;
            this.lblEach.Text = "Each";
            this.lblEach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCap
            // 
            this.lblTotalCap.Location = new System.Drawing.Point(190, 62);
            this.lblTotalCap.Name = "lblTotalCap";
            this.lblTotalCap.Size = new System.Drawing.Size(80, 18);
            this.lblTotalCap.TabIndex = 5;
            this.lblTotalCap.Text = "Total";
            this.lblTotalCap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalTires
            // 
            this.lblTotalTires.Location = new System.Drawing.Point(0, 82);
            this.lblTotalTires.Name = "lblTotalTires";
            this.lblTotalTires.Size = new System.Drawing.Size(105, 20);
            this.lblTotalTires.TabIndex = 6;
            this.lblTotalTires.Text = "Tires";
            this.lblTotalTires.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTires
            // 
            this.tbTires.Location = new System.Drawing.Point(110, 82);
            this.tbTires.Name = "tbTires";
            this.tbTires.Size = new System.Drawing.Size(75, 20);
            this.tbTires.TabIndex = 7;
            this.tbTires.ReadOnly = true;
            this.tbTires.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbTotalTires
            // 
            this.tbTotalTires.Location = new System.Drawing.Point(190, 82);
            this.tbTotalTires.Name = "tbTotalTires";
            this.tbTotalTires.Size = new System.Drawing.Size(80, 20);
            this.tbTotalTires.TabIndex = 8;
            this.tbTotalTires.ReadOnly = true;
            this.tbTotalTires.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalBal
            // 
            this.lblTotalBal.Location = new System.Drawing.Point(0, 106);
            this.lblTotalBal.Name = "lblTotalBal";
            this.lblTotalBal.Size = new System.Drawing.Size(105, 20);
            this.lblTotalBal.TabIndex = 9;
            this.lblTotalBal.Text = "Balance";
            this.lblTotalBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBal
            // 
            this.tbBal.Location = new System.Drawing.Point(110, 106);
            this.tbBal.Name = "tbBal";
            this.tbBal.Size = new System.Drawing.Size(75, 20);
            this.tbBal.TabIndex = 10;
            this.tbBal.ReadOnly = true;
            this.tbBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbTotalBal
            // 
            this.tbTotalBal.Location = new System.Drawing.Point(190, 106);
            this.tbTotalBal.Name = "tbTotalBal";
            this.tbTotalBal.Size = new System.Drawing.Size(80, 20);
            this.tbTotalBal.TabIndex = 11;
            this.tbTotalBal.ReadOnly = true;
            this.tbTotalBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalValves
            // 
            this.lblTotalValves.Location = new System.Drawing.Point(0, 130);
            this.lblTotalValves.Name = "lblTotalValves";
            this.lblTotalValves.Size = new System.Drawing.Size(105, 20);
            this.lblTotalValves.TabIndex = 12;
            this.lblTotalValves.Text = "Valves";
            this.lblTotalValves.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbValves
            // 
            this.tbValves.Location = new System.Drawing.Point(110, 130);
            this.tbValves.Name = "tbValves";
            this.tbValves.Size = new System.Drawing.Size(75, 20);
            this.tbValves.TabIndex = 13;
            this.tbValves.ReadOnly = true;
            this.tbValves.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbTotalValves
            // 
            this.tbTotalValves.Location = new System.Drawing.Point(190, 130);
            this.tbTotalValves.Name = "tbTotalValves";
            this.tbTotalValves.Size = new System.Drawing.Size(80, 20);
            this.tbTotalValves.TabIndex = 14;
            this.tbTotalValves.ReadOnly = true;
            this.tbTotalValves.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalAlign
            // 
            this.lblTotalAlign.Location = new System.Drawing.Point(0, 154);
            this.lblTotalAlign.Name = "lblTotalAlign";
            this.lblTotalAlign.Size = new System.Drawing.Size(105, 20);
            this.lblTotalAlign.TabIndex = 15;
            this.lblTotalAlign.Text = "Alignment";
            this.lblTotalAlign.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTotalAlign
            // 
            this.tbTotalAlign.Location = new System.Drawing.Point(190, 154);
            this.tbTotalAlign.Name = "tbTotalAlign";
            this.tbTotalAlign.Size = new System.Drawing.Size(80, 20);
            this.tbTotalAlign.TabIndex = 16;
            this.tbTotalAlign.ReadOnly = true;
            this.tbTotalAlign.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalRdHaz
            // 
            this.lblTotalRdHaz.Location = new System.Drawing.Point(0, 178);
            this.lblTotalRdHaz.Name = "lblTotalRdHaz";
            this.lblTotalRdHaz.Size = new System.Drawing.Size(105, 20);
            this.lblTotalRdHaz.TabIndex = 17;
            this.lblTotalRdHaz.Text = "Road hazard";
            this.lblTotalRdHaz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRdHaz
            // 
            this.tbRdHaz.Location = new System.Drawing.Point(110, 178);
            this.tbRdHaz.Name = "tbRdHaz";
            this.tbRdHaz.Size = new System.Drawing.Size(75, 20);
            this.tbRdHaz.TabIndex = 18;
            this.tbRdHaz.ReadOnly = true;
            this.tbRdHaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbTotalRdHaz
            // 
            this.tbTotalRdHaz.Location = new System.Drawing.Point(190, 178);
            this.tbTotalRdHaz.Name = "tbTotalRdHaz";
            this.tbTotalRdHaz.Size = new System.Drawing.Size(80, 20);
            this.tbTotalRdHaz.TabIndex = 19;
            this.tbTotalRdHaz.ReadOnly = true;
            this.tbTotalRdHaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalStDisp
            // 
            this.lblTotalStDisp.Location = new System.Drawing.Point(0, 202);
            this.lblTotalStDisp.Name = "lblTotalStDisp";
            this.lblTotalStDisp.Size = new System.Drawing.Size(105, 20);
            this.lblTotalStDisp.TabIndex = 20;
            this.lblTotalStDisp.Text = "State disposal";
            this.lblTotalStDisp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbStDisp
            // 
            this.tbStDisp.Location = new System.Drawing.Point(110, 202);
            this.tbStDisp.Name = "tbStDisp";
            this.tbStDisp.Size = new System.Drawing.Size(75, 20);
            this.tbStDisp.TabIndex = 21;
            this.tbStDisp.ReadOnly = true;
            this.tbStDisp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbTotalStDisp
            // 
            this.tbTotalStDisp.Location = new System.Drawing.Point(190, 202);
            this.tbTotalStDisp.Name = "tbTotalStDisp";
            this.tbTotalStDisp.Size = new System.Drawing.Size(80, 20);
            this.tbTotalStDisp.TabIndex = 22;
            this.tbTotalStDisp.ReadOnly = true;
            this.tbTotalStDisp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalDispFee
            // 
            this.lblTotalDispFee.Location = new System.Drawing.Point(0, 226);
            this.lblTotalDispFee.Name = "lblTotalDispFee";
            this.lblTotalDispFee.Size = new System.Drawing.Size(105, 20);
            this.lblTotalDispFee.TabIndex = 23;
            this.lblTotalDispFee.Text = "Disposal fee";
            this.lblTotalDispFee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTotalDispFee
            // 
            this.tbTotalDispFee.Location = new System.Drawing.Point(190, 226);
            this.tbTotalDispFee.Name = "tbTotalDispFee";
            this.tbTotalDispFee.Size = new System.Drawing.Size(80, 20);
            this.tbTotalDispFee.TabIndex = 24;
            this.tbTotalDispFee.ReadOnly = true;
            this.tbTotalDispFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalFET
            // 
            this.lblTotalFET.Location = new System.Drawing.Point(0, 250);
            this.lblTotalFET.Name = "lblTotalFET";
            this.lblTotalFET.Size = new System.Drawing.Size(105, 20);
            this.lblTotalFET.TabIndex = 25;
            this.lblTotalFET.Text = "FET";
            this.lblTotalFET.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFET
            // 
            this.tbFET.Location = new System.Drawing.Point(110, 250);
            this.tbFET.Name = "tbFET";
            this.tbFET.Size = new System.Drawing.Size(75, 20);
            this.tbFET.TabIndex = 26;
            this.tbFET.ReadOnly = true;
            this.tbFET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbTotalFET
            // 
            this.tbTotalFET.Location = new System.Drawing.Point(190, 250);
            this.tbTotalFET.Name = "tbTotalFET";
            this.tbTotalFET.Size = new System.Drawing.Size(80, 20);
            this.tbTotalFET.TabIndex = 27;
            this.tbTotalFET.ReadOnly = true;
            this.tbTotalFET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalTireVar
            // 
            this.lblTotalTireVar.Location = new System.Drawing.Point(0, 274);
            this.lblTotalTireVar.Name = "lblTotalTireVar";
            this.lblTotalTireVar.Size = new System.Drawing.Size(105, 20);
            this.lblTotalTireVar.TabIndex = 28;
            this.lblTotalTireVar.Text = "Tire variable";
            this.lblTotalTireVar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTotalTireVar
            // 
            this.tbTotalTireVar.Location = new System.Drawing.Point(190, 274);
            this.tbTotalTireVar.Name = "tbTotalTireVar";
            this.tbTotalTireVar.Size = new System.Drawing.Size(80, 20);
            this.tbTotalTireVar.TabIndex = 29;
            this.tbTotalTireVar.ReadOnly = true;
            this.tbTotalTireVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMiscPart
            // 
            this.lblMiscPart.Location = new System.Drawing.Point(0, 298);
            this.lblMiscPart.Name = "lblMiscPart";
            this.lblMiscPart.Size = new System.Drawing.Size(105, 20);
            this.lblMiscPart.TabIndex = 30;
            this.lblMiscPart.Text = "Shop supplies";
            this.lblMiscPart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbMiscPart
            // 
            this.tbMiscPart.Location = new System.Drawing.Point(190, 298);
            this.tbMiscPart.Name = "tbMiscPart";
            this.tbMiscPart.Size = new System.Drawing.Size(80, 20);
            this.tbMiscPart.TabIndex = 31;
            this.tbMiscPart.ReadOnly = true;
            this.tbMiscPart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHazWaste
            // 
            this.lblHazWaste.Location = new System.Drawing.Point(0, 322);
            this.lblHazWaste.Name = "lblHazWaste";
            this.lblHazWaste.Size = new System.Drawing.Size(105, 20);
            this.lblHazWaste.TabIndex = 32;
            this.lblHazWaste.Text = "Haz. waste";
            this.lblHazWaste.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbHazWaste
            // 
            this.tbHazWaste.Location = new System.Drawing.Point(190, 322);
            this.tbHazWaste.Name = "tbHazWaste";
            this.tbHazWaste.Size = new System.Drawing.Size(80, 20);
            this.tbHazWaste.TabIndex = 33;
            this.tbHazWaste.ReadOnly = true;
            this.tbHazWaste.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Location = new System.Drawing.Point(0, 346);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(105, 20);
            this.lblSubtotal.TabIndex = 34;
            this.lblSubtotal.Text = "Subtotal";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSubtotal
            // 
            this.tbSubtotal.Location = new System.Drawing.Point(190, 346);
            this.tbSubtotal.Name = "tbSubtotal";
            this.tbSubtotal.Size = new System.Drawing.Size(80, 20);
            this.tbSubtotal.TabIndex = 35;
            this.tbSubtotal.ReadOnly = true;
            this.tbSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTax
            // 
            this.lblTax.Location = new System.Drawing.Point(0, 370);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(105, 20);
            this.lblTax.TabIndex = 36;
            this.lblTax.Text = "Tax";
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTax
            // 
            this.tbTax.Location = new System.Drawing.Point(190, 370);
            this.tbTax.Name = "tbTax";
            this.tbTax.Size = new System.Drawing.Size(80, 20);
            this.tbTax.TabIndex = 37;
            this.tbTax.ReadOnly = true;
            this.tbTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGTotal
            // 
            this.lblGTotal.Location = new System.Drawing.Point(0, 394);
            this.lblGTotal.Name = "lblGTotal";
            this.lblGTotal.Size = new System.Drawing.Size(105, 20);
            this.lblGTotal.TabIndex = 38;
            this.lblGTotal.Text = "Total";
            this.lblGTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbGTotal
            // 
            this.tbGTotal.Location = new System.Drawing.Point(190, 394);
            this.tbGTotal.Name = "tbGTotal";
            this.tbGTotal.Size = new System.Drawing.Size(80, 20);
            this.tbGTotal.TabIndex = 39;
            this.tbGTotal.ReadOnly = true;
            this.tbGTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(190, 428);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 40;
            this.btClose.Text = "&Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // llHelp
            // 
            this.llHelp.Location = new System.Drawing.Point(0, 438);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(40, 17);
            this.llHelp.TabIndex = 41;
            this.llHelp.Text = "Help";
            this.llHelp.TabStop = true;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // fTireEst
            // 
            this.Controls.Add(this.pnlPricing);
            this.Controls.Add(this.pnlOpt);
            this.Controls.Add(this.gbNew);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pnlQty);
            this.Controls.Add(this.llReset);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.chkFilter);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.pbSearch);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "fTireEst";
            this.Text = "Tire Estimate";
            this.Activated += new System.EventHandler(this.fTireEst_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTireEst_FormClosing);
            this.Load += new System.EventHandler(this.fTireEst_Load);
            this.SizeChanged += new System.EventHandler(this.fTireEst_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlPricing.ResumeLayout(false);
            this.pnlPricing.PerformLayout();
            this.pnlOpt.ResumeLayout(false);
            this.pnlOpt.PerformLayout();
            this.gbNew.ResumeLayout(false);
            this.gbNew.PerformLayout();
            this.pnlQty.ResumeLayout(false);
            this.pnlQty.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pbSearch;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.CheckBox chkFilter;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.LinkLabel llReset;
        private System.Windows.Forms.Panel pnlQty;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox tbQty;
        private System.Windows.Forms.Label lblPriceLevel;
        private System.Windows.Forms.ComboBox cbPriceLevel;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.GroupBox gbNew;
        private System.Windows.Forms.Label lblArtNo;
        private System.Windows.Forms.TextBox tbArtNo;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.TextBox tbSize;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox tbType;
        private System.Windows.Forms.Label lblMan;
        private System.Windows.Forms.TextBox tbMan;
        private System.Windows.Forms.Label lblWarranty;
        private System.Windows.Forms.TextBox tbWarranty;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label lblRetail;
        private System.Windows.Forms.TextBox tbRetail;
        private System.Windows.Forms.Label lblMarkup;
        private System.Windows.Forms.TextBox tbMarkup;
        private System.Windows.Forms.CheckBox chkAdd;
        private System.Windows.Forms.CheckBox chkStocked;
        private System.Windows.Forms.CheckBox chkAllLoc;
        private System.Windows.Forms.LinkLabel llCloseNew;
        private System.Windows.Forms.Panel pnlOpt;
        private System.Windows.Forms.Label lblAlign;
        private System.Windows.Forms.ComboBox cbAlign;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.ComboBox cbBalance;
        private System.Windows.Forms.Label lblValves;
        private System.Windows.Forms.ComboBox cbValves;
        private System.Windows.Forms.Label lblSidewall;
        private System.Windows.Forms.ComboBox cbSidewall;
        private System.Windows.Forms.CheckBox chkRdHaz;
        private System.Windows.Forms.Panel pnlPricing;
        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.Button btNew;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Label lblEach;
        private System.Windows.Forms.Label lblTotalCap;
        private System.Windows.Forms.Label lblTotalTires;
        private System.Windows.Forms.TextBox tbTires;
        private System.Windows.Forms.TextBox tbTotalTires;
        private System.Windows.Forms.Label lblTotalBal;
        private System.Windows.Forms.TextBox tbBal;
        private System.Windows.Forms.TextBox tbTotalBal;
        private System.Windows.Forms.Label lblTotalValves;
        private System.Windows.Forms.TextBox tbValves;
        private System.Windows.Forms.TextBox tbTotalValves;
        private System.Windows.Forms.Label lblTotalAlign;
        private System.Windows.Forms.TextBox tbTotalAlign;
        private System.Windows.Forms.Label lblTotalRdHaz;
        private System.Windows.Forms.TextBox tbRdHaz;
        private System.Windows.Forms.TextBox tbTotalRdHaz;
        private System.Windows.Forms.Label lblTotalStDisp;
        private System.Windows.Forms.TextBox tbStDisp;
        private System.Windows.Forms.TextBox tbTotalStDisp;
        private System.Windows.Forms.Label lblTotalDispFee;
        private System.Windows.Forms.TextBox tbTotalDispFee;
        private System.Windows.Forms.Label lblTotalFET;
        private System.Windows.Forms.TextBox tbFET;
        private System.Windows.Forms.TextBox tbTotalFET;
        private System.Windows.Forms.Label lblTotalTireVar;
        private System.Windows.Forms.TextBox tbTotalTireVar;
        private System.Windows.Forms.Label lblMiscPart;
        private System.Windows.Forms.TextBox tbMiscPart;
        private System.Windows.Forms.Label lblHazWaste;
        private System.Windows.Forms.TextBox tbHazWaste;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.TextBox tbSubtotal;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.TextBox tbTax;
        private System.Windows.Forms.Label lblGTotal;
        private System.Windows.Forms.TextBox tbGTotal;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.LinkLabel llHelp;
    }
}
