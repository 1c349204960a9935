namespace rw5
{
    partial class fSubletEdit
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
            this.llManager = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.lblUpdated = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.lblSupp = new System.Windows.Forms.Label();
            this.cbSupp = new System.Windows.Forms.ComboBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.lblRetail = new System.Windows.Forms.Label();
            this.tbRetail = new System.Windows.Forms.TextBox();
            this.lblMarkup = new System.Windows.Forms.Label();
            this.tbMarkup = new System.Windows.Forms.TextBox();
            this.lblItemCat = new System.Windows.Forms.Label();
            this.cbItemCat = new System.Windows.Forms.ComboBox();
            this.chkLocked = new System.Windows.Forms.CheckBox();
            this.chkAllLoc = new System.Windows.Forms.CheckBox();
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
            this.pnlRight.Location = new System.Drawing.Point(460, 0);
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
            this.pnlBottom.Controls.Add(this.llManager);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Controls.Add(this.lblUpdated);
            this.pnlBottom.Location = new System.Drawing.Point(0, 395);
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
            // llManager
            // 
            this.llManager.Location = new System.Drawing.Point(67, 3);
            this.llManager.Name = "llManager";
            this.llManager.Size = new System.Drawing.Size(59, 17);
            this.llManager.TabIndex = 1;
            this.llManager.Text = "Manager";
            this.llManager.TabStop = true;
            this.llManager.AutoSize = false;
            this.llManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llManager_LinkClicked);
            // 
            // llHelp
            // 
            this.llHelp.Location = new System.Drawing.Point(136, 3);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(40, 17);
            this.llHelp.TabIndex = 2;
            this.llHelp.Text = "Help";
            this.llHelp.TabStop = true;
            this.llHelp.AutoSize = false;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // lblUpdated
            // 
            this.lblUpdated.Location = new System.Drawing.Point(170, 3);
            this.lblUpdated.Name = "lblUpdated";
            this.lblUpdated.Size = new System.Drawing.Size(280, 17);
            this.lblUpdated.TabIndex = 3;
            this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.tbTitle);
            this.pnlMain.Controls.Add(this.lblSupp);
            this.pnlMain.Controls.Add(this.cbSupp);
            this.pnlMain.Controls.Add(this.lblCost);
            this.pnlMain.Controls.Add(this.tbCost);
            this.pnlMain.Controls.Add(this.lblRetail);
            this.pnlMain.Controls.Add(this.tbRetail);
            this.pnlMain.Controls.Add(this.lblMarkup);
            this.pnlMain.Controls.Add(this.tbMarkup);
            this.pnlMain.Controls.Add(this.lblItemCat);
            this.pnlMain.Controls.Add(this.cbItemCat);
            this.pnlMain.Controls.Add(this.chkLocked);
            this.pnlMain.Controls.Add(this.chkAllLoc);
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Controls.Add(this.tbDesc);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(460, 395);
            this.pnlMain.TabIndex = 2;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(5, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(90, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(100, 10);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(300, 22);
            this.tbTitle.TabIndex = 1;
            this.tbTitle.Enter += new System.EventHandler(this.tbTitle_Enter);
            this.tbTitle.Leave += new System.EventHandler(this.tbTitle_Leave);
            this.tbTitle.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
            // 
            // lblSupp
            // 
            this.lblSupp.Location = new System.Drawing.Point(5, 36);
            this.lblSupp.Name = "lblSupp";
            this.lblSupp.Size = new System.Drawing.Size(90, 22);
            this.lblSupp.TabIndex = 2;
            this.lblSupp.Text = "Supplier";
            this.lblSupp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSupp
            // 
            this.cbSupp.Location = new System.Drawing.Point(100, 36);
            this.cbSupp.Name = "cbSupp";
            this.cbSupp.Size = new System.Drawing.Size(300, 21);
            this.cbSupp.TabIndex = 3;
            this.cbSupp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSupp.FormattingEnabled = true;
            this.cbSupp.SelectedIndexChanged += new System.EventHandler(this.cbSupp_SelectedIndexChanged);
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(5, 62);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(90, 22);
            this.lblCost.TabIndex = 4;
            this.lblCost.Text = "Cost";
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCost
            // 
            this.tbCost.Location = new System.Drawing.Point(100, 62);
            this.tbCost.Name = "tbCost";
            this.tbCost.Size = new System.Drawing.Size(90, 22);
            this.tbCost.TabIndex = 5;
            this.tbCost.Enter += new System.EventHandler(this.tbCost_Enter);
            this.tbCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCost_KeyDown);
            this.tbCost.Leave += new System.EventHandler(this.tbCost_Leave);
            this.tbCost.TextChanged += new System.EventHandler(this.tbCost_TextChanged);
            // 
            // lblRetail
            // 
            this.lblRetail.Location = new System.Drawing.Point(5, 88);
            this.lblRetail.Name = "lblRetail";
            this.lblRetail.Size = new System.Drawing.Size(90, 22);
            this.lblRetail.TabIndex = 6;
            this.lblRetail.Text = "Retail";
            this.lblRetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRetail
            // 
            this.tbRetail.Location = new System.Drawing.Point(100, 88);
            this.tbRetail.Name = "tbRetail";
            this.tbRetail.Size = new System.Drawing.Size(90, 22);
            this.tbRetail.TabIndex = 7;
            this.tbRetail.Enter += new System.EventHandler(this.tbRetail_Enter);
            this.tbRetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbRetail_KeyDown);
            this.tbRetail.Leave += new System.EventHandler(this.tbRetail_Leave);
            this.tbRetail.TextChanged += new System.EventHandler(this.tbRetail_TextChanged);
            // 
            // lblMarkup
            // 
            this.lblMarkup.Location = new System.Drawing.Point(5, 114);
            this.lblMarkup.Name = "lblMarkup";
            this.lblMarkup.Size = new System.Drawing.Size(90, 22);
            this.lblMarkup.TabIndex = 8;
            this.lblMarkup.Text = "Markup %";
            this.lblMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbMarkup
            // 
            this.tbMarkup.Location = new System.Drawing.Point(100, 114);
            this.tbMarkup.Name = "tbMarkup";
            this.tbMarkup.Size = new System.Drawing.Size(90, 22);
            this.tbMarkup.TabIndex = 9;
            this.tbMarkup.Enter += new System.EventHandler(this.tbMarkup_Enter);
            this.tbMarkup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMarkup_KeyDown);
            this.tbMarkup.Leave += new System.EventHandler(this.tbMarkup_Leave);
            this.tbMarkup.TextChanged += new System.EventHandler(this.tbMarkup_TextChanged);
            // 
            // lblItemCat
            // 
            this.lblItemCat.Location = new System.Drawing.Point(5, 140);
            this.lblItemCat.Name = "lblItemCat";
            this.lblItemCat.Size = new System.Drawing.Size(90, 22);
            this.lblItemCat.TabIndex = 10;
            this.lblItemCat.Text = "Category";
            this.lblItemCat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbItemCat
            // 
            this.cbItemCat.Location = new System.Drawing.Point(100, 140);
            this.cbItemCat.Name = "cbItemCat";
            this.cbItemCat.Size = new System.Drawing.Size(200, 21);
            this.cbItemCat.TabIndex = 11;
            this.cbItemCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbItemCat.FormattingEnabled = true;
            this.cbItemCat.SelectedIndexChanged += new System.EventHandler(this.cbItemCat_SelectedIndexChanged);
            // 
            // chkLocked
            // 
            this.chkLocked.Location = new System.Drawing.Point(95, 165);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Size = new System.Drawing.Size(100, 22);
            this.chkLocked.TabIndex = 12;
            this.chkLocked.Text = "Locked";
            this.chkLocked.CheckedChanged += new System.EventHandler(this.chkLocked_CheckedChanged);
            // 
            // chkAllLoc
            // 
            this.chkAllLoc.Location = new System.Drawing.Point(205, 165);
            this.chkAllLoc.Name = "chkAllLoc";
            this.chkAllLoc.Size = new System.Drawing.Size(150, 22);
            this.chkAllLoc.TabIndex = 13;
            this.chkAllLoc.Text = "All locations";
            this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(5, 195);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(90, 22);
            this.lblDesc.TabIndex = 14;
            this.lblDesc.Text = "Description";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDesc
            // 
            this.tbDesc.Location = new System.Drawing.Point(95, 195);
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.Size = new System.Drawing.Size(340, 120);
            this.tbDesc.TabIndex = 15;
            this.tbDesc.Multiline = true;
            this.tbDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDesc.Enter += new System.EventHandler(this.tbDesc_Enter);
            this.tbDesc.Leave += new System.EventHandler(this.tbDesc_Leave);
            this.tbDesc.TextChanged += new System.EventHandler(this.tbDesc_TextChanged);
            // 
            // fSubletEdit
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Name = "fSubletEdit";
            this.Text = "Sublet";
            this.Load += new System.EventHandler(this.fSubletEdit_Load);
            this.Activated += new System.EventHandler(this.fSubletEdit_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSubletEdit_FormClosing);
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
        private System.Windows.Forms.LinkLabel llManager;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Label lblUpdated;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Label lblSupp;
        private System.Windows.Forms.ComboBox cbSupp;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label lblRetail;
        private System.Windows.Forms.TextBox tbRetail;
        private System.Windows.Forms.Label lblMarkup;
        private System.Windows.Forms.TextBox tbMarkup;
        private System.Windows.Forms.Label lblItemCat;
        private System.Windows.Forms.ComboBox cbItemCat;
        private System.Windows.Forms.CheckBox chkLocked;
        private System.Windows.Forms.CheckBox chkAllLoc;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.TextBox tbDesc;
    }
}
