namespace rw5 {
	partial class fWhatsNew {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlNew;
		private System.Windows.Forms.GroupBox gbNew;
		private System.Windows.Forms.Label lblVer;
		private System.Windows.Forms.TextBox tbVer;
		private System.Windows.Forms.Label lblContentVer;
		private System.Windows.Forms.TextBox tbContentVer;
		private System.Windows.Forms.LinkLabel llWhatsNew;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlNew = new System.Windows.Forms.Panel();
			this.gbNew = new System.Windows.Forms.GroupBox();
			this.lblVer = new System.Windows.Forms.Label();
			this.tbVer = new System.Windows.Forms.TextBox();
			this.lblContentVer = new System.Windows.Forms.Label();
			this.tbContentVer = new System.Windows.Forms.TextBox();
			this.llWhatsNew = new System.Windows.Forms.LinkLabel();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlNew.SuspendLayout();
			this.gbNew.SuspendLayout();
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
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 5);
			this.btClose.Size = new System.Drawing.Size(80, 60);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.Image = global::rw.dll.Properties.Resources.iCheck32;
			this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 0;
			this.btClose.Text = "&Close";
			// 
			// pnlNew
			// 
			this.pnlNew.Controls.Add(this.gbNew);
			this.pnlNew.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNew.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlNew.Name = "pnlNew";
			this.pnlNew.TabIndex = 3;
			// 
			// gbNew
			// 
			this.gbNew.Controls.Add(this.llWhatsNew);
			this.gbNew.Controls.Add(this.tbContentVer);
			this.gbNew.Controls.Add(this.lblContentVer);
			this.gbNew.Controls.Add(this.tbVer);
			this.gbNew.Controls.Add(this.lblVer);
			this.gbNew.Location = new System.Drawing.Point(10, 5);
			this.gbNew.Size = new System.Drawing.Size(340, 130);
			this.gbNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbNew.Name = "gbNew";
			this.gbNew.TabIndex = 0;
			// 
			// lblVer
			// 
			this.lblVer.Location = new System.Drawing.Point(10, 25);
			this.lblVer.Size = new System.Drawing.Size(120, 20);
			this.lblVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVer.Name = "lblVer";
			this.lblVer.TabIndex = 0;
			this.lblVer.Text = "Program Version";
			// 
			// tbVer
			// 
			this.tbVer.Location = new System.Drawing.Point(135, 24);
			this.tbVer.Size = new System.Drawing.Size(190, 22);
			this.tbVer.ReadOnly = true;
			this.tbVer.TabStop = false;
			this.tbVer.Name = "tbVer";
			this.tbVer.TabIndex = 1;
			// 
			// lblContentVer
			// 
			this.lblContentVer.Location = new System.Drawing.Point(10, 55);
			this.lblContentVer.Size = new System.Drawing.Size(120, 20);
			this.lblContentVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblContentVer.Name = "lblContentVer";
			this.lblContentVer.TabIndex = 2;
			this.lblContentVer.Text = "Content Version";
			// 
			// tbContentVer
			// 
			this.tbContentVer.Location = new System.Drawing.Point(135, 54);
			this.tbContentVer.Size = new System.Drawing.Size(190, 22);
			this.tbContentVer.ReadOnly = true;
			this.tbContentVer.TabStop = false;
			this.tbContentVer.Name = "tbContentVer";
			this.tbContentVer.TabIndex = 3;
			// 
			// llWhatsNew
			// 
			this.llWhatsNew.Location = new System.Drawing.Point(135, 92);
			this.llWhatsNew.Size = new System.Drawing.Size(190, 20);
			this.llWhatsNew.Name = "llWhatsNew";
			this.llWhatsNew.TabIndex = 4;
			this.llWhatsNew.Text = "What's new in this version";
			this.llWhatsNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWhatsNew_LinkClicked);
			// 
			// fWhatsNew
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btClose;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(452, 195);
			this.Controls.Add(this.pnlNew);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fWhatsNew";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "What's New";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fWhatsNew_FormClosing);
			this.Load += new System.EventHandler(this.fWhatsNew_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlNew.ResumeLayout(false);
			this.pnlNew.PerformLayout();
			this.gbNew.ResumeLayout(false);
			this.gbNew.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
