namespace rw5 {
	partial class fLicAgree {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlLic;
		private System.Windows.Forms.GroupBox gbLic;
		private System.Windows.Forms.TextBox tbLic;
		private System.Windows.Forms.CheckBox chkAccept;
		private System.Windows.Forms.LinkLabel llPrint;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOK = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlLic = new System.Windows.Forms.Panel();
			this.gbLic = new System.Windows.Forms.GroupBox();
			this.tbLic = new System.Windows.Forms.TextBox();
			this.chkAccept = new System.Windows.Forms.CheckBox();
			this.llPrint = new System.Windows.Forms.LinkLabel();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlLic.SuspendLayout();
			this.gbLic.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btOK);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btOK
			// 
			this.btOK.Location = new System.Drawing.Point(5, 5);
			this.btOK.Size = new System.Drawing.Size(80, 60);
			this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOK.Image = global::rw.dll.Properties.Resources.iCheck32;
			this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOK.Name = "btOK";
			this.btOK.TabIndex = 0;
			this.btOK.Text = "&OK";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 70);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 1;
			this.btClose.Text = "&Close";
			// 
			// pnlLic
			// 
			this.pnlLic.Controls.Add(this.gbLic);
			this.pnlLic.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLic.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlLic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLic.Name = "pnlLic";
			this.pnlLic.TabIndex = 3;
			// 
			// gbLic
			// 
			this.gbLic.Controls.Add(this.llPrint);
			this.gbLic.Controls.Add(this.chkAccept);
			this.gbLic.Controls.Add(this.tbLic);
			this.gbLic.Location = new System.Drawing.Point(10, 5);
			this.gbLic.Size = new System.Drawing.Size(600, 400);
			this.gbLic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbLic.Name = "gbLic";
			this.gbLic.TabIndex = 0;
			// 
			// tbLic
			// 
			this.tbLic.Location = new System.Drawing.Point(10, 20);
			this.tbLic.Size = new System.Drawing.Size(580, 340);
			this.tbLic.Multiline = true;
			this.tbLic.ReadOnly = true;
			this.tbLic.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbLic.BackColor = System.Drawing.SystemColors.Window;
			this.tbLic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbLic.Name = "tbLic";
			this.tbLic.TabIndex = 0;
			// 
			// chkAccept
			// 
			this.chkAccept.Location = new System.Drawing.Point(10, 368);
			this.chkAccept.Size = new System.Drawing.Size(440, 24);
			this.chkAccept.Name = "chkAccept";
			this.chkAccept.TabIndex = 1;
			this.chkAccept.Text = "I &accept the terms of the license agreement";
			this.chkAccept.CheckedChanged += new System.EventHandler(this.chkAccept_CheckedChanged);
			// 
			// llPrint
			// 
			this.llPrint.Location = new System.Drawing.Point(510, 370);
			this.llPrint.Size = new System.Drawing.Size(80, 20);
			this.llPrint.Image = global::rw.dll.Properties.Resources.iPrinter16;
			this.llPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llPrint.Name = "llPrint";
			this.llPrint.TabIndex = 2;
			this.llPrint.Text = "Print";
			this.llPrint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPrint_LinkClicked);
			// 
			// fLicAgree
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(712, 467);
			this.Controls.Add(this.pnlLic);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fLicAgree";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "License Agreement";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fLicAgree_FormClosing);
			this.Load += new System.EventHandler(this.fLicAgree_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlLic.ResumeLayout(false);
			this.pnlLic.PerformLayout();
			this.gbLic.ResumeLayout(false);
			this.gbLic.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
