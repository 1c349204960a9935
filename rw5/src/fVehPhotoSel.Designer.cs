namespace rw5 {
	partial class fVehPhotoSel {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btNew;
		private System.Windows.Forms.Button btPrint;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlPhoto;
		private System.Windows.Forms.Label lblVeh;
		private System.Windows.Forms.CheckBox chkAll;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.DataGridView dgv;
		private System.Windows.Forms.PictureBox pbPhoto;
		private System.Windows.Forms.LinkLabel llDelete;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btNew = new System.Windows.Forms.Button();
			this.btPrint = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlPhoto = new System.Windows.Forms.Panel();
			this.lblVeh = new System.Windows.Forms.Label();
			this.chkAll = new System.Windows.Forms.CheckBox();
			this.lblTotal = new System.Windows.Forms.Label();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.pbPhoto = new System.Windows.Forms.PictureBox();
			this.llDelete = new System.Windows.Forms.LinkLabel();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlPhoto.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btPrint);
			this.pnlRight.Controls.Add(this.btNew);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btNew
			// 
			this.btNew.Location = new System.Drawing.Point(5, 5);
			this.btNew.Size = new System.Drawing.Size(80, 60);
			this.btNew.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btNew.Image = global::rw.dll.Properties.Resources.iCamera32;
			this.btNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btNew.Name = "btNew";
			this.btNew.TabIndex = 0;
			this.btNew.Text = "&New";
			this.btNew.Click += new System.EventHandler(this.btNew_Click);
			// 
			// btPrint
			// 
			this.btPrint.Location = new System.Drawing.Point(5, 70);
			this.btPrint.Size = new System.Drawing.Size(80, 60);
			this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrint.Image = global::rw.dll.Properties.Resources.iPrinter32;
			this.btPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btPrint.Name = "btPrint";
			this.btPrint.TabIndex = 1;
			this.btPrint.Text = "&Print";
			this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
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
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlPhoto
			// 
			this.pnlPhoto.Controls.Add(this.llDelete);
			this.pnlPhoto.Controls.Add(this.pbPhoto);
			this.pnlPhoto.Controls.Add(this.dgv);
			this.pnlPhoto.Controls.Add(this.lblTotal);
			this.pnlPhoto.Controls.Add(this.chkAll);
			this.pnlPhoto.Controls.Add(this.lblVeh);
			this.pnlPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPhoto.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPhoto.Name = "pnlPhoto";
			this.pnlPhoto.TabIndex = 3;
			// 
			// lblVeh
			// 
			this.lblVeh.Location = new System.Drawing.Point(10, 8);
			this.lblVeh.Size = new System.Drawing.Size(400, 20);
			this.lblVeh.Name = "lblVeh";
			this.lblVeh.TabIndex = 0;
			// 
			// chkAll
			// 
			this.chkAll.Location = new System.Drawing.Point(420, 6);
			this.chkAll.Size = new System.Drawing.Size(80, 22);
			this.chkAll.Name = "chkAll";
			this.chkAll.TabIndex = 1;
			this.chkAll.Text = "All";
			this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// lblTotal
			// 
			this.lblTotal.Location = new System.Drawing.Point(500, 8);
			this.lblTotal.Size = new System.Drawing.Size(180, 20);
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.TabIndex = 2;
			// 
			// dgv
			// 
			this.dgv.Location = new System.Drawing.Point(10, 35);
			this.dgv.Size = new System.Drawing.Size(300, 380);
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.ReadOnly = true;
			this.dgv.MultiSelect = false;
			this.dgv.RowHeadersVisible = false;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgv.Name = "dgv";
			this.dgv.TabIndex = 3;
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			// 
			// pbPhoto
			// 
			this.pbPhoto.Location = new System.Drawing.Point(320, 35);
			this.pbPhoto.Size = new System.Drawing.Size(360, 380);
			this.pbPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbPhoto.BackColor = System.Drawing.SystemColors.Window;
			this.pbPhoto.Name = "pbPhoto";
			this.pbPhoto.TabIndex = 4;
			// 
			// llDelete
			// 
			this.llDelete.Location = new System.Drawing.Point(10, 420);
			this.llDelete.Size = new System.Drawing.Size(120, 20);
			this.llDelete.Image = global::rw.dll.Properties.Resources.iDelete16;
			this.llDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llDelete.Name = "llDelete";
			this.llDelete.TabIndex = 5;
			this.llDelete.Text = "Delete";
			this.llDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
			// 
			// fVehPhotoSel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(792, 500);
			this.Controls.Add(this.pnlPhoto);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "fVehPhotoSel";
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Text = "Vehicle Photos";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fVehPhotoSel_FormClosing);
			this.Load += new System.EventHandler(this.fVehPhotoSel_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlPhoto.ResumeLayout(false);
			this.pnlPhoto.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
