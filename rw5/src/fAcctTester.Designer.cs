namespace rw5 {
	partial class fAcctTester {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btDesktop;
		private System.Windows.Forms.Button btOnline;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.TextBox tbLog;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btDesktop = new System.Windows.Forms.Button();
			this.btOnline = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.tbLog = new System.Windows.Forms.TextBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Height = 25;
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.TabIndex = 0;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Height = 25;
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.TabIndex = 1;
			// 
			// llHelp
			// 
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Width = 50;
			this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Name = "llHelp";
			this.llHelp.TabIndex = 0;
			this.llHelp.Text = "Help";
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btOnline);
			this.pnlRight.Controls.Add(this.btDesktop);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btDesktop
			// 
			this.btDesktop.Location = new System.Drawing.Point(5, 5);
			this.btDesktop.Size = new System.Drawing.Size(80, 60);
			this.btDesktop.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDesktop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btDesktop.Name = "btDesktop";
			this.btDesktop.TabIndex = 0;
			this.btDesktop.Text = "&Desktop";
			this.btDesktop.Click += new System.EventHandler(this.btDesktop_Click);
			// 
			// btOnline
			// 
			this.btOnline.Location = new System.Drawing.Point(5, 70);
			this.btOnline.Size = new System.Drawing.Size(80, 60);
			this.btOnline.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOnline.Name = "btOnline";
			this.btOnline.TabIndex = 1;
			this.btOnline.Text = "&Online";
			this.btOnline.Click += new System.EventHandler(this.btOnline_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 135);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 2;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.tbLog);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// tbLog
			// 
			this.tbLog.Location = new System.Drawing.Point(10, 10);
			this.tbLog.Size = new System.Drawing.Size(580, 350);
			this.tbLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLog.Multiline = true;
			this.tbLog.ReadOnly = true;
			this.tbLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbLog.BackColor = System.Drawing.SystemColors.Window;
			this.tbLog.Name = "tbLog";
			this.tbLog.TabIndex = 0;
			// 
			// fAcctTester
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(700, 420);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fAcctTester";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Accounting Connection";
			this.Load += new System.EventHandler(this.fAcctTester_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fAcctTester_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.ResumeLayout(false);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
