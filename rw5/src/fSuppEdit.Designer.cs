namespace rw5
{
    partial class fSuppEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSuppEdit));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llDelete = new System.Windows.Forms.LinkLabel();
            this.llMerge = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.llManager = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblUpdated = new System.Windows.Forms.Label();
            this.chkLocked = new System.Windows.Forms.CheckBox();
            this.chkDropDown = new System.Windows.Forms.CheckBox();
            this.chkAllLoc = new System.Windows.Forms.CheckBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.btNew = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.btPrev = new System.Windows.Forms.Button();
            this.lblSupp = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.chkAllLocHx = new System.Windows.Forms.CheckBox();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbInvoice = new System.Windows.Forms.RadioButton();
            this.rbCreditMemo = new System.Windows.Forms.RadioButton();
            this.rbPayments = new System.Windows.Forms.RadioButton();
            this.tbContact = new System.Windows.Forms.TextBox();
            this.tbCoName = new System.Windows.Forms.TextBox();
            this.tpHx = new System.Windows.Forms.TabPage();
            this.btEdit = new System.Windows.Forms.Button();
            this.pnlBalances = new System.Windows.Forms.Panel();
            this.lblDol1 = new System.Windows.Forms.Label();
            this.llEdit = new System.Windows.Forms.LinkLabel();
            this.llZero = new System.Windows.Forms.LinkLabel();
            this.lblDol4 = new System.Windows.Forms.Label();
            this.tbBegBal = new System.Windows.Forms.TextBox();
            this.lblDol3 = new System.Windows.Forms.Label();
            this.lblDol2 = new System.Windows.Forms.Label();
            this.gbCurBalance = new System.Windows.Forms.GroupBox();
            this.lblDol0 = new System.Windows.Forms.Label();
            this.tbBalanceHx = new System.Windows.Forms.TextBox();
            this.tbTotPay = new System.Windows.Forms.TextBox();
            this.tbTotCharge = new System.Windows.Forms.TextBox();
            this.tbEndBal = new System.Windows.Forms.TextBox();
            this.lblBegBal = new System.Windows.Forms.Label();
            this.lblEndBal = new System.Windows.Forms.Label();
            this.lblTotCharges = new System.Windows.Forms.Label();
            this.lblTotPayments = new System.Windows.Forms.Label();
            this.btOpen = new System.Windows.Forms.Button();
            this.btVoid = new System.Windows.Forms.Button();
            this.btPrint = new System.Windows.Forms.Button();
            this.pnlNoHx = new System.Windows.Forms.Panel();
            this.lblNoHx = new System.Windows.Forms.Label();
            this.gbRange = new System.Windows.Forms.GroupBox();
            this.llRange = new System.Windows.Forms.LinkLabel();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.btCredit = new System.Windows.Forms.Button();
            this.btPay = new System.Windows.Forms.Button();
            this.lblState = new System.Windows.Forms.Label();
            this.llEmail = new System.Windows.Forms.LinkLabel();
            this.lblCity = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.tbAdd2 = new System.Windows.Forms.TextBox();
            this.lblNo = new System.Windows.Forms.Label();
            this.llWebsite = new System.Windows.Forms.LinkLabel();
            this.cbCountry = new System.Windows.Forms.ComboBox();
            this.cbState = new System.Windows.Forms.ComboBox();
            this.tpML = new System.Windows.Forms.TabPage();
            this.llSave = new System.Windows.Forms.LinkLabel();
            this.cbAddRow = new System.Windows.Forms.ComboBox();
            this.llAddRow = new System.Windows.Forms.LinkLabel();
            this.dgvMLData = new System.Windows.Forms.DataGridView();
            this.llDelRow = new System.Windows.Forms.LinkLabel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.Label();
            this.tbWebsite = new System.Windows.Forms.TextBox();
            this.gbEOrder = new System.Windows.Forms.GroupBox();
            this.lblExtSuppID = new System.Windows.Forms.Label();
            this.tbExtSuppID = new System.Windows.Forms.TextBox();
            this.chkSearch = new System.Windows.Forms.CheckBox();
            this.chkCompare = new System.Windows.Forms.CheckBox();
            this.lblData5 = new System.Windows.Forms.Label();
            this.tbData5 = new System.Windows.Forms.TextBox();
            this.lblData4 = new System.Windows.Forms.Label();
            this.tbData4 = new System.Windows.Forms.TextBox();
            this.lblData2 = new System.Windows.Forms.Label();
            this.tbData2 = new System.Windows.Forms.TextBox();
            this.lblData3 = new System.Windows.Forms.Label();
            this.tbData3 = new System.Windows.Forms.TextBox();
            this.lblData1 = new System.Windows.Forms.Label();
            this.tbData1 = new System.Windows.Forms.TextBox();
            this.llColor = new System.Windows.Forms.LinkLabel();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.cbEOrder = new System.Windows.Forms.ComboBox();
            this.lblMethod = new System.Windows.Forms.Label();
            this.tbAcctCode = new System.Windows.Forms.TextBox();
            this.gbAcctCode = new System.Windows.Forms.GroupBox();
            this.nudTerms = new System.Windows.Forms.NumericUpDown();
            this.tcSupp = new System.Windows.Forms.TabControl();
            this.tpSupp = new System.Windows.Forms.TabPage();
            this.pnlAccounting = new System.Windows.Forms.Panel();
            this.gbAcct = new System.Windows.Forms.GroupBox();
            this.tbStat = new System.Windows.Forms.TextBox();
            this.llAcct = new System.Windows.Forms.LinkLabel();
            this.lblStat = new System.Windows.Forms.Label();
            this.gbTerms = new System.Windows.Forms.GroupBox();
            this.pnlEOrder = new System.Windows.Forms.Panel();
            this.pnlPhone = new System.Windows.Forms.Panel();
            this.gbPhone = new System.Windows.Forms.GroupBox();
            this.tbExt = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.mtbFax = new System.Windows.Forms.MaskedTextBox();
            this.lblMain = new System.Windows.Forms.Label();
            this.mtbMain = new System.Windows.Forms.MaskedTextBox();
            this.lblAlt = new System.Windows.Forms.Label();
            this.mtbAlt = new System.Windows.Forms.MaskedTextBox();
            this.lblExt = new System.Windows.Forms.Label();
            this.pnlBalance = new System.Windows.Forms.Panel();
            this.gbPrice = new System.Windows.Forms.GroupBox();
            this.tbAccount = new System.Windows.Forms.TextBox();
            this.tbBalance = new System.Windows.Forms.TextBox();
            this.lblBalDollar = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.pnlSupp = new System.Windows.Forms.Panel();
            this.chkDealer = new System.Windows.Forms.CheckBox();
            this.gbAdd = new System.Windows.Forms.GroupBox();
            this.tbCity = new System.Windows.Forms.TextBox();
            this.mtbZip = new System.Windows.Forms.MaskedTextBox();
            this.tbAdd1 = new System.Windows.Forms.TextBox();
            this.llZip = new System.Windows.Forms.LinkLabel();
            this.llPrint = new System.Windows.Forms.LinkLabel();
            this.gbNotes = new System.Windows.Forms.GroupBox();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.pnlAcct = new System.Windows.Forms.Panel();
            this.llClear = new System.Windows.Forms.LinkLabel();
            this.lblQBEditToken = new System.Windows.Forms.Label();
            this.lblQBID = new System.Windows.Forms.Label();
            this.tbQBID = new System.Windows.Forms.TextBox();
            this.tbQBEditToken = new System.Windows.Forms.TextBox();
            this.llAcctClose = new System.Windows.Forms.LinkLabel();
            this.llQBCodes = new System.Windows.Forms.LinkLabel();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tpHx.SuspendLayout();
            this.pnlBalances.SuspendLayout();
            this.gbCurBalance.SuspendLayout();
            this.pnlNoHx.SuspendLayout();
            this.gbRange.SuspendLayout();
            this.tpML.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMLData)).BeginInit();
            this.gbEOrder.SuspendLayout();
            this.gbAcctCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTerms)).BeginInit();
            this.tcSupp.SuspendLayout();
            this.tpSupp.SuspendLayout();
            this.pnlAccounting.SuspendLayout();
            this.gbAcct.SuspendLayout();
            this.gbTerms.SuspendLayout();
            this.pnlEOrder.SuspendLayout();
            this.pnlPhone.SuspendLayout();
            this.gbPhone.SuspendLayout();
            this.pnlBalance.SuspendLayout();
            this.gbPrice.SuspendLayout();
            this.pnlSupp.SuspendLayout();
            this.gbAdd.SuspendLayout();
            this.gbNotes.SuspendLayout();
            this.pnlAcct.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.llDelete);
            this.pnlBottom.Controls.Add(this.llMerge);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 532);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(950, 25);
            this.pnlBottom.TabIndex = 4;
            // 
            // llDelete
            // 
            this.llDelete.BackColor = System.Drawing.Color.Transparent;
            this.llDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llDelete.Image = ((System.Drawing.Image)(resources.GetObject("llDelete.Image")));
            this.llDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDelete.Location = new System.Drawing.Point(758, 2);
            this.llDelete.Name = "llDelete";
            this.llDelete.Size = new System.Drawing.Size(100, 16);
            this.llDelete.TabIndex = 1;
            this.llDelete.TabStop = true;
            this.llDelete.Text = "Delete Supplier";
            this.llDelete.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
            // 
            // llMerge
            // 
            this.llMerge.BackColor = System.Drawing.Color.Transparent;
            this.llMerge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llMerge.Image = ((System.Drawing.Image)(resources.GetObject("llMerge.Image")));
            this.llMerge.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llMerge.LinkArea = new System.Windows.Forms.LinkArea(0, 14);
            this.llMerge.Location = new System.Drawing.Point(10, 2);
            this.llMerge.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.llMerge.Name = "llMerge";
            this.llMerge.Size = new System.Drawing.Size(100, 16);
            this.llMerge.TabIndex = 0;
            this.llMerge.TabStop = true;
            this.llMerge.Text = "Merge Supplier";
            this.llMerge.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llMerge.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMerge_LinkClicked);
            // 
            // llHelp
            // 
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(898, 0);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(50, 23);
            this.llHelp.TabIndex = 2;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // llManager
            // 
            this.llManager.BackColor = System.Drawing.Color.Transparent;
            this.llManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llManager.Image = ((System.Drawing.Image)(resources.GetObject("llManager.Image")));
            this.llManager.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llManager.LinkArea = new System.Windows.Forms.LinkArea(0, 7);
            this.llManager.Location = new System.Drawing.Point(240, 3);
            this.llManager.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.llManager.Name = "llManager";
            this.llManager.Size = new System.Drawing.Size(68, 16);
            this.llManager.TabIndex = 3;
            this.llManager.TabStop = true;
            this.llManager.Text = "Manager";
            this.llManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llManager_LinkClicked);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.lblUpdated);
            this.pnlTop.Controls.Add(this.llManager);
            this.pnlTop.Controls.Add(this.chkLocked);
            this.pnlTop.Controls.Add(this.chkDropDown);
            this.pnlTop.Controls.Add(this.chkAllLoc);
            this.pnlTop.Controls.Add(this.chkActive);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(950, 25);
            this.pnlTop.TabIndex = 3;
            // 
            // lblUpdated
            // 
            this.lblUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblUpdated.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblUpdated.Location = new System.Drawing.Point(728, 0);
            this.lblUpdated.Name = "lblUpdated";
            this.lblUpdated.Size = new System.Drawing.Size(220, 23);
            this.lblUpdated.TabIndex = 5;
            this.lblUpdated.Text = "Updated: 02/19/2017";
            this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkLocked
            // 
            this.chkLocked.AutoSize = true;
            this.chkLocked.BackColor = System.Drawing.Color.Transparent;
            this.chkLocked.Enabled = false;
            this.chkLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkLocked.Location = new System.Drawing.Point(75, 4);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Size = new System.Drawing.Size(62, 17);
            this.chkLocked.TabIndex = 1;
            this.chkLocked.TabStop = false;
            this.chkLocked.Text = "&Locked";
            this.chkLocked.UseVisualStyleBackColor = false;
            this.chkLocked.CheckedChanged += new System.EventHandler(this.chkLocked_CheckedChanged);
            // 
            // chkDropDown
            // 
            this.chkDropDown.AutoSize = true;
            this.chkDropDown.BackColor = System.Drawing.Color.Transparent;
            this.chkDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkDropDown.Location = new System.Drawing.Point(150, 4);
            this.chkDropDown.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.chkDropDown.Name = "chkDropDown";
            this.chkDropDown.Size = new System.Drawing.Size(80, 17);
            this.chkDropDown.TabIndex = 2;
            this.chkDropDown.TabStop = false;
            this.chkDropDown.Text = "&Drop Down";
            this.chkDropDown.UseVisualStyleBackColor = false;
            this.chkDropDown.CheckedChanged += new System.EventHandler(this.chkDropDown_CheckedChanged);
            // 
            // chkAllLoc
            // 
            this.chkAllLoc.AutoSize = true;
            this.chkAllLoc.BackColor = System.Drawing.Color.Transparent;
            this.chkAllLoc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkAllLoc.Location = new System.Drawing.Point(470, 4);
            this.chkAllLoc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.chkAllLoc.Name = "chkAllLoc";
            this.chkAllLoc.Size = new System.Drawing.Size(86, 17);
            this.chkAllLoc.TabIndex = 4;
            this.chkAllLoc.TabStop = false;
            this.chkAllLoc.Text = "&All Locations";
            this.chkAllLoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllLoc.UseVisualStyleBackColor = false;
            this.chkAllLoc.Visible = false;
            this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.BackColor = System.Drawing.Color.Transparent;
            this.chkActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkActive.Location = new System.Drawing.Point(10, 4);
            this.chkActive.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(56, 17);
            this.chkActive.TabIndex = 0;
            this.chkActive.TabStop = false;
            this.chkActive.Text = "Acti&ve";
            this.chkActive.UseVisualStyleBackColor = false;
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Controls.Add(this.btNew);
            this.pnlRight.Controls.Add(this.btNext);
            this.pnlRight.Controls.Add(this.btPrev);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(860, 25);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 507);
            this.pnlRight.TabIndex = 2;
            // 
            // btSave
            // 
            this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btSave.ForeColor = System.Drawing.Color.Blue;
            this.btSave.Image = ((System.Drawing.Image)(resources.GetObject("btSave.Image")));
            this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSave.Location = new System.Drawing.Point(5, 5);
            this.btSave.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(80, 60);
            this.btSave.TabIndex = 0;
            this.btSave.Text = "&Save";
            this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 165);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 4;
            this.btClose.Text = "&Close";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btNew
            // 
            this.btNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btNew.Image = ((System.Drawing.Image)(resources.GetObject("btNew.Image")));
            this.btNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btNew.Location = new System.Drawing.Point(5, 70);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(80, 60);
            this.btNew.TabIndex = 1;
            this.btNew.Text = "&New";
            this.btNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // btNext
            // 
            this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNext.Image = ((System.Drawing.Image)(resources.GetObject("btNext.Image")));
            this.btNext.Location = new System.Drawing.Point(46, 135);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(39, 25);
            this.btNext.TabIndex = 3;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btPrev
            // 
            this.btPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrev.Image = ((System.Drawing.Image)(resources.GetObject("btPrev.Image")));
            this.btPrev.Location = new System.Drawing.Point(5, 135);
            this.btPrev.Name = "btPrev";
            this.btPrev.Size = new System.Drawing.Size(39, 25);
            this.btPrev.TabIndex = 2;
            this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
            // 
            // lblSupp
            // 
            this.lblSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblSupp.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSupp.Location = new System.Drawing.Point(10, 29);
            this.lblSupp.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblSupp.Name = "lblSupp";
            this.lblSupp.Size = new System.Drawing.Size(76, 20);
            this.lblSupp.TabIndex = 1;
            this.lblSupp.Text = "Supplier";
            this.lblSupp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(10, 55);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(675, 365);
            this.dgv.StandardTab = true;
            this.dgv.TabIndex = 52;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // chkAllLocHx
            // 
            this.chkAllLocHx.AutoSize = true;
            this.chkAllLocHx.BackColor = System.Drawing.Color.LightSteelBlue;
            this.chkAllLocHx.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllLocHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkAllLocHx.Location = new System.Drawing.Point(570, 422);
            this.chkAllLocHx.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.chkAllLocHx.Name = "chkAllLocHx";
            this.chkAllLocHx.Size = new System.Drawing.Size(116, 17);
            this.chkAllLocHx.TabIndex = 6;
            this.chkAllLocHx.TabStop = false;
            this.chkAllLocHx.Text = "Show All Locations";
            this.chkAllLocHx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllLocHx.UseVisualStyleBackColor = false;
            this.chkAllLocHx.Visible = false;
            this.chkAllLocHx.CheckedChanged += new System.EventHandler(this.chkAllLocHx_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbAll.Location = new System.Drawing.Point(11, 421);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(122, 20);
            this.rbAll.TabIndex = 2;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "&All Transactions";
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // rbInvoice
            // 
            this.rbInvoice.AutoSize = true;
            this.rbInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbInvoice.Location = new System.Drawing.Point(146, 421);
            this.rbInvoice.Name = "rbInvoice";
            this.rbInvoice.Size = new System.Drawing.Size(106, 20);
            this.rbInvoice.TabIndex = 3;
            this.rbInvoice.Text = "Invoic&es Only";
            this.rbInvoice.CheckedChanged += new System.EventHandler(this.rbInvoice_CheckedChanged);
            // 
            // rbCreditMemo
            // 
            this.rbCreditMemo.AutoSize = true;
            this.rbCreditMemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbCreditMemo.Location = new System.Drawing.Point(396, 421);
            this.rbCreditMemo.Name = "rbCreditMemo";
            this.rbCreditMemo.Size = new System.Drawing.Size(139, 20);
            this.rbCreditMemo.TabIndex = 5;
            this.rbCreditMemo.Text = "C&redit Memos Only";
            this.rbCreditMemo.CheckedChanged += new System.EventHandler(this.rbCreditMemo_CheckedChanged);
            // 
            // rbPayments
            // 
            this.rbPayments.AutoSize = true;
            this.rbPayments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbPayments.Location = new System.Drawing.Point(265, 421);
            this.rbPayments.Name = "rbPayments";
            this.rbPayments.Size = new System.Drawing.Size(116, 20);
            this.rbPayments.TabIndex = 4;
            this.rbPayments.Text = "Paymen&ts Only";
            this.rbPayments.CheckedChanged += new System.EventHandler(this.rbPayments_CheckedChanged);
            // 
            // tbContact
            // 
            this.tbContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbContact.Location = new System.Drawing.Point(91, 60);
            this.tbContact.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbContact.MaxLength = 40;
            this.tbContact.Name = "tbContact";
            this.tbContact.Size = new System.Drawing.Size(250, 22);
            this.tbContact.TabIndex = 4;
            this.tbContact.TextChanged += new System.EventHandler(this.tbContact_TextChanged);
            this.tbContact.Enter += new System.EventHandler(this.tbContact_Enter);
            this.tbContact.Leave += new System.EventHandler(this.tbContact_Leave);
            // 
            // tbCoName
            // 
            this.tbCoName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.tbCoName.ForeColor = System.Drawing.Color.Blue;
            this.tbCoName.Location = new System.Drawing.Point(91, 26);
            this.tbCoName.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbCoName.MaxLength = 40;
            this.tbCoName.Name = "tbCoName";
            this.tbCoName.Size = new System.Drawing.Size(295, 26);
            this.tbCoName.TabIndex = 2;
            this.tbCoName.TextChanged += new System.EventHandler(this.tbCoName_TextChanged);
            this.tbCoName.Enter += new System.EventHandler(this.tbCoName_Enter);
            this.tbCoName.Leave += new System.EventHandler(this.tbCoName_Leave);
            // 
            // tpHx
            // 
            this.tpHx.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpHx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpHx.Controls.Add(this.btEdit);
            this.tpHx.Controls.Add(this.pnlBalances);
            this.tpHx.Controls.Add(this.btOpen);
            this.tpHx.Controls.Add(this.btVoid);
            this.tpHx.Controls.Add(this.btPrint);
            this.tpHx.Controls.Add(this.pnlNoHx);
            this.tpHx.Controls.Add(this.dgv);
            this.tpHx.Controls.Add(this.gbRange);
            this.tpHx.Controls.Add(this.chkAllLocHx);
            this.tpHx.Controls.Add(this.rbAll);
            this.tpHx.Controls.Add(this.rbInvoice);
            this.tpHx.Controls.Add(this.rbCreditMemo);
            this.tpHx.Controls.Add(this.rbPayments);
            this.tpHx.Controls.Add(this.btCredit);
            this.tpHx.Controls.Add(this.btPay);
            this.tpHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tpHx.Location = new System.Drawing.Point(4, 28);
            this.tpHx.Name = "tpHx";
            this.tpHx.Padding = new System.Windows.Forms.Padding(3);
            this.tpHx.Size = new System.Drawing.Size(852, 475);
            this.tpHx.TabIndex = 2;
            this.tpHx.Text = "History";
            // 
            // btEdit
            // 
            this.btEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btEdit.Image = ((System.Drawing.Image)(resources.GetObject("btEdit.Image")));
            this.btEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEdit.Location = new System.Drawing.Point(153, 445);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(60, 25);
            this.btEdit.TabIndex = 9;
            this.btEdit.Text = "Ed&it";
            this.btEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btEdit.UseVisualStyleBackColor = false;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // pnlBalances
            // 
            this.pnlBalances.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnlBalances.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBalances.Controls.Add(this.lblDol1);
            this.pnlBalances.Controls.Add(this.llEdit);
            this.pnlBalances.Controls.Add(this.llZero);
            this.pnlBalances.Controls.Add(this.lblDol4);
            this.pnlBalances.Controls.Add(this.tbBegBal);
            this.pnlBalances.Controls.Add(this.lblDol3);
            this.pnlBalances.Controls.Add(this.lblDol2);
            this.pnlBalances.Controls.Add(this.gbCurBalance);
            this.pnlBalances.Controls.Add(this.tbTotPay);
            this.pnlBalances.Controls.Add(this.tbTotCharge);
            this.pnlBalances.Controls.Add(this.tbEndBal);
            this.pnlBalances.Controls.Add(this.lblBegBal);
            this.pnlBalances.Controls.Add(this.lblEndBal);
            this.pnlBalances.Controls.Add(this.lblTotCharges);
            this.pnlBalances.Controls.Add(this.lblTotPayments);
            this.pnlBalances.Location = new System.Drawing.Point(690, 8);
            this.pnlBalances.Name = "pnlBalances";
            this.pnlBalances.Size = new System.Drawing.Size(155, 290);
            this.pnlBalances.TabIndex = 2;
            // 
            // lblDol1
            // 
            this.lblDol1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDol1.Location = new System.Drawing.Point(-2, 103);
            this.lblDol1.Name = "lblDol1";
            this.lblDol1.Size = new System.Drawing.Size(19, 16);
            this.lblDol1.TabIndex = 2;
            this.lblDol1.Text = "$";
            this.lblDol1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // llEdit
            // 
            this.llEdit.AutoSize = true;
            this.llEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llEdit.LinkArea = new System.Windows.Forms.LinkArea(0, 4);
            this.llEdit.Location = new System.Drawing.Point(123, 104);
            this.llEdit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.llEdit.Name = "llEdit";
            this.llEdit.Size = new System.Drawing.Size(25, 13);
            this.llEdit.TabIndex = 4;
            this.llEdit.TabStop = true;
            this.llEdit.Text = "Edit";
            this.llEdit.Visible = false;
            this.llEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEdit_LinkClicked);
            // 
            // llZero
            // 
            this.llZero.AutoSize = true;
            this.llZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llZero.LinkArea = new System.Windows.Forms.LinkArea(0, 4);
            this.llZero.Location = new System.Drawing.Point(123, 254);
            this.llZero.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.llZero.Name = "llZero";
            this.llZero.Size = new System.Drawing.Size(29, 13);
            this.llZero.TabIndex = 14;
            this.llZero.TabStop = true;
            this.llZero.Text = "Zero";
            this.llZero.Visible = false;
            this.llZero.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llZero_LinkClicked);
            // 
            // lblDol4
            // 
            this.lblDol4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDol4.Location = new System.Drawing.Point(-2, 253);
            this.lblDol4.Name = "lblDol4";
            this.lblDol4.Size = new System.Drawing.Size(19, 16);
            this.lblDol4.TabIndex = 12;
            this.lblDol4.Text = "$";
            this.lblDol4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbBegBal
            // 
            this.tbBegBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbBegBal.ForeColor = System.Drawing.Color.Blue;
            this.tbBegBal.Location = new System.Drawing.Point(22, 100);
            this.tbBegBal.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbBegBal.Name = "tbBegBal";
            this.tbBegBal.ReadOnly = true;
            this.tbBegBal.Size = new System.Drawing.Size(100, 22);
            this.tbBegBal.TabIndex = 3;
            this.tbBegBal.TabStop = false;
            this.tbBegBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBegBal.TextChanged += new System.EventHandler(this.tbBegBal_TextChanged);
            this.tbBegBal.Enter += new System.EventHandler(this.tbBegBal_Enter);
            this.tbBegBal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBegBal_KeyDown);
            this.tbBegBal.Leave += new System.EventHandler(this.tbBegBal_Leave);
            // 
            // lblDol3
            // 
            this.lblDol3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDol3.Location = new System.Drawing.Point(-2, 203);
            this.lblDol3.Name = "lblDol3";
            this.lblDol3.Size = new System.Drawing.Size(19, 16);
            this.lblDol3.TabIndex = 9;
            this.lblDol3.Text = "$";
            this.lblDol3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDol2
            // 
            this.lblDol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDol2.Location = new System.Drawing.Point(-2, 153);
            this.lblDol2.Name = "lblDol2";
            this.lblDol2.Size = new System.Drawing.Size(19, 16);
            this.lblDol2.TabIndex = 6;
            this.lblDol2.Text = "$";
            this.lblDol2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbCurBalance
            // 
            this.gbCurBalance.Controls.Add(this.lblDol0);
            this.gbCurBalance.Controls.Add(this.tbBalanceHx);
            this.gbCurBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gbCurBalance.Location = new System.Drawing.Point(7, 5);
            this.gbCurBalance.Name = "gbCurBalance";
            this.gbCurBalance.Size = new System.Drawing.Size(140, 60);
            this.gbCurBalance.TabIndex = 0;
            this.gbCurBalance.TabStop = false;
            this.gbCurBalance.Text = "Current Balance";
            // 
            // lblDol0
            // 
            this.lblDol0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblDol0.Location = new System.Drawing.Point(8, 29);
            this.lblDol0.Name = "lblDol0";
            this.lblDol0.Size = new System.Drawing.Size(19, 16);
            this.lblDol0.TabIndex = 0;
            this.lblDol0.Text = "$";
            this.lblDol0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbBalanceHx
            // 
            this.tbBalanceHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbBalanceHx.ForeColor = System.Drawing.Color.Blue;
            this.tbBalanceHx.Location = new System.Drawing.Point(32, 26);
            this.tbBalanceHx.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbBalanceHx.Name = "tbBalanceHx";
            this.tbBalanceHx.ReadOnly = true;
            this.tbBalanceHx.Size = new System.Drawing.Size(100, 22);
            this.tbBalanceHx.TabIndex = 1;
            this.tbBalanceHx.TabStop = false;
            this.tbBalanceHx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbTotPay
            // 
            this.tbTotPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbTotPay.ForeColor = System.Drawing.Color.Blue;
            this.tbTotPay.Location = new System.Drawing.Point(22, 200);
            this.tbTotPay.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbTotPay.Name = "tbTotPay";
            this.tbTotPay.ReadOnly = true;
            this.tbTotPay.Size = new System.Drawing.Size(100, 22);
            this.tbTotPay.TabIndex = 10;
            this.tbTotPay.TabStop = false;
            this.tbTotPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbTotCharge
            // 
            this.tbTotCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbTotCharge.ForeColor = System.Drawing.Color.Blue;
            this.tbTotCharge.Location = new System.Drawing.Point(22, 150);
            this.tbTotCharge.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbTotCharge.Name = "tbTotCharge";
            this.tbTotCharge.ReadOnly = true;
            this.tbTotCharge.Size = new System.Drawing.Size(100, 22);
            this.tbTotCharge.TabIndex = 7;
            this.tbTotCharge.TabStop = false;
            this.tbTotCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbEndBal
            // 
            this.tbEndBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbEndBal.ForeColor = System.Drawing.Color.Blue;
            this.tbEndBal.Location = new System.Drawing.Point(22, 250);
            this.tbEndBal.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbEndBal.Name = "tbEndBal";
            this.tbEndBal.ReadOnly = true;
            this.tbEndBal.Size = new System.Drawing.Size(100, 22);
            this.tbEndBal.TabIndex = 13;
            this.tbEndBal.TabStop = false;
            this.tbEndBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBegBal
            // 
            this.lblBegBal.AutoSize = true;
            this.lblBegBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblBegBal.Location = new System.Drawing.Point(19, 81);
            this.lblBegBal.Name = "lblBegBal";
            this.lblBegBal.Size = new System.Drawing.Size(121, 16);
            this.lblBegBal.TabIndex = 1;
            this.lblBegBal.Text = "Beginning Balance";
            // 
            // lblEndBal
            // 
            this.lblEndBal.AutoSize = true;
            this.lblEndBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblEndBal.Location = new System.Drawing.Point(19, 231);
            this.lblEndBal.Name = "lblEndBal";
            this.lblEndBal.Size = new System.Drawing.Size(103, 16);
            this.lblEndBal.TabIndex = 11;
            this.lblEndBal.Text = "Ending Balance";
            this.lblEndBal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotCharges
            // 
            this.lblTotCharges.AutoSize = true;
            this.lblTotCharges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblTotCharges.Location = new System.Drawing.Point(19, 131);
            this.lblTotCharges.Name = "lblTotCharges";
            this.lblTotCharges.Size = new System.Drawing.Size(93, 16);
            this.lblTotCharges.TabIndex = 5;
            this.lblTotCharges.Text = "Total Charges";
            this.lblTotCharges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotPayments
            // 
            this.lblTotPayments.AutoSize = true;
            this.lblTotPayments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblTotPayments.Location = new System.Drawing.Point(19, 181);
            this.lblTotPayments.Name = "lblTotPayments";
            this.lblTotPayments.Size = new System.Drawing.Size(112, 16);
            this.lblTotPayments.TabIndex = 8;
            this.lblTotPayments.Text = "Total Pay/Credits";
            this.lblTotPayments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btOpen
            // 
            this.btOpen.BackColor = System.Drawing.SystemColors.Control;
            this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btOpen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btOpen.Image = ((System.Drawing.Image)(resources.GetObject("btOpen.Image")));
            this.btOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOpen.Location = new System.Drawing.Point(10, 445);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(70, 25);
            this.btOpen.TabIndex = 7;
            this.btOpen.Text = "&Open";
            this.btOpen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btOpen.UseVisualStyleBackColor = false;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // btVoid
            // 
            this.btVoid.BackColor = System.Drawing.SystemColors.Control;
            this.btVoid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btVoid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btVoid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btVoid.Image = ((System.Drawing.Image)(resources.GetObject("btVoid.Image")));
            this.btVoid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btVoid.Location = new System.Drawing.Point(217, 445);
            this.btVoid.Name = "btVoid";
            this.btVoid.Size = new System.Drawing.Size(63, 25);
            this.btVoid.TabIndex = 10;
            this.btVoid.Text = "&Void";
            this.btVoid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btVoid.UseVisualStyleBackColor = false;
            this.btVoid.Click += new System.EventHandler(this.btVoid_Click);
            // 
            // btPrint
            // 
            this.btPrint.BackColor = System.Drawing.SystemColors.Control;
            this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btPrint.Image = ((System.Drawing.Image)(resources.GetObject("btPrint.Image")));
            this.btPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPrint.Location = new System.Drawing.Point(84, 445);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(65, 25);
            this.btPrint.TabIndex = 8;
            this.btPrint.Text = "&Print";
            this.btPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPrint.UseVisualStyleBackColor = false;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // pnlNoHx
            // 
            this.pnlNoHx.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlNoHx.Controls.Add(this.lblNoHx);
            this.pnlNoHx.Location = new System.Drawing.Point(11, 56);
            this.pnlNoHx.Name = "pnlNoHx";
            this.pnlNoHx.Size = new System.Drawing.Size(673, 363);
            this.pnlNoHx.TabIndex = 1;
            this.pnlNoHx.Visible = false;
            // 
            // lblNoHx
            // 
            this.lblNoHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F);
            this.lblNoHx.ForeColor = System.Drawing.Color.Blue;
            this.lblNoHx.Location = new System.Drawing.Point(100, 73);
            this.lblNoHx.Name = "lblNoHx";
            this.lblNoHx.Size = new System.Drawing.Size(480, 200);
            this.lblNoHx.TabIndex = 0;
            this.lblNoHx.Text = "No History";
            this.lblNoHx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbRange
            // 
            this.gbRange.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gbRange.Controls.Add(this.llRange);
            this.gbRange.Controls.Add(this.dtEnd);
            this.gbRange.Controls.Add(this.lblTo);
            this.gbRange.Controls.Add(this.chkAll);
            this.gbRange.Controls.Add(this.dtStart);
            this.gbRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gbRange.Location = new System.Drawing.Point(147, 0);
            this.gbRange.Name = "gbRange";
            this.gbRange.Size = new System.Drawing.Size(390, 50);
            this.gbRange.TabIndex = 0;
            this.gbRange.TabStop = false;
            // 
            // llRange
            // 
            this.llRange.AutoSize = true;
            this.llRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llRange.Location = new System.Drawing.Point(305, 29);
            this.llRange.Name = "llRange";
            this.llRange.Size = new System.Drawing.Size(78, 13);
            this.llRange.TabIndex = 4;
            this.llRange.TabStop = true;
            this.llRange.Text = "Choose Range";
            this.llRange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRange_LinkClicked);
            // 
            // dtEnd
            // 
            this.dtEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnd.Location = new System.Drawing.Point(168, 14);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(130, 26);
            this.dtEnd.TabIndex = 2;
            this.dtEnd.CloseUp += new System.EventHandler(this.dtEnd_CloseUp);
            this.dtEnd.ValueChanged += new System.EventHandler(this.dtEnd_ValueChanged);
            this.dtEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtEnd_KeyDown);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTo.Location = new System.Drawing.Point(141, 18);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(25, 20);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "to";
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkAll.Location = new System.Drawing.Point(307, 11);
            this.chkAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(67, 17);
            this.chkAll.TabIndex = 3;
            this.chkAll.TabStop = false;
            this.chkAll.Text = "Show &All";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // dtStart
            // 
            this.dtStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStart.Location = new System.Drawing.Point(10, 14);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(130, 26);
            this.dtStart.TabIndex = 0;
            this.dtStart.CloseUp += new System.EventHandler(this.dtStart_CloseUp);
            this.dtStart.ValueChanged += new System.EventHandler(this.dtStart_ValueChanged);
            this.dtStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtStart_KeyDown);
            // 
            // btCredit
            // 
            this.btCredit.BackColor = System.Drawing.SystemColors.Control;
            this.btCredit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btCredit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btCredit.Image = ((System.Drawing.Image)(resources.GetObject("btCredit.Image")));
            this.btCredit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCredit.Location = new System.Drawing.Point(638, 445);
            this.btCredit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.btCredit.Name = "btCredit";
            this.btCredit.Size = new System.Drawing.Size(140, 25);
            this.btCredit.TabIndex = 11;
            this.btCredit.Text = "New Credit &Memo";
            this.btCredit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCredit.UseVisualStyleBackColor = false;
            this.btCredit.Click += new System.EventHandler(this.btCredit_Click);
            // 
            // btPay
            // 
            this.btPay.BackColor = System.Drawing.SystemColors.Control;
            this.btPay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btPay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btPay.Image = ((System.Drawing.Image)(resources.GetObject("btPay.Image")));
            this.btPay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btPay.Location = new System.Drawing.Point(782, 445);
            this.btPay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.btPay.Name = "btPay";
            this.btPay.Size = new System.Drawing.Size(58, 25);
            this.btPay.TabIndex = 12;
            this.btPay.Text = "Pa&y";
            this.btPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPay.UseVisualStyleBackColor = false;
            this.btPay.Click += new System.EventHandler(this.btPay_Click);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblState.Location = new System.Drawing.Point(173, 53);
            this.lblState.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(27, 12);
            this.lblState.TabIndex = 5;
            this.lblState.Text = "State";
            // 
            // llEmail
            // 
            this.llEmail.AutoSize = true;
            this.llEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.llEmail.LinkArea = new System.Windows.Forms.LinkArea(0, 5);
            this.llEmail.Location = new System.Drawing.Point(31, 223);
            this.llEmail.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.llEmail.Name = "llEmail";
            this.llEmail.Size = new System.Drawing.Size(42, 16);
            this.llEmail.TabIndex = 7;
            this.llEmail.TabStop = true;
            this.llEmail.Text = "Email";
            this.llEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEmail_LinkClicked);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblCity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCity.Location = new System.Drawing.Point(8, 53);
            this.lblCity.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(22, 12);
            this.lblCity.TabIndex = 3;
            this.lblCity.Text = "City";
            // 
            // tbEmail
            // 
            this.tbEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbEmail.Location = new System.Drawing.Point(74, 220);
            this.tbEmail.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbEmail.MaxLength = 50;
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(320, 22);
            this.tbEmail.TabIndex = 8;
            this.tbEmail.TextChanged += new System.EventHandler(this.tbEmail_TextChanged);
            this.tbEmail.Enter += new System.EventHandler(this.tbEmail_Enter);
            this.tbEmail.Leave += new System.EventHandler(this.tbEmail_Leave);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblCountry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCountry.Location = new System.Drawing.Point(323, 53);
            this.lblCountry.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(38, 12);
            this.lblCountry.TabIndex = 9;
            this.lblCountry.Text = "Country";
            // 
            // tbAdd2
            // 
            this.tbAdd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbAdd2.Location = new System.Drawing.Point(272, 29);
            this.tbAdd2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbAdd2.MaxLength = 15;
            this.tbAdd2.Name = "tbAdd2";
            this.tbAdd2.Size = new System.Drawing.Size(100, 22);
            this.tbAdd2.TabIndex = 2;
            this.tbAdd2.TextChanged += new System.EventHandler(this.tbAdd2_TextChanged);
            this.tbAdd2.Enter += new System.EventHandler(this.tbAdd2_Enter);
            this.tbAdd2.Leave += new System.EventHandler(this.tbAdd2_Leave);
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNo.Location = new System.Drawing.Point(273, 14);
            this.lblNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(63, 12);
            this.lblNo.TabIndex = 1;
            this.lblNo.Text = "Bldg. Ste. etc.";
            // 
            // llWebsite
            // 
            this.llWebsite.AutoSize = true;
            this.llWebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.llWebsite.LinkArea = new System.Windows.Forms.LinkArea(0, 7);
            this.llWebsite.Location = new System.Drawing.Point(16, 253);
            this.llWebsite.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.llWebsite.Name = "llWebsite";
            this.llWebsite.Size = new System.Drawing.Size(58, 16);
            this.llWebsite.TabIndex = 9;
            this.llWebsite.TabStop = true;
            this.llWebsite.Text = "Website";
            this.llWebsite.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWebsite_LinkClicked);
            // 
            // cbCountry
            // 
            this.cbCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbCountry.FormattingEnabled = true;
            this.cbCountry.Location = new System.Drawing.Point(322, 68);
            this.cbCountry.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.cbCountry.MaxLength = 8;
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Size = new System.Drawing.Size(50, 24);
            this.cbCountry.TabIndex = 10;
            this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
            this.cbCountry.TextChanged += new System.EventHandler(this.cbCountry_TextChanged);
            this.cbCountry.Enter += new System.EventHandler(this.cbCountry_Enter);
            this.cbCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCountry_KeyDown);
            this.cbCountry.Leave += new System.EventHandler(this.cbCountry_Leave);
            // 
            // cbState
            // 
            this.cbState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbState.FormattingEnabled = true;
            this.cbState.Location = new System.Drawing.Point(172, 68);
            this.cbState.Margin = new System.Windows.Forms.Padding(0, 1, 3, 3);
            this.cbState.MaxLength = 8;
            this.cbState.Name = "cbState";
            this.cbState.Size = new System.Drawing.Size(50, 24);
            this.cbState.TabIndex = 6;
            this.cbState.SelectedIndexChanged += new System.EventHandler(this.cbState_SelectedIndexChanged);
            this.cbState.TextChanged += new System.EventHandler(this.cbState_TextChanged);
            this.cbState.Enter += new System.EventHandler(this.cbState_Enter);
            this.cbState.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbState_KeyDown);
            this.cbState.Leave += new System.EventHandler(this.cbState_Leave);
            // 
            // tpML
            // 
            this.tpML.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpML.Controls.Add(this.llSave);
            this.tpML.Controls.Add(this.cbAddRow);
            this.tpML.Controls.Add(this.llAddRow);
            this.tpML.Controls.Add(this.dgvMLData);
            this.tpML.Controls.Add(this.llDelRow);
            this.tpML.Location = new System.Drawing.Point(4, 28);
            this.tpML.Name = "tpML";
            this.tpML.Size = new System.Drawing.Size(852, 475);
            this.tpML.TabIndex = 3;
            this.tpML.Text = "Multi-Location Data";
            // 
            // llSave
            // 
            this.llSave.Enabled = false;
            this.llSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.llSave.Image = ((System.Drawing.Image)(resources.GetObject("llSave.Image")));
            this.llSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llSave.Location = new System.Drawing.Point(14, 447);
            this.llSave.Name = "llSave";
            this.llSave.Size = new System.Drawing.Size(56, 16);
            this.llSave.TabIndex = 2;
            this.llSave.TabStop = true;
            this.llSave.Text = "Save";
            this.llSave.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llSave_LinkClicked);
            // 
            // cbAddRow
            // 
            this.cbAddRow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbAddRow.FormattingEnabled = true;
            this.cbAddRow.Location = new System.Drawing.Point(164, 445);
            this.cbAddRow.Name = "cbAddRow";
            this.cbAddRow.Size = new System.Drawing.Size(86, 24);
            this.cbAddRow.TabIndex = 4;
            this.cbAddRow.SelectedIndexChanged += new System.EventHandler(this.cbAddRow_SelectedIndexChanged);
            this.cbAddRow.Enter += new System.EventHandler(this.cbAddRow_Enter);
            this.cbAddRow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbAddRow_KeyDown);
            this.cbAddRow.Leave += new System.EventHandler(this.cbAddRow_Leave);
            // 
            // llAddRow
            // 
            this.llAddRow.Enabled = false;
            this.llAddRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.llAddRow.Image = ((System.Drawing.Image)(resources.GetObject("llAddRow.Image")));
            this.llAddRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llAddRow.Location = new System.Drawing.Point(82, 447);
            this.llAddRow.Name = "llAddRow";
            this.llAddRow.Size = new System.Drawing.Size(82, 16);
            this.llAddRow.TabIndex = 3;
            this.llAddRow.TabStop = true;
            this.llAddRow.Text = "Add Row";
            this.llAddRow.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llAddRow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAddRow_LinkClicked);
            // 
            // dgvMLData
            // 
            this.dgvMLData.AllowUserToAddRows = false;
            this.dgvMLData.AllowUserToDeleteRows = false;
            this.dgvMLData.AllowUserToResizeRows = false;
            this.dgvMLData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMLData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMLData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMLData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMLData.Location = new System.Drawing.Point(10, 10);
            this.dgvMLData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.dgvMLData.Name = "dgvMLData";
            this.dgvMLData.RowHeadersVisible = false;
            this.dgvMLData.RowTemplate.Height = 20;
            this.dgvMLData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMLData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMLData.Size = new System.Drawing.Size(830, 430);
            this.dgvMLData.StandardTab = true;
            this.dgvMLData.TabIndex = 1;
            this.dgvMLData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMLData_CellValueChanged);
            this.dgvMLData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvMLData_DataError);
            this.dgvMLData.SelectionChanged += new System.EventHandler(this.dgvMLData_SelectionChanged);
            // 
            // llDelRow
            // 
            this.llDelRow.Enabled = false;
            this.llDelRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llDelRow.Image = ((System.Drawing.Image)(resources.GetObject("llDelRow.Image")));
            this.llDelRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llDelRow.Location = new System.Drawing.Point(760, 445);
            this.llDelRow.Name = "llDelRow";
            this.llDelRow.Size = new System.Drawing.Size(83, 16);
            this.llDelRow.TabIndex = 5;
            this.llDelRow.TabStop = true;
            this.llDelRow.Text = "Delete Row";
            this.llDelRow.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llDelRow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelRow_LinkClicked);
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblInfo.Location = new System.Drawing.Point(371, 28);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(427, 20);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "Supplier";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblContact
            // 
            this.lblContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblContact.Location = new System.Drawing.Point(26, 61);
            this.lblContact.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(60, 16);
            this.lblContact.TabIndex = 3;
            this.lblContact.Text = "Contact";
            this.lblContact.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbWebsite
            // 
            this.tbWebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbWebsite.Location = new System.Drawing.Point(74, 250);
            this.tbWebsite.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbWebsite.MaxLength = 50;
            this.tbWebsite.Name = "tbWebsite";
            this.tbWebsite.Size = new System.Drawing.Size(320, 22);
            this.tbWebsite.TabIndex = 10;
            this.tbWebsite.TextChanged += new System.EventHandler(this.tbWebsite_TextChanged);
            this.tbWebsite.Enter += new System.EventHandler(this.tbWebsite_Enter);
            this.tbWebsite.Leave += new System.EventHandler(this.tbWebsite_Leave);
            // 
            // gbEOrder
            // 
            this.gbEOrder.Controls.Add(this.lblExtSuppID);
            this.gbEOrder.Controls.Add(this.tbExtSuppID);
            this.gbEOrder.Controls.Add(this.chkSearch);
            this.gbEOrder.Controls.Add(this.chkCompare);
            this.gbEOrder.Controls.Add(this.lblData5);
            this.gbEOrder.Controls.Add(this.tbData5);
            this.gbEOrder.Controls.Add(this.lblData4);
            this.gbEOrder.Controls.Add(this.tbData4);
            this.gbEOrder.Controls.Add(this.lblData2);
            this.gbEOrder.Controls.Add(this.tbData2);
            this.gbEOrder.Controls.Add(this.lblData3);
            this.gbEOrder.Controls.Add(this.tbData3);
            this.gbEOrder.Controls.Add(this.lblData1);
            this.gbEOrder.Controls.Add(this.tbData1);
            this.gbEOrder.Controls.Add(this.llColor);
            this.gbEOrder.Controls.Add(this.pnlColor);
            this.gbEOrder.Controls.Add(this.cbEOrder);
            this.gbEOrder.Controls.Add(this.lblMethod);
            this.gbEOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbEOrder.ForeColor = System.Drawing.Color.Blue;
            this.gbEOrder.Location = new System.Drawing.Point(10, 10);
            this.gbEOrder.Name = "gbEOrder";
            this.gbEOrder.Size = new System.Drawing.Size(570, 130);
            this.gbEOrder.TabIndex = 0;
            this.gbEOrder.TabStop = false;
            this.gbEOrder.Text = "E-Order Information";
            // 
            // lblExtSuppID
            // 
            this.lblExtSuppID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblExtSuppID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblExtSuppID.Location = new System.Drawing.Point(279, 101);
            this.lblExtSuppID.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblExtSuppID.Name = "lblExtSuppID";
            this.lblExtSuppID.Size = new System.Drawing.Size(133, 16);
            this.lblExtSuppID.TabIndex = 14;
            this.lblExtSuppID.Text = "External Supplier ID";
            this.lblExtSuppID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbExtSuppID
            // 
            this.tbExtSuppID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbExtSuppID.ForeColor = System.Drawing.Color.Blue;
            this.tbExtSuppID.Location = new System.Drawing.Point(417, 98);
            this.tbExtSuppID.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbExtSuppID.MaxLength = 25;
            this.tbExtSuppID.Name = "tbExtSuppID";
            this.tbExtSuppID.Size = new System.Drawing.Size(120, 22);
            this.tbExtSuppID.TabIndex = 15;
            this.tbExtSuppID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbExtSuppID.TextChanged += new System.EventHandler(this.tbExternalSuppID_TextChanged);
            this.tbExtSuppID.Enter += new System.EventHandler(this.tbExternalSuppID_Enter);
            this.tbExtSuppID.Leave += new System.EventHandler(this.tbExternalSuppID_Leave);
            // 
            // chkSearch
            // 
            this.chkSearch.AutoSize = true;
            this.chkSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSearch.Location = new System.Drawing.Point(80, 24);
            this.chkSearch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.chkSearch.Name = "chkSearch";
            this.chkSearch.Size = new System.Drawing.Size(60, 17);
            this.chkSearch.TabIndex = 17;
            this.chkSearch.TabStop = false;
            this.chkSearch.Text = "S&earch";
            this.chkSearch.Visible = false;
            this.chkSearch.CheckedChanged += new System.EventHandler(this.chkSearch_CheckedChanged);
            // 
            // chkCompare
            // 
            this.chkCompare.AutoSize = true;
            this.chkCompare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCompare.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkCompare.Location = new System.Drawing.Point(6, 24);
            this.chkCompare.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.chkCompare.Name = "chkCompare";
            this.chkCompare.Size = new System.Drawing.Size(68, 17);
            this.chkCompare.TabIndex = 16;
            this.chkCompare.TabStop = false;
            this.chkCompare.Text = "Co&mpare";
            this.chkCompare.Visible = false;
            this.chkCompare.CheckedChanged += new System.EventHandler(this.chkCompare_CheckedChanged);
            // 
            // lblData5
            // 
            this.lblData5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblData5.ForeColor = System.Drawing.Color.DarkRed;
            this.lblData5.Location = new System.Drawing.Point(271, 77);
            this.lblData5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblData5.Name = "lblData5";
            this.lblData5.Size = new System.Drawing.Size(110, 16);
            this.lblData5.TabIndex = 12;
            this.lblData5.Text = "Data 5";
            this.lblData5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblData5.Visible = false;
            // 
            // tbData5
            // 
            this.tbData5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbData5.ForeColor = System.Drawing.Color.Blue;
            this.tbData5.Location = new System.Drawing.Point(386, 74);
            this.tbData5.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbData5.MaxLength = 25;
            this.tbData5.Name = "tbData5";
            this.tbData5.Size = new System.Drawing.Size(151, 22);
            this.tbData5.TabIndex = 13;
            this.tbData5.Visible = false;
            this.tbData5.TextChanged += new System.EventHandler(this.tbData5_TextChanged);
            this.tbData5.Enter += new System.EventHandler(this.tbData5_Enter);
            this.tbData5.Leave += new System.EventHandler(this.tbData5_Leave);
            // 
            // lblData4
            // 
            this.lblData4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblData4.ForeColor = System.Drawing.Color.DarkRed;
            this.lblData4.Location = new System.Drawing.Point(271, 53);
            this.lblData4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblData4.Name = "lblData4";
            this.lblData4.Size = new System.Drawing.Size(110, 16);
            this.lblData4.TabIndex = 10;
            this.lblData4.Text = "Data 4";
            this.lblData4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblData4.Visible = false;
            // 
            // tbData4
            // 
            this.tbData4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbData4.ForeColor = System.Drawing.Color.Blue;
            this.tbData4.Location = new System.Drawing.Point(386, 50);
            this.tbData4.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbData4.MaxLength = 25;
            this.tbData4.Name = "tbData4";
            this.tbData4.Size = new System.Drawing.Size(151, 22);
            this.tbData4.TabIndex = 11;
            this.tbData4.Visible = false;
            this.tbData4.TextChanged += new System.EventHandler(this.tbData4_TextChanged);
            this.tbData4.Enter += new System.EventHandler(this.tbData4_Enter);
            this.tbData4.Leave += new System.EventHandler(this.tbData4_Leave);
            // 
            // lblData2
            // 
            this.lblData2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblData2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblData2.Location = new System.Drawing.Point(12, 77);
            this.lblData2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblData2.Name = "lblData2";
            this.lblData2.Size = new System.Drawing.Size(100, 16);
            this.lblData2.TabIndex = 6;
            this.lblData2.Text = "Data 2";
            this.lblData2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblData2.Visible = false;
            // 
            // tbData2
            // 
            this.tbData2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbData2.ForeColor = System.Drawing.Color.Blue;
            this.tbData2.Location = new System.Drawing.Point(117, 74);
            this.tbData2.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbData2.MaxLength = 25;
            this.tbData2.Name = "tbData2";
            this.tbData2.Size = new System.Drawing.Size(151, 22);
            this.tbData2.TabIndex = 7;
            this.tbData2.Visible = false;
            this.tbData2.TextChanged += new System.EventHandler(this.tbData2_TextChanged);
            this.tbData2.Enter += new System.EventHandler(this.tbData2_Enter);
            this.tbData2.Leave += new System.EventHandler(this.tbData2_Leave);
            // 
            // lblData3
            // 
            this.lblData3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblData3.ForeColor = System.Drawing.Color.DarkRed;
            this.lblData3.Location = new System.Drawing.Point(12, 101);
            this.lblData3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblData3.Name = "lblData3";
            this.lblData3.Size = new System.Drawing.Size(100, 16);
            this.lblData3.TabIndex = 8;
            this.lblData3.Text = "Data 3";
            this.lblData3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblData3.Visible = false;
            // 
            // tbData3
            // 
            this.tbData3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbData3.ForeColor = System.Drawing.Color.Blue;
            this.tbData3.Location = new System.Drawing.Point(117, 98);
            this.tbData3.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbData3.MaxLength = 25;
            this.tbData3.Name = "tbData3";
            this.tbData3.Size = new System.Drawing.Size(151, 22);
            this.tbData3.TabIndex = 9;
            this.tbData3.Visible = false;
            this.tbData3.TextChanged += new System.EventHandler(this.tbData3_TextChanged);
            this.tbData3.Enter += new System.EventHandler(this.tbData3_Enter);
            this.tbData3.Leave += new System.EventHandler(this.tbData3_Leave);
            // 
            // lblData1
            // 
            this.lblData1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblData1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblData1.Location = new System.Drawing.Point(12, 53);
            this.lblData1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblData1.Name = "lblData1";
            this.lblData1.Size = new System.Drawing.Size(100, 16);
            this.lblData1.TabIndex = 4;
            this.lblData1.Text = "Data 1";
            this.lblData1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblData1.Visible = false;
            // 
            // tbData1
            // 
            this.tbData1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbData1.ForeColor = System.Drawing.Color.Blue;
            this.tbData1.Location = new System.Drawing.Point(117, 50);
            this.tbData1.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.tbData1.MaxLength = 40;
            this.tbData1.Name = "tbData1";
            this.tbData1.Size = new System.Drawing.Size(151, 22);
            this.tbData1.TabIndex = 5;
            this.tbData1.Visible = false;
            this.tbData1.TextChanged += new System.EventHandler(this.tbData1_TextChanged);
            this.tbData1.Enter += new System.EventHandler(this.tbData1_Enter);
            this.tbData1.Leave += new System.EventHandler(this.tbData1_Leave);
            // 
            // llColor
            // 
            this.llColor.AutoSize = true;
            this.llColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.llColor.Location = new System.Drawing.Point(452, 15);
            this.llColor.Name = "llColor";
            this.llColor.Size = new System.Drawing.Size(90, 16);
            this.llColor.TabIndex = 2;
            this.llColor.TabStop = true;
            this.llColor.Text = "Choose Color";
            this.llColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColor_LinkClicked);
            // 
            // pnlColor
            // 
            this.pnlColor.BackColor = System.Drawing.Color.Gold;
            this.pnlColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlColor.Location = new System.Drawing.Point(544, 13);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(20, 20);
            this.pnlColor.TabIndex = 3;
            // 
            // cbEOrder
            // 
            this.cbEOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbEOrder.FormattingEnabled = true;
            this.cbEOrder.Location = new System.Drawing.Point(267, 16);
            this.cbEOrder.Name = "cbEOrder";
            this.cbEOrder.Size = new System.Drawing.Size(117, 24);
            this.cbEOrder.TabIndex = 1;
            this.cbEOrder.SelectedIndexChanged += new System.EventHandler(this.cbEOrder_SelectedIndexChanged);
            this.cbEOrder.Enter += new System.EventHandler(this.cbEOrder_Enter);
            this.cbEOrder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbEOrder_KeyDown);
            this.cbEOrder.Leave += new System.EventHandler(this.cbEOrder_Leave);
            // 
            // lblMethod
            // 
            this.lblMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMethod.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMethod.Location = new System.Drawing.Point(181, 21);
            this.lblMethod.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblMethod.Name = "lblMethod";
            this.lblMethod.Size = new System.Drawing.Size(80, 16);
            this.lblMethod.TabIndex = 0;
            this.lblMethod.Text = "Method";
            this.lblMethod.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbAcctCode
            // 
            this.tbAcctCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAcctCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbAcctCode.Location = new System.Drawing.Point(10, 25);
            this.tbAcctCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbAcctCode.MaxLength = 15;
            this.tbAcctCode.Name = "tbAcctCode";
            this.tbAcctCode.Size = new System.Drawing.Size(97, 22);
            this.tbAcctCode.TabIndex = 0;
            this.tbAcctCode.TextChanged += new System.EventHandler(this.tbAcctCode_TextChanged);
            this.tbAcctCode.Enter += new System.EventHandler(this.tbAcctCode_Enter);
            this.tbAcctCode.Leave += new System.EventHandler(this.tbAcctCode_Leave);
            // 
            // gbAcctCode
            // 
            this.gbAcctCode.Controls.Add(this.llQBCodes);
            this.gbAcctCode.Controls.Add(this.tbAcctCode);
            this.gbAcctCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbAcctCode.ForeColor = System.Drawing.Color.Blue;
            this.gbAcctCode.Location = new System.Drawing.Point(100, 10);
            this.gbAcctCode.Name = "gbAcctCode";
            this.gbAcctCode.Size = new System.Drawing.Size(120, 69);
            this.gbAcctCode.TabIndex = 1;
            this.gbAcctCode.TabStop = false;
            this.gbAcctCode.Text = "Account Code";
            // 
            // nudTerms
            // 
            this.nudTerms.Location = new System.Drawing.Point(13, 33);
            this.nudTerms.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nudTerms.Name = "nudTerms";
            this.nudTerms.Size = new System.Drawing.Size(53, 22);
            this.nudTerms.TabIndex = 0;
            this.nudTerms.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudTerms.ValueChanged += new System.EventHandler(this.nudTerms_ValueChanged);
            this.nudTerms.Enter += new System.EventHandler(this.nudTerms_Enter);
            this.nudTerms.Leave += new System.EventHandler(this.nudTerms_Leave);
            // 
            // tcSupp
            // 
            this.tcSupp.Controls.Add(this.tpSupp);
            this.tcSupp.Controls.Add(this.tpHx);
            this.tcSupp.Controls.Add(this.tpML);
            this.tcSupp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSupp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tcSupp.ItemSize = new System.Drawing.Size(100, 24);
            this.tcSupp.Location = new System.Drawing.Point(0, 25);
            this.tcSupp.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tcSupp.Name = "tcSupp";
            this.tcSupp.SelectedIndex = 0;
            this.tcSupp.Size = new System.Drawing.Size(860, 507);
            this.tcSupp.TabIndex = 0;
            this.tcSupp.TabStop = false;
            this.tcSupp.SelectedIndexChanged += new System.EventHandler(this.tcSupp_SelectedIndexChanged);
            // 
            // tpSupp
            // 
            this.tpSupp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tpSupp.Controls.Add(this.pnlAcct);
            this.tpSupp.Controls.Add(this.pnlAccounting);
            this.tpSupp.Controls.Add(this.pnlEOrder);
            this.tpSupp.Controls.Add(this.pnlPhone);
            this.tpSupp.Controls.Add(this.pnlBalance);
            this.tpSupp.Controls.Add(this.pnlSupp);
            this.tpSupp.Controls.Add(this.gbNotes);
            this.tpSupp.Location = new System.Drawing.Point(4, 28);
            this.tpSupp.Name = "tpSupp";
            this.tpSupp.Padding = new System.Windows.Forms.Padding(3);
            this.tpSupp.Size = new System.Drawing.Size(852, 475);
            this.tpSupp.TabIndex = 0;
            this.tpSupp.Text = "Information";
            // 
            // pnlAccounting
            // 
            this.pnlAccounting.BackColor = System.Drawing.Color.LightBlue;
            this.pnlAccounting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAccounting.Controls.Add(this.gbAcct);
            this.pnlAccounting.Controls.Add(this.gbTerms);
            this.pnlAccounting.Controls.Add(this.gbAcctCode);
            this.pnlAccounting.Location = new System.Drawing.Point(610, 310);
            this.pnlAccounting.Name = "pnlAccounting";
            this.pnlAccounting.Size = new System.Drawing.Size(230, 155);
            this.pnlAccounting.TabIndex = 5;
            // 
            // gbAcct
            // 
            this.gbAcct.Controls.Add(this.tbStat);
            this.gbAcct.Controls.Add(this.llAcct);
            this.gbAcct.Controls.Add(this.lblStat);
            this.gbAcct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gbAcct.Location = new System.Drawing.Point(10, 90);
            this.gbAcct.Name = "gbAcct";
            this.gbAcct.Size = new System.Drawing.Size(210, 50);
            this.gbAcct.TabIndex = 2;
            this.gbAcct.TabStop = false;
            this.gbAcct.Text = "Accounting";
            // 
            // tbStat
            // 
            this.tbStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbStat.Location = new System.Drawing.Point(52, 22);
            this.tbStat.MaxLength = 1;
            this.tbStat.Name = "tbStat";
            this.tbStat.Size = new System.Drawing.Size(27, 22);
            this.tbStat.TabIndex = 1;
            this.tbStat.TabStop = false;
            this.tbStat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbStat.TextChanged += new System.EventHandler(this.tbStat_TextChanged);
            this.tbStat.Enter += new System.EventHandler(this.tbStat_Enter);
            this.tbStat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbStat_KeyDown);
            this.tbStat.Leave += new System.EventHandler(this.tbStat_Leave);
            // 
            // llAcct
            // 
            this.llAcct.AutoSize = true;
            this.llAcct.Location = new System.Drawing.Point(85, 24);
            this.llAcct.Name = "llAcct";
            this.llAcct.Size = new System.Drawing.Size(123, 16);
            this.llAcct.TabIndex = 2;
            this.llAcct.TabStop = true;
            this.llAcct.Text = "Send to Accounting";
            this.llAcct.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAcct_LinkClicked);
            // 
            // lblStat
            // 
            this.lblStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblStat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStat.Location = new System.Drawing.Point(3, 25);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(45, 16);
            this.lblStat.TabIndex = 0;
            this.lblStat.Text = "Status";
            this.lblStat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbTerms
            // 
            this.gbTerms.Controls.Add(this.nudTerms);
            this.gbTerms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbTerms.ForeColor = System.Drawing.Color.Blue;
            this.gbTerms.Location = new System.Drawing.Point(10, 10);
            this.gbTerms.Name = "gbTerms";
            this.gbTerms.Size = new System.Drawing.Size(80, 69);
            this.gbTerms.TabIndex = 0;
            this.gbTerms.TabStop = false;
            this.gbTerms.Text = "Terms";
            // 
            // pnlEOrder
            // 
            this.pnlEOrder.BackColor = System.Drawing.Color.Lavender;
            this.pnlEOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEOrder.Controls.Add(this.gbEOrder);
            this.pnlEOrder.Location = new System.Drawing.Point(10, 310);
            this.pnlEOrder.Name = "pnlEOrder";
            this.pnlEOrder.Size = new System.Drawing.Size(590, 155);
            this.pnlEOrder.TabIndex = 4;
            // 
            // pnlPhone
            // 
            this.pnlPhone.BackColor = System.Drawing.Color.Khaki;
            this.pnlPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPhone.Controls.Add(this.gbPhone);
            this.pnlPhone.Location = new System.Drawing.Point(440, 10);
            this.pnlPhone.Name = "pnlPhone";
            this.pnlPhone.Size = new System.Drawing.Size(220, 155);
            this.pnlPhone.TabIndex = 1;
            // 
            // gbPhone
            // 
            this.gbPhone.Controls.Add(this.tbExt);
            this.gbPhone.Controls.Add(this.lblFax);
            this.gbPhone.Controls.Add(this.mtbFax);
            this.gbPhone.Controls.Add(this.lblMain);
            this.gbPhone.Controls.Add(this.mtbMain);
            this.gbPhone.Controls.Add(this.lblAlt);
            this.gbPhone.Controls.Add(this.mtbAlt);
            this.gbPhone.Controls.Add(this.lblExt);
            this.gbPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbPhone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbPhone.Location = new System.Drawing.Point(10, 10);
            this.gbPhone.Name = "gbPhone";
            this.gbPhone.Size = new System.Drawing.Size(200, 133);
            this.gbPhone.TabIndex = 0;
            this.gbPhone.TabStop = false;
            this.gbPhone.Text = "Phone Numbers";
            // 
            // tbExt
            // 
            this.tbExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbExt.Location = new System.Drawing.Point(126, 51);
            this.tbExt.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbExt.MaxLength = 10;
            this.tbExt.Name = "tbExt";
            this.tbExt.Size = new System.Drawing.Size(66, 22);
            this.tbExt.TabIndex = 3;
            this.tbExt.TextChanged += new System.EventHandler(this.tbExt_TextChanged);
            this.tbExt.Enter += new System.EventHandler(this.tbExt_Enter);
            this.tbExt.Leave += new System.EventHandler(this.tbExt_Leave);
            // 
            // lblFax
            // 
            this.lblFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblFax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFax.Location = new System.Drawing.Point(12, 106);
            this.lblFax.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(50, 16);
            this.lblFax.TabIndex = 6;
            this.lblFax.Text = "Fax.";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mtbFax
            // 
            this.mtbFax.AsciiOnly = true;
            this.mtbFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.mtbFax.Location = new System.Drawing.Point(67, 103);
            this.mtbFax.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.mtbFax.Name = "mtbFax";
            this.mtbFax.Size = new System.Drawing.Size(125, 22);
            this.mtbFax.TabIndex = 7;
            this.mtbFax.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbFax.TextChanged += new System.EventHandler(this.mtbFax_TextChanged);
            this.mtbFax.Enter += new System.EventHandler(this.mtbFax_Enter);
            this.mtbFax.Leave += new System.EventHandler(this.mtbFax_Leave);
            // 
            // lblMain
            // 
            this.lblMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMain.Location = new System.Drawing.Point(12, 29);
            this.lblMain.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(50, 16);
            this.lblMain.TabIndex = 0;
            this.lblMain.Text = "Main";
            this.lblMain.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mtbMain
            // 
            this.mtbMain.AsciiOnly = true;
            this.mtbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.mtbMain.Location = new System.Drawing.Point(67, 26);
            this.mtbMain.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.mtbMain.Name = "mtbMain";
            this.mtbMain.Size = new System.Drawing.Size(125, 22);
            this.mtbMain.TabIndex = 1;
            this.mtbMain.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbMain.TextChanged += new System.EventHandler(this.mtbMain_TextChanged);
            this.mtbMain.Enter += new System.EventHandler(this.mtbMain_Enter);
            this.mtbMain.Leave += new System.EventHandler(this.mtbMain_Leave);
            // 
            // lblAlt
            // 
            this.lblAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblAlt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAlt.Location = new System.Drawing.Point(12, 80);
            this.lblAlt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblAlt.Name = "lblAlt";
            this.lblAlt.Size = new System.Drawing.Size(50, 16);
            this.lblAlt.TabIndex = 4;
            this.lblAlt.Text = "Alt.";
            this.lblAlt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mtbAlt
            // 
            this.mtbAlt.AsciiOnly = true;
            this.mtbAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.mtbAlt.Location = new System.Drawing.Point(67, 77);
            this.mtbAlt.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.mtbAlt.Name = "mtbAlt";
            this.mtbAlt.Size = new System.Drawing.Size(125, 22);
            this.mtbAlt.TabIndex = 5;
            this.mtbAlt.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.mtbAlt.TextChanged += new System.EventHandler(this.mtbAlt_TextChanged);
            this.mtbAlt.Enter += new System.EventHandler(this.mtbAlt_Enter);
            this.mtbAlt.Leave += new System.EventHandler(this.mtbAlt_Leave);
            // 
            // lblExt
            // 
            this.lblExt.AutoSize = true;
            this.lblExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblExt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblExt.Location = new System.Drawing.Point(95, 54);
            this.lblExt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblExt.Name = "lblExt";
            this.lblExt.Size = new System.Drawing.Size(29, 16);
            this.lblExt.TabIndex = 2;
            this.lblExt.Text = "Ext.";
            // 
            // pnlBalance
            // 
            this.pnlBalance.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pnlBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBalance.Controls.Add(this.gbPrice);
            this.pnlBalance.Location = new System.Drawing.Point(670, 10);
            this.pnlBalance.Name = "pnlBalance";
            this.pnlBalance.Size = new System.Drawing.Size(170, 155);
            this.pnlBalance.TabIndex = 2;
            // 
            // gbPrice
            // 
            this.gbPrice.Controls.Add(this.tbAccount);
            this.gbPrice.Controls.Add(this.tbBalance);
            this.gbPrice.Controls.Add(this.lblBalDollar);
            this.gbPrice.Controls.Add(this.lblAccount);
            this.gbPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.gbPrice.ForeColor = System.Drawing.Color.DarkRed;
            this.gbPrice.Location = new System.Drawing.Point(10, 10);
            this.gbPrice.Name = "gbPrice";
            this.gbPrice.Size = new System.Drawing.Size(150, 133);
            this.gbPrice.TabIndex = 0;
            this.gbPrice.TabStop = false;
            this.gbPrice.Text = "Balance";
            // 
            // tbAccount
            // 
            this.tbAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbAccount.Location = new System.Drawing.Point(15, 94);
            this.tbAccount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbAccount.MaxLength = 15;
            this.tbAccount.Name = "tbAccount";
            this.tbAccount.Size = new System.Drawing.Size(120, 22);
            this.tbAccount.TabIndex = 3;
            this.tbAccount.TextChanged += new System.EventHandler(this.tbAccount_TextChanged);
            this.tbAccount.Enter += new System.EventHandler(this.tbAccount_Enter);
            this.tbAccount.Leave += new System.EventHandler(this.tbAccount_Leave);
            // 
            // tbBalance
            // 
            this.tbBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbBalance.ForeColor = System.Drawing.Color.Blue;
            this.tbBalance.Location = new System.Drawing.Point(38, 36);
            this.tbBalance.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tbBalance.Name = "tbBalance";
            this.tbBalance.Size = new System.Drawing.Size(80, 22);
            this.tbBalance.TabIndex = 1;
            this.tbBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalance.TextChanged += new System.EventHandler(this.tbBalance_TextChanged);
            this.tbBalance.Enter += new System.EventHandler(this.tbBalance_Enter);
            this.tbBalance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBalance_KeyDown);
            this.tbBalance.Leave += new System.EventHandler(this.tbBalance_Leave);
            // 
            // lblBalDollar
            // 
            this.lblBalDollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblBalDollar.ForeColor = System.Drawing.Color.DarkRed;
            this.lblBalDollar.Location = new System.Drawing.Point(20, 39);
            this.lblBalDollar.Margin = new System.Windows.Forms.Padding(3, 0, 0, 2);
            this.lblBalDollar.Name = "lblBalDollar";
            this.lblBalDollar.Size = new System.Drawing.Size(13, 16);
            this.lblBalDollar.TabIndex = 0;
            this.lblBalDollar.Text = "$";
            this.lblBalDollar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblAccount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAccount.Location = new System.Drawing.Point(17, 75);
            this.lblAccount.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(66, 16);
            this.lblAccount.TabIndex = 2;
            this.lblAccount.Text = "Account #";
            // 
            // pnlSupp
            // 
            this.pnlSupp.BackColor = System.Drawing.Color.LightYellow;
            this.pnlSupp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSupp.Controls.Add(this.chkDealer);
            this.pnlSupp.Controls.Add(this.gbAdd);
            this.pnlSupp.Controls.Add(this.llPrint);
            this.pnlSupp.Controls.Add(this.tbCoName);
            this.pnlSupp.Controls.Add(this.tbWebsite);
            this.pnlSupp.Controls.Add(this.llEmail);
            this.pnlSupp.Controls.Add(this.lblContact);
            this.pnlSupp.Controls.Add(this.llWebsite);
            this.pnlSupp.Controls.Add(this.tbContact);
            this.pnlSupp.Controls.Add(this.tbEmail);
            this.pnlSupp.Controls.Add(this.lblSupp);
            this.pnlSupp.Location = new System.Drawing.Point(10, 10);
            this.pnlSupp.Name = "pnlSupp";
            this.pnlSupp.Size = new System.Drawing.Size(420, 290);
            this.pnlSupp.TabIndex = 0;
            // 
            // chkDealer
            // 
            this.chkDealer.AutoSize = true;
            this.chkDealer.BackColor = System.Drawing.Color.Transparent;
            this.chkDealer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDealer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkDealer.Location = new System.Drawing.Point(354, 6);
            this.chkDealer.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.chkDealer.Name = "chkDealer";
            this.chkDealer.Size = new System.Drawing.Size(57, 17);
            this.chkDealer.TabIndex = 0;
            this.chkDealer.TabStop = false;
            this.chkDealer.Text = "&Dealer";
            this.chkDealer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDealer.UseVisualStyleBackColor = false;
            this.chkDealer.CheckedChanged += new System.EventHandler(this.chkDealer_CheckedChanged);
            // 
            // gbAdd
            // 
            this.gbAdd.Controls.Add(this.tbAdd2);
            this.gbAdd.Controls.Add(this.lblNo);
            this.gbAdd.Controls.Add(this.cbCountry);
            this.gbAdd.Controls.Add(this.cbState);
            this.gbAdd.Controls.Add(this.tbCity);
            this.gbAdd.Controls.Add(this.mtbZip);
            this.gbAdd.Controls.Add(this.tbAdd1);
            this.gbAdd.Controls.Add(this.llZip);
            this.gbAdd.Controls.Add(this.lblState);
            this.gbAdd.Controls.Add(this.lblCity);
            this.gbAdd.Controls.Add(this.lblCountry);
            this.gbAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbAdd.ForeColor = System.Drawing.Color.Blue;
            this.gbAdd.Location = new System.Drawing.Point(14, 88);
            this.gbAdd.Margin = new System.Windows.Forms.Padding(3, 0, 0, 1);
            this.gbAdd.Name = "gbAdd";
            this.gbAdd.Size = new System.Drawing.Size(380, 100);
            this.gbAdd.TabIndex = 5;
            this.gbAdd.TabStop = false;
            this.gbAdd.Text = "Address";
            // 
            // tbCity
            // 
            this.tbCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbCity.Location = new System.Drawing.Point(7, 68);
            this.tbCity.Margin = new System.Windows.Forms.Padding(3, 1, 1, 3);
            this.tbCity.MaxLength = 40;
            this.tbCity.Name = "tbCity";
            this.tbCity.Size = new System.Drawing.Size(160, 22);
            this.tbCity.TabIndex = 4;
            this.tbCity.TextChanged += new System.EventHandler(this.tbCity_TextChanged);
            this.tbCity.Enter += new System.EventHandler(this.tbCity_Enter);
            this.tbCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCity_KeyDown);
            this.tbCity.Leave += new System.EventHandler(this.tbCity_Leave);
            // 
            // mtbZip
            // 
            this.mtbZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.mtbZip.Location = new System.Drawing.Point(227, 68);
            this.mtbZip.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.mtbZip.Name = "mtbZip";
            this.mtbZip.Size = new System.Drawing.Size(90, 22);
            this.mtbZip.TabIndex = 7;
            this.mtbZip.TextChanged += new System.EventHandler(this.mtbZip_TextChanged);
            this.mtbZip.Enter += new System.EventHandler(this.mtbZip_Enter);
            this.mtbZip.Leave += new System.EventHandler(this.mtbZip_Leave);
            // 
            // tbAdd1
            // 
            this.tbAdd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbAdd1.Location = new System.Drawing.Point(7, 29);
            this.tbAdd1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tbAdd1.MaxLength = 50;
            this.tbAdd1.Name = "tbAdd1";
            this.tbAdd1.Size = new System.Drawing.Size(259, 22);
            this.tbAdd1.TabIndex = 0;
            this.tbAdd1.TextChanged += new System.EventHandler(this.tbAdd1_TextChanged);
            this.tbAdd1.Enter += new System.EventHandler(this.tbAdd1_Enter);
            this.tbAdd1.Leave += new System.EventHandler(this.tbAdd1_Leave);
            // 
            // llZip
            // 
            this.llZip.AutoSize = true;
            this.llZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.llZip.Location = new System.Drawing.Point(228, 54);
            this.llZip.Name = "llZip";
            this.llZip.Size = new System.Drawing.Size(42, 12);
            this.llZip.TabIndex = 8;
            this.llZip.TabStop = true;
            this.llZip.Text = "Zip Code";
            this.llZip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llZip_LinkClicked);
            // 
            // llPrint
            // 
            this.llPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llPrint.Image = ((System.Drawing.Image)(resources.GetObject("llPrint.Image")));
            this.llPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llPrint.LinkArea = new System.Windows.Forms.LinkArea(0, 19);
            this.llPrint.Location = new System.Drawing.Point(286, 192);
            this.llPrint.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.llPrint.Name = "llPrint";
            this.llPrint.Size = new System.Drawing.Size(112, 15);
            this.llPrint.TabIndex = 6;
            this.llPrint.TabStop = true;
            this.llPrint.Text = "Print Mailing Label";
            this.llPrint.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.llPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrint_LinkClicked);
            // 
            // gbNotes
            // 
            this.gbNotes.Controls.Add(this.tbNotes);
            this.gbNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gbNotes.Location = new System.Drawing.Point(440, 171);
            this.gbNotes.Name = "gbNotes";
            this.gbNotes.Size = new System.Drawing.Size(400, 130);
            this.gbNotes.TabIndex = 3;
            this.gbNotes.TabStop = false;
            this.gbNotes.Text = "Notes";
            // 
            // tbNotes
            // 
            this.tbNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbNotes.Location = new System.Drawing.Point(10, 20);
            this.tbNotes.MaxLength = 4000;
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNotes.Size = new System.Drawing.Size(380, 100);
            this.tbNotes.TabIndex = 0;
            this.tbNotes.TextChanged += new System.EventHandler(this.tbNotes_TextChanged);
            this.tbNotes.Enter += new System.EventHandler(this.tbNotes_Enter);
            this.tbNotes.Leave += new System.EventHandler(this.tbNotes_Leave);
            // 
            // pnlAcct
            // 
            this.pnlAcct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAcct.Controls.Add(this.llClear);
            this.pnlAcct.Controls.Add(this.lblQBEditToken);
            this.pnlAcct.Controls.Add(this.lblQBID);
            this.pnlAcct.Controls.Add(this.tbQBID);
            this.pnlAcct.Controls.Add(this.tbQBEditToken);
            this.pnlAcct.Controls.Add(this.llAcctClose);
            this.pnlAcct.Location = new System.Drawing.Point(511, 195);
            this.pnlAcct.Name = "pnlAcct";
            this.pnlAcct.Size = new System.Drawing.Size(310, 85);
            this.pnlAcct.TabIndex = 15;
            this.pnlAcct.Visible = false;
            // 
            // llClear
            // 
            this.llClear.AutoSize = true;
            this.llClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llClear.Location = new System.Drawing.Point(3, 64);
            this.llClear.Name = "llClear";
            this.llClear.Size = new System.Drawing.Size(31, 13);
            this.llClear.TabIndex = 6;
            this.llClear.TabStop = true;
            this.llClear.Text = "Clear";
            this.llClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llClear_LinkClicked);
            // 
            // lblQBEditToken
            // 
            this.lblQBEditToken.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblQBEditToken.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQBEditToken.Location = new System.Drawing.Point(37, 51);
            this.lblQBEditToken.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblQBEditToken.Name = "lblQBEditToken";
            this.lblQBEditToken.Size = new System.Drawing.Size(100, 16);
            this.lblQBEditToken.TabIndex = 3;
            this.lblQBEditToken.Text = "QB Edit Token";
            this.lblQBEditToken.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQBID
            // 
            this.lblQBID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblQBID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQBID.Location = new System.Drawing.Point(11, 26);
            this.lblQBID.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblQBID.Name = "lblQBID";
            this.lblQBID.Size = new System.Drawing.Size(50, 16);
            this.lblQBID.TabIndex = 1;
            this.lblQBID.Text = "QB ID";
            this.lblQBID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbQBID
            // 
            this.tbQBID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbQBID.Location = new System.Drawing.Point(66, 23);
            this.tbQBID.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.tbQBID.MaxLength = 50;
            this.tbQBID.Name = "tbQBID";
            this.tbQBID.ReadOnly = true;
            this.tbQBID.Size = new System.Drawing.Size(225, 22);
            this.tbQBID.TabIndex = 2;
            // 
            // tbQBEditToken
            // 
            this.tbQBEditToken.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbQBEditToken.Location = new System.Drawing.Point(142, 48);
            this.tbQBEditToken.Margin = new System.Windows.Forms.Padding(3, 2, 1, 3);
            this.tbQBEditToken.MaxLength = 50;
            this.tbQBEditToken.Name = "tbQBEditToken";
            this.tbQBEditToken.ReadOnly = true;
            this.tbQBEditToken.Size = new System.Drawing.Size(150, 22);
            this.tbQBEditToken.TabIndex = 4;
            // 
            // llAcctClose
            // 
            this.llAcctClose.AutoSize = true;
            this.llAcctClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llAcctClose.Location = new System.Drawing.Point(272, 4);
            this.llAcctClose.Name = "llAcctClose";
            this.llAcctClose.Size = new System.Drawing.Size(33, 13);
            this.llAcctClose.TabIndex = 5;
            this.llAcctClose.TabStop = true;
            this.llAcctClose.Text = "Close";
            this.llAcctClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAcctClose_LinkClicked);
            // 
            // llQBCodes
            // 
            this.llQBCodes.AutoSize = true;
            this.llQBCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.llQBCodes.Location = new System.Drawing.Point(6, 50);
            this.llQBCodes.Name = "llQBCodes";
            this.llQBCodes.Size = new System.Drawing.Size(55, 13);
            this.llQBCodes.TabIndex = 6;
            this.llQBCodes.TabStop = true;
            this.llQBCodes.Text = "QB Codes";
            this.llQBCodes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llQBCodes_LinkClicked);
            // 
            // fSuppEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(950, 557);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.tcSupp);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fSuppEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Supplier";
            this.Activated += new System.EventHandler(this.fSuppEdit_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSuppEdit_FormClosing);
            this.Load += new System.EventHandler(this.fSuppEdit_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tpHx.ResumeLayout(false);
            this.tpHx.PerformLayout();
            this.pnlBalances.ResumeLayout(false);
            this.pnlBalances.PerformLayout();
            this.gbCurBalance.ResumeLayout(false);
            this.gbCurBalance.PerformLayout();
            this.pnlNoHx.ResumeLayout(false);
            this.gbRange.ResumeLayout(false);
            this.gbRange.PerformLayout();
            this.tpML.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMLData)).EndInit();
            this.gbEOrder.ResumeLayout(false);
            this.gbEOrder.PerformLayout();
            this.gbAcctCode.ResumeLayout(false);
            this.gbAcctCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTerms)).EndInit();
            this.tcSupp.ResumeLayout(false);
            this.tpSupp.ResumeLayout(false);
            this.pnlAccounting.ResumeLayout(false);
            this.gbAcct.ResumeLayout(false);
            this.gbAcct.PerformLayout();
            this.gbTerms.ResumeLayout(false);
            this.pnlEOrder.ResumeLayout(false);
            this.pnlPhone.ResumeLayout(false);
            this.gbPhone.ResumeLayout(false);
            this.gbPhone.PerformLayout();
            this.pnlBalance.ResumeLayout(false);
            this.gbPrice.ResumeLayout(false);
            this.gbPrice.PerformLayout();
            this.pnlSupp.ResumeLayout(false);
            this.pnlSupp.PerformLayout();
            this.gbAdd.ResumeLayout(false);
            this.gbAdd.PerformLayout();
            this.gbNotes.ResumeLayout(false);
            this.gbNotes.PerformLayout();
            this.pnlAcct.ResumeLayout(false);
            this.pnlAcct.PerformLayout();
            this.ResumeLayout(false);

        }
    
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llDelete;
        private System.Windows.Forms.LinkLabel llMerge;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.LinkLabel llManager;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblUpdated;
        private System.Windows.Forms.CheckBox chkLocked;
        private System.Windows.Forms.CheckBox chkDropDown;
        private System.Windows.Forms.CheckBox chkAllLoc;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btNew;
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.Button btPrev;
        private System.Windows.Forms.Label lblSupp;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.CheckBox chkAllLocHx;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbInvoice;
        private System.Windows.Forms.RadioButton rbCreditMemo;
        private System.Windows.Forms.RadioButton rbPayments;
        private System.Windows.Forms.TextBox tbContact;
        private System.Windows.Forms.TextBox tbCoName;
        private System.Windows.Forms.TabPage tpHx;
        private System.Windows.Forms.Button btEdit;
        private System.Windows.Forms.Panel pnlBalances;
        private System.Windows.Forms.Label lblDol1;
        private System.Windows.Forms.LinkLabel llEdit;
        private System.Windows.Forms.LinkLabel llZero;
        private System.Windows.Forms.Label lblDol4;
        private System.Windows.Forms.TextBox tbBegBal;
        private System.Windows.Forms.Label lblDol3;
        private System.Windows.Forms.Label lblDol2;
        private System.Windows.Forms.GroupBox gbCurBalance;
        private System.Windows.Forms.Label lblDol0;
        private System.Windows.Forms.TextBox tbBalanceHx;
        private System.Windows.Forms.TextBox tbTotPay;
        private System.Windows.Forms.TextBox tbTotCharge;
        private System.Windows.Forms.TextBox tbEndBal;
        private System.Windows.Forms.Label lblBegBal;
        private System.Windows.Forms.Label lblEndBal;
        private System.Windows.Forms.Label lblTotCharges;
        private System.Windows.Forms.Label lblTotPayments;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Button btVoid;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.Panel pnlNoHx;
        private System.Windows.Forms.Label lblNoHx;
        private System.Windows.Forms.GroupBox gbRange;
        private System.Windows.Forms.LinkLabel llRange;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.Button btCredit;
        private System.Windows.Forms.Button btPay;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.LinkLabel llEmail;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.TextBox tbAdd2;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.LinkLabel llWebsite;
        private System.Windows.Forms.ComboBox cbCountry;
        private System.Windows.Forms.ComboBox cbState;
        private System.Windows.Forms.TabPage tpML;
        private System.Windows.Forms.LinkLabel llSave;
        private System.Windows.Forms.ComboBox cbAddRow;
        private System.Windows.Forms.LinkLabel llAddRow;
        private System.Windows.Forms.DataGridView dgvMLData;
        private System.Windows.Forms.LinkLabel llDelRow;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.TextBox tbWebsite;
        private System.Windows.Forms.GroupBox gbEOrder;
        private System.Windows.Forms.Label lblExtSuppID;
        private System.Windows.Forms.TextBox tbExtSuppID;
        private System.Windows.Forms.CheckBox chkSearch;
        private System.Windows.Forms.CheckBox chkCompare;
        private System.Windows.Forms.Label lblData5;
        private System.Windows.Forms.TextBox tbData5;
        private System.Windows.Forms.Label lblData4;
        private System.Windows.Forms.TextBox tbData4;
        private System.Windows.Forms.Label lblData2;
        private System.Windows.Forms.TextBox tbData2;
        private System.Windows.Forms.Label lblData3;
        private System.Windows.Forms.TextBox tbData3;
        private System.Windows.Forms.Label lblData1;
        private System.Windows.Forms.TextBox tbData1;
        private System.Windows.Forms.LinkLabel llColor;
        private System.Windows.Forms.Panel pnlColor;
        private System.Windows.Forms.ComboBox cbEOrder;
        private System.Windows.Forms.Label lblMethod;
        private System.Windows.Forms.TextBox tbAcctCode;
        private System.Windows.Forms.GroupBox gbAcctCode;
        private System.Windows.Forms.NumericUpDown nudTerms;
        private System.Windows.Forms.TabControl tcSupp;
        private System.Windows.Forms.TabPage tpSupp;
        private System.Windows.Forms.Panel pnlAccounting;
        private System.Windows.Forms.GroupBox gbAcct;
        private System.Windows.Forms.TextBox tbStat;
        private System.Windows.Forms.LinkLabel llAcct;
        private System.Windows.Forms.Label lblStat;
        private System.Windows.Forms.GroupBox gbTerms;
        private System.Windows.Forms.Panel pnlEOrder;
        private System.Windows.Forms.Panel pnlPhone;
        private System.Windows.Forms.GroupBox gbPhone;
        private System.Windows.Forms.TextBox tbExt;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.MaskedTextBox mtbFax;
        private System.Windows.Forms.Label lblMain;
        private System.Windows.Forms.MaskedTextBox mtbMain;
        private System.Windows.Forms.Label lblAlt;
        private System.Windows.Forms.MaskedTextBox mtbAlt;
        private System.Windows.Forms.Label lblExt;
        private System.Windows.Forms.Panel pnlBalance;
        private System.Windows.Forms.GroupBox gbPrice;
        private System.Windows.Forms.TextBox tbAccount;
        private System.Windows.Forms.TextBox tbBalance;
        private System.Windows.Forms.Label lblBalDollar;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.Panel pnlSupp;
        private System.Windows.Forms.CheckBox chkDealer;
        private System.Windows.Forms.GroupBox gbAdd;
        private System.Windows.Forms.TextBox tbCity;
        private System.Windows.Forms.MaskedTextBox mtbZip;
        private System.Windows.Forms.TextBox tbAdd1;
        private System.Windows.Forms.LinkLabel llZip;
        private System.Windows.Forms.LinkLabel llPrint;
        private System.Windows.Forms.GroupBox gbNotes;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.Panel pnlAcct;
        private System.Windows.Forms.LinkLabel llClear;
        private System.Windows.Forms.Label lblQBEditToken;
        private System.Windows.Forms.Label lblQBID;
        private System.Windows.Forms.TextBox tbQBID;
        private System.Windows.Forms.TextBox tbQBEditToken;
        private System.Windows.Forms.LinkLabel llAcctClose;
        private System.Windows.Forms.LinkLabel llQBCodes;
    }
}
