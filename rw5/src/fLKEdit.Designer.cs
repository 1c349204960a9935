namespace rw5
{
    partial class fLKEdit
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
            this.lblPriceLevel = new System.Windows.Forms.Label();
            this.cbPriceLevel = new System.Windows.Forms.ComboBox();
            this.lblGTotal = new System.Windows.Forms.Label();
            this.tbGTotal = new System.Windows.Forms.TextBox();
            this.chkLocked = new System.Windows.Forms.CheckBox();
            this.gbLabor = new System.Windows.Forms.GroupBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.btAdd = new System.Windows.Forms.Button();
            this.btOpen = new System.Windows.Forms.Button();
            this.btUp = new System.Windows.Forms.Button();
            this.btDown = new System.Windows.Forms.Button();
            this.llRemove = new System.Windows.Forms.LinkLabel();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.gbLabor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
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
            this.pnlRight.Size = new System.Drawing.Size(100, 435);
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
            this.pnlBottom.Location = new System.Drawing.Point(0, 435);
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
            this.lblUpdated.Location = new System.Drawing.Point(510, 3);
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
            this.pnlMain.Controls.Add(this.lblPriceLevel);
            this.pnlMain.Controls.Add(this.cbPriceLevel);
            this.pnlMain.Controls.Add(this.lblGTotal);
            this.pnlMain.Controls.Add(this.tbGTotal);
            this.pnlMain.Controls.Add(this.chkLocked);
            this.pnlMain.Controls.Add(this.gbLabor);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(800, 435);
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
            // lblGTotal
            // 
            this.lblGTotal.Location = new System.Drawing.Point(345, 31);
            this.lblGTotal.Name = "lblGTotal";
            this.lblGTotal.Size = new System.Drawing.Size(80, 22);
            this.lblGTotal.TabIndex = 6;
            this.lblGTotal.Text = "Total";
            this.lblGTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbGTotal
            // 
            this.tbGTotal.Location = new System.Drawing.Point(430, 31);
            this.tbGTotal.Name = "tbGTotal";
            this.tbGTotal.Size = new System.Drawing.Size(100, 22);
            this.tbGTotal.TabIndex = 7;
            this.tbGTotal.ReadOnly = true;
            this.tbGTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkLocked
            // 
            this.chkLocked.Location = new System.Drawing.Point(440, 60);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Size = new System.Drawing.Size(100, 22);
            this.chkLocked.TabIndex = 8;
            this.chkLocked.Text = "Locked";
            this.chkLocked.CheckedChanged += new System.EventHandler(this.chkLocked_CheckedChanged);
            // 
            // gbLabor
            // 
            this.gbLabor.Controls.Add(this.dgv);
            this.gbLabor.Controls.Add(this.btAdd);
            this.gbLabor.Controls.Add(this.btOpen);
            this.gbLabor.Controls.Add(this.btUp);
            this.gbLabor.Controls.Add(this.btDown);
            this.gbLabor.Controls.Add(this.llRemove);
            this.gbLabor.Location = new System.Drawing.Point(5, 90);
            this.gbLabor.Name = "gbLabor";
            this.gbLabor.Size = new System.Drawing.Size(780, 330);
            this.gbLabor.TabIndex = 9;
            this.gbLabor.Text = "Labors";
            // 
            // dgv
            // 
            this.dgv.Location = new System.Drawing.Point(10, 20);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(640, 300);
            this.dgv.TabIndex = 0;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.RowHeadersVisible = false;
            this.dgv.MultiSelect = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            // 
            // btAdd
            // 
            this.btAdd.Location = new System.Drawing.Point(660, 20);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(110, 30);
            this.btAdd.TabIndex = 1;
            this.btAdd.Text = "Add labor";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btOpen
            // 
            this.btOpen.Location = new System.Drawing.Point(660, 55);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(110, 30);
            this.btOpen.TabIndex = 2;
            this.btOpen.Text = "Open";
            this.btOpen.UseVisualStyleBackColor = true;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // btUp
            // 
            this.btUp.Location = new System.Drawing.Point(660, 90);
            this.btUp.Name = "btUp";
            this.btUp.Size = new System.Drawing.Size(110, 30);
            this.btUp.TabIndex = 3;
            this.btUp.Text = "Up";
            this.btUp.UseVisualStyleBackColor = true;
            this.btUp.Click += new System.EventHandler(this.btUp_Click);
            // 
            // btDown
            // 
            this.btDown.Location = new System.Drawing.Point(660, 125);
            this.btDown.Name = "btDown";
            this.btDown.Size = new System.Drawing.Size(110, 30);
            this.btDown.TabIndex = 4;
            this.btDown.Text = "Down";
            this.btDown.UseVisualStyleBackColor = true;
            this.btDown.Click += new System.EventHandler(this.btDown_Click);
            // 
            // llRemove
            // 
            this.llRemove.Location = new System.Drawing.Point(660, 165);
            this.llRemove.Name = "llRemove";
            this.llRemove.Size = new System.Drawing.Size(110, 17);
            this.llRemove.TabIndex = 5;
            this.llRemove.Text = "Remove";
            this.llRemove.TabStop = true;
            this.llRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRemove_LinkClicked);
            // 
            // fLKEdit
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 460);
            this.Name = "fLKEdit";
            this.Text = "Labor Kit";
            this.Load += new System.EventHandler(this.fLKEdit_Load);
            this.Activated += new System.EventHandler(this.fLKEdit_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fLKEdit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.gbLabor.ResumeLayout(false);
            this.gbLabor.PerformLayout();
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
        private System.Windows.Forms.Label lblPriceLevel;
        private System.Windows.Forms.ComboBox cbPriceLevel;
        private System.Windows.Forms.Label lblGTotal;
        private System.Windows.Forms.TextBox tbGTotal;
        private System.Windows.Forms.CheckBox chkLocked;
        private System.Windows.Forms.GroupBox gbLabor;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Button btUp;
        private System.Windows.Forms.Button btDown;
        private System.Windows.Forms.LinkLabel llRemove;
    }
}
