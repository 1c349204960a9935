namespace rw5 {
	partial class fRestore {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btRestore;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlRestore;
		private System.Windows.Forms.GroupBox gbBackup;
		private System.Windows.Forms.Label lblBackupPath;
		private System.Windows.Forms.TextBox tbBackupPath;
		private System.Windows.Forms.LinkLabel llBrowseBackup;
		private System.Windows.Forms.RadioButton rbAccess;
		private System.Windows.Forms.GroupBox gbAccess;
		private System.Windows.Forms.Label lblDataFolder;
		private System.Windows.Forms.TextBox tbDataFolder;
		private System.Windows.Forms.LinkLabel llBrowseDataPath;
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
		private System.Windows.Forms.Label lblDBPath;
		private System.Windows.Forms.TextBox tbDBPath;
		private System.Windows.Forms.LinkLabel llBrowseDBPath;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btRestore = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlRestore = new System.Windows.Forms.Panel();
			this.gbBackup = new System.Windows.Forms.GroupBox();
			this.lblBackupPath = new System.Windows.Forms.Label();
			this.tbBackupPath = new System.Windows.Forms.TextBox();
			this.llBrowseBackup = new System.Windows.Forms.LinkLabel();
			this.rbAccess = new System.Windows.Forms.RadioButton();
			this.gbAccess = new System.Windows.Forms.GroupBox();
			this.lblDataFolder = new System.Windows.Forms.Label();
			this.tbDataFolder = new System.Windows.Forms.TextBox();
			this.llBrowseDataPath = new System.Windows.Forms.LinkLabel();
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
			this.lblDBPath = new System.Windows.Forms.Label();
			this.tbDBPath = new System.Windows.Forms.TextBox();
			this.llBrowseDBPath = new System.Windows.Forms.LinkLabel();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlRestore.SuspendLayout();
			this.gbBackup.SuspendLayout();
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
			this.pnlTop.TabIndex = 0;
			this.pnlTop.Name = "pnlTop";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Height = 25;
			this.pnlBottom.TabIndex = 1;
			this.pnlBottom.Name = "pnlBottom";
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
			this.llHelp.TabIndex = 0;
			this.llHelp.Text = "Help";
			this.llHelp.Name = "llHelp";
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btRestore);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.TabIndex = 2;
			this.pnlRight.Name = "pnlRight";
			// 
			// btRestore
			// 
			this.btRestore.Location = new System.Drawing.Point(5, 5);
			this.btRestore.Size = new System.Drawing.Size(80, 60);
			this.btRestore.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btRestore.Image = global::rw.dll.Properties.Resources.iBack32;
			this.btRestore.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btRestore.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btRestore.TabIndex = 0;
			this.btRestore.Text = "&Restore";
			this.btRestore.Name = "btRestore";
			this.btRestore.Click += new System.EventHandler(this.btRestore_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 70);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.TabIndex = 1;
			this.btClose.Text = "&Close";
			this.btClose.Name = "btClose";
			// 
			// pnlRestore
			// 
			this.pnlRestore.Controls.Add(this.gbSQL);
			this.pnlRestore.Controls.Add(this.rbSQL);
			this.pnlRestore.Controls.Add(this.gbAccess);
			this.pnlRestore.Controls.Add(this.rbAccess);
			this.pnlRestore.Controls.Add(this.gbBackup);
			this.pnlRestore.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlRestore.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlRestore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlRestore.TabIndex = 3;
			this.pnlRestore.Name = "pnlRestore";
			// 
			// gbBackup
			// 
			this.gbBackup.Controls.Add(this.llBrowseBackup);
			this.gbBackup.Controls.Add(this.tbBackupPath);
			this.gbBackup.Controls.Add(this.lblBackupPath);
			this.gbBackup.Location = new System.Drawing.Point(10, 5);
			this.gbBackup.Size = new System.Drawing.Size(470, 65);
			this.gbBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbBackup.TabIndex = 0;
			this.gbBackup.Text = "Backup";
			this.gbBackup.Name = "gbBackup";
			// 
			// lblBackupPath
			// 
			this.lblBackupPath.Location = new System.Drawing.Point(10, 28);
			this.lblBackupPath.Size = new System.Drawing.Size(90, 20);
			this.lblBackupPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblBackupPath.TabIndex = 0;
			this.lblBackupPath.Text = "Backup File";
			this.lblBackupPath.Name = "lblBackupPath";
			// 
			// tbBackupPath
			// 
			this.tbBackupPath.Location = new System.Drawing.Point(105, 27);
			this.tbBackupPath.Size = new System.Drawing.Size(280, 22);
			this.tbBackupPath.TabIndex = 1;
			this.tbBackupPath.Name = "tbBackupPath";
			this.tbBackupPath.Enter += new System.EventHandler(this.tb_Enter);
			this.tbBackupPath.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// llBrowseBackup
			// 
			this.llBrowseBackup.Location = new System.Drawing.Point(390, 29);
			this.llBrowseBackup.Size = new System.Drawing.Size(70, 20);
			this.llBrowseBackup.Image = global::rw.dll.Properties.Resources.iBrowse16;
			this.llBrowseBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseBackup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llBrowseBackup.TabIndex = 2;
			this.llBrowseBackup.Text = "Browse";
			this.llBrowseBackup.Name = "llBrowseBackup";
			this.llBrowseBackup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseBackup_LinkClicked);
			// 
			// rbAccess
			// 
			this.rbAccess.Location = new System.Drawing.Point(15, 80);
			this.rbAccess.Size = new System.Drawing.Size(200, 22);
			this.rbAccess.TabIndex = 1;
			this.rbAccess.Text = "Local Database Files";
			this.rbAccess.Name = "rbAccess";
			this.rbAccess.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// gbAccess
			// 
			this.gbAccess.Controls.Add(this.llBrowseDataPath);
			this.gbAccess.Controls.Add(this.tbDataFolder);
			this.gbAccess.Controls.Add(this.lblDataFolder);
			this.gbAccess.Location = new System.Drawing.Point(10, 105);
			this.gbAccess.Size = new System.Drawing.Size(470, 65);
			this.gbAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbAccess.TabIndex = 2;
			this.gbAccess.Name = "gbAccess";
			// 
			// lblDataFolder
			// 
			this.lblDataFolder.Location = new System.Drawing.Point(10, 28);
			this.lblDataFolder.Size = new System.Drawing.Size(90, 20);
			this.lblDataFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDataFolder.TabIndex = 0;
			this.lblDataFolder.Text = "Data Folder";
			this.lblDataFolder.Name = "lblDataFolder";
			// 
			// tbDataFolder
			// 
			this.tbDataFolder.Location = new System.Drawing.Point(105, 27);
			this.tbDataFolder.Size = new System.Drawing.Size(280, 22);
			this.tbDataFolder.TabIndex = 1;
			this.tbDataFolder.Name = "tbDataFolder";
			this.tbDataFolder.Enter += new System.EventHandler(this.tb_Enter);
			this.tbDataFolder.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// llBrowseDataPath
			// 
			this.llBrowseDataPath.Location = new System.Drawing.Point(390, 29);
			this.llBrowseDataPath.Size = new System.Drawing.Size(70, 20);
			this.llBrowseDataPath.Image = global::rw.dll.Properties.Resources.iBrowse16;
			this.llBrowseDataPath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseDataPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llBrowseDataPath.TabIndex = 2;
			this.llBrowseDataPath.Text = "Browse";
			this.llBrowseDataPath.Name = "llBrowseDataPath";
			this.llBrowseDataPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseDataPath_LinkClicked);
			// 
			// rbSQL
			// 
			this.rbSQL.Location = new System.Drawing.Point(15, 180);
			this.rbSQL.Size = new System.Drawing.Size(200, 22);
			this.rbSQL.TabIndex = 3;
			this.rbSQL.Text = "SQL Server";
			this.rbSQL.Name = "rbSQL";
			this.rbSQL.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// gbSQL
			// 
			this.gbSQL.Controls.Add(this.llBrowseDBPath);
			this.gbSQL.Controls.Add(this.tbDBPath);
			this.gbSQL.Controls.Add(this.lblDBPath);
			this.gbSQL.Controls.Add(this.tbPass);
			this.gbSQL.Controls.Add(this.lblPass);
			this.gbSQL.Controls.Add(this.tbUser);
			this.gbSQL.Controls.Add(this.lblUser);
			this.gbSQL.Controls.Add(this.chkSQLAuth);
			this.gbSQL.Controls.Add(this.tbDBName);
			this.gbSQL.Controls.Add(this.lblDBName);
			this.gbSQL.Controls.Add(this.tbInstance);
			this.gbSQL.Controls.Add(this.lblInstance);
			this.gbSQL.Location = new System.Drawing.Point(10, 205);
			this.gbSQL.Size = new System.Drawing.Size(470, 205);
			this.gbSQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbSQL.TabIndex = 4;
			this.gbSQL.Name = "gbSQL";
			// 
			// lblInstance
			// 
			this.lblInstance.Location = new System.Drawing.Point(10, 25);
			this.lblInstance.Size = new System.Drawing.Size(90, 20);
			this.lblInstance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblInstance.TabIndex = 0;
			this.lblInstance.Text = "Instance";
			this.lblInstance.Name = "lblInstance";
			// 
			// tbInstance
			// 
			this.tbInstance.Location = new System.Drawing.Point(105, 24);
			this.tbInstance.Size = new System.Drawing.Size(280, 22);
			this.tbInstance.TabIndex = 1;
			this.tbInstance.Name = "tbInstance";
			this.tbInstance.Enter += new System.EventHandler(this.tb_Enter);
			this.tbInstance.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// lblDBName
			// 
			this.lblDBName.Location = new System.Drawing.Point(10, 55);
			this.lblDBName.Size = new System.Drawing.Size(90, 20);
			this.lblDBName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDBName.TabIndex = 2;
			this.lblDBName.Text = "Database";
			this.lblDBName.Name = "lblDBName";
			// 
			// tbDBName
			// 
			this.tbDBName.Location = new System.Drawing.Point(105, 54);
			this.tbDBName.Size = new System.Drawing.Size(180, 22);
			this.tbDBName.TabIndex = 3;
			this.tbDBName.Name = "tbDBName";
			this.tbDBName.Enter += new System.EventHandler(this.tb_Enter);
			this.tbDBName.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// chkSQLAuth
			// 
			this.chkSQLAuth.Location = new System.Drawing.Point(105, 84);
			this.chkSQLAuth.Size = new System.Drawing.Size(250, 22);
			this.chkSQLAuth.TabIndex = 4;
			this.chkSQLAuth.Text = "SQL Server Authentication";
			this.chkSQLAuth.Name = "chkSQLAuth";
			this.chkSQLAuth.CheckedChanged += new System.EventHandler(this.chkSQLAuth_CheckedChanged);
			// 
			// lblUser
			// 
			this.lblUser.Location = new System.Drawing.Point(10, 113);
			this.lblUser.Size = new System.Drawing.Size(90, 20);
			this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblUser.TabIndex = 5;
			this.lblUser.Text = "User";
			this.lblUser.Name = "lblUser";
			// 
			// tbUser
			// 
			this.tbUser.Location = new System.Drawing.Point(105, 112);
			this.tbUser.Size = new System.Drawing.Size(180, 22);
			this.tbUser.TabIndex = 6;
			this.tbUser.Name = "tbUser";
			this.tbUser.Enter += new System.EventHandler(this.tb_Enter);
			this.tbUser.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// lblPass
			// 
			this.lblPass.Location = new System.Drawing.Point(10, 143);
			this.lblPass.Size = new System.Drawing.Size(90, 20);
			this.lblPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPass.TabIndex = 7;
			this.lblPass.Text = "Password";
			this.lblPass.Name = "lblPass";
			// 
			// tbPass
			// 
			this.tbPass.Location = new System.Drawing.Point(105, 142);
			this.tbPass.Size = new System.Drawing.Size(180, 22);
			this.tbPass.PasswordChar = '*';
			this.tbPass.TabIndex = 8;
			this.tbPass.Name = "tbPass";
			this.tbPass.Enter += new System.EventHandler(this.tb_Enter);
			this.tbPass.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// lblDBPath
			// 
			this.lblDBPath.Location = new System.Drawing.Point(10, 173);
			this.lblDBPath.Size = new System.Drawing.Size(90, 20);
			this.lblDBPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDBPath.TabIndex = 9;
			this.lblDBPath.Text = "Database Path";
			this.lblDBPath.Name = "lblDBPath";
			// 
			// tbDBPath
			// 
			this.tbDBPath.Location = new System.Drawing.Point(105, 172);
			this.tbDBPath.Size = new System.Drawing.Size(280, 22);
			this.tbDBPath.TabIndex = 10;
			this.tbDBPath.Name = "tbDBPath";
			this.tbDBPath.Enter += new System.EventHandler(this.tb_Enter);
			this.tbDBPath.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// llBrowseDBPath
			// 
			this.llBrowseDBPath.Location = new System.Drawing.Point(390, 174);
			this.llBrowseDBPath.Size = new System.Drawing.Size(70, 20);
			this.llBrowseDBPath.Image = global::rw.dll.Properties.Resources.iBrowse16;
			this.llBrowseDBPath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseDBPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llBrowseDBPath.TabIndex = 11;
			this.llBrowseDBPath.Text = "Browse";
			this.llBrowseDBPath.Name = "llBrowseDBPath";
			this.llBrowseDBPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseDBPath_LinkClicked);
			// 
			// fRestore
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btRestore;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(592, 470);
			this.Controls.Add(this.pnlRestore);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fRestore";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Restore Database";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fRestore_FormClosing);
			this.Load += new System.EventHandler(this.fRestore_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlRestore.ResumeLayout(false);
			this.pnlRestore.PerformLayout();
			this.gbBackup.ResumeLayout(false);
			this.gbBackup.PerformLayout();
			this.gbAccess.ResumeLayout(false);
			this.gbAccess.PerformLayout();
			this.gbSQL.ResumeLayout(false);
			this.gbSQL.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
