namespace rw5 {
	partial class fEOrderInv {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlInv;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.ListView lvPart;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOK = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlInv = new System.Windows.Forms.Panel();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lvPart = new System.Windows.Forms.ListView();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlInv.SuspendLayout();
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
			// pnlInv
			// 
			this.pnlInv.Controls.Add(this.lvPart);
			this.pnlInv.Controls.Add(this.lblInfo);
			this.pnlInv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlInv.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlInv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlInv.Name = "pnlInv";
			this.pnlInv.TabIndex = 3;
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(10, 8);
			this.lblInfo.Size = new System.Drawing.Size(580, 36);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.TabIndex = 0;
			// 
			// lvPart
			// 
			this.lvPart.Location = new System.Drawing.Point(10, 48);
			this.lvPart.Size = new System.Drawing.Size(580, 230);
			this.lvPart.FullRowSelect = true;
			this.lvPart.GridLines = true;
			this.lvPart.HideSelection = false;
			this.lvPart.MultiSelect = false;
			this.lvPart.View = System.Windows.Forms.View.Details;
			this.lvPart.Name = "lvPart";
			this.lvPart.TabIndex = 1;
			this.lvPart.SelectedIndexChanged += new System.EventHandler(this.lvPart_SelectedIndexChanged);
			this.lvPart.DoubleClick += new System.EventHandler(this.lvPart_DoubleClick);
			// 
			// fEOrderInv
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(692, 340);
			this.Controls.Add(this.pnlInv);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fEOrderInv";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Parts in Inventory";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fEOrderInv_FormClosing);
			this.Load += new System.EventHandler(this.fEOrderInv_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlInv.ResumeLayout(false);
			this.pnlInv.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
