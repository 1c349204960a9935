namespace rw5 {
	partial class fCopyData {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btCopy;
		private System.Windows.Forms.Button btTest;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlCopy;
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
		private System.Windows.Forms.GroupBox gbImport;
		private System.Windows.Forms.Label lblCo;
		private System.Windows.Forms.ComboBox cbCo;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btCopy = new System.Windows.Forms.Button();
			this.btTest = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlCopy = new System.Windows.Forms.Panel();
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
			this.gbImport = new System.Windows.Forms.GroupBox();
			this.lblCo = new System.Windows.Forms.Label();
			this.cbCo = new System.Windows.Forms.ComboBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlCopy.SuspendLayout();
			this.gbAccess.SuspendLayout();
			this.gbSQL.SuspendLayout();
			this.gbImport.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btTest);
			this.pnlRight.Controls.Add(this.btCopy);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.TabIndex = 2;
			this.pnlRight.Name = "pnlRight";
			// 
			// btCopy
			// 
			this.btCopy.Location = new System.Drawing.Point(5, 5);
			this.btCopy.Size = new System.Drawing.Size(80, 60);
			this.btCopy.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCopy.Image = global::rw.dll.Properties.Resources.iCopy32;
			this.btCopy.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btCopy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btCopy.TabIndex = 0;
			this.btCopy.Text = "&Copy";
			this.btCopy.Name = "btCopy";
			this.btCopy.Click += new System.EventHandler(this.btCopy_Click);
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
			this.btTest.TabIndex = 1;
			this.btTest.Text = "&Test";
			this.btTest.Name = "btTest";
			this.btTest.Click += new System.EventHandler(this.btTest_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 135);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.TabIndex = 2;
			this.btClose.Text = "&Close";
			this.btClose.Name = "btClose";
			// 
			// pnlCopy
			// 
			this.pnlCopy.Controls.Add(this.gbImport);
			this.pnlCopy.Controls.Add(this.gbSQL);
			this.pnlCopy.Controls.Add(this.rbSQL);
			this.pnlCopy.Controls.Add(this.gbAccess);
			this.pnlCopy.Controls.Add(this.rbAccess);
			this.pnlCopy.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlCopy.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlCopy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCopy.TabIndex = 3;
			this.pnlCopy.Name = "pnlCopy";
			// 
			// rbAccess
			// 
			this.rbAccess.Location = new System.Drawing.Point(15, 10);
			this.rbAccess.Size = new System.Drawing.Size(200, 22);
			this.rbAccess.TabIndex = 0;
			this.rbAccess.Text = "Local Database Files";
			this.rbAccess.Name = "rbAccess";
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
			this.gbAccess.TabIndex = 1;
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
			// llBrowse
			// 
			this.llBrowse.Location = new System.Drawing.Point(390, 29);
			this.llBrowse.Size = new System.Drawing.Size(70, 20);
			this.llBrowse.Image = global::rw.dll.Properties.Resources.iBrowse16;
			this.llBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llBrowse.TabIndex = 2;
			this.llBrowse.Text = "Browse";
			this.llBrowse.Name = "llBrowse";
			this.llBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowse_LinkClicked);
			// 
			// rbSQL
			// 
			this.rbSQL.Location = new System.Drawing.Point(15, 110);
			this.rbSQL.Size = new System.Drawing.Size(200, 22);
			this.rbSQL.TabIndex = 2;
			this.rbSQL.Text = "SQL Server";
			this.rbSQL.Name = "rbSQL";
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
			this.gbSQL.TabIndex = 3;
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
			// gbImport
			// 
			this.gbImport.Controls.Add(this.cbCo);
			this.gbImport.Controls.Add(this.lblCo);
			this.gbImport.Location = new System.Drawing.Point(10, 320);
			this.gbImport.Size = new System.Drawing.Size(470, 60);
			this.gbImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbImport.TabIndex = 4;
			this.gbImport.Text = "Location to Import";
			this.gbImport.Name = "gbImport";
			// 
			// lblCo
			// 
			this.lblCo.Location = new System.Drawing.Point(10, 25);
			this.lblCo.Size = new System.Drawing.Size(90, 20);
			this.lblCo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCo.TabIndex = 0;
			this.lblCo.Text = "Location";
			this.lblCo.Name = "lblCo";
			// 
			// cbCo
			// 
			this.cbCo.Location = new System.Drawing.Point(105, 24);
			this.cbCo.Size = new System.Drawing.Size(280, 24);
			this.cbCo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCo.TabIndex = 1;
			this.cbCo.Name = "cbCo";
			// 
			// fCopyData
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btCopy;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(592, 440);
			this.Controls.Add(this.pnlCopy);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fCopyData";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Copy Database";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCopyData_FormClosing);
			this.Load += new System.EventHandler(this.fCopyData_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlCopy.ResumeLayout(false);
			this.pnlCopy.PerformLayout();
			this.gbAccess.ResumeLayout(false);
			this.gbAccess.PerformLayout();
			this.gbSQL.ResumeLayout(false);
			this.gbSQL.PerformLayout();
			this.gbImport.ResumeLayout(false);
			this.gbImport.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
