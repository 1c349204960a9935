namespace rw5 {
	partial class fCRM {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbDF;
		private System.Windows.Forms.CheckBox chkDFEnable;
		private System.Windows.Forms.CheckBox chkDFSendServRemData;
		private System.Windows.Forms.CheckBox chkDFPromptOnExit;
		private System.Windows.Forms.LinkLabel llDFSend;
		private System.Windows.Forms.GroupBox gbMechNet;
		private System.Windows.Forms.CheckBox chkMechNetEnable;
		private System.Windows.Forms.CheckBox chkMechNetSendServRemData;
		private System.Windows.Forms.CheckBox chkMechNetPromptOnExit;
		private System.Windows.Forms.LinkLabel llMechNetSend;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbDF = new System.Windows.Forms.GroupBox();
			this.chkDFEnable = new System.Windows.Forms.CheckBox();
			this.chkDFSendServRemData = new System.Windows.Forms.CheckBox();
			this.chkDFPromptOnExit = new System.Windows.Forms.CheckBox();
			this.llDFSend = new System.Windows.Forms.LinkLabel();
			this.gbMechNet = new System.Windows.Forms.GroupBox();
			this.chkMechNetEnable = new System.Windows.Forms.CheckBox();
			this.chkMechNetSendServRemData = new System.Windows.Forms.CheckBox();
			this.chkMechNetPromptOnExit = new System.Windows.Forms.CheckBox();
			this.llMechNetSend = new System.Windows.Forms.LinkLabel();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbDF.SuspendLayout();
			this.gbMechNet.SuspendLayout();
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
			this.pnlBottom.Controls.Add(this.lblUpdated);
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
			// lblUpdated
			// 
			this.lblUpdated.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblUpdated.Width = 300;
			this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUpdated.BackColor = System.Drawing.Color.Transparent;
			this.lblUpdated.Name = "lblUpdated";
			this.lblUpdated.Text = "";
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btSave);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btSave
			// 
			this.btSave.Location = new System.Drawing.Point(5, 5);
			this.btSave.Size = new System.Drawing.Size(80, 60);
			this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btSave.Image = global::rw.dll.Properties.Resources.iSave32;
			this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btSave.Enabled = false;
			this.btSave.Name = "btSave";
			this.btSave.TabIndex = 0;
			this.btSave.Text = "&Save";
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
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
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.gbMechNet);
			this.pnlMain.Controls.Add(this.gbDF);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbDF
			// 
			this.gbDF.Controls.Add(this.llDFSend);
			this.gbDF.Controls.Add(this.chkDFPromptOnExit);
			this.gbDF.Controls.Add(this.chkDFSendServRemData);
			this.gbDF.Controls.Add(this.chkDFEnable);
			this.gbDF.Location = new System.Drawing.Point(10, 10);
			this.gbDF.Size = new System.Drawing.Size(530, 135);
			this.gbDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbDF.Name = "gbDF";
			this.gbDF.TabIndex = 0;
			this.gbDF.Text = "Reminder Service Export";
			this.gbDF.TabStop = false;
			// 
			// chkDFEnable
			// 
			this.chkDFEnable.Location = new System.Drawing.Point(10, 22);
			this.chkDFEnable.Size = new System.Drawing.Size(400, 22);
			this.chkDFEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDFEnable.Name = "chkDFEnable";
			this.chkDFEnable.TabIndex = 0;
			this.chkDFEnable.Text = "Export the shop's customers and repair orders";
			this.chkDFEnable.CheckedChanged += new System.EventHandler(this.chkDFEnable_CheckedChanged);
			// 
			// chkDFSendServRemData
			// 
			this.chkDFSendServRemData.Location = new System.Drawing.Point(10, 49);
			this.chkDFSendServRemData.Size = new System.Drawing.Size(400, 22);
			this.chkDFSendServRemData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDFSendServRemData.Name = "chkDFSendServRemData";
			this.chkDFSendServRemData.TabIndex = 1;
			this.chkDFSendServRemData.Text = "Include the service reminders";
			this.chkDFSendServRemData.CheckedChanged += new System.EventHandler(this.chkDFSendServRemData_CheckedChanged);
			// 
			// chkDFPromptOnExit
			// 
			this.chkDFPromptOnExit.Location = new System.Drawing.Point(10, 76);
			this.chkDFPromptOnExit.Size = new System.Drawing.Size(400, 22);
			this.chkDFPromptOnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDFPromptOnExit.Name = "chkDFPromptOnExit";
			this.chkDFPromptOnExit.TabIndex = 2;
			this.chkDFPromptOnExit.Text = "Offer the export when the program closes";
			this.chkDFPromptOnExit.CheckedChanged += new System.EventHandler(this.chkDFPromptOnExit_CheckedChanged);
			// 
			// llDFSend
			// 
			this.llDFSend.Location = new System.Drawing.Point(10, 105);
			this.llDFSend.Size = new System.Drawing.Size(200, 20);
			this.llDFSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llDFSend.Name = "llDFSend";
			this.llDFSend.TabIndex = 3;
			this.llDFSend.Text = "Export now";
			this.llDFSend.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDFSend_LinkClicked);
			// 
			// gbMechNet
			// 
			this.gbMechNet.Controls.Add(this.llMechNetSend);
			this.gbMechNet.Controls.Add(this.chkMechNetPromptOnExit);
			this.gbMechNet.Controls.Add(this.chkMechNetSendServRemData);
			this.gbMechNet.Controls.Add(this.chkMechNetEnable);
			this.gbMechNet.Location = new System.Drawing.Point(10, 150);
			this.gbMechNet.Size = new System.Drawing.Size(530, 135);
			this.gbMechNet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbMechNet.Name = "gbMechNet";
			this.gbMechNet.TabIndex = 1;
			this.gbMechNet.Text = "Mechanic Network Export";
			this.gbMechNet.TabStop = false;
			// 
			// chkMechNetEnable
			// 
			this.chkMechNetEnable.Location = new System.Drawing.Point(10, 22);
			this.chkMechNetEnable.Size = new System.Drawing.Size(400, 22);
			this.chkMechNetEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMechNetEnable.Name = "chkMechNetEnable";
			this.chkMechNetEnable.TabIndex = 0;
			this.chkMechNetEnable.Text = "Export the shop's customers and repair orders";
			this.chkMechNetEnable.CheckedChanged += new System.EventHandler(this.chkMechNetEnable_CheckedChanged);
			// 
			// chkMechNetSendServRemData
			// 
			this.chkMechNetSendServRemData.Location = new System.Drawing.Point(10, 49);
			this.chkMechNetSendServRemData.Size = new System.Drawing.Size(400, 22);
			this.chkMechNetSendServRemData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMechNetSendServRemData.Name = "chkMechNetSendServRemData";
			this.chkMechNetSendServRemData.TabIndex = 1;
			this.chkMechNetSendServRemData.Text = "Include the service reminders";
			this.chkMechNetSendServRemData.CheckedChanged += new System.EventHandler(this.chkMechNetSendServRemData_CheckedChanged);
			// 
			// chkMechNetPromptOnExit
			// 
			this.chkMechNetPromptOnExit.Location = new System.Drawing.Point(10, 76);
			this.chkMechNetPromptOnExit.Size = new System.Drawing.Size(400, 22);
			this.chkMechNetPromptOnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMechNetPromptOnExit.Name = "chkMechNetPromptOnExit";
			this.chkMechNetPromptOnExit.TabIndex = 2;
			this.chkMechNetPromptOnExit.Text = "Offer the export when the program closes";
			this.chkMechNetPromptOnExit.CheckedChanged += new System.EventHandler(this.chkMechNetPromptOnExit_CheckedChanged);
			// 
			// llMechNetSend
			// 
			this.llMechNetSend.Location = new System.Drawing.Point(10, 105);
			this.llMechNetSend.Size = new System.Drawing.Size(200, 20);
			this.llMechNetSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llMechNetSend.Name = "llMechNetSend";
			this.llMechNetSend.TabIndex = 3;
			this.llMechNetSend.Text = "Export now";
			this.llMechNetSend.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMechNetSend_LinkClicked);
			// 
			// fCRM
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(640, 330);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fCRM";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Customer Marketing";
			this.Load += new System.EventHandler(this.fCRM_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCRM_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbDF.ResumeLayout(false);
			this.gbDF.PerformLayout();
			this.gbMechNet.ResumeLayout(false);
			this.gbMechNet.PerformLayout();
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
