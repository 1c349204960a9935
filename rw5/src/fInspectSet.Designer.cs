namespace rw5 {
	partial class fInspectSet {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbInspect;
		private System.Windows.Forms.Label lblInspectUser;
		private System.Windows.Forms.TextBox tbInspectUser;
		private System.Windows.Forms.Label lblInspectPass;
		private System.Windows.Forms.TextBox tbInspectPass;
		private System.Windows.Forms.Label lblInspectAdminPass;
		private System.Windows.Forms.TextBox tbInspectAdminPass;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbInspect = new System.Windows.Forms.GroupBox();
			this.lblInspectUser = new System.Windows.Forms.Label();
			this.tbInspectUser = new System.Windows.Forms.TextBox();
			this.lblInspectPass = new System.Windows.Forms.Label();
			this.tbInspectPass = new System.Windows.Forms.TextBox();
			this.lblInspectAdminPass = new System.Windows.Forms.Label();
			this.tbInspectAdminPass = new System.Windows.Forms.TextBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbInspect.SuspendLayout();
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
			this.pnlMain.Controls.Add(this.gbInspect);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbInspect
			// 
			this.gbInspect.Controls.Add(this.tbInspectAdminPass);
			this.gbInspect.Controls.Add(this.lblInspectAdminPass);
			this.gbInspect.Controls.Add(this.tbInspectPass);
			this.gbInspect.Controls.Add(this.lblInspectPass);
			this.gbInspect.Controls.Add(this.tbInspectUser);
			this.gbInspect.Controls.Add(this.lblInspectUser);
			this.gbInspect.Location = new System.Drawing.Point(10, 10);
			this.gbInspect.Size = new System.Drawing.Size(480, 130);
			this.gbInspect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbInspect.Name = "gbInspect";
			this.gbInspect.TabIndex = 0;
			this.gbInspect.Text = "Inspection Service Login";
			this.gbInspect.TabStop = false;
			// 
			// lblInspectUser
			// 
			this.lblInspectUser.Location = new System.Drawing.Point(10, 25);
			this.lblInspectUser.Size = new System.Drawing.Size(160, 18);
			this.lblInspectUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInspectUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblInspectUser.Name = "lblInspectUser";
			this.lblInspectUser.Text = "User";
			// 
			// tbInspectUser
			// 
			this.tbInspectUser.Location = new System.Drawing.Point(175, 22);
			this.tbInspectUser.Size = new System.Drawing.Size(200, 20);
			this.tbInspectUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInspectUser.Name = "tbInspectUser";
			this.tbInspectUser.TabIndex = 1;
			this.tbInspectUser.Enter += new System.EventHandler(this.tbInspectUser_Enter);
			this.tbInspectUser.Leave += new System.EventHandler(this.tbInspectUser_Leave);
			this.tbInspectUser.TextChanged += new System.EventHandler(this.tbInspectUser_TextChanged);
			// 
			// lblInspectPass
			// 
			this.lblInspectPass.Location = new System.Drawing.Point(10, 52);
			this.lblInspectPass.Size = new System.Drawing.Size(160, 18);
			this.lblInspectPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInspectPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblInspectPass.Name = "lblInspectPass";
			this.lblInspectPass.Text = "Password";
			// 
			// tbInspectPass
			// 
			this.tbInspectPass.Location = new System.Drawing.Point(175, 49);
			this.tbInspectPass.Size = new System.Drawing.Size(200, 20);
			this.tbInspectPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInspectPass.PasswordChar = '*';
			this.tbInspectPass.Name = "tbInspectPass";
			this.tbInspectPass.TabIndex = 3;
			this.tbInspectPass.Enter += new System.EventHandler(this.tbInspectPass_Enter);
			this.tbInspectPass.Leave += new System.EventHandler(this.tbInspectPass_Leave);
			this.tbInspectPass.TextChanged += new System.EventHandler(this.tbInspectPass_TextChanged);
			// 
			// lblInspectAdminPass
			// 
			this.lblInspectAdminPass.Location = new System.Drawing.Point(10, 79);
			this.lblInspectAdminPass.Size = new System.Drawing.Size(160, 18);
			this.lblInspectAdminPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInspectAdminPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblInspectAdminPass.Name = "lblInspectAdminPass";
			this.lblInspectAdminPass.Text = "Administrator password";
			// 
			// tbInspectAdminPass
			// 
			this.tbInspectAdminPass.Location = new System.Drawing.Point(175, 76);
			this.tbInspectAdminPass.Size = new System.Drawing.Size(200, 20);
			this.tbInspectAdminPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbInspectAdminPass.PasswordChar = '*';
			this.tbInspectAdminPass.Name = "tbInspectAdminPass";
			this.tbInspectAdminPass.TabIndex = 5;
			this.tbInspectAdminPass.Enter += new System.EventHandler(this.tbInspectAdminPass_Enter);
			this.tbInspectAdminPass.Leave += new System.EventHandler(this.tbInspectAdminPass_Leave);
			this.tbInspectAdminPass.TextChanged += new System.EventHandler(this.tbInspectAdminPass_TextChanged);
			// 
			// fInspectSet
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(600, 240);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fInspectSet";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Inspections";
			this.Load += new System.EventHandler(this.fInspectSet_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fInspectSet_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbInspect.ResumeLayout(false);
			this.gbInspect.PerformLayout();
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
