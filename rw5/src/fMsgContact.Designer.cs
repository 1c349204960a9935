namespace rw5 {
	partial class fMsgContact {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMsg;
		private System.Windows.Forms.CheckBox chkAllLoc;
		private System.Windows.Forms.DataGridView dgv;
		private System.Windows.Forms.GroupBox gbMsg;
		private System.Windows.Forms.TextBox tbMsgs;
		private System.Windows.Forms.TextBox tbMsg;
		private System.Windows.Forms.Button btSend;
		private System.Windows.Forms.LinkLabel llDelete;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMsg = new System.Windows.Forms.Panel();
			this.chkAllLoc = new System.Windows.Forms.CheckBox();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.gbMsg = new System.Windows.Forms.GroupBox();
			this.tbMsgs = new System.Windows.Forms.TextBox();
			this.tbMsg = new System.Windows.Forms.TextBox();
			this.btSend = new System.Windows.Forms.Button();
			this.llDelete = new System.Windows.Forms.LinkLabel();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMsg.SuspendLayout();
			this.gbMsg.SuspendLayout();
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
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 0;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMsg
			// 
			this.pnlMsg.Controls.Add(this.gbMsg);
			this.pnlMsg.Controls.Add(this.dgv);
			this.pnlMsg.Controls.Add(this.chkAllLoc);
			this.pnlMsg.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMsg.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMsg.Name = "pnlMsg";
			this.pnlMsg.TabIndex = 3;
			// 
			// chkAllLoc
			// 
			this.chkAllLoc.Location = new System.Drawing.Point(10, 8);
			this.chkAllLoc.Size = new System.Drawing.Size(200, 22);
			this.chkAllLoc.Name = "chkAllLoc";
			this.chkAllLoc.TabIndex = 0;
			this.chkAllLoc.Text = "All Locations";
			this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
			// 
			// dgv
			// 
			this.dgv.Location = new System.Drawing.Point(10, 35);
			this.dgv.Size = new System.Drawing.Size(270, 400);
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.ReadOnly = true;
			this.dgv.MultiSelect = false;
			this.dgv.RowHeadersVisible = false;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgv.Name = "dgv";
			this.dgv.TabIndex = 1;
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			// 
			// gbMsg
			// 
			this.gbMsg.Controls.Add(this.llDelete);
			this.gbMsg.Controls.Add(this.btSend);
			this.gbMsg.Controls.Add(this.tbMsg);
			this.gbMsg.Controls.Add(this.tbMsgs);
			this.gbMsg.Location = new System.Drawing.Point(290, 28);
			this.gbMsg.Size = new System.Drawing.Size(390, 407);
			this.gbMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbMsg.Name = "gbMsg";
			this.gbMsg.TabIndex = 2;
			// 
			// tbMsgs
			// 
			this.tbMsgs.Location = new System.Drawing.Point(10, 20);
			this.tbMsgs.Size = new System.Drawing.Size(370, 290);
			this.tbMsgs.Multiline = true;
			this.tbMsgs.ReadOnly = true;
			this.tbMsgs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbMsgs.BackColor = System.Drawing.SystemColors.Window;
			this.tbMsgs.Name = "tbMsgs";
			this.tbMsgs.TabIndex = 0;
			// 
			// tbMsg
			// 
			this.tbMsg.Location = new System.Drawing.Point(10, 318);
			this.tbMsg.Size = new System.Drawing.Size(285, 60);
			this.tbMsg.Multiline = true;
			this.tbMsg.MaxLength = 255;
			this.tbMsg.Name = "tbMsg";
			this.tbMsg.TabIndex = 1;
			// 
			// btSend
			// 
			this.btSend.Location = new System.Drawing.Point(300, 318);
			this.btSend.Size = new System.Drawing.Size(80, 40);
			this.btSend.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btSend.Name = "btSend";
			this.btSend.TabIndex = 2;
			this.btSend.Text = "&Send";
			this.btSend.Click += new System.EventHandler(this.btSend_Click);
			// 
			// llDelete
			// 
			this.llDelete.Location = new System.Drawing.Point(10, 383);
			this.llDelete.Size = new System.Drawing.Size(120, 20);
			this.llDelete.Image = global::rw.dll.Properties.Resources.iDelete16;
			this.llDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llDelete.Name = "llDelete";
			this.llDelete.TabIndex = 3;
			this.llDelete.Text = "Delete";
			this.llDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
			// 
			// fMsgContact
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(792, 500);
			this.Controls.Add(this.pnlMsg);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "fMsgContact";
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Text = "Instant Messages";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMsgContact_FormClosing);
			this.Load += new System.EventHandler(this.fMsgContact_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMsg.ResumeLayout(false);
			this.pnlMsg.PerformLayout();
			this.gbMsg.ResumeLayout(false);
			this.gbMsg.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
