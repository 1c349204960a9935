namespace rw5
{
    partial class fItemCatSel
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btNew = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llDelete = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pbSearch = new System.Windows.Forms.PictureBox();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.gbCat = new System.Windows.Forms.GroupBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.chkLocked = new System.Windows.Forms.CheckBox();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.gbCat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btNew);
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(460, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(100, 455);
            this.pnlRight.TabIndex = 0;
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // btNew
            // 
            this.btNew.Location = new System.Drawing.Point(10, 5);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(80, 60);
            this.btNew.TabIndex = 0;
            this.btNew.Text = "&New";
            this.btNew.UseVisualStyleBackColor = true;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(10, 70);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(80, 60);
            this.btSave.TabIndex = 1;
            this.btSave.Text = "&Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(10, 135);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 60);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "&Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.llDelete);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Controls.Add(this.lblTotal);
            this.pnlBottom.Location = new System.Drawing.Point(0, 455);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(560, 25);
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
            // llHelp
            // 
            this.llHelp.Location = new System.Drawing.Point(67, 3);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(40, 17);
            this.llHelp.TabIndex = 1;
            this.llHelp.Text = "Help";
            this.llHelp.TabStop = true;
            this.llHelp.AutoSize = false;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(230, 3);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(220, 17);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pbSearch);
            this.pnlMain.Controls.Add(this.tbSearch);
            this.pnlMain.Controls.Add(this.dgv);
            this.pnlMain.Controls.Add(this.gbCat);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(460, 455);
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
            this.dgv.Size = new System.Drawing.Size(440, 300);
            this.dgv.TabIndex = 2;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.RowHeadersVisible = false;
            this.dgv.MultiSelect = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv.ReadOnly = true;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            // 
            // gbCat
            // 
            this.gbCat.Controls.Add(this.lblTitle);
            this.gbCat.Controls.Add(this.tbTitle);
            this.gbCat.Controls.Add(this.chkLocked);
            this.gbCat.Location = new System.Drawing.Point(10, 340);
            this.gbCat.Name = "gbCat";
            this.gbCat.Size = new System.Drawing.Size(430, 80);
            this.gbCat.TabIndex = 3;
            this.gbCat.Text = "Category";
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(5, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(60, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(70, 20);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(340, 22);
            this.tbTitle.TabIndex = 1;
            this.tbTitle.Enter += new System.EventHandler(this.tbTitle_Enter);
            this.tbTitle.Leave += new System.EventHandler(this.tbTitle_Leave);
            this.tbTitle.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
            // 
            // chkLocked
            // 
            this.chkLocked.Location = new System.Drawing.Point(70, 47);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Size = new System.Drawing.Size(100, 22);
            this.chkLocked.TabIndex = 2;
            this.chkLocked.Text = "Locked";
            this.chkLocked.CheckedChanged += new System.EventHandler(this.chkLocked_CheckedChanged);
            // 
            // fItemCatSel
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 480);
            this.Name = "fItemCatSel";
            this.Text = "Item Categories";
            this.Load += new System.EventHandler(this.fItemCatSel_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fItemCatSel_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.gbCat.ResumeLayout(false);
            this.gbCat.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btNew;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llDelete;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.PictureBox pbSearch;
        public System.Windows.Forms.TextBox tbSearch;
        public System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.GroupBox gbCat;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.CheckBox chkLocked;
    }
}
