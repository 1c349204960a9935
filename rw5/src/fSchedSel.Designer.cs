namespace rw5
{
	partial class fSchedSel
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btNew;
		private System.Windows.Forms.Button btOpen;
		private System.Windows.Forms.Button btDelete;
		private System.Windows.Forms.Button btPrint;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.PictureBox pbSearch;
		public System.Windows.Forms.TextBox tbSearch;
		private System.Windows.Forms.Button btPrevDay;
		private System.Windows.Forms.DateTimePicker dtStart;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.DateTimePicker dtEnd;
		private System.Windows.Forms.Button btNextDay;
		private System.Windows.Forms.LinkLabel llRange;
		private System.Windows.Forms.CheckBox chkAll;
		public System.Windows.Forms.DataGridView dgv;

		private void InitializeComponent()
		{
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblTotal = new System.Windows.Forms.Label();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btNew = new System.Windows.Forms.Button();
			this.btOpen = new System.Windows.Forms.Button();
			this.btDelete = new System.Windows.Forms.Button();
			this.btPrint = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pbSearch = new System.Windows.Forms.PictureBox();
			this.tbSearch = new System.Windows.Forms.TextBox();
			this.btPrevDay = new System.Windows.Forms.Button();
			this.dtStart = new System.Windows.Forms.DateTimePicker();
			this.lblTo = new System.Windows.Forms.Label();
			this.dtEnd = new System.Windows.Forms.DateTimePicker();
			this.btNextDay = new System.Windows.Forms.Button();
			this.llRange = new System.Windows.Forms.LinkLabel();
			this.chkAll = new System.Windows.Forms.CheckBox();
			this.dgv = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.lblTotal);
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Height = 25;
			this.pnlTop.Name = "pnlTop";
			// 
			// lblTotal
			// 
			this.lblTotal.Location = new System.Drawing.Point(5, 4);
			this.lblTotal.Size = new System.Drawing.Size(300, 18);
			this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotal.Name = "lblTotal";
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
			this.pnlRight.Controls.Add(this.btNew);
			this.pnlRight.Controls.Add(this.btOpen);
			this.pnlRight.Controls.Add(this.btDelete);
			this.pnlRight.Controls.Add(this.btPrint);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			// 
			// btNew
			// 
			this.btNew.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btNew.Location = new System.Drawing.Point(5, 5);
			this.btNew.Size = new System.Drawing.Size(80, 60);
			this.btNew.Image = global::rw.dll.Properties.Resources.iNew16;
			this.btNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btNew.Text = "&New";
			this.btNew.Name = "btNew";
			this.btNew.Click += new System.EventHandler(this.btNew_Click);
			// 
			// btOpen
			// 
			this.btOpen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOpen.Location = new System.Drawing.Point(5, 70);
			this.btOpen.Size = new System.Drawing.Size(80, 60);
			this.btOpen.Image = global::rw.dll.Properties.Resources.iEdit32;
			this.btOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOpen.Text = "&Open";
			this.btOpen.Name = "btOpen";
			this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
			// 
			// btDelete
			// 
			this.btDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btDelete.Location = new System.Drawing.Point(5, 135);
			this.btDelete.Size = new System.Drawing.Size(80, 60);
			this.btDelete.Image = global::rw.dll.Properties.Resources.iDelete32;
			this.btDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btDelete.Text = "&Delete";
			this.btDelete.Name = "btDelete";
			this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
			// 
			// btPrint
			// 
			this.btPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrint.Location = new System.Drawing.Point(5, 200);
			this.btPrint.Size = new System.Drawing.Size(80, 60);
			this.btPrint.Image = global::rw.dll.Properties.Resources.iPrinter32;
			this.btPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btPrint.Text = "&Print";
			this.btPrint.Name = "btPrint";
			this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.Location = new System.Drawing.Point(5, 265);
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.Text = "&Close";
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Name = "btClose";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pbSearch);
			this.pnlMain.Controls.Add(this.tbSearch);
			this.pnlMain.Controls.Add(this.btPrevDay);
			this.pnlMain.Controls.Add(this.dtStart);
			this.pnlMain.Controls.Add(this.lblTo);
			this.pnlMain.Controls.Add(this.dtEnd);
			this.pnlMain.Controls.Add(this.btNextDay);
			this.pnlMain.Controls.Add(this.llRange);
			this.pnlMain.Controls.Add(this.chkAll);
			this.pnlMain.Controls.Add(this.dgv);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.Name = "pnlMain";
			// 
			// pbSearch
			// 
			this.pbSearch.Location = new System.Drawing.Point(8, 9);
			this.pbSearch.Size = new System.Drawing.Size(16, 16);
			this.pbSearch.Image = global::rw.dll.Properties.Resources.iSearch16;
			this.pbSearch.Name = "pbSearch";
			// 
			// tbSearch
			// 
			this.tbSearch.Location = new System.Drawing.Point(30, 7);
			this.tbSearch.Size = new System.Drawing.Size(180, 22);
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.Enter += new System.EventHandler(this.tbSearch_Enter);
			this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
			this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
			// 
			// btPrevDay
			// 
			this.btPrevDay.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrevDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrevDay.Location = new System.Drawing.Point(225, 5);
			this.btPrevDay.Size = new System.Drawing.Size(30, 26);
			this.btPrevDay.Image = global::rw.dll.Properties.Resources.iPrev16;
			this.btPrevDay.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btPrevDay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btPrevDay.Name = "btPrevDay";
			this.btPrevDay.Click += new System.EventHandler(this.btPrevDay_Click);
			// 
			// dtStart
			// 
			this.dtStart.Location = new System.Drawing.Point(258, 7);
			this.dtStart.Size = new System.Drawing.Size(110, 22);
			this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtStart.Name = "dtStart";
			this.dtStart.CloseUp += new System.EventHandler(this.dt_CloseUp);
			this.dtStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dt_KeyDown);
			this.dtStart.ValueChanged += new System.EventHandler(this.dt_ValueChanged);
			// 
			// lblTo
			// 
			this.lblTo.Location = new System.Drawing.Point(372, 10);
			this.lblTo.Size = new System.Drawing.Size(25, 20);
			this.lblTo.Text = "to";
			this.lblTo.Name = "lblTo";
			// 
			// dtEnd
			// 
			this.dtEnd.Location = new System.Drawing.Point(398, 7);
			this.dtEnd.Size = new System.Drawing.Size(110, 22);
			this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEnd.Name = "dtEnd";
			this.dtEnd.CloseUp += new System.EventHandler(this.dt_CloseUp);
			this.dtEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dt_KeyDown);
			this.dtEnd.ValueChanged += new System.EventHandler(this.dt_ValueChanged);
			// 
			// btNextDay
			// 
			this.btNextDay.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNextDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btNextDay.Location = new System.Drawing.Point(511, 5);
			this.btNextDay.Size = new System.Drawing.Size(30, 26);
			this.btNextDay.Image = global::rw.dll.Properties.Resources.iNext16;
			this.btNextDay.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btNextDay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btNextDay.Name = "btNextDay";
			this.btNextDay.Click += new System.EventHandler(this.btNextDay_Click);
			// 
			// llRange
			// 
			this.llRange.Location = new System.Drawing.Point(550, 10);
			this.llRange.Size = new System.Drawing.Size(60, 20);
			this.llRange.Text = "Range";
			this.llRange.Name = "llRange";
			this.llRange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRange_LinkClicked);
			// 
			// chkAll
			// 
			this.chkAll.Location = new System.Drawing.Point(615, 8);
			this.chkAll.Size = new System.Drawing.Size(80, 20);
			this.chkAll.Text = "All";
			this.chkAll.Name = "chkAll";
			this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// dgv
			// 
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.RowHeadersVisible = false;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgv.Location = new System.Drawing.Point(8, 36);
			this.dgv.Size = new System.Drawing.Size(710, 405);
			this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.dgv.ReadOnly = true;
			this.dgv.Name = "dgv";
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
			// 
			// fSchedSel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(820, 500);
			this.Text = "Schedule";
			this.CancelButton = this.btClose;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "fSchedSel";
			this.Load += new System.EventHandler(this.fSchedSel_Load);
			this.Activated += new System.EventHandler(this.fSchedSel_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fSchedSel_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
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
