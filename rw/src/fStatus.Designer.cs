namespace rw.dll
{
    public partial class fStatus
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lblStat;
        public System.Windows.Forms.ProgressBar pbTotal;
        public System.Windows.Forms.Label lblTotalPercent;
        public System.Windows.Forms.ProgressBar pbCurrent;
        public System.Windows.Forms.Label lblCurrentPercent;
        public System.Windows.Forms.TextBox tbCurrent;
        private System.Windows.Forms.Label lblOf;
        public System.Windows.Forms.TextBox tbTotal;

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
            this.lblStat = new System.Windows.Forms.Label();
            this.pbTotal = new System.Windows.Forms.ProgressBar();
            this.lblTotalPercent = new System.Windows.Forms.Label();
            this.pbCurrent = new System.Windows.Forms.ProgressBar();
            this.lblCurrentPercent = new System.Windows.Forms.Label();
            this.tbCurrent = new System.Windows.Forms.TextBox();
            this.lblOf = new System.Windows.Forms.Label();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblStat
            // 
            this.lblStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStat.ForeColor = System.Drawing.Color.Blue;
            this.lblStat.Location = new System.Drawing.Point(10, 6);
            this.lblStat.Name = "lblStat";
            this.lblStat.Size = new System.Drawing.Size(480, 24);
            this.lblStat.TabIndex = 0;
            this.lblStat.Text = "Please Wait...";
            this.lblStat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbTotal
            // 
            this.pbTotal.Location = new System.Drawing.Point(10, 34);
            this.pbTotal.Name = "pbTotal";
            this.pbTotal.Size = new System.Drawing.Size(420, 24);
            this.pbTotal.TabIndex = 1;
            // 
            // lblTotalPercent
            // 
            this.lblTotalPercent.Location = new System.Drawing.Point(436, 34);
            this.lblTotalPercent.Name = "lblTotalPercent";
            this.lblTotalPercent.Size = new System.Drawing.Size(54, 24);
            this.lblTotalPercent.TabIndex = 2;
            this.lblTotalPercent.Text = "0%";
            this.lblTotalPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbCurrent
            // 
            this.pbCurrent.Location = new System.Drawing.Point(10, 64);
            this.pbCurrent.Name = "pbCurrent";
            this.pbCurrent.Size = new System.Drawing.Size(420, 24);
            this.pbCurrent.TabIndex = 3;
            // 
            // lblCurrentPercent
            // 
            this.lblCurrentPercent.Location = new System.Drawing.Point(436, 64);
            this.lblCurrentPercent.Name = "lblCurrentPercent";
            this.lblCurrentPercent.Size = new System.Drawing.Size(54, 24);
            this.lblCurrentPercent.TabIndex = 4;
            this.lblCurrentPercent.Text = "0%";
            this.lblCurrentPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCurrent
            // 
            this.tbCurrent.Location = new System.Drawing.Point(160, 94);
            this.tbCurrent.Name = "tbCurrent";
            this.tbCurrent.ReadOnly = true;
            this.tbCurrent.Size = new System.Drawing.Size(70, 20);
            this.tbCurrent.TabIndex = 5;
            this.tbCurrent.TabStop = false;
            this.tbCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOf
            // 
            this.lblOf.Location = new System.Drawing.Point(230, 94);
            this.lblOf.Name = "lblOf";
            this.lblOf.Size = new System.Drawing.Size(40, 20);
            this.lblOf.TabIndex = 6;
            this.lblOf.Text = "of";
            this.lblOf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbTotal
            // 
            this.tbTotal.Location = new System.Drawing.Point(270, 94);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.ReadOnly = true;
            this.tbTotal.Size = new System.Drawing.Size(70, 20);
            this.tbTotal.TabIndex = 7;
            this.tbTotal.TabStop = false;
            // 
            // fStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Khaki;
            this.ClientSize = new System.Drawing.Size(500, 120);
            this.ControlBox = false;
            this.Controls.Add(this.lblStat);
            this.Controls.Add(this.pbTotal);
            this.Controls.Add(this.lblTotalPercent);
            this.Controls.Add(this.pbCurrent);
            this.Controls.Add(this.lblCurrentPercent);
            this.Controls.Add(this.tbCurrent);
            this.Controls.Add(this.lblOf);
            this.Controls.Add(this.tbTotal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "fStatus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Status";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fStatus_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
