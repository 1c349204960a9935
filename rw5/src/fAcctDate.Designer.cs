namespace rw5
{
	partial class fAcctDate
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.CheckBox chkAll;
		private System.Windows.Forms.DateTimePicker dtStart;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.DateTimePicker dtEnd;

		private void InitializeComponent()
		{
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOK = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.chkAll = new System.Windows.Forms.CheckBox();
			this.dtStart = new System.Windows.Forms.DateTimePicker();
			this.lblTo = new System.Windows.Forms.Label();
			this.dtEnd = new System.Windows.Forms.DateTimePicker();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Height = 25;
			this.pnlTop.Name = "pnlTop";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Height = 25;
			this.pnlBottom.Name = "pnlBottom";
			// 
			// llHelp
			// 
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Width = 50;
			this.llHelp.Image = global::rw.dll.Properties.Resources.iHelp16;
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.Text = "Help";
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Name = "llHelp";
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btOK);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			// 
			// btOK
			// 
			this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOK.Location = new System.Drawing.Point(5, 5);
			this.btOK.Size = new System.Drawing.Size(80, 60);
			this.btOK.Image = global::rw.dll.Properties.Resources.iCheck32;
			this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOK.Text = "&OK";
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Name = "btOK";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.Location = new System.Drawing.Point(5, 70);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Text = "&Close";
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.chkAll);
			this.pnlMain.Controls.Add(this.dtStart);
			this.pnlMain.Controls.Add(this.lblTo);
			this.pnlMain.Controls.Add(this.dtEnd);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.Name = "pnlMain";
			// 
			// chkAll
			// 
			this.chkAll.Location = new System.Drawing.Point(15, 12);
			this.chkAll.Size = new System.Drawing.Size(200, 20);
			this.chkAll.Text = "All dates";
			this.chkAll.Name = "chkAll";
			this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// dtStart
			// 
			this.dtStart.Location = new System.Drawing.Point(15, 45);
			this.dtStart.Size = new System.Drawing.Size(115, 22);
			this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtStart.Name = "dtStart";
			this.dtStart.CloseUp += new System.EventHandler(this.dt_CloseUp);
			this.dtStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dt_KeyDown);
			// 
			// lblTo
			// 
			this.lblTo.Location = new System.Drawing.Point(135, 48);
			this.lblTo.Size = new System.Drawing.Size(30, 20);
			this.lblTo.Text = "to";
			this.lblTo.Name = "lblTo";
			// 
			// dtEnd
			// 
			this.dtEnd.Location = new System.Drawing.Point(170, 45);
			this.dtEnd.Size = new System.Drawing.Size(115, 22);
			this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEnd.Name = "dtEnd";
			this.dtEnd.CloseUp += new System.EventHandler(this.dt_CloseUp);
			this.dtEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dt_KeyDown);
			// 
			// fAcctDate
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(400, 170);
			this.Text = "Export Dates";
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.AcceptButton = this.btOK;
			this.CancelButton = this.btClose;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "fAcctDate";
			this.Load += new System.EventHandler(this.fAcctDate_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
