namespace belnedex.dll
{
    partial class fMenu
    {
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btScan;
        private System.Windows.Forms.Button btLabel;
        private System.Windows.Forms.TextBox tbBarcode;
        private System.Windows.Forms.Button btClose;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMenu));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btScan = new System.Windows.Forms.Button();
            this.btLabel = new System.Windows.Forms.Button();
            this.tbBarcode = new System.Windows.Forms.TextBox();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.btScan);
            this.pnlMain.Controls.Add(this.btLabel);
            this.pnlMain.Controls.Add(this.tbBarcode);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(300, 130);
            this.btScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btScan.Location = new System.Drawing.Point(10, 10);
            this.btScan.Name = "btScan";
            this.btScan.Size = new System.Drawing.Size(280, 35);
            this.btScan.TabIndex = 0;
            this.btScan.Text = "Scan Barcode";
            this.btScan.Click += new System.EventHandler(this.btScan_Click);
            this.tbBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBarcode.Location = new System.Drawing.Point(10, 52);
            this.tbBarcode.Name = "tbBarcode";
            this.tbBarcode.Size = new System.Drawing.Size(280, 26);
            this.tbBarcode.TabIndex = 1;
            this.btLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLabel.Image = Properties.Resources.labels32;
            this.btLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLabel.Location = new System.Drawing.Point(10, 85);
            this.btLabel.Name = "btLabel";
            this.btLabel.Size = new System.Drawing.Size(280, 35);
            this.btLabel.TabIndex = 2;
            this.btLabel.Text = "Label Wizard";
            this.btLabel.Click += new System.EventHandler(this.btLabel_Click);
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.Location = new System.Drawing.Point(305, 5);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 3;
            this.btClose.Text = "&Close";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(390, 130);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fMenu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Labels Menu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMenu_FormClosing);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
