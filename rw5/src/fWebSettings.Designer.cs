namespace rw5 {
	partial class fWebSettings {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbWeb;
		private System.Windows.Forms.Label lblWebURL;
		private System.Windows.Forms.TextBox tbWebURL;
		private System.Windows.Forms.Label lblPublishFolder;
		private System.Windows.Forms.TextBox tbPublishFolder;
		private System.Windows.Forms.LinkLabel llBrowsePub;
		private System.Windows.Forms.Label lblWebLit;
		private System.Windows.Forms.TextBox tbWebLit;
		private System.Windows.Forms.LinkLabel llBrowseLit;
		private System.Windows.Forms.Label lblDataSource;
		private System.Windows.Forms.TextBox tbDataSource;
		private System.Windows.Forms.Label lblWebPrinter;
		private System.Windows.Forms.TextBox tbWebPrinter;
		private System.Windows.Forms.CheckBox chkRedirectSame;
		private System.Windows.Forms.CheckBox chkSSL;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbWeb = new System.Windows.Forms.GroupBox();
			this.lblWebURL = new System.Windows.Forms.Label();
			this.tbWebURL = new System.Windows.Forms.TextBox();
			this.lblPublishFolder = new System.Windows.Forms.Label();
			this.tbPublishFolder = new System.Windows.Forms.TextBox();
			this.llBrowsePub = new System.Windows.Forms.LinkLabel();
			this.lblWebLit = new System.Windows.Forms.Label();
			this.tbWebLit = new System.Windows.Forms.TextBox();
			this.llBrowseLit = new System.Windows.Forms.LinkLabel();
			this.lblDataSource = new System.Windows.Forms.Label();
			this.tbDataSource = new System.Windows.Forms.TextBox();
			this.lblWebPrinter = new System.Windows.Forms.Label();
			this.tbWebPrinter = new System.Windows.Forms.TextBox();
			this.chkRedirectSame = new System.Windows.Forms.CheckBox();
			this.chkSSL = new System.Windows.Forms.CheckBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbWeb.SuspendLayout();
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
			this.pnlMain.Controls.Add(this.gbWeb);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbWeb
			// 
			this.gbWeb.Controls.Add(this.chkSSL);
			this.gbWeb.Controls.Add(this.chkRedirectSame);
			this.gbWeb.Controls.Add(this.tbWebPrinter);
			this.gbWeb.Controls.Add(this.lblWebPrinter);
			this.gbWeb.Controls.Add(this.tbDataSource);
			this.gbWeb.Controls.Add(this.lblDataSource);
			this.gbWeb.Controls.Add(this.llBrowseLit);
			this.gbWeb.Controls.Add(this.tbWebLit);
			this.gbWeb.Controls.Add(this.lblWebLit);
			this.gbWeb.Controls.Add(this.llBrowsePub);
			this.gbWeb.Controls.Add(this.tbPublishFolder);
			this.gbWeb.Controls.Add(this.lblPublishFolder);
			this.gbWeb.Controls.Add(this.tbWebURL);
			this.gbWeb.Controls.Add(this.lblWebURL);
			this.gbWeb.Location = new System.Drawing.Point(10, 10);
			this.gbWeb.Size = new System.Drawing.Size(590, 280);
			this.gbWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbWeb.Name = "gbWeb";
			this.gbWeb.TabIndex = 0;
			this.gbWeb.Text = "Web Client";
			this.gbWeb.TabStop = false;
			// 
			// lblWebURL
			// 
			this.lblWebURL.Location = new System.Drawing.Point(10, 25);
			this.lblWebURL.Size = new System.Drawing.Size(140, 18);
			this.lblWebURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWebURL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblWebURL.Name = "lblWebURL";
			this.lblWebURL.Text = "Web address";
			// 
			// tbWebURL
			// 
			this.tbWebURL.Location = new System.Drawing.Point(155, 22);
			this.tbWebURL.Size = new System.Drawing.Size(380, 20);
			this.tbWebURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbWebURL.Name = "tbWebURL";
			this.tbWebURL.TabIndex = 1;
			this.tbWebURL.Enter += new System.EventHandler(this.tbWebURL_Enter);
			this.tbWebURL.Leave += new System.EventHandler(this.tbWebURL_Leave);
			this.tbWebURL.TextChanged += new System.EventHandler(this.tbWebURL_TextChanged);
			// 
			// lblPublishFolder
			// 
			this.lblPublishFolder.Location = new System.Drawing.Point(10, 52);
			this.lblPublishFolder.Size = new System.Drawing.Size(140, 18);
			this.lblPublishFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPublishFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPublishFolder.Name = "lblPublishFolder";
			this.lblPublishFolder.Text = "Publish folder";
			// 
			// tbPublishFolder
			// 
			this.tbPublishFolder.Location = new System.Drawing.Point(155, 49);
			this.tbPublishFolder.Size = new System.Drawing.Size(380, 20);
			this.tbPublishFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPublishFolder.Name = "tbPublishFolder";
			this.tbPublishFolder.TabIndex = 3;
			this.tbPublishFolder.Enter += new System.EventHandler(this.tbPublishFolder_Enter);
			this.tbPublishFolder.Leave += new System.EventHandler(this.tbPublishFolder_Leave);
			this.tbPublishFolder.TextChanged += new System.EventHandler(this.tbPublishFolder_TextChanged);
			// 
			// llBrowsePub
			// 
			this.llBrowsePub.Location = new System.Drawing.Point(155, 78);
			this.llBrowsePub.Size = new System.Drawing.Size(80, 20);
			this.llBrowsePub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowsePub.Name = "llBrowsePub";
			this.llBrowsePub.TabIndex = 4;
			this.llBrowsePub.Text = "Browse...";
			this.llBrowsePub.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowsePub_LinkClicked);
			// 
			// lblWebLit
			// 
			this.lblWebLit.Location = new System.Drawing.Point(10, 106);
			this.lblWebLit.Size = new System.Drawing.Size(140, 18);
			this.lblWebLit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWebLit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblWebLit.Name = "lblWebLit";
			this.lblWebLit.Text = "Literature folder";
			// 
			// tbWebLit
			// 
			this.tbWebLit.Location = new System.Drawing.Point(155, 103);
			this.tbWebLit.Size = new System.Drawing.Size(380, 20);
			this.tbWebLit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbWebLit.Name = "tbWebLit";
			this.tbWebLit.TabIndex = 6;
			this.tbWebLit.Enter += new System.EventHandler(this.tbWebLit_Enter);
			this.tbWebLit.Leave += new System.EventHandler(this.tbWebLit_Leave);
			this.tbWebLit.TextChanged += new System.EventHandler(this.tbWebLit_TextChanged);
			// 
			// llBrowseLit
			// 
			this.llBrowseLit.Location = new System.Drawing.Point(155, 132);
			this.llBrowseLit.Size = new System.Drawing.Size(80, 20);
			this.llBrowseLit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowseLit.Name = "llBrowseLit";
			this.llBrowseLit.TabIndex = 7;
			this.llBrowseLit.Text = "Browse...";
			this.llBrowseLit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseLit_LinkClicked);
			// 
			// lblDataSource
			// 
			this.lblDataSource.Location = new System.Drawing.Point(10, 160);
			this.lblDataSource.Size = new System.Drawing.Size(140, 18);
			this.lblDataSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDataSource.Name = "lblDataSource";
			this.lblDataSource.Text = "Data source";
			// 
			// tbDataSource
			// 
			this.tbDataSource.Location = new System.Drawing.Point(155, 157);
			this.tbDataSource.Size = new System.Drawing.Size(380, 20);
			this.tbDataSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDataSource.Name = "tbDataSource";
			this.tbDataSource.TabIndex = 9;
			this.tbDataSource.Enter += new System.EventHandler(this.tbDataSource_Enter);
			this.tbDataSource.Leave += new System.EventHandler(this.tbDataSource_Leave);
			this.tbDataSource.TextChanged += new System.EventHandler(this.tbDataSource_TextChanged);
			// 
			// lblWebPrinter
			// 
			this.lblWebPrinter.Location = new System.Drawing.Point(10, 187);
			this.lblWebPrinter.Size = new System.Drawing.Size(140, 18);
			this.lblWebPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWebPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblWebPrinter.Name = "lblWebPrinter";
			this.lblWebPrinter.Text = "Printer";
			// 
			// tbWebPrinter
			// 
			this.tbWebPrinter.Location = new System.Drawing.Point(155, 184);
			this.tbWebPrinter.Size = new System.Drawing.Size(380, 20);
			this.tbWebPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbWebPrinter.Name = "tbWebPrinter";
			this.tbWebPrinter.TabIndex = 11;
			this.tbWebPrinter.Enter += new System.EventHandler(this.tbWebPrinter_Enter);
			this.tbWebPrinter.Leave += new System.EventHandler(this.tbWebPrinter_Leave);
			this.tbWebPrinter.TextChanged += new System.EventHandler(this.tbWebPrinter_TextChanged);
			// 
			// chkRedirectSame
			// 
			this.chkRedirectSame.Location = new System.Drawing.Point(10, 211);
			this.chkRedirectSame.Size = new System.Drawing.Size(380, 22);
			this.chkRedirectSame.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRedirectSame.Name = "chkRedirectSame";
			this.chkRedirectSame.TabIndex = 12;
			this.chkRedirectSame.Text = "Open pages in the same window";
			this.chkRedirectSame.CheckedChanged += new System.EventHandler(this.chkRedirectSame_CheckedChanged);
			// 
			// chkSSL
			// 
			this.chkSSL.Location = new System.Drawing.Point(10, 238);
			this.chkSSL.Size = new System.Drawing.Size(380, 22);
			this.chkSSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSSL.Name = "chkSSL";
			this.chkSSL.TabIndex = 13;
			this.chkSSL.Text = "Use SSL";
			this.chkSSL.CheckedChanged += new System.EventHandler(this.chkSSL_CheckedChanged);
			// 
			// fWebSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(700, 330);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fWebSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Web Client";
			this.Load += new System.EventHandler(this.fWebSettings_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fWebSettings_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbWeb.ResumeLayout(false);
			this.gbWeb.PerformLayout();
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
