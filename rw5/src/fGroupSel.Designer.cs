namespace rw5
{
    partial class fGroupSel
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btOpen = new System.Windows.Forms.Button();
            this.btShowAll = new System.Windows.Forms.Button();
            this.btNew = new System.Windows.Forms.Button();
            this.btPrint = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llAdd = new System.Windows.Forms.LinkLabel();
            this.llEdit = new System.Windows.Forms.LinkLabel();
            this.llDelete = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btOpen);
            this.pnlRight.Controls.Add(this.btShowAll);
            this.pnlRight.Controls.Add(this.btNew);
            this.pnlRight.Controls.Add(this.btPrint);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(600, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(100, 495);
            this.pnlRight.TabIndex = 0;
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // btOpen
            // 
            this.btOpen.Location = new System.Drawing.Point(10, 5);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(80, 60);
            this.btOpen.TabIndex = 0;
            this.btOpen.Text = "&Open";
            this.btOpen.UseVisualStyleBackColor = true;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // btShowAll
            // 
            this.btShowAll.Location = new System.Drawing.Point(10, 70);
            this.btShowAll.Name = "btShowAll";
            this.btShowAll.Size = new System.Drawing.Size(80, 60);
            this.btShowAll.TabIndex = 1;
            this.btShowAll.Text = "Show &All";
            this.btShowAll.UseVisualStyleBackColor = true;
            this.btShowAll.Click += new System.EventHandler(this.btShowAll_Click);
            // 
            // btNew
            // 
            this.btNew.Location = new System.Drawing.Point(10, 135);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(80, 60);
            this.btNew.TabIndex = 2;
            this.btNew.Text = "&New";
            this.btNew.UseVisualStyleBackColor = true;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // btPrint
            // 
            this.btPrint.Location = new System.Drawing.Point(10, 200);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(80, 60);
            this.btPrint.TabIndex = 3;
            this.btPrint.Text = "&Print";
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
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
            this.pnlBottom.Controls.Add(this.llAdd);
            this.pnlBottom.Controls.Add(this.llEdit);
            this.pnlBottom.Controls.Add(this.llDelete);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Controls.Add(this.lblTotal);
            this.pnlBottom.Location = new System.Drawing.Point(0, 495);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(700, 25);
            this.pnlBottom.TabIndex = 1;
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // llAdd
            // 
            this.llAdd.Location = new System.Drawing.Point(5, 3);
            this.llAdd.Name = "llAdd";
            this.llAdd.Size = new System.Drawing.Size(40, 17);
            this.llAdd.TabIndex = 0;
            this.llAdd.Text = "Add";
            this.llAdd.TabStop = true;
            this.llAdd.AutoSize = false;
            this.llAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAdd_LinkClicked);
            // 
            // llEdit
            // 
            this.llEdit.Location = new System.Drawing.Point(55, 3);
            this.llEdit.Name = "llEdit";
            this.llEdit.Size = new System.Drawing.Size(40, 17);
            this.llEdit.TabIndex = 1;
            this.llEdit.Text = "Edit";
            this.llEdit.TabStop = true;
            this.llEdit.AutoSize = false;
            this.llEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEdit_LinkClicked);
            // 
            // llDelete
            // 
            this.llDelete.Location = new System.Drawing.Point(105, 3);
            this.llDelete.Name = "llDelete";
            this.llDelete.Size = new System.Drawing.Size(52, 17);
            this.llDelete.TabIndex = 2;
            this.llDelete.Text = "Delete";
            this.llDelete.TabStop = true;
            this.llDelete.AutoSize = false;
            this.llDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
            // 
            // llHelp
            // 
            this.llHelp.Location = new System.Drawing.Point(167, 3);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(40, 17);
            this.llHelp.TabIndex = 3;
            this.llHelp.Text = "Help";
            this.llHelp.TabStop = true;
            this.llHelp.AutoSize = false;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(370, 3);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(220, 17);
            this.lblTotal.TabIndex = 4;
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pbSearch);
            this.pnlMain.Controls.Add(this.tbSearch);
            this.pnlMain.Controls.Add(this.dgv);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(600, 495);
            this.pnlMain.TabIndex = 2;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // pbSearch
            // 
            this.pbSearch.Location = new System.Drawing.Point(10, 10);
            this.pbSearch.Name = "pbSearch";
            this.pbSearch.Size = new System.Drawing.Size(16, 16);
            this.pbSearch.TabIndex = 0;
            // 
            // tbSearch
            // 
            this.tbSearch.Location = new System.Drawing.Point(30, 7);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(250, 22);
            this.tbSearch.TabIndex = 1;
            this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // dgv
            // 
            this.dgv.Location = new System.Drawing.Point(10, 35);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(580, 450);
            this.dgv.TabIndex = 2;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.RowHeadersVisible = false;
            this.dgv.MultiSelect = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_CurrentCellDirtyStateChanged);
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // fGroupSel
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Name = "fGroupSel";
            this.Text = "Groups";
            this.Load += new System.EventHandler(this.fGroupSel_Load);
            this.Activated += new System.EventHandler(this.fGroupSel_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fGroupSel_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Button btShowAll;
        private System.Windows.Forms.Button btNew;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llAdd;
        private System.Windows.Forms.LinkLabel llEdit;
        private System.Windows.Forms.LinkLabel llDelete;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.PictureBox pbSearch;
        public System.Windows.Forms.TextBox tbSearch;
        public System.Windows.Forms.DataGridView dgv;
    }
}
