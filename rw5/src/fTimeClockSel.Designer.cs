namespace rw5 {
	partial class fTimeClockSel {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btDelete;
		private System.Windows.Forms.Button btPrint;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlList;
		private System.Windows.Forms.CheckBox chkAll;
		private System.Windows.Forms.DateTimePicker dtStart;
		private System.Windows.Forms.DateTimePicker dtEnd;
		private System.Windows.Forms.DataGridView dgv;

		private void InitializeComponent() {
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btDelete = new System.Windows.Forms.Button();
			this.btPrint = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlList = new System.Windows.Forms.Panel();
			this.chkAll = new System.Windows.Forms.CheckBox();
			this.dtStart = new System.Windows.Forms.DateTimePicker();
			this.dtEnd = new System.Windows.Forms.DateTimePicker();
			this.dgv = new System.Windows.Forms.DataGridView();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlList.SuspendLayout();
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
			this.pnlRight.Controls.Add(this.btDelete);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Width = 90;
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.TabIndex = 2;
			// 
			// btDelete
			// 
			this.btDelete.Location = new System.Drawing.Point(5, 5);
			this.btDelete.Size = new System.Drawing.Size(80, 60);
			this.btDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btDelete.Image = global::rw.dll.Properties.Resources.iDelete32;
			this.btDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btDelete.Name = "btDelete";
			this.btDelete.TabIndex = 0;
			this.btDelete.Text = "&Delete";
			this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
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
			// pnlList
			// 
			this.pnlList.Controls.Add(this.dgv);
			this.pnlList.Controls.Add(this.dtEnd);
			this.pnlList.Controls.Add(this.dtStart);
			this.pnlList.Controls.Add(this.chkAll);
			this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlList.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlList.Name = "pnlList";
			this.pnlList.TabIndex = 3;
			// 
			// chkAll
			// 
			this.chkAll.Location = new System.Drawing.Point(10, 8);
			this.chkAll.Size = new System.Drawing.Size(60, 22);
			this.chkAll.Name = "chkAll";
			this.chkAll.TabIndex = 0;
			this.chkAll.Text = "All";
			this.chkAll.CheckedChanged += new System.EventHandler(this.Range_Changed);
			// 
			// dtStart
			// 
			this.dtStart.Location = new System.Drawing.Point(80, 8);
			this.dtStart.Size = new System.Drawing.Size(110, 22);
			this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtStart.Name = "dtStart";
			this.dtStart.TabIndex = 1;
			this.dtStart.ValueChanged += new System.EventHandler(this.Range_Changed);
			// 
			// dtEnd
			// 
			this.dtEnd.Location = new System.Drawing.Point(200, 8);
			this.dtEnd.Size = new System.Drawing.Size(110, 22);
			this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEnd.Name = "dtEnd";
			this.dtEnd.TabIndex = 2;
			this.dtEnd.ValueChanged += new System.EventHandler(this.Range_Changed);
			// 
			// dgv
			// 
			this.dgv.Location = new System.Drawing.Point(10, 38);
			this.dgv.Size = new System.Drawing.Size(670, 400);
			this.dgv.AllowUserToAddRows = false;
			this.dgv.AllowUserToDeleteRows = false;
			this.dgv.AllowUserToResizeRows = false;
			this.dgv.ReadOnly = true;
			this.dgv.MultiSelect = false;
			this.dgv.RowHeadersVisible = false;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgv.Name = "dgv";
			this.dgv.TabIndex = 3;
			this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
			// 
			// fTimeClockSel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(792, 500);
			this.Controls.Add(this.pnlList);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "fTimeClockSel";
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Text = "Time Clock";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTimeClockSel_FormClosing);
			this.Load += new System.EventHandler(this.fTimeClockSel_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlRight.PerformLayout();
			this.pnlList.ResumeLayout(false);
			this.pnlList.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
