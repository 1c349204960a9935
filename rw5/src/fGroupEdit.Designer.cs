namespace rw5
{
    partial class fGroupEdit
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.gbType = new System.Windows.Forms.GroupBox();
            this.chkLabor = new System.Windows.Forms.CheckBox();
            this.chkPart = new System.Windows.Forms.CheckBox();
            this.chkTire = new System.Windows.Forms.CheckBox();
            this.chkPartKit = new System.Windows.Forms.CheckBox();
            this.chkLaborKit = new System.Windows.Forms.CheckBox();
            this.chkLocked = new System.Windows.Forms.CheckBox();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.gbType.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(320, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(100, 225);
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
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Location = new System.Drawing.Point(0, 225);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(420, 25);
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
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.tbTitle);
            this.pnlMain.Controls.Add(this.gbType);
            this.pnlMain.Controls.Add(this.chkLocked);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(320, 225);
            this.pnlMain.TabIndex = 2;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(5, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(60, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(70, 15);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(235, 22);
            this.tbTitle.TabIndex = 1;
            this.tbTitle.Enter += new System.EventHandler(this.tbTitle_Enter);
            this.tbTitle.Leave += new System.EventHandler(this.tbTitle_Leave);
            this.tbTitle.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
            // 
            // gbType
            // 
            this.gbType.Controls.Add(this.chkLabor);
            this.gbType.Controls.Add(this.chkPart);
            this.gbType.Controls.Add(this.chkTire);
            this.gbType.Controls.Add(this.chkPartKit);
            this.gbType.Controls.Add(this.chkLaborKit);
            this.gbType.Location = new System.Drawing.Point(10, 50);
            this.gbType.Name = "gbType";
            this.gbType.Size = new System.Drawing.Size(295, 130);
            this.gbType.TabIndex = 2;
            this.gbType.Text = "Holds";
            // 
            // chkLabor
            // 
            this.chkLabor.Location = new System.Drawing.Point(15, 20);
            this.chkLabor.Name = "chkLabor";
            this.chkLabor.Size = new System.Drawing.Size(120, 22);
            this.chkLabor.TabIndex = 0;
            this.chkLabor.Text = "Labor";
            this.chkLabor.CheckedChanged += new System.EventHandler(this.chkLabor_CheckedChanged);
            // 
            // chkPart
            // 
            this.chkPart.Location = new System.Drawing.Point(15, 45);
            this.chkPart.Name = "chkPart";
            this.chkPart.Size = new System.Drawing.Size(120, 22);
            this.chkPart.TabIndex = 1;
            this.chkPart.Text = "Parts";
            this.chkPart.CheckedChanged += new System.EventHandler(this.chkPart_CheckedChanged);
            // 
            // chkTire
            // 
            this.chkTire.Location = new System.Drawing.Point(15, 70);
            this.chkTire.Name = "chkTire";
            this.chkTire.Size = new System.Drawing.Size(120, 22);
            this.chkTire.TabIndex = 2;
            this.chkTire.Text = "Tires";
            this.chkTire.CheckedChanged += new System.EventHandler(this.chkTire_CheckedChanged);
            // 
            // chkPartKit
            // 
            this.chkPartKit.Location = new System.Drawing.Point(150, 20);
            this.chkPartKit.Name = "chkPartKit";
            this.chkPartKit.Size = new System.Drawing.Size(130, 22);
            this.chkPartKit.TabIndex = 3;
            this.chkPartKit.Text = "Part kits";
            this.chkPartKit.CheckedChanged += new System.EventHandler(this.chkPartKit_CheckedChanged);
            // 
            // chkLaborKit
            // 
            this.chkLaborKit.Location = new System.Drawing.Point(150, 45);
            this.chkLaborKit.Name = "chkLaborKit";
            this.chkLaborKit.Size = new System.Drawing.Size(130, 22);
            this.chkLaborKit.TabIndex = 4;
            this.chkLaborKit.Text = "Labor kits";
            this.chkLaborKit.CheckedChanged += new System.EventHandler(this.chkLaborKit_CheckedChanged);
            // 
            // chkLocked
            // 
            this.chkLocked.Location = new System.Drawing.Point(15, 190);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Size = new System.Drawing.Size(120, 22);
            this.chkLocked.TabIndex = 3;
            this.chkLocked.Text = "Locked";
            this.chkLocked.CheckedChanged += new System.EventHandler(this.chkLocked_CheckedChanged);
            // 
            // fGroupEdit
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(420, 250);
            this.CancelButton = this.btClose;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "fGroupEdit";
            this.Text = "Group";
            this.Load += new System.EventHandler(this.fGroupEdit_Load);
            this.gbType.ResumeLayout(false);
            this.gbType.PerformLayout();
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
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.GroupBox gbType;
        private System.Windows.Forms.CheckBox chkLabor;
        private System.Windows.Forms.CheckBox chkPart;
        private System.Windows.Forms.CheckBox chkTire;
        private System.Windows.Forms.CheckBox chkPartKit;
        private System.Windows.Forms.CheckBox chkLaborKit;
        private System.Windows.Forms.CheckBox chkLocked;
    }
}
