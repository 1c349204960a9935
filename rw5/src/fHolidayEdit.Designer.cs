namespace rw5 {
	partial class fHolidayEdit {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btPrev;
		private System.Windows.Forms.Button btNext;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbHoliday;
		private System.Windows.Forms.Label lblHoliday;
		private System.Windows.Forms.TextBox tbHoliday;
		private System.Windows.Forms.Label lblShortName;
		private System.Windows.Forms.TextBox tbShortName;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.DateTimePicker dtDate;
		private System.Windows.Forms.CheckBox chkRecurring;
		private System.Windows.Forms.CheckBox chkClosed;
		private System.Windows.Forms.CheckBox chkAllLoc;
		private System.Windows.Forms.LinkLabel llAllLoc;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.lblUpdated = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btSave = new System.Windows.Forms.Button();
			this.btPrev = new System.Windows.Forms.Button();
			this.btNext = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.gbHoliday = new System.Windows.Forms.GroupBox();
			this.lblHoliday = new System.Windows.Forms.Label();
			this.tbHoliday = new System.Windows.Forms.TextBox();
			this.lblShortName = new System.Windows.Forms.Label();
			this.tbShortName = new System.Windows.Forms.TextBox();
			this.lblDate = new System.Windows.Forms.Label();
			this.dtDate = new System.Windows.Forms.DateTimePicker();
			this.chkRecurring = new System.Windows.Forms.CheckBox();
			this.chkClosed = new System.Windows.Forms.CheckBox();
			this.chkAllLoc = new System.Windows.Forms.CheckBox();
			this.llAllLoc = new System.Windows.Forms.LinkLabel();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.gbHoliday.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btNext);
			this.pnlRight.Controls.Add(this.btPrev);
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
			// btPrev
			// 
			this.btPrev.Location = new System.Drawing.Point(5, 70);
			this.btPrev.Size = new System.Drawing.Size(80, 60);
			this.btPrev.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrev.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrev.Name = "btPrev";
			this.btPrev.TabIndex = 1;
			this.btPrev.Text = "&Prev";
			this.btPrev.Click += new System.EventHandler(this.btPrev_Click);
			// 
			// btNext
			// 
			this.btNext.Location = new System.Drawing.Point(5, 135);
			this.btNext.Size = new System.Drawing.Size(80, 60);
			this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btNext.Image = global::rw.dll.Properties.Resources.iForward32;
			this.btNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btNext.Name = "btNext";
			this.btNext.TabIndex = 2;
			this.btNext.Text = "&Next";
			this.btNext.Click += new System.EventHandler(this.btNext_Click);
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(5, 200);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.TabIndex = 3;
			this.btClose.Text = "&Close";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.gbHoliday);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.TabIndex = 3;
			// 
			// gbHoliday
			// 
			this.gbHoliday.Controls.Add(this.llAllLoc);
			this.gbHoliday.Controls.Add(this.chkAllLoc);
			this.gbHoliday.Controls.Add(this.chkClosed);
			this.gbHoliday.Controls.Add(this.chkRecurring);
			this.gbHoliday.Controls.Add(this.dtDate);
			this.gbHoliday.Controls.Add(this.lblDate);
			this.gbHoliday.Controls.Add(this.tbShortName);
			this.gbHoliday.Controls.Add(this.lblShortName);
			this.gbHoliday.Controls.Add(this.tbHoliday);
			this.gbHoliday.Controls.Add(this.lblHoliday);
			this.gbHoliday.Location = new System.Drawing.Point(10, 10);
			this.gbHoliday.Size = new System.Drawing.Size(440, 220);
			this.gbHoliday.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbHoliday.Name = "gbHoliday";
			this.gbHoliday.TabIndex = 0;
			this.gbHoliday.Text = "Holiday";
			this.gbHoliday.TabStop = false;
			// 
			// lblHoliday
			// 
			this.lblHoliday.Location = new System.Drawing.Point(10, 25);
			this.lblHoliday.Size = new System.Drawing.Size(120, 18);
			this.lblHoliday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHoliday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHoliday.Name = "lblHoliday";
			this.lblHoliday.Text = "Holiday";
			// 
			// tbHoliday
			// 
			this.tbHoliday.Location = new System.Drawing.Point(135, 22);
			this.tbHoliday.Size = new System.Drawing.Size(250, 20);
			this.tbHoliday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbHoliday.Name = "tbHoliday";
			this.tbHoliday.TabIndex = 1;
			this.tbHoliday.Enter += new System.EventHandler(this.tbHoliday_Enter);
			this.tbHoliday.Leave += new System.EventHandler(this.tbHoliday_Leave);
			this.tbHoliday.TextChanged += new System.EventHandler(this.tbHoliday_TextChanged);
			// 
			// lblShortName
			// 
			this.lblShortName.Location = new System.Drawing.Point(10, 52);
			this.lblShortName.Size = new System.Drawing.Size(120, 18);
			this.lblShortName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblShortName.Name = "lblShortName";
			this.lblShortName.Text = "Short name";
			// 
			// tbShortName
			// 
			this.tbShortName.Location = new System.Drawing.Point(135, 49);
			this.tbShortName.Size = new System.Drawing.Size(120, 20);
			this.tbShortName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbShortName.Name = "tbShortName";
			this.tbShortName.TabIndex = 3;
			this.tbShortName.Enter += new System.EventHandler(this.tbShortName_Enter);
			this.tbShortName.Leave += new System.EventHandler(this.tbShortName_Leave);
			this.tbShortName.TextChanged += new System.EventHandler(this.tbShortName_TextChanged);
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(10, 79);
			this.lblDate.Size = new System.Drawing.Size(120, 18);
			this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDate.Name = "lblDate";
			this.lblDate.Text = "Date";
			// 
			// dtDate
			// 
			this.dtDate.Location = new System.Drawing.Point(135, 76);
			this.dtDate.Size = new System.Drawing.Size(110, 20);
			this.dtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDate.Name = "dtDate";
			this.dtDate.TabIndex = 5;
			this.dtDate.ValueChanged += new System.EventHandler(this.dtDate_ValueChanged);
			this.dtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtDate_KeyDown);
			// 
			// chkRecurring
			// 
			this.chkRecurring.Location = new System.Drawing.Point(10, 103);
			this.chkRecurring.Size = new System.Drawing.Size(250, 22);
			this.chkRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRecurring.Name = "chkRecurring";
			this.chkRecurring.TabIndex = 6;
			this.chkRecurring.Text = "Every year";
			this.chkRecurring.CheckedChanged += new System.EventHandler(this.chkRecurring_CheckedChanged);
			// 
			// chkClosed
			// 
			this.chkClosed.Location = new System.Drawing.Point(10, 130);
			this.chkClosed.Size = new System.Drawing.Size(250, 22);
			this.chkClosed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkClosed.Name = "chkClosed";
			this.chkClosed.TabIndex = 7;
			this.chkClosed.Text = "The shop is closed";
			this.chkClosed.CheckedChanged += new System.EventHandler(this.chkClosed_CheckedChanged);
			// 
			// chkAllLoc
			// 
			this.chkAllLoc.Location = new System.Drawing.Point(20, 170);
			this.chkAllLoc.Size = new System.Drawing.Size(130, 22);
			this.chkAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAllLoc.Name = "chkAllLoc";
			this.chkAllLoc.TabIndex = 8;
			this.chkAllLoc.Text = "All locations";
			this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
			// 
			// llAllLoc
			// 
			this.llAllLoc.Location = new System.Drawing.Point(155, 173);
			this.llAllLoc.Size = new System.Drawing.Size(120, 20);
			this.llAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llAllLoc.Name = "llAllLoc";
			this.llAllLoc.TabIndex = 9;
			this.llAllLoc.Text = "Choose locations...";
			this.llAllLoc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAllLoc_LinkClicked);
			// 
			// fHolidayEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AcceptButton = this.btSave;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(560, 300);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fHolidayEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Holiday";
			this.Load += new System.EventHandler(this.fHolidayEdit_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fHolidayEdit_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbHoliday.ResumeLayout(false);
			this.gbHoliday.PerformLayout();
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
