namespace rw5
{
    partial class fGoals
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSave = new System.Windows.Forms.Button();
            this.btPrint = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblSalesGoal = new System.Windows.Forms.Label();
            this.tbSalesGoal = new System.Windows.Forms.TextBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.pnlRight.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btPrint);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Location = new System.Drawing.Point(900, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(100, 400);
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
            this.pnlBottom.Controls.Add(this.lblSalesGoal);
            this.pnlBottom.Controls.Add(this.tbSalesGoal);
            this.pnlBottom.Location = new System.Drawing.Point(0, 365);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(900, 35);
            this.pnlBottom.TabIndex = 1;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // lblSalesGoal
            // 
            this.lblSalesGoal.Location = new System.Drawing.Point(5, 6);
            this.lblSalesGoal.Name = "lblSalesGoal";
            this.lblSalesGoal.Size = new System.Drawing.Size(150, 22);
            this.lblSalesGoal.TabIndex = 0;
            this.lblSalesGoal.Text = "Month\'s sales goal";
            this.lblSalesGoal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSalesGoal
            // 
            this.tbSalesGoal.Location = new System.Drawing.Point(160, 6);
            this.tbSalesGoal.Name = "tbSalesGoal";
            this.tbSalesGoal.Size = new System.Drawing.Size(100, 22);
            this.tbSalesGoal.TabIndex = 1;
            this.tbSalesGoal.ReadOnly = true;
            this.tbSalesGoal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dgv
            // 
            this.dgv.Location = new System.Drawing.Point(0, 0);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(900, 365);
            this.dgv.TabIndex = 2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.RowHeadersVisible = false;
            this.dgv.MultiSelect = false;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // fGoals
            // 
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlRight);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 400);
            this.Name = "fGoals";
            this.Text = "Goals";
            this.Load += new System.EventHandler(this.fGoals_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fGoals_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblSalesGoal;
        private System.Windows.Forms.TextBox tbSalesGoal;
        private System.Windows.Forms.DataGridView dgv;
    }
}
