namespace rw5
{
    partial class fLinear
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llChart = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblLevel1 = new System.Windows.Forms.Label();
            this.tbLevel1 = new System.Windows.Forms.TextBox();
            this.lblLevel1FactorCap = new System.Windows.Forms.Label();
            this.tbLevel1Factor = new System.Windows.Forms.TextBox();
            this.lblLevel2 = new System.Windows.Forms.Label();
            this.tbLevel2 = new System.Windows.Forms.TextBox();
            this.lblLevel2FactorCap = new System.Windows.Forms.Label();
            this.tbLevel2Factor = new System.Windows.Forms.TextBox();
            this.lblLevel3 = new System.Windows.Forms.Label();
            this.tbLevel3 = new System.Windows.Forms.TextBox();
            this.lblLevel3FactorCap = new System.Windows.Forms.Label();
            this.tbLevel3Factor = new System.Windows.Forms.TextBox();
            this.lblRetail = new System.Windows.Forms.Label();
            this.tbRetail = new System.Windows.Forms.TextBox();
            this.lblRetailFactorCap = new System.Windows.Forms.Label();
            this.tbRetailFactor = new System.Windows.Forms.TextBox();
            this.lblList = new System.Windows.Forms.Label();
            this.tbList = new System.Windows.Forms.TextBox();
            this.lblListFactorCap = new System.Windows.Forms.Label();
            this.tbListFactor = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.chkLinear = new System.Windows.Forms.CheckBox();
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
            this.pnlRight.Size = new System.Drawing.Size(100, 235);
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
            this.pnlBottom.Controls.Add(this.llChart);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Location = new System.Drawing.Point(0, 235);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(520, 25);
            this.pnlBottom.TabIndex = 1;
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // llChart
            // 
            this.llChart.Location = new System.Drawing.Point(5, 3);
            this.llChart.Name = "llChart";
            this.llChart.Size = new System.Drawing.Size(45, 17);
            this.llChart.TabIndex = 0;
            this.llChart.Text = "Chart";
            this.llChart.TabStop = true;
            this.llChart.AutoSize = false;
            this.llChart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llChart_LinkClicked);
            // 
            // llHelp
            // 
            this.llHelp.Location = new System.Drawing.Point(60, 3);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(40, 17);
            this.llHelp.TabIndex = 1;
            this.llHelp.Text = "Help";
            this.llHelp.TabStop = true;
            this.llHelp.AutoSize = false;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblLevel1);
            this.pnlMain.Controls.Add(this.tbLevel1);
            this.pnlMain.Controls.Add(this.lblLevel1FactorCap);
            this.pnlMain.Controls.Add(this.tbLevel1Factor);
            this.pnlMain.Controls.Add(this.lblLevel2);
            this.pnlMain.Controls.Add(this.tbLevel2);
            this.pnlMain.Controls.Add(this.lblLevel2FactorCap);
            this.pnlMain.Controls.Add(this.tbLevel2Factor);
            this.pnlMain.Controls.Add(this.lblLevel3);
            this.pnlMain.Controls.Add(this.tbLevel3);
            this.pnlMain.Controls.Add(this.lblLevel3FactorCap);
            this.pnlMain.Controls.Add(this.tbLevel3Factor);
            this.pnlMain.Controls.Add(this.lblRetail);
            this.pnlMain.Controls.Add(this.tbRetail);
            this.pnlMain.Controls.Add(this.lblRetailFactorCap);
            this.pnlMain.Controls.Add(this.tbRetailFactor);
            this.pnlMain.Controls.Add(this.lblList);
            this.pnlMain.Controls.Add(this.tbList);
            this.pnlMain.Controls.Add(this.lblListFactorCap);
            this.pnlMain.Controls.Add(this.tbListFactor);
            this.pnlMain.Controls.Add(this.lblRate);
            this.pnlMain.Controls.Add(this.chkLinear);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(420, 235);
            this.pnlMain.TabIndex = 2;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // lblLevel1
            // 
            this.lblLevel1.Location = new System.Drawing.Point(5, 10);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Size = new System.Drawing.Size(80, 22);
            this.lblLevel1.TabIndex = 0;
            this.lblLevel1.Text = "Level 1";
            this.lblLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLevel1
            // 
            this.tbLevel1.Location = new System.Drawing.Point(90, 10);
            this.tbLevel1.Name = "tbLevel1";
            this.tbLevel1.Size = new System.Drawing.Size(90, 22);
            this.tbLevel1.TabIndex = 1;
            this.tbLevel1.TextChanged += new System.EventHandler(this.tbLevel1_TextChanged);
            // 
            // lblLevel1FactorCap
            // 
            this.lblLevel1FactorCap.Location = new System.Drawing.Point(195, 10);
            this.lblLevel1FactorCap.Name = "lblLevel1FactorCap";
            this.lblLevel1FactorCap.Size = new System.Drawing.Size(80, 22);
            this.lblLevel1FactorCap.TabIndex = 2;
            this.lblLevel1FactorCap.Text = "Factor";
            this.lblLevel1FactorCap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLevel1Factor
            // 
            this.tbLevel1Factor.Location = new System.Drawing.Point(280, 10);
            this.tbLevel1Factor.Name = "tbLevel1Factor";
            this.tbLevel1Factor.Size = new System.Drawing.Size(90, 22);
            this.tbLevel1Factor.TabIndex = 3;
            this.tbLevel1Factor.TextChanged += new System.EventHandler(this.tbLevel1Factor_TextChanged);
            // 
            // lblLevel2
            // 
            this.lblLevel2.Location = new System.Drawing.Point(5, 36);
            this.lblLevel2.Name = "lblLevel2";
            this.lblLevel2.Size = new System.Drawing.Size(80, 22);
            this.lblLevel2.TabIndex = 4;
            this.lblLevel2.Text = "Level 2";
            this.lblLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLevel2
            // 
            this.tbLevel2.Location = new System.Drawing.Point(90, 36);
            this.tbLevel2.Name = "tbLevel2";
            this.tbLevel2.Size = new System.Drawing.Size(90, 22);
            this.tbLevel2.TabIndex = 5;
            this.tbLevel2.TextChanged += new System.EventHandler(this.tbLevel2_TextChanged);
            // 
            // lblLevel2FactorCap
            // 
            this.lblLevel2FactorCap.Location = new System.Drawing.Point(195, 36);
            this.lblLevel2FactorCap.Name = "lblLevel2FactorCap";
            this.lblLevel2FactorCap.Size = new System.Drawing.Size(80, 22);
            this.lblLevel2FactorCap.TabIndex = 6;
            this.lblLevel2FactorCap.Text = "Factor";
            this.lblLevel2FactorCap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLevel2Factor
            // 
            this.tbLevel2Factor.Location = new System.Drawing.Point(280, 36);
            this.tbLevel2Factor.Name = "tbLevel2Factor";
            this.tbLevel2Factor.Size = new System.Drawing.Size(90, 22);
            this.tbLevel2Factor.TabIndex = 7;
            this.tbLevel2Factor.TextChanged += new System.EventHandler(this.tbLevel2Factor_TextChanged);
            // 
            // lblLevel3
            // 
            this.lblLevel3.Location = new System.Drawing.Point(5, 62);
            this.lblLevel3.Name = "lblLevel3";
            this.lblLevel3.Size = new System.Drawing.Size(80, 22);
            this.lblLevel3.TabIndex = 8;
            this.lblLevel3.Text = "Level 3";
            this.lblLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLevel3
            // 
            this.tbLevel3.Location = new System.Drawing.Point(90, 62);
            this.tbLevel3.Name = "tbLevel3";
            this.tbLevel3.Size = new System.Drawing.Size(90, 22);
            this.tbLevel3.TabIndex = 9;
            this.tbLevel3.TextChanged += new System.EventHandler(this.tbLevel3_TextChanged);
            // 
            // lblLevel3FactorCap
            // 
            this.lblLevel3FactorCap.Location = new System.Drawing.Point(195, 62);
            this.lblLevel3FactorCap.Name = "lblLevel3FactorCap";
            this.lblLevel3FactorCap.Size = new System.Drawing.Size(80, 22);
            this.lblLevel3FactorCap.TabIndex = 10;
            this.lblLevel3FactorCap.Text = "Factor";
            this.lblLevel3FactorCap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLevel3Factor
            // 
            this.tbLevel3Factor.Location = new System.Drawing.Point(280, 62);
            this.tbLevel3Factor.Name = "tbLevel3Factor";
            this.tbLevel3Factor.Size = new System.Drawing.Size(90, 22);
            this.tbLevel3Factor.TabIndex = 11;
            this.tbLevel3Factor.TextChanged += new System.EventHandler(this.tbLevel3Factor_TextChanged);
            // 
            // lblRetail
            // 
            this.lblRetail.Location = new System.Drawing.Point(5, 88);
            this.lblRetail.Name = "lblRetail";
            this.lblRetail.Size = new System.Drawing.Size(80, 22);
            this.lblRetail.TabIndex = 12;
            this.lblRetail.Text = "Retail";
            this.lblRetail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRetail
            // 
            this.tbRetail.Location = new System.Drawing.Point(90, 88);
            this.tbRetail.Name = "tbRetail";
            this.tbRetail.Size = new System.Drawing.Size(90, 22);
            this.tbRetail.TabIndex = 13;
            this.tbRetail.TextChanged += new System.EventHandler(this.tbRetail_TextChanged);
            // 
            // lblRetailFactorCap
            // 
            this.lblRetailFactorCap.Location = new System.Drawing.Point(195, 88);
            this.lblRetailFactorCap.Name = "lblRetailFactorCap";
            this.lblRetailFactorCap.Size = new System.Drawing.Size(80, 22);
            this.lblRetailFactorCap.TabIndex = 14;
            this.lblRetailFactorCap.Text = "Factor";
            this.lblRetailFactorCap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRetailFactor
            // 
            this.tbRetailFactor.Location = new System.Drawing.Point(280, 88);
            this.tbRetailFactor.Name = "tbRetailFactor";
            this.tbRetailFactor.Size = new System.Drawing.Size(90, 22);
            this.tbRetailFactor.TabIndex = 15;
            this.tbRetailFactor.TextChanged += new System.EventHandler(this.tbRetailFactor_TextChanged);
            // 
            // lblList
            // 
            this.lblList.Location = new System.Drawing.Point(5, 114);
            this.lblList.Name = "lblList";
            this.lblList.Size = new System.Drawing.Size(80, 22);
            this.lblList.TabIndex = 16;
            this.lblList.Text = "List";
            this.lblList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbList
            // 
            this.tbList.Location = new System.Drawing.Point(90, 114);
            this.tbList.Name = "tbList";
            this.tbList.Size = new System.Drawing.Size(90, 22);
            this.tbList.TabIndex = 17;
            this.tbList.TextChanged += new System.EventHandler(this.tbList_TextChanged);
            // 
            // lblListFactorCap
            // 
            this.lblListFactorCap.Location = new System.Drawing.Point(195, 114);
            this.lblListFactorCap.Name = "lblListFactorCap";
            this.lblListFactorCap.Size = new System.Drawing.Size(80, 22);
            this.lblListFactorCap.TabIndex = 18;
            this.lblListFactorCap.Text = "Factor";
            this.lblListFactorCap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbListFactor
            // 
            this.tbListFactor.Location = new System.Drawing.Point(280, 114);
            this.tbListFactor.Name = "tbListFactor";
            this.tbListFactor.Size = new System.Drawing.Size(90, 22);
            this.tbListFactor.TabIndex = 19;
            this.tbListFactor.TextChanged += new System.EventHandler(this.tbListFactor_TextChanged);
            // 
            // lblRate
            // 
            this.lblRate.Location = new System.Drawing.Point(85, 0);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(90, 12);
            this.lblRate.TabIndex = 20;
            this.lblRate.Text = "Rate";
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkLinear
            // 
            this.chkLinear.Location = new System.Drawing.Point(85, 145);
            this.chkLinear.Name = "chkLinear";
            this.chkLinear.Size = new System.Drawing.Size(250, 22);
            this.chkLinear.TabIndex = 21;
            this.chkLinear.Text = "Price labor from the linear matrix";
            this.chkLinear.CheckedChanged += new System.EventHandler(this.chkLinear_CheckedChanged);
            // 
            // fLinear
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 260);
            this.CancelButton = this.btClose;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "fLinear";
            this.Text = "Linear Labor Matrix";
            this.Load += new System.EventHandler(this.fLinear_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fLinear_FormClosing);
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
        private System.Windows.Forms.LinkLabel llChart;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblLevel1;
        private System.Windows.Forms.TextBox tbLevel1;
        private System.Windows.Forms.Label lblLevel1FactorCap;
        private System.Windows.Forms.TextBox tbLevel1Factor;
        private System.Windows.Forms.Label lblLevel2;
        private System.Windows.Forms.TextBox tbLevel2;
        private System.Windows.Forms.Label lblLevel2FactorCap;
        private System.Windows.Forms.TextBox tbLevel2Factor;
        private System.Windows.Forms.Label lblLevel3;
        private System.Windows.Forms.TextBox tbLevel3;
        private System.Windows.Forms.Label lblLevel3FactorCap;
        private System.Windows.Forms.TextBox tbLevel3Factor;
        private System.Windows.Forms.Label lblRetail;
        private System.Windows.Forms.TextBox tbRetail;
        private System.Windows.Forms.Label lblRetailFactorCap;
        private System.Windows.Forms.TextBox tbRetailFactor;
        private System.Windows.Forms.Label lblList;
        private System.Windows.Forms.TextBox tbList;
        private System.Windows.Forms.Label lblListFactorCap;
        private System.Windows.Forms.TextBox tbListFactor;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.CheckBox chkLinear;
    }
}
