namespace rw5
{
    partial class fPartCoreEdit
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.lblUpdated = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblPartNo = new System.Windows.Forms.Label();
            this.tbPartNo = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.tbDesc = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.tbQty = new System.Windows.Forms.TextBox();
            this.lblCore = new System.Windows.Forms.Label();
            this.tbCore = new System.Windows.Forms.TextBox();
            this.lblSupp = new System.Windows.Forms.Label();
            this.cbSupp = new System.Windows.Forms.ComboBox();
            this.lblRecDate = new System.Windows.Forms.Label();
            this.dtRecDate = new System.Windows.Forms.DateTimePicker();
            this.chkNotified = new System.Windows.Forms.CheckBox();
            this.chkComplete = new System.Windows.Forms.CheckBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(420, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(100, 375);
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
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(10, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 60);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "&Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Controls.Add(this.lblUpdated);
            this.pnlBottom.Location = new System.Drawing.Point(0, 375);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(520, 25);
            this.pnlBottom.TabIndex = 1;
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // llHelp
            // 
            this.llHelp.Location = new System.Drawing.Point(5, 3);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(40, 17);
            this.llHelp.TabIndex = 0;
            this.llHelp.Text = "Help";
            this.llHelp.TabStop = true;
            this.llHelp.AutoSize = false;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // lblUpdated
            // 
            this.lblUpdated.Location = new System.Drawing.Point(130, 3);
            this.lblUpdated.Name = "lblUpdated";
            this.lblUpdated.Size = new System.Drawing.Size(280, 17);
            this.lblUpdated.TabIndex = 1;
            this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblPartNo);
            this.pnlMain.Controls.Add(this.tbPartNo);
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Controls.Add(this.tbDesc);
            this.pnlMain.Controls.Add(this.lblQty);
            this.pnlMain.Controls.Add(this.tbQty);
            this.pnlMain.Controls.Add(this.lblCore);
            this.pnlMain.Controls.Add(this.tbCore);
            this.pnlMain.Controls.Add(this.lblSupp);
            this.pnlMain.Controls.Add(this.cbSupp);
            this.pnlMain.Controls.Add(this.lblRecDate);
            this.pnlMain.Controls.Add(this.dtRecDate);
            this.pnlMain.Controls.Add(this.chkNotified);
            this.pnlMain.Controls.Add(this.chkComplete);
            this.pnlMain.Controls.Add(this.lblComments);
            this.pnlMain.Controls.Add(this.tbComments);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(420, 375);
            this.pnlMain.TabIndex = 2;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // lblPartNo
            // 
            this.lblPartNo.Location = new System.Drawing.Point(5, 10);
            this.lblPartNo.Name = "lblPartNo";
            this.lblPartNo.Size = new System.Drawing.Size(90, 22);
            this.lblPartNo.TabIndex = 0;
            this.lblPartNo.Text = "Part #";
            this.lblPartNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPartNo
            // 
            this.tbPartNo.Location = new System.Drawing.Point(100, 10);
            this.tbPartNo.Name = "tbPartNo";
            this.tbPartNo.Size = new System.Drawing.Size(200, 22);
            this.tbPartNo.TabIndex = 1;
            this.tbPartNo.TextChanged += new System.EventHandler(this.tbPartNo_TextChanged);
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(5, 36);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(90, 22);
            this.lblDesc.TabIndex = 2;
            this.lblDesc.Text = "Description";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDesc
            // 
            this.tbDesc.Location = new System.Drawing.Point(100, 36);
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.Size = new System.Drawing.Size(280, 22);
            this.tbDesc.TabIndex = 3;
            this.tbDesc.TextChanged += new System.EventHandler(this.tbDesc_TextChanged);
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(5, 62);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(90, 22);
            this.lblQty.TabIndex = 4;
            this.lblQty.Text = "Qty";
            this.lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbQty
            // 
            this.tbQty.Location = new System.Drawing.Point(100, 62);
            this.tbQty.Name = "tbQty";
            this.tbQty.Size = new System.Drawing.Size(60, 22);
            this.tbQty.TabIndex = 5;
            this.tbQty.TextChanged += new System.EventHandler(this.tbQty_TextChanged);
            // 
            // lblCore
            // 
            this.lblCore.Location = new System.Drawing.Point(5, 88);
            this.lblCore.Name = "lblCore";
            this.lblCore.Size = new System.Drawing.Size(90, 22);
            this.lblCore.TabIndex = 6;
            this.lblCore.Text = "Core value";
            this.lblCore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCore
            // 
            this.tbCore.Location = new System.Drawing.Point(100, 88);
            this.tbCore.Name = "tbCore";
            this.tbCore.Size = new System.Drawing.Size(90, 22);
            this.tbCore.TabIndex = 7;
            this.tbCore.Leave += new System.EventHandler(this.tbCore_Leave);
            this.tbCore.TextChanged += new System.EventHandler(this.tbCore_TextChanged);
            // 
            // lblSupp
            // 
            this.lblSupp.Location = new System.Drawing.Point(5, 114);
            this.lblSupp.Name = "lblSupp";
            this.lblSupp.Size = new System.Drawing.Size(90, 22);
            this.lblSupp.TabIndex = 8;
            this.lblSupp.Text = "Supplier";
            this.lblSupp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSupp
            // 
            this.cbSupp.Location = new System.Drawing.Point(100, 114);
            this.cbSupp.Name = "cbSupp";
            this.cbSupp.Size = new System.Drawing.Size(280, 21);
            this.cbSupp.TabIndex = 9;
            this.cbSupp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSupp.FormattingEnabled = true;
            this.cbSupp.SelectedIndexChanged += new System.EventHandler(this.cbSupp_SelectedIndexChanged);
            // 
            // lblRecDate
            // 
            this.lblRecDate.Location = new System.Drawing.Point(5, 140);
            this.lblRecDate.Name = "lblRecDate";
            this.lblRecDate.Size = new System.Drawing.Size(90, 22);
            this.lblRecDate.TabIndex = 10;
            this.lblRecDate.Text = "Received";
            this.lblRecDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtRecDate
            // 
            this.dtRecDate.Location = new System.Drawing.Point(100, 140);
            this.dtRecDate.Name = "dtRecDate";
            this.dtRecDate.Size = new System.Drawing.Size(120, 22);
            this.dtRecDate.TabIndex = 11;
            this.dtRecDate.CloseUp += new System.EventHandler(this.dtRecDate_CloseUp);
            this.dtRecDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtRecDate_KeyDown);
            this.dtRecDate.ValueChanged += new System.EventHandler(this.dtRecDate_ValueChanged);
            // 
            // chkNotified
            // 
            this.chkNotified.Location = new System.Drawing.Point(95, 165);
            this.chkNotified.Name = "chkNotified";
            this.chkNotified.Size = new System.Drawing.Size(150, 22);
            this.chkNotified.TabIndex = 12;
            this.chkNotified.Text = "Customer notified";
            this.chkNotified.CheckedChanged += new System.EventHandler(this.chkNotified_CheckedChanged);
            // 
            // chkComplete
            // 
            this.chkComplete.Location = new System.Drawing.Point(255, 165);
            this.chkComplete.Name = "chkComplete";
            this.chkComplete.Size = new System.Drawing.Size(120, 22);
            this.chkComplete.TabIndex = 13;
            this.chkComplete.Text = "Complete";
            this.chkComplete.CheckedChanged += new System.EventHandler(this.chkComplete_CheckedChanged);
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(5, 195);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(90, 22);
            this.lblComments.TabIndex = 14;
            this.lblComments.Text = "Comments";
            this.lblComments.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbComments
            // 
            this.tbComments.Location = new System.Drawing.Point(95, 195);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new System.Drawing.Size(300, 120);
            this.tbComments.TabIndex = 15;
            this.tbComments.Multiline = true;
            this.tbComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbComments.TextChanged += new System.EventHandler(this.tbComments_TextChanged);
            // 
            // fPartCoreEdit
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Name = "fPartCoreEdit";
            this.Text = "Part Core";
            this.Load += new System.EventHandler(this.fPartCoreEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPartCoreEdit_FormClosing);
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
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Label lblUpdated;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblPartNo;
        private System.Windows.Forms.TextBox tbPartNo;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.TextBox tbDesc;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.TextBox tbQty;
        private System.Windows.Forms.Label lblCore;
        private System.Windows.Forms.TextBox tbCore;
        private System.Windows.Forms.Label lblSupp;
        private System.Windows.Forms.ComboBox cbSupp;
        private System.Windows.Forms.Label lblRecDate;
        private System.Windows.Forms.DateTimePicker dtRecDate;
        private System.Windows.Forms.CheckBox chkNotified;
        private System.Windows.Forms.CheckBox chkComplete;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox tbComments;
    }
}
