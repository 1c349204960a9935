namespace rw5
{
    partial class fLaborMatrix
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSave = new System.Windows.Forms.Button();
            this.btPrint = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.llChart = new System.Windows.Forms.LinkLabel();
            this.llImport = new System.Windows.Forms.LinkLabel();
            this.llLinear = new System.Windows.Forms.LinkLabel();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblPriceLevel = new System.Windows.Forms.Label();
            this.cbPriceLevel = new System.Windows.Forms.ComboBox();
            this.lblLaborRate = new System.Windows.Forms.Label();
            this.tbLaborRate = new System.Windows.Forms.TextBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btPrint);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(800, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(100, 615);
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
            // btPrint
            // 
            this.btPrint.Location = new System.Drawing.Point(10, 70);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(80, 60);
            this.btPrint.TabIndex = 1;
            this.btPrint.Text = "&Print";
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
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
            this.pnlBottom.Controls.Add(this.llChart);
            this.pnlBottom.Controls.Add(this.llImport);
            this.pnlBottom.Controls.Add(this.llLinear);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Location = new System.Drawing.Point(0, 615);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(900, 25);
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
            // llImport
            // 
            this.llImport.Location = new System.Drawing.Point(60, 3);
            this.llImport.Name = "llImport";
            this.llImport.Size = new System.Drawing.Size(52, 17);
            this.llImport.TabIndex = 1;
            this.llImport.Text = "Import";
            this.llImport.TabStop = true;
            this.llImport.AutoSize = false;
            this.llImport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llImport_LinkClicked);
            // 
            // llLinear
            // 
            this.llLinear.Location = new System.Drawing.Point(122, 3);
            this.llLinear.Name = "llLinear";
            this.llLinear.Size = new System.Drawing.Size(52, 17);
            this.llLinear.TabIndex = 2;
            this.llLinear.Text = "Linear";
            this.llLinear.TabStop = true;
            this.llLinear.AutoSize = false;
            this.llLinear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLinear_LinkClicked);
            // 
            // llHelp
            // 
            this.llHelp.Location = new System.Drawing.Point(184, 3);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(40, 17);
            this.llHelp.TabIndex = 3;
            this.llHelp.Text = "Help";
            this.llHelp.TabStop = true;
            this.llHelp.AutoSize = false;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblPriceLevel);
            this.pnlMain.Controls.Add(this.cbPriceLevel);
            this.pnlMain.Controls.Add(this.lblLaborRate);
            this.pnlMain.Controls.Add(this.tbLaborRate);
            this.pnlMain.Controls.Add(this.dgv);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(800, 615);
            this.pnlMain.TabIndex = 2;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // lblPriceLevel
            // 
            this.lblPriceLevel.Location = new System.Drawing.Point(5, 5);
            this.lblPriceLevel.Name = "lblPriceLevel";
            this.lblPriceLevel.Size = new System.Drawing.Size(80, 22);
            this.lblPriceLevel.TabIndex = 0;
            this.lblPriceLevel.Text = "Price level";
            this.lblPriceLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbPriceLevel
            // 
            this.cbPriceLevel.Location = new System.Drawing.Point(90, 5);
            this.cbPriceLevel.Name = "cbPriceLevel";
            this.cbPriceLevel.Size = new System.Drawing.Size(150, 21);
            this.cbPriceLevel.TabIndex = 1;
            this.cbPriceLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriceLevel.FormattingEnabled = true;
            this.cbPriceLevel.SelectedIndexChanged += new System.EventHandler(this.cbPriceLevel_SelectedIndexChanged);
            // 
            // lblLaborRate
            // 
            this.lblLaborRate.Location = new System.Drawing.Point(265, 5);
            this.lblLaborRate.Name = "lblLaborRate";
            this.lblLaborRate.Size = new System.Drawing.Size(80, 22);
            this.lblLaborRate.TabIndex = 2;
            this.lblLaborRate.Text = "Labor rate";
            this.lblLaborRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLaborRate
            // 
            this.tbLaborRate.Location = new System.Drawing.Point(350, 5);
            this.tbLaborRate.Name = "tbLaborRate";
            this.tbLaborRate.Size = new System.Drawing.Size(100, 22);
            this.tbLaborRate.TabIndex = 3;
            this.tbLaborRate.ReadOnly = true;
            this.tbLaborRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dgv
            // 
            this.dgv.Location = new System.Drawing.Point(5, 40);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(790, 560);
            this.dgv.TabIndex = 4;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.RowHeadersVisible = false;
            this.dgv.MultiSelect = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // fLaborMatrix
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Name = "fLaborMatrix";
            this.Text = "Labor Matrix";
            this.Load += new System.EventHandler(this.fLaborMatrix_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fLaborMatrix_FormClosing);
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
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llChart;
        private System.Windows.Forms.LinkLabel llImport;
        private System.Windows.Forms.LinkLabel llLinear;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblPriceLevel;
        private System.Windows.Forms.ComboBox cbPriceLevel;
        private System.Windows.Forms.Label lblLaborRate;
        private System.Windows.Forms.TextBox tbLaborRate;
        private System.Windows.Forms.DataGridView dgv;
    }
}
