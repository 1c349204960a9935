namespace rw5 {
	partial class fProdKey {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btValidate;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlKey;
		private System.Windows.Forms.GroupBox gbKey;
		private System.Windows.Forms.Label lblRegTo;
		private System.Windows.Forms.TextBox tbRegTo;
		private System.Windows.Forms.Label lblProdKey;
		private System.Windows.Forms.TextBox tbProdKey;
		private System.Windows.Forms.GroupBox gbInfo;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.TextBox tbType;
		private System.Windows.Forms.Label lblUsers;
		private System.Windows.Forms.TextBox tbUsers;
		private System.Windows.Forms.LinkLabel llUsers;
		private System.Windows.Forms.Label lblExpires;
		private System.Windows.Forms.TextBox tbExpires;
		private System.Windows.Forms.CheckBox chkDemo;
		private System.Windows.Forms.CheckBox chkExpress;
		private System.Windows.Forms.CheckBox chkTire;
		private System.Windows.Forms.CheckBox chkELibrary;
		private System.Windows.Forms.CheckBox chkCRM;
		private System.Windows.Forms.CheckBox chkEOrder;
		private System.Windows.Forms.CheckBox chkAcct;
		private System.Windows.Forms.CheckBox chkML;
		private System.Windows.Forms.CheckBox chkPaperless;
		private System.Windows.Forms.CheckBox chkImaging;
		private System.Windows.Forms.CheckBox chkEInspect;
		private System.Windows.Forms.CheckBox chkBackup;
		private System.Windows.Forms.CheckBox chkSQL;
		private System.Windows.Forms.CheckBox chkAddNewStore;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOK = new System.Windows.Forms.Button();
			this.btValidate = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlKey = new System.Windows.Forms.Panel();
			this.gbKey = new System.Windows.Forms.GroupBox();
			this.lblRegTo = new System.Windows.Forms.Label();
			this.tbRegTo = new System.Windows.Forms.TextBox();
			this.lblProdKey = new System.Windows.Forms.Label();
			this.tbProdKey = new System.Windows.Forms.TextBox();
			this.gbInfo = new System.Windows.Forms.GroupBox();
			this.lblType = new System.Windows.Forms.Label();
			this.tbType = new System.Windows.Forms.TextBox();
			this.lblUsers = new System.Windows.Forms.Label();
			this.tbUsers = new System.Windows.Forms.TextBox();
			this.llUsers = new System.Windows.Forms.LinkLabel();
			this.lblExpires = new System.Windows.Forms.Label();
			this.tbExpires = new System.Windows.Forms.TextBox();
			this.chkDemo = new System.Windows.Forms.CheckBox();
			this.chkExpress = new System.Windows.Forms.CheckBox();
			this.chkTire = new System.Windows.Forms.CheckBox();
			this.chkELibrary = new System.Windows.Forms.CheckBox();
			this.chkCRM = new System.Windows.Forms.CheckBox();
			this.chkEOrder = new System.Windows.Forms.CheckBox();
			this.chkAcct = new System.Windows.Forms.CheckBox();
			this.chkML = new System.Windows.Forms.CheckBox();
			this.chkPaperless = new System.Windows.Forms.CheckBox();
			this.chkImaging = new System.Windows.Forms.CheckBox();
			this.chkEInspect = new System.Windows.Forms.CheckBox();
			this.chkBackup = new System.Windows.Forms.CheckBox();
			this.chkSQL = new System.Windows.Forms.CheckBox();
			this.chkAddNewStore = new System.Windows.Forms.CheckBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlKey.SuspendLayout();
			this.gbKey.SuspendLayout();
			this.gbInfo.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btValidate);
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
			// btValidate
			// 
			this.btValidate.Location = new System.Drawing.Point(5, 70);
			this.btValidate.Size = new System.Drawing.Size(80, 60);
			this.btValidate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btValidate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btValidate.Image = global::rw.dll.Properties.Resources.iLogon32;
			this.btValidate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btValidate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btValidate.Name = "btValidate";
			this.btValidate.TabIndex = 1;
			this.btValidate.Text = "&Validate";
			this.btValidate.Click += new System.EventHandler(this.btValidate_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 135);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 2;
			this.btClose.Text = "&Close";
			// 
			// pnlKey
			// 
			this.pnlKey.Controls.Add(this.gbInfo);
			this.pnlKey.Controls.Add(this.gbKey);
			this.pnlKey.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlKey.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlKey.Name = "pnlKey";
			this.pnlKey.TabIndex = 3;
			// 
			// gbKey
			// 
			this.gbKey.Controls.Add(this.tbProdKey);
			this.gbKey.Controls.Add(this.lblProdKey);
			this.gbKey.Controls.Add(this.tbRegTo);
			this.gbKey.Controls.Add(this.lblRegTo);
			this.gbKey.Location = new System.Drawing.Point(10, 5);
			this.gbKey.Size = new System.Drawing.Size(480, 110);
			this.gbKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbKey.Name = "gbKey";
			this.gbKey.TabIndex = 0;
			// 
			// lblRegTo
			// 
			this.lblRegTo.Location = new System.Drawing.Point(10, 25);
			this.lblRegTo.Size = new System.Drawing.Size(110, 20);
			this.lblRegTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRegTo.Name = "lblRegTo";
			this.lblRegTo.TabIndex = 0;
			this.lblRegTo.Text = "Registered To";
			// 
			// tbRegTo
			// 
			this.tbRegTo.Location = new System.Drawing.Point(125, 24);
			this.tbRegTo.Size = new System.Drawing.Size(340, 22);
			this.tbRegTo.MaxLength = 100;
			this.tbRegTo.Name = "tbRegTo";
			this.tbRegTo.TabIndex = 1;
			this.tbRegTo.Enter += new System.EventHandler(this.tb_Enter);
			this.tbRegTo.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// lblProdKey
			// 
			this.lblProdKey.Location = new System.Drawing.Point(10, 60);
			this.lblProdKey.Size = new System.Drawing.Size(110, 20);
			this.lblProdKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblProdKey.Name = "lblProdKey";
			this.lblProdKey.TabIndex = 2;
			this.lblProdKey.Text = "Product Key";
			// 
			// tbProdKey
			// 
			this.tbProdKey.Location = new System.Drawing.Point(125, 59);
			this.tbProdKey.Size = new System.Drawing.Size(340, 22);
			this.tbProdKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbProdKey.MaxLength = 40;
			this.tbProdKey.Name = "tbProdKey";
			this.tbProdKey.TabIndex = 3;
			this.tbProdKey.Enter += new System.EventHandler(this.tb_Enter);
			this.tbProdKey.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// gbInfo
			// 
			this.gbInfo.Controls.Add(this.chkAddNewStore);
			this.gbInfo.Controls.Add(this.chkSQL);
			this.gbInfo.Controls.Add(this.chkBackup);
			this.gbInfo.Controls.Add(this.chkEInspect);
			this.gbInfo.Controls.Add(this.chkImaging);
			this.gbInfo.Controls.Add(this.chkPaperless);
			this.gbInfo.Controls.Add(this.chkML);
			this.gbInfo.Controls.Add(this.chkAcct);
			this.gbInfo.Controls.Add(this.chkEOrder);
			this.gbInfo.Controls.Add(this.chkCRM);
			this.gbInfo.Controls.Add(this.chkELibrary);
			this.gbInfo.Controls.Add(this.chkTire);
			this.gbInfo.Controls.Add(this.chkExpress);
			this.gbInfo.Controls.Add(this.chkDemo);
			this.gbInfo.Controls.Add(this.tbExpires);
			this.gbInfo.Controls.Add(this.lblExpires);
			this.gbInfo.Controls.Add(this.llUsers);
			this.gbInfo.Controls.Add(this.tbUsers);
			this.gbInfo.Controls.Add(this.lblUsers);
			this.gbInfo.Controls.Add(this.tbType);
			this.gbInfo.Controls.Add(this.lblType);
			this.gbInfo.Location = new System.Drawing.Point(10, 120);
			this.gbInfo.Size = new System.Drawing.Size(480, 250);
			this.gbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbInfo.Name = "gbInfo";
			this.gbInfo.TabIndex = 1;
			// 
			// lblType
			// 
			this.lblType.Location = new System.Drawing.Point(10, 25);
			this.lblType.Size = new System.Drawing.Size(110, 20);
			this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblType.Name = "lblType";
			this.lblType.TabIndex = 0;
			this.lblType.Text = "Program";
			// 
			// tbType
			// 
			this.tbType.Location = new System.Drawing.Point(125, 24);
			this.tbType.Size = new System.Drawing.Size(200, 22);
			this.tbType.ReadOnly = true;
			this.tbType.TabStop = false;
			this.tbType.Name = "tbType";
			this.tbType.TabIndex = 1;
			// 
			// lblUsers
			// 
			this.lblUsers.Location = new System.Drawing.Point(10, 52);
			this.lblUsers.Size = new System.Drawing.Size(110, 20);
			this.lblUsers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblUsers.Name = "lblUsers";
			this.lblUsers.TabIndex = 2;
			this.lblUsers.Text = "Users";
			// 
			// tbUsers
			// 
			this.tbUsers.Location = new System.Drawing.Point(125, 51);
			this.tbUsers.Size = new System.Drawing.Size(60, 22);
			this.tbUsers.ReadOnly = true;
			this.tbUsers.TabStop = false;
			this.tbUsers.Name = "tbUsers";
			this.tbUsers.TabIndex = 3;
			// 
			// llUsers
			// 
			this.llUsers.Location = new System.Drawing.Point(195, 53);
			this.llUsers.Size = new System.Drawing.Size(130, 20);
			this.llUsers.Name = "llUsers";
			this.llUsers.TabIndex = 4;
			this.llUsers.Text = "Computer Licenses";
			this.llUsers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llUsers_LinkClicked);
			// 
			// lblExpires
			// 
			this.lblExpires.Location = new System.Drawing.Point(10, 79);
			this.lblExpires.Size = new System.Drawing.Size(110, 20);
			this.lblExpires.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblExpires.Name = "lblExpires";
			this.lblExpires.TabIndex = 5;
			this.lblExpires.Text = "Expires";
			// 
			// tbExpires
			// 
			this.tbExpires.Location = new System.Drawing.Point(125, 78);
			this.tbExpires.Size = new System.Drawing.Size(120, 22);
			this.tbExpires.ReadOnly = true;
			this.tbExpires.TabStop = false;
			this.tbExpires.Name = "tbExpires";
			this.tbExpires.TabIndex = 6;
			// 
			// chkDemo
			// 
			this.chkDemo.Location = new System.Drawing.Point(20, 110);
			this.chkDemo.Size = new System.Drawing.Size(130, 22);
			this.chkDemo.AutoCheck = false;
			this.chkDemo.Name = "chkDemo";
			this.chkDemo.TabIndex = 7;
			this.chkDemo.Text = "Demo";
			// 
			// chkExpress
			// 
			this.chkExpress.Location = new System.Drawing.Point(20, 132);
			this.chkExpress.Size = new System.Drawing.Size(130, 22);
			this.chkExpress.AutoCheck = false;
			this.chkExpress.Name = "chkExpress";
			this.chkExpress.TabIndex = 8;
			this.chkExpress.Text = "Express";
			// 
			// chkTire
			// 
			this.chkTire.Location = new System.Drawing.Point(20, 154);
			this.chkTire.Size = new System.Drawing.Size(130, 22);
			this.chkTire.AutoCheck = false;
			this.chkTire.Name = "chkTire";
			this.chkTire.TabIndex = 9;
			this.chkTire.Text = "Tire Program";
			// 
			// chkELibrary
			// 
			this.chkELibrary.Location = new System.Drawing.Point(20, 176);
			this.chkELibrary.Size = new System.Drawing.Size(130, 22);
			this.chkELibrary.AutoCheck = false;
			this.chkELibrary.Name = "chkELibrary";
			this.chkELibrary.TabIndex = 10;
			this.chkELibrary.Text = "e-Library";
			// 
			// chkCRM
			// 
			this.chkCRM.Location = new System.Drawing.Point(20, 198);
			this.chkCRM.Size = new System.Drawing.Size(130, 22);
			this.chkCRM.AutoCheck = false;
			this.chkCRM.Name = "chkCRM";
			this.chkCRM.TabIndex = 11;
			this.chkCRM.Text = "CRM";
			// 
			// chkEOrder
			// 
			this.chkEOrder.Location = new System.Drawing.Point(170, 110);
			this.chkEOrder.Size = new System.Drawing.Size(130, 22);
			this.chkEOrder.AutoCheck = false;
			this.chkEOrder.Name = "chkEOrder";
			this.chkEOrder.TabIndex = 12;
			this.chkEOrder.Text = "e-Order";
			// 
			// chkAcct
			// 
			this.chkAcct.Location = new System.Drawing.Point(170, 132);
			this.chkAcct.Size = new System.Drawing.Size(130, 22);
			this.chkAcct.AutoCheck = false;
			this.chkAcct.Name = "chkAcct";
			this.chkAcct.TabIndex = 13;
			this.chkAcct.Text = "Accounting";
			// 
			// chkML
			// 
			this.chkML.Location = new System.Drawing.Point(170, 154);
			this.chkML.Size = new System.Drawing.Size(130, 22);
			this.chkML.AutoCheck = false;
			this.chkML.Name = "chkML";
			this.chkML.TabIndex = 14;
			this.chkML.Text = "Multi-Location";
			// 
			// chkPaperless
			// 
			this.chkPaperless.Location = new System.Drawing.Point(170, 176);
			this.chkPaperless.Size = new System.Drawing.Size(130, 22);
			this.chkPaperless.AutoCheck = false;
			this.chkPaperless.Name = "chkPaperless";
			this.chkPaperless.TabIndex = 15;
			this.chkPaperless.Text = "Paperless";
			// 
			// chkImaging
			// 
			this.chkImaging.Location = new System.Drawing.Point(170, 198);
			this.chkImaging.Size = new System.Drawing.Size(130, 22);
			this.chkImaging.AutoCheck = false;
			this.chkImaging.Name = "chkImaging";
			this.chkImaging.TabIndex = 16;
			this.chkImaging.Text = "Imaging";
			// 
			// chkEInspect
			// 
			this.chkEInspect.Location = new System.Drawing.Point(320, 110);
			this.chkEInspect.Size = new System.Drawing.Size(130, 22);
			this.chkEInspect.AutoCheck = false;
			this.chkEInspect.Name = "chkEInspect";
			this.chkEInspect.TabIndex = 17;
			this.chkEInspect.Text = "e-Inspect";
			// 
			// chkBackup
			// 
			this.chkBackup.Location = new System.Drawing.Point(320, 132);
			this.chkBackup.Size = new System.Drawing.Size(130, 22);
			this.chkBackup.AutoCheck = false;
			this.chkBackup.Name = "chkBackup";
			this.chkBackup.TabIndex = 18;
			this.chkBackup.Text = "Offsite Backup";
			// 
			// chkSQL
			// 
			this.chkSQL.Location = new System.Drawing.Point(320, 154);
			this.chkSQL.Size = new System.Drawing.Size(130, 22);
			this.chkSQL.AutoCheck = false;
			this.chkSQL.Name = "chkSQL";
			this.chkSQL.TabIndex = 19;
			this.chkSQL.Text = "SQL Server";
			// 
			// chkAddNewStore
			// 
			this.chkAddNewStore.Location = new System.Drawing.Point(320, 198);
			this.chkAddNewStore.Size = new System.Drawing.Size(150, 22);
			this.chkAddNewStore.Enabled = false;
			this.chkAddNewStore.Name = "chkAddNewStore";
			this.chkAddNewStore.TabIndex = 20;
			this.chkAddNewStore.Text = "Add New Store";
			this.chkAddNewStore.CheckedChanged += new System.EventHandler(this.chkAddNewStore_CheckedChanged);
			// 
			// fProdKey
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(592, 430);
			this.Controls.Add(this.pnlKey);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fProdKey";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Product Key";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fProdKey_FormClosing);
			this.Load += new System.EventHandler(this.fProdKey_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlKey.ResumeLayout(false);
			this.pnlKey.PerformLayout();
			this.gbKey.ResumeLayout(false);
			this.gbKey.PerformLayout();
			this.gbInfo.ResumeLayout(false);
			this.gbInfo.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
