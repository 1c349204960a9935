namespace rw5 {
	partial class fConvertRW45Data {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btImport;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlImport;
		private System.Windows.Forms.GroupBox gbSource;
		private System.Windows.Forms.Label lblFile;
		private System.Windows.Forms.TextBox tbFile;
		private System.Windows.Forms.LinkLabel llBrowse;
		private System.Windows.Forms.Label lblImgFile;
		private System.Windows.Forms.TextBox tbImgFile;
		private System.Windows.Forms.LinkLabel llBrowseImg;
		private System.Windows.Forms.Label lblAccessFile;
		private System.Windows.Forms.TextBox tbAccessFile;
		private System.Windows.Forms.LinkLabel llBrowseAccess;
		private System.Windows.Forms.GroupBox gbOptions;
		private System.Windows.Forms.CheckBox chkDelete;
		private System.Windows.Forms.CheckBox chkAllAtOnce;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btImport = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlImport = new System.Windows.Forms.Panel();
			this.gbSource = new System.Windows.Forms.GroupBox();
			this.lblFile = new System.Windows.Forms.Label();
			this.tbFile = new System.Windows.Forms.TextBox();
			this.llBrowse = new System.Windows.Forms.LinkLabel();
			this.lblImgFile = new System.Windows.Forms.Label();
			this.tbImgFile = new System.Windows.Forms.TextBox();
			this.llBrowseImg = new System.Windows.Forms.LinkLabel();
			this.lblAccessFile = new System.Windows.Forms.Label();
			this.tbAccessFile = new System.Windows.Forms.TextBox();
			this.llBrowseAccess = new System.Windows.Forms.LinkLabel();
			this.gbOptions = new System.Windows.Forms.GroupBox();
			this.chkDelete = new System.Windows.Forms.CheckBox();
			this.chkAllAtOnce = new System.Windows.Forms.CheckBox();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlImport.SuspendLayout();
			this.gbSource.SuspendLayout();
			this.gbOptions.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btImport);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.TabIndex = 2;
			this.pnlRight.Name = "pnlRight";
			// 
			// btImport
			// 
			this.btImport.Location = new System.Drawing.Point(5, 5);
			this.btImport.Size = new System.Drawing.Size(80, 60);
			this.btImport.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btImport.Image = global::rw.dll.Properties.Resources.iDB;
			this.btImport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btImport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btImport.TabIndex = 0;
			this.btImport.Text = "&Import";
			this.btImport.Name = "btImport";
			this.btImport.Click += new System.EventHandler(this.btImport_Click);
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
			// pnlImport
			// 
			this.pnlImport.Controls.Add(this.gbOptions);
			this.pnlImport.Controls.Add(this.gbSource);
			this.pnlImport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlImport.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlImport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImport.TabIndex = 3;
			this.pnlImport.Name = "pnlImport";
			// 
			// gbSource
			// 
			this.gbSource.Controls.Add(this.llBrowseAccess);
			this.gbSource.Controls.Add(this.tbAccessFile);
			this.gbSource.Controls.Add(this.lblAccessFile);
			this.gbSource.Controls.Add(this.llBrowseImg);
			this.gbSource.Controls.Add(this.tbImgFile);
			this.gbSource.Controls.Add(this.lblImgFile);
			this.gbSource.Controls.Add(this.llBrowse);
			this.gbSource.Controls.Add(this.tbFile);
			this.gbSource.Controls.Add(this.lblFile);
			this.gbSource.Location = new System.Drawing.Point(10, 10);
			this.gbSource.Size = new System.Drawing.Size(470, 125);
			this.gbSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbSource.TabIndex = 0;
			this.gbSource.Text = "Older Version Data";
			this.gbSource.Name = "gbSource";
			// 
			// lblFile
			// 
			this.lblFile.Location = new System.Drawing.Point(10, 28);
			this.lblFile.Size = new System.Drawing.Size(90, 20);
			this.lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblFile.TabIndex = 0;
			this.lblFile.Text = "Data File";
			this.lblFile.Name = "lblFile";
			// 
			// tbFile
			// 
			this.tbFile.Location = new System.Drawing.Point(105, 27);
			this.tbFile.Size = new System.Drawing.Size(280, 22);
			this.tbFile.TabIndex = 1;
			this.tbFile.Name = "tbFile";
			this.tbFile.Enter += new System.EventHandler(this.tb_Enter);
			this.tbFile.Leave += new System.EventHandler(this.tb_Leave);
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
			// lblImgFile
			// 
			this.lblImgFile.Location = new System.Drawing.Point(10, 58);
			this.lblImgFile.Size = new System.Drawing.Size(90, 20);
			this.lblImgFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblImgFile.TabIndex = 3;
			this.lblImgFile.Text = "Image File";
			this.lblImgFile.Name = "lblImgFile";
			// 
			// tbImgFile
			// 
			this.tbImgFile.Location = new System.Drawing.Point(105, 57);
			this.tbImgFile.Size = new System.Drawing.Size(280, 22);
			this.tbImgFile.TabIndex = 4;
			this.tbImgFile.Name = "tbImgFile";
			this.tbImgFile.Enter += new System.EventHandler(this.tb_Enter);
			this.tbImgFile.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// llBrowseImg
			// 
			this.llBrowseImg.Location = new System.Drawing.Point(390, 59);
			this.llBrowseImg.Size = new System.Drawing.Size(70, 20);
			this.llBrowseImg.Image = global::rw.dll.Properties.Resources.iBrowse16;
			this.llBrowseImg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseImg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llBrowseImg.TabIndex = 5;
			this.llBrowseImg.Text = "Browse";
			this.llBrowseImg.Name = "llBrowseImg";
			this.llBrowseImg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseImg_LinkClicked);
			// 
			// lblAccessFile
			// 
			this.lblAccessFile.Location = new System.Drawing.Point(10, 88);
			this.lblAccessFile.Size = new System.Drawing.Size(90, 20);
			this.lblAccessFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAccessFile.TabIndex = 6;
			this.lblAccessFile.Text = "Settings File";
			this.lblAccessFile.Name = "lblAccessFile";
			// 
			// tbAccessFile
			// 
			this.tbAccessFile.Location = new System.Drawing.Point(105, 87);
			this.tbAccessFile.Size = new System.Drawing.Size(280, 22);
			this.tbAccessFile.TabIndex = 7;
			this.tbAccessFile.Name = "tbAccessFile";
			this.tbAccessFile.Enter += new System.EventHandler(this.tb_Enter);
			this.tbAccessFile.Leave += new System.EventHandler(this.tb_Leave);
			// 
			// llBrowseAccess
			// 
			this.llBrowseAccess.Location = new System.Drawing.Point(390, 89);
			this.llBrowseAccess.Size = new System.Drawing.Size(70, 20);
			this.llBrowseAccess.Image = global::rw.dll.Properties.Resources.iBrowse16;
			this.llBrowseAccess.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowseAccess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llBrowseAccess.TabIndex = 8;
			this.llBrowseAccess.Text = "Browse";
			this.llBrowseAccess.Name = "llBrowseAccess";
			this.llBrowseAccess.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowseAccess_LinkClicked);
			// 
			// gbOptions
			// 
			this.gbOptions.Controls.Add(this.chkAllAtOnce);
			this.gbOptions.Controls.Add(this.chkDelete);
			this.gbOptions.Location = new System.Drawing.Point(10, 145);
			this.gbOptions.Size = new System.Drawing.Size(470, 85);
			this.gbOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbOptions.TabIndex = 1;
			this.gbOptions.Text = "Options";
			this.gbOptions.Name = "gbOptions";
			// 
			// chkDelete
			// 
			this.chkDelete.Location = new System.Drawing.Point(15, 25);
			this.chkDelete.Size = new System.Drawing.Size(440, 22);
			this.chkDelete.TabIndex = 0;
			this.chkDelete.Text = "Delete the data of the open database first";
			this.chkDelete.Name = "chkDelete";
			this.chkDelete.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// chkAllAtOnce
			// 
			this.chkAllAtOnce.Location = new System.Drawing.Point(15, 52);
			this.chkAllAtOnce.Size = new System.Drawing.Size(440, 22);
			this.chkAllAtOnce.TabIndex = 1;
			this.chkAllAtOnce.Text = "Read repair orders with their lines in one pass";
			this.chkAllAtOnce.Name = "chkAllAtOnce";
			this.chkAllAtOnce.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
			// 
			// fConvertRW45Data
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btImport;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(592, 300);
			this.Controls.Add(this.pnlImport);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.Name = "fConvertRW45Data";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Import RW 4.5 Data";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fConvertRW45Data_FormClosing);
			this.Load += new System.EventHandler(this.fConvertRW45Data_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlImport.ResumeLayout(false);
			this.pnlImport.PerformLayout();
			this.gbSource.ResumeLayout(false);
			this.gbSource.PerformLayout();
			this.gbOptions.ResumeLayout(false);
			this.gbOptions.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
