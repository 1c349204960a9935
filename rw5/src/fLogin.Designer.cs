namespace rw5 {
	partial class fLogin {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btLogon;
		private System.Windows.Forms.Button btExit;
		private System.Windows.Forms.Panel pnlLogin;
		private System.Windows.Forms.GroupBox gbLogin;
		private System.Windows.Forms.Label lblEmp;
		private System.Windows.Forms.ComboBox cbEmp;
		private System.Windows.Forms.Label lblPass;
		private System.Windows.Forms.TextBox tbPass;
		private System.Windows.Forms.CheckBox chkAdmin;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btLogon = new System.Windows.Forms.Button();
			this.btExit = new System.Windows.Forms.Button();
			this.pnlLogin = new System.Windows.Forms.Panel();
			this.gbLogin = new System.Windows.Forms.GroupBox();
			this.lblEmp = new System.Windows.Forms.Label();
			this.cbEmp = new System.Windows.Forms.ComboBox();
			this.lblPass = new System.Windows.Forms.Label();
			this.tbPass = new System.Windows.Forms.TextBox();
			this.chkAdmin = new System.Windows.Forms.CheckBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlLogin.SuspendLayout();
			this.gbLogin.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btExit);
			this.pnlRight.Controls.Add(this.btLogon);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btLogon
			// 
			this.btLogon.Location = new System.Drawing.Point(5, 5);
			this.btLogon.Size = new System.Drawing.Size(80, 60);
			this.btLogon.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btLogon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btLogon.Image = global::rw.dll.Properties.Resources.iLogon32;
			this.btLogon.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btLogon.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btLogon.Name = "btLogon";
			this.btLogon.TabIndex = 0;
			this.btLogon.Text = "&Logon";
			this.btLogon.Click += new System.EventHandler(this.btLogon_Click);
			// 
			// btExit
			// 
			this.btExit.Location = new System.Drawing.Point(5, 70);
			this.btExit.Size = new System.Drawing.Size(80, 40);
			this.btExit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btExit.Name = "btExit";
			this.btExit.TabIndex = 1;
			this.btExit.Text = "E&xit";
			// 
			// pnlLogin
			// 
			this.pnlLogin.Controls.Add(this.gbLogin);
			this.pnlLogin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLogin.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlLogin.Name = "pnlLogin";
			this.pnlLogin.TabIndex = 3;
			// 
			// gbLogin
			// 
			this.gbLogin.Controls.Add(this.chkAdmin);
			this.gbLogin.Controls.Add(this.tbPass);
			this.gbLogin.Controls.Add(this.lblPass);
			this.gbLogin.Controls.Add(this.cbEmp);
			this.gbLogin.Controls.Add(this.lblEmp);
			this.gbLogin.Location = new System.Drawing.Point(10, 5);
			this.gbLogin.Size = new System.Drawing.Size(300, 130);
			this.gbLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbLogin.Name = "gbLogin";
			this.gbLogin.TabIndex = 0;
			// 
			// lblEmp
			// 
			this.lblEmp.Location = new System.Drawing.Point(10, 25);
			this.lblEmp.Size = new System.Drawing.Size(90, 20);
			this.lblEmp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblEmp.Name = "lblEmp";
			this.lblEmp.TabIndex = 0;
			this.lblEmp.Text = "Employee";
			// 
			// cbEmp
			// 
			this.cbEmp.Location = new System.Drawing.Point(105, 24);
			this.cbEmp.Size = new System.Drawing.Size(180, 24);
			this.cbEmp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEmp.Name = "cbEmp";
			this.cbEmp.TabIndex = 1;
			this.cbEmp.Enter += new System.EventHandler(this.cb_Enter);
			this.cbEmp.Leave += new System.EventHandler(this.cb_Leave);
			// 
			// lblPass
			// 
			this.lblPass.Location = new System.Drawing.Point(10, 60);
			this.lblPass.Size = new System.Drawing.Size(90, 20);
			this.lblPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPass.Name = "lblPass";
			this.lblPass.TabIndex = 2;
			this.lblPass.Text = "Password";
			// 
			// tbPass
			// 
			this.tbPass.Location = new System.Drawing.Point(105, 59);
			this.tbPass.Size = new System.Drawing.Size(180, 22);
			this.tbPass.PasswordChar = '*';
			this.tbPass.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbPass.Name = "tbPass";
			this.tbPass.TabIndex = 3;
			this.tbPass.Enter += new System.EventHandler(this.cb_Enter);
			this.tbPass.Leave += new System.EventHandler(this.cb_Leave);
			// 
			// chkAdmin
			// 
			this.chkAdmin.Location = new System.Drawing.Point(105, 92);
			this.chkAdmin.Size = new System.Drawing.Size(180, 22);
			this.chkAdmin.Name = "chkAdmin";
			this.chkAdmin.TabIndex = 4;
			this.chkAdmin.Text = "Administrator";
			// 
			// fLogin
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btLogon;
			this.CancelButton = this.btExit;
			this.ClientSize = new System.Drawing.Size(412, 195);
			this.Controls.Add(this.pnlLogin);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Login";
			this.Activated += new System.EventHandler(this.fLogin_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fLogin_FormClosing);
			this.Load += new System.EventHandler(this.fLogin_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlLogin.ResumeLayout(false);
			this.pnlLogin.PerformLayout();
			this.gbLogin.ResumeLayout(false);
			this.gbLogin.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
