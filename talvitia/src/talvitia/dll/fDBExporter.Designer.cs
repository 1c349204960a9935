namespace talvitia.dll
{
    partial class fDBExporter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gbData = new System.Windows.Forms.GroupBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.tbSource = new System.Windows.Forms.TextBox();
            this.lblDest = new System.Windows.Forms.Label();
            this.tbDest = new System.Windows.Forms.TextBox();
            this.llDest = new System.Windows.Forms.LinkLabel();
            this.pbTotal = new System.Windows.Forms.ProgressBar();
            this.pbCurrent = new System.Windows.Forms.ProgressBar();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.btExport = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.gbData.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbData
            // 
            this.gbData.Controls.Add(this.lblSource);
            this.gbData.Controls.Add(this.tbSource);
            this.gbData.Controls.Add(this.lblDest);
            this.gbData.Controls.Add(this.tbDest);
            this.gbData.Controls.Add(this.llDest);
            this.gbData.Location = new System.Drawing.Point(12, 12);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(560, 80);
            this.gbData.TabIndex = 0;
            this.gbData.TabStop = false;
            this.gbData.Text = "Export Vehicle Data";
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(10, 22);
            this.lblSource.Name = "lblSource";
            this.lblSource.Text = "SQL Server Instance";
            // 
            // tbSource
            // 
            this.tbSource.Location = new System.Drawing.Point(130, 19);
            this.tbSource.Name = "tbSource";
            this.tbSource.Size = new System.Drawing.Size(360, 20);
            this.tbSource.TabIndex = 1;
            this.tbSource.TextChanged += new System.EventHandler(this.tbDest_TextChanged);
            // 
            // lblDest
            // 
            this.lblDest.AutoSize = true;
            this.lblDest.Location = new System.Drawing.Point(10, 50);
            this.lblDest.Name = "lblDest";
            this.lblDest.Text = "Access Database";
            // 
            // tbDest
            // 
            this.tbDest.Location = new System.Drawing.Point(130, 47);
            this.tbDest.Name = "tbDest";
            this.tbDest.Size = new System.Drawing.Size(360, 20);
            this.tbDest.TabIndex = 2;
            this.tbDest.TextChanged += new System.EventHandler(this.tbDest_TextChanged);
            // 
            // llDest
            // 
            this.llDest.AutoSize = true;
            this.llDest.Location = new System.Drawing.Point(500, 50);
            this.llDest.Name = "llDest";
            this.llDest.TabIndex = 3;
            this.llDest.TabStop = true;
            this.llDest.Text = "Browse";
            this.llDest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDest_LinkClicked);
            // 
            // pbTotal
            // 
            this.pbTotal.Location = new System.Drawing.Point(12, 102);
            this.pbTotal.Name = "pbTotal";
            this.pbTotal.Size = new System.Drawing.Size(560, 20);
            this.pbTotal.TabIndex = 4;
            // 
            // pbCurrent
            // 
            this.pbCurrent.Location = new System.Drawing.Point(12, 128);
            this.pbCurrent.Name = "pbCurrent";
            this.pbCurrent.Size = new System.Drawing.Size(560, 20);
            this.pbCurrent.TabIndex = 5;
            // 
            // tbStatus
            // 
            this.tbStatus.Location = new System.Drawing.Point(12, 154);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ReadOnly = true;
            this.tbStatus.Size = new System.Drawing.Size(560, 20);
            this.tbStatus.TabIndex = 6;
            // 
            // btExport
            // 
            this.btExport.Enabled = false;
            this.btExport.Location = new System.Drawing.Point(416, 184);
            this.btExport.Name = "btExport";
            this.btExport.Size = new System.Drawing.Size(75, 25);
            this.btExport.TabIndex = 7;
            this.btExport.Text = "&Export";
            this.btExport.UseVisualStyleBackColor = true;
            this.btExport.Click += new System.EventHandler(this.btExport_Click);
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(497, 184);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 25);
            this.btClose.TabIndex = 8;
            this.btClose.Text = "&Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // fDBExporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(584, 221);
            this.Controls.Add(this.gbData);
            this.Controls.Add(this.pbTotal);
            this.Controls.Add(this.pbCurrent);
            this.Controls.Add(this.tbStatus);
            this.Controls.Add(this.btExport);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fDBExporter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vehicle Data Exporter";
            this.gbData.ResumeLayout(false);
            this.gbData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gbData;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.TextBox tbSource;
        private System.Windows.Forms.Label lblDest;
        private System.Windows.Forms.TextBox tbDest;
        private System.Windows.Forms.LinkLabel llDest;
        internal System.Windows.Forms.ProgressBar pbTotal;
        internal System.Windows.Forms.ProgressBar pbCurrent;
        internal System.Windows.Forms.TextBox tbStatus;
        private System.Windows.Forms.Button btExport;
        private System.Windows.Forms.Button btClose;
    }
}
