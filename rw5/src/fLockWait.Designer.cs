namespace rw5 {
	partial class fLockWait {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer tmrWait;
		private System.Windows.Forms.Panel pnlWait;
		private System.Windows.Forms.Label lblWait;
		private System.Windows.Forms.ProgressBar pbWait;
		private System.Windows.Forms.Button btContinue;

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tmrWait = new System.Windows.Forms.Timer(this.components);
			this.pnlWait = new System.Windows.Forms.Panel();
			this.lblWait = new System.Windows.Forms.Label();
			this.pbWait = new System.Windows.Forms.ProgressBar();
			this.btContinue = new System.Windows.Forms.Button();
			this.pnlWait.SuspendLayout();
			this.SuspendLayout();
			// 
			// tmrWait
			// 
			this.tmrWait.Interval = 1000;
			this.tmrWait.Tick += new System.EventHandler(this.tmrWait_Tick);
			// 
			// pnlWait
			// 
			this.pnlWait.Controls.Add(this.btContinue);
			this.pnlWait.Controls.Add(this.pbWait);
			this.pnlWait.Controls.Add(this.lblWait);
			this.pnlWait.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlWait.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlWait.Name = "pnlWait";
			this.pnlWait.TabIndex = 0;
			// 
			// lblWait
			// 
			this.lblWait.Location = new System.Drawing.Point(10, 10);
			this.lblWait.Size = new System.Drawing.Size(330, 40);
			this.lblWait.Name = "lblWait";
			this.lblWait.TabIndex = 0;
			this.lblWait.Text = "Waiting for the other workstations to finish before the record locks are released...";
			// 
			// pbWait
			// 
			this.pbWait.Location = new System.Drawing.Point(10, 55);
			this.pbWait.Size = new System.Drawing.Size(330, 20);
			this.pbWait.Name = "pbWait";
			this.pbWait.TabIndex = 1;
			// 
			// btContinue
			// 
			this.btContinue.Location = new System.Drawing.Point(250, 85);
			this.btContinue.Size = new System.Drawing.Size(90, 30);
			this.btContinue.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btContinue.Name = "btContinue";
			this.btContinue.TabIndex = 2;
			this.btContinue.Text = "C&ontinue";
			this.btContinue.Click += new System.EventHandler(this.btContinue_Click);
			// 
			// fLockWait
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(352, 127);
			this.Controls.Add(this.pnlWait);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fLockWait";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Release Record Locks";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fLockWait_FormClosing);
			this.Load += new System.EventHandler(this.fLockWait_Load);
			this.pnlWait.ResumeLayout(false);
			this.pnlWait.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
