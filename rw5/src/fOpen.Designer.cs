namespace rw5 {
	partial class fOpen {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btOpen;
		private System.Windows.Forms.Button btTest;
		private System.Windows.Forms.Button btRestore;
		private System.Windows.Forms.Button btRepair;
		private System.Windows.Forms.Button btAttach;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlOpen;
		private System.Windows.Forms.RadioButton rbAccess;
		private System.Windows.Forms.GroupBox gbAccess;
		private System.Windows.Forms.Label lblDataFolder;
		private System.Windows.Forms.TextBox tbDataFolder;
		private System.Windows.Forms.LinkLabel llBrowse;
		private System.Windows.Forms.RadioButton rbSQL;
		private System.Windows.Forms.GroupBox gbSQL;
		private System.Windows.Forms.Label lblInstance;
		private System.Windows.Forms.TextBox tbInstance;
		private System.Windows.Forms.Label lblDBName;
		private System.Windows.Forms.TextBox tbDBName;
		private System.Windows.Forms.CheckBox chkSQLAuth;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.TextBox tbUser;
		private System.Windows.Forms.Label lblPass;
		private System.Windows.Forms.TextBox tbPass;
		private System.Windows.Forms.Label lblCnnStr;
		private System.Windows.Forms.TextBox tbCnnStr;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOpen = new System.Windows.Forms.Button();
			this.btTest = new System.Windows.Forms.Button();
			this.btRestore = new System.Windows.Forms.Button();
			this.btRepair = new System.Windows.Forms.Button();
			this.btAttach = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlOpen = new System.Windows.Forms.Panel();
			this.rbAccess = new System.Windows.Forms.RadioButton();
			this.gbAccess = new System.Windows.Forms.GroupBox();
			this.lblDataFolder = new System.Windows.Forms.Label();
			this.tbDataFolder = new System.Windows.Forms.TextBox();
			this.llBrowse = new System.Windows.Forms.LinkLabel();
			this.rbSQL = new System.Windows.Forms.RadioButton();
			this.gbSQL = new System.Windows.Forms.GroupBox();
			this.lblInstance = new System.Windows.Forms.Label();
			this.tbInstance = new System.Windows.Forms.TextBox();
			this.lblDBName = new System.Windows.Forms.Label();
			this.tbDBName = new System.Windows.Forms.TextBox();
			this.chkSQLAuth = new System.Windows.Forms.CheckBox();
			this.lblUser = new System.Windows.Forms.Label();
			this.tbUser = new System.Windows.Forms.TextBox();
			this.lblPass = new System.Windows.Forms.Label();
			this.tbPass = new System.Windows.Forms.TextBox();
			this.lblCnnStr = new System.Windows.Forms.Label();
			this.tbCnnStr = new System.Windows.Forms.TextBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlOpen.SuspendLayout();
			this.gbAccess.SuspendLayout();
			this.gbSQL.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btAttach);
			this.pnlRight.Controls.Add(this.btRepair);
			this.pnlRight.Controls.Add(this.btRestore);
			this.pnlRight.Controls.Add(this.btTest);
			this.pnlRight.Controls.Add(this.btOpen);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btOpen
			// 
			this.btOpen.Location = new System.Drawing.Point(5, 5);
			this.btOpen.Size = new System.Drawing.Size(80, 60);
			this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOpen.Image = global::rw.dll.Properties.Resources.iDB;
			this.btOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOpen.Name = "btOpen";
			this.btOpen.TabIndex = 0;
			this.btOpen.Text = "&Open";
			this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
			// 
			// btTest
			// 
			this.btTest.Location = new System.Drawing.Point(5, 70);
			this.btTest.Size = new System.Drawing.Size(80, 60);
			this.btTest.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btTest.Image = global::rw.dll.Properties.Resources.iCheck32;
			this.btTest.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btTest.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btTest.Name = "btTest";
			this.btTest.TabIndex = 1;
			this.btTest.Text = "&Test";
			this.btTest.Click += new System.EventHandler(this.btTest_Click);
			// 
			// btRestore
			// 
			this.btRestore.Location = new System.Drawing.Point(5, 135);
			this.btRestore.Size = new System.Drawing.Size(80, 60);
			this.btRestore.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btRestore.Image = global::rw.dll.Properties.Resources.iBack32;
			this.btRestore.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btRestore.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btRestore.Name = "btRestore";
			this.btRestore.TabIndex = 2;
			this.btRestore.Text = "&Restore";
			this.btRestore.Click += new System.EventHandler(this.btRestore_Click);
			// 
			// btRepair
			// 
			this.btRepair.Location = new System.Drawing.Point(5, 200);
			this.btRepair.Size = new System.Drawing.Size(80, 60);
			this.btRepair.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btRepair.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btRepair.Image = global::rw.dll.Properties.Resources.iSettings32;
			this.btRepair.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btRepair.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btRepair.Name = "btRepair";
			this.btRepair.TabIndex = 3;
			this.btRepair.Text = "Re&pair";
			this.btRepair.Click += new System.EventHandler(this.btRepair_Click);
			// 
			// btAttach
			// 
			this.btAttach.Location = new System.Drawing.Point(5, 265);
			this.btAttach.Size = new System.Drawing.Size(80, 60);
			this.btAttach.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAttach.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btAttach.Image = global::rw.dll.Properties.Resources.iAttach32;
			this.btAttach.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btAttach.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btAttach.Name = "btAttach";
			this.btAttach.TabIndex = 4;
			this.btAttach.Text = "&Attach";
			this.btAttach.Click += new System.EventHandler(this.btAttach_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 330);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 5;
			this.btClose.Text = "&Close";
			// 
			// pnlOpen
			// 
			this.pnlOpen.Controls.Add(this.tbCnnStr);
			this.pnlOpen.Controls.Add(this.lblCnnStr);
			this.pnlOpen.Controls.Add(this.gbSQL);
			this.pnlOpen.Controls.Add(this.rbSQL);
			this.pnlOpen.Controls.Add(this.gbAccess);
			this.pnlOpen.Controls.Add(this.rbAccess);
			this.pnlOpen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlOpen.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlOpen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlOpen.Name = "pnlOpen";
			this.pnlOpen.TabIndex = 3;
			// 
			// rbAccess
			// 
			this.rbAccess.Location = new System.Drawing.Point(15, 10);
			this.rbAccess.Size = new System.Drawing.Size(200, 22);
			this.rbAccess.Name = "rbAccess";
			this.rbAccess.TabIndex = 0;
			this.rbAccess.Text = "Local Database Files";
			this.rbAccess.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// gbAccess
			// 
			this.gbAccess.Controls.Add(this.llBrowse);
			this.gbAccess.Controls.Add(this.tbDataFolder);
			this.gbAccess.Controls.Add(this.lblDataFolder);
			this.gbAccess.Location = new System.Drawing.Point(10, 35);
			this.gbAccess.Size = new System.Drawing.Size(470, 65);
			this.gbAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbAccess.Name = "gbAccess";
			this.gbAccess.TabIndex = 1;
			// 
			// lblDataFolder
			// 
			this.lblDataFolder.Location = new System.Drawing.Point(10, 28);
			this.lblDataFolder.Size = new System.Drawing.Size(90, 20);
			this.lblDataFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDataFolder.Name = "lblDataFolder";
			this.lblDataFolder.TabIndex = 0;
			this.lblDataFolder.Text = "Data Folder";
			// 
			// tbDataFolder
			// 
			this.tbDataFolder.Location = new System.Drawing.Point(105, 27);
			this.tbDataFolder.Size = new System.Drawing.Size(280, 22);
			this.tbDataFolder.Name = "tbDataFolder";
			this.tbDataFolder.TabIndex = 1;
			this.tbDataFolder.Enter += new System.EventHandler(this.tb_Enter);
			this.tbDataFolder.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// llBrowse
			// 
			this.llBrowse.Location = new System.Drawing.Point(390, 29);
			this.llBrowse.Size = new System.Drawing.Size(70, 20);
			this.llBrowse.Image = global::rw.dll.Properties.Resources.iBrowse16;
			this.llBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llBrowse.Name = "llBrowse";
			this.llBrowse.TabIndex = 2;
			this.llBrowse.Text = "Browse";
			this.llBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowse_LinkClicked);
			// 
			// rbSQL
			// 
			this.rbSQL.Location = new System.Drawing.Point(15, 110);
			this.rbSQL.Size = new System.Drawing.Size(200, 22);
			this.rbSQL.Name = "rbSQL";
			this.rbSQL.TabIndex = 2;
			this.rbSQL.Text = "SQL Server";
			this.rbSQL.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// gbSQL
			// 
			this.gbSQL.Controls.Add(this.tbPass);
			this.gbSQL.Controls.Add(this.lblPass);
			this.gbSQL.Controls.Add(this.tbUser);
			this.gbSQL.Controls.Add(this.lblUser);
			this.gbSQL.Controls.Add(this.chkSQLAuth);
			this.gbSQL.Controls.Add(this.tbDBName);
			this.gbSQL.Controls.Add(this.lblDBName);
			this.gbSQL.Controls.Add(this.tbInstance);
			this.gbSQL.Controls.Add(this.lblInstance);
			this.gbSQL.Location = new System.Drawing.Point(10, 135);
			this.gbSQL.Size = new System.Drawing.Size(470, 175);
			this.gbSQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbSQL.Name = "gbSQL";
			this.gbSQL.TabIndex = 3;
			// 
			// lblInstance
			// 
			this.lblInstance.Location = new System.Drawing.Point(10, 25);
			this.lblInstance.Size = new System.Drawing.Size(90, 20);
			this.lblInstance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblInstance.Name = "lblInstance";
			this.lblInstance.TabIndex = 0;
			this.lblInstance.Text = "Instance";
			// 
			// tbInstance
			// 
			this.tbInstance.Location = new System.Drawing.Point(105, 24);
			this.tbInstance.Size = new System.Drawing.Size(280, 22);
			this.tbInstance.Name = "tbInstance";
			this.tbInstance.TabIndex = 1;
			this.tbInstance.Enter += new System.EventHandler(this.tb_Enter);
			this.tbInstance.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// lblDBName
			// 
			this.lblDBName.Location = new System.Drawing.Point(10, 55);
			this.lblDBName.Size = new System.Drawing.Size(90, 20);
			this.lblDBName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDBName.Name = "lblDBName";
			this.lblDBName.TabIndex = 2;
			this.lblDBName.Text = "Database";
			// 
			// tbDBName
			// 
			this.tbDBName.Location = new System.Drawing.Point(105, 54);
			this.tbDBName.Size = new System.Drawing.Size(180, 22);
			this.tbDBName.Name = "tbDBName";
			this.tbDBName.TabIndex = 3;
			this.tbDBName.Enter += new System.EventHandler(this.tb_Enter);
			this.tbDBName.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// chkSQLAuth
			// 
			this.chkSQLAuth.Location = new System.Drawing.Point(105, 84);
			this.chkSQLAuth.Size = new System.Drawing.Size(250, 22);
			this.chkSQLAuth.Name = "chkSQLAuth";
			this.chkSQLAuth.TabIndex = 4;
			this.chkSQLAuth.Text = "SQL Server Authentication";
			this.chkSQLAuth.CheckedChanged += new System.EventHandler(this.chkSQLAuth_CheckedChanged);
			// 
			// lblUser
			// 
			this.lblUser.Location = new System.Drawing.Point(10, 113);
			this.lblUser.Size = new System.Drawing.Size(90, 20);
			this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblUser.Name = "lblUser";
			this.lblUser.TabIndex = 5;
			this.lblUser.Text = "User";
			// 
			// tbUser
			// 
			this.tbUser.Location = new System.Drawing.Point(105, 112);
			this.tbUser.Size = new System.Drawing.Size(180, 22);
			this.tbUser.Name = "tbUser";
			this.tbUser.TabIndex = 6;
			this.tbUser.Enter += new System.EventHandler(this.tb_Enter);
			this.tbUser.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// lblPass
			// 
			this.lblPass.Location = new System.Drawing.Point(10, 143);
			this.lblPass.Size = new System.Drawing.Size(90, 20);
			this.lblPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPass.Name = "lblPass";
			this.lblPass.TabIndex = 7;
			this.lblPass.Text = "Password";
			// 
			// tbPass
			// 
			this.tbPass.Location = new System.Drawing.Point(105, 142);
			this.tbPass.Size = new System.Drawing.Size(180, 22);
			this.tbPass.PasswordChar = '*';
			this.tbPass.Name = "tbPass";
			this.tbPass.TabIndex = 8;
			this.tbPass.Enter += new System.EventHandler(this.tb_Enter);
			this.tbPass.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// lblCnnStr
			// 
			this.lblCnnStr.Location = new System.Drawing.Point(10, 322);
			this.lblCnnStr.Size = new System.Drawing.Size(470, 18);
			this.lblCnnStr.Name = "lblCnnStr";
			this.lblCnnStr.TabIndex = 4;
			this.lblCnnStr.Text = "Connection";
			// 
			// tbCnnStr
			// 
			this.tbCnnStr.Location = new System.Drawing.Point(10, 342);
			this.tbCnnStr.Size = new System.Drawing.Size(470, 22);
			this.tbCnnStr.ReadOnly = true;
			this.tbCnnStr.TabStop = false;
			this.tbCnnStr.Name = "tbCnnStr";
			this.tbCnnStr.TabIndex = 5;
			// 
			// fOpen
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btOpen;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(592, 430);
			this.Controls.Add(this.pnlOpen);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fOpen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Open Database";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fOpen_FormClosing);
			this.Load += new System.EventHandler(this.fOpen_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlOpen.ResumeLayout(false);
			this.pnlOpen.PerformLayout();
			this.gbAccess.ResumeLayout(false);
			this.gbAccess.PerformLayout();
			this.gbSQL.ResumeLayout(false);
			this.gbSQL.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
