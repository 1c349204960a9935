namespace belnedex.dll
{
    partial class fScanBarcode
    {
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.TextBox tbBarcode;
        private System.Windows.Forms.Button btGo;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.ToolTip tt;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fScanBarcode));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblStart = new System.Windows.Forms.Label();
            this.tbBarcode = new System.Windows.Forms.TextBox();
            this.btGo = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.lblStart);
            this.pnlMain.Controls.Add(this.tbBarcode);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(400, 100);
            this.lblStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStart.Location = new System.Drawing.Point(10, 15);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(380, 20);
            this.lblStart.Text = "Scan the barcode, then press Go.";
            this.tbBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBarcode.Location = new System.Drawing.Point(10, 45);
            this.tbBarcode.Name = "tbBarcode";
            this.tbBarcode.Size = new System.Drawing.Size(375, 26);
            this.tbBarcode.TabIndex = 0;
            this.tbBarcode.TextChanged += new System.EventHandler(this.tbBarcode_TextChanged);
            this.btGo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGo.Enabled = false;
            this.btGo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGo.ForeColor = System.Drawing.Color.Blue;
            this.btGo.Location = new System.Drawing.Point(405, 5);
            this.btGo.Name = "btGo";
            this.btGo.Size = new System.Drawing.Size(80, 40);
            this.btGo.TabIndex = 1;
            this.btGo.Text = Properties.Resources.sStartAmp;
            this.btGo.Click += new System.EventHandler(this.btGo_Click);
            this.btCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCancel.Location = new System.Drawing.Point(405, 55);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(80, 40);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "&Cancel";
            this.tt.SetToolTip(this.btCancel, Properties.Resources.ttScanCancel);
            this.AcceptButton = this.btGo;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(490, 100);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.btGo);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fScanBarcode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scan Barcode";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fScanBarcode_FormClosing);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
