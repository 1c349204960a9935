/*
 * Lets the user pick a date range, either by typing two dates or by choosing a preset such as This
 * Week or Last Quarter. Whatever is chosen, the two pickers end up holding the range. A preset
 * computes start and end strings through GetStartDate and GetEndDate and writes them into the
 * pickers while skip is set, so the picker handlers do not switch back to Choose Dates. The picker
 * handlers copy each new value into the application settings. Okay copies both pickers into
 * pub.Start and pub.End and saves the settings. On load, PopFields seeds the pickers from the
 * constructor arguments, or from the saved settings when those are empty.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace rw5 {
	// Date Range Form
	public class fDateRange : Form {
		// Variables
		private const string HELP_FILE = "co_date_range.aspx"; // Help File
		/// <summary>
		/// Set while the code itself writes the pickers, so their ValueChanged handlers do not
		/// switch the dialog back to Choose Dates.
		/// </summary>
		private bool skip = false; //Skip flag
		/// <summary>
		/// Date text taken by the constructor and read once, by PopFields, when the form loads.
		/// </summary>
		private string start = null; // Start Date
		/// <summary>
		/// Read by PopFields as the text for dtEnd.
		/// </summary>
		private string end = null; // End Date

		// Constructor
		public fDateRange(string Start, string End) {
			//Required for Windows Form Designer support
			InitializeComponent ();

			// A null or empty argument falls back to the last saved setting, so callers can pass
			// nothing and get the previous range.
			if(Start != null && Start != "") { start = Start; } else { start = Properties.Settings.Default.StartDate; }
			if(End != null && End != "") { end = End; } else { end = Properties.Settings.Default.EndDate; }
		}
		#region Windows Form Designer generated code
		// Variables
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Panel pnlDate;
		private System.Windows.Forms.GroupBox gbRange;
		private System.Windows.Forms.RadioButton rbLastYear;
		private System.Windows.Forms.RadioButton rbThisYear;
		private System.Windows.Forms.RadioButton rbToday;
		private System.Windows.Forms.RadioButton rbLastQtr;
		private System.Windows.Forms.RadioButton rbThisWeek;
		private System.Windows.Forms.RadioButton rbLastWeek;
		private System.Windows.Forms.RadioButton rbThisQtr;
		private System.Windows.Forms.RadioButton rbYesterday;
		private System.Windows.Forms.RadioButton rbThisMo;
		private System.Windows.Forms.RadioButton rbLastMo;
		private System.Windows.Forms.Panel pnlQuickDate;
		/// <summary>
		/// While this is checked, GetStartDate and GetEndDate return the pickers' own values
		/// instead of computing a preset.
		/// </summary>
		private System.Windows.Forms.RadioButton rbChoose;
		private System.Windows.Forms.GroupBox gbDateRange;
		private System.Windows.Forms.DateTimePicker dtStart;
		private System.Windows.Forms.DateTimePicker dtEnd;
		private System.Windows.Forms.Label lblTo;
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// The designer sets no dates, so both pickers show the current date until PopFields runs.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fDateRange));
			pnlBottom = new System.Windows.Forms.Panel();
			llHelp = new System.Windows.Forms.LinkLabel();
			pnlTop = new System.Windows.Forms.Panel();
			pnlRight = new System.Windows.Forms.Panel();
			btClose = new System.Windows.Forms.Button();
			btOK = new System.Windows.Forms.Button();
			pnlDate = new System.Windows.Forms.Panel();
			gbRange = new System.Windows.Forms.GroupBox();
			rbLastYear = new System.Windows.Forms.RadioButton();
			rbThisYear = new System.Windows.Forms.RadioButton();
			rbToday = new System.Windows.Forms.RadioButton();
			rbLastQtr = new System.Windows.Forms.RadioButton();
			rbThisWeek = new System.Windows.Forms.RadioButton();
			rbLastWeek = new System.Windows.Forms.RadioButton();
			rbThisQtr = new System.Windows.Forms.RadioButton();
			rbYesterday = new System.Windows.Forms.RadioButton();
			rbThisMo = new System.Windows.Forms.RadioButton();
			rbLastMo = new System.Windows.Forms.RadioButton();
			pnlQuickDate = new System.Windows.Forms.Panel();
			rbChoose = new System.Windows.Forms.RadioButton();
			gbDateRange = new System.Windows.Forms.GroupBox();
			dtStart = new System.Windows.Forms.DateTimePicker();
			dtEnd = new System.Windows.Forms.DateTimePicker();
			lblTo = new System.Windows.Forms.Label();
			pnlBottom.SuspendLayout();
			pnlRight.SuspendLayout();
			pnlDate.SuspendLayout();
			gbRange.SuspendLayout();
			gbDateRange.SuspendLayout();
			SuspendLayout();
			// 
			// pnlBottom
			// 
			pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlBottom.Controls.Add(llHelp);
			pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			pnlBottom.Location = new System.Drawing.Point(0, 332);
			pnlBottom.Name = "pnlBottom";
			pnlBottom.Size = new System.Drawing.Size(440, 25);
			pnlBottom.TabIndex = 3;
			// 
			// llHelp
			// 
			llHelp.BackColor = System.Drawing.Color.Transparent;
			llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			llHelp.Image = (System.Drawing.Image)resources.GetObject("llHelp.Image");
			llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			llHelp.Location = new System.Drawing.Point(388, 0);
			llHelp.Name = "llHelp";
			llHelp.Size = new System.Drawing.Size(50, 23);
			llHelp.TabIndex = 0;
			llHelp.TabStop = true;
			llHelp.Text = "Help";
			llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			llHelp.LinkClicked += llHelp_LinkClicked;
			// 
			// pnlTop
			// 
			pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			pnlTop.Location = new System.Drawing.Point(0, 0);
			pnlTop.Name = "pnlTop";
			pnlTop.Size = new System.Drawing.Size(440, 25);
			pnlTop.TabIndex = 2;
			// 
			// pnlRight
			// 
			pnlRight.Controls.Add(btClose);
			pnlRight.Controls.Add(btOK);
			pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			pnlRight.Location = new System.Drawing.Point(350, 25);
			pnlRight.Name = "pnlRight";
			pnlRight.Size = new System.Drawing.Size(90, 307);
			pnlRight.TabIndex = 1;
			// 
			// btClose
			// 
			btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btClose.Location = new System.Drawing.Point(5, 70);
			btClose.Name = "btClose";
			btClose.Size = new System.Drawing.Size(80, 40);
			btClose.TabIndex = 1;
			btClose.Text = "&Close";
			// 
			// btOK
			// 
			btOK.Cursor = System.Windows.Forms.Cursors.Hand;
			btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btOK.ForeColor = System.Drawing.Color.Blue;
			btOK.Image = (System.Drawing.Image)resources.GetObject("btOK.Image");
			btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btOK.Location = new System.Drawing.Point(5, 5);
			btOK.Name = "btOK";
			btOK.Size = new System.Drawing.Size(80, 60);
			btOK.TabIndex = 0;
			btOK.Text = "&Okay";
			btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			btOK.Click += btOK_Click;
			// 
			// pnlDate
			// 
			pnlDate.BackColor = System.Drawing.Color.LightSteelBlue;
			pnlDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlDate.Controls.Add(gbRange);
			pnlDate.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlDate.Location = new System.Drawing.Point(0, 25);
			pnlDate.Name = "pnlDate";
			pnlDate.Size = new System.Drawing.Size(350, 307);
			pnlDate.TabIndex = 0;
			// 
			// gbRange
			// 
			gbRange.Controls.Add(rbLastYear);
			gbRange.Controls.Add(rbThisYear);
			gbRange.Controls.Add(rbToday);
			gbRange.Controls.Add(rbLastQtr);
			gbRange.Controls.Add(rbThisWeek);
			gbRange.Controls.Add(rbLastWeek);
			gbRange.Controls.Add(rbThisQtr);
			gbRange.Controls.Add(rbYesterday);
			gbRange.Controls.Add(rbThisMo);
			gbRange.Controls.Add(rbLastMo);
			gbRange.Controls.Add(pnlQuickDate);
			gbRange.Controls.Add(rbChoose);
			gbRange.Controls.Add(gbDateRange);
			gbRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			gbRange.ForeColor = System.Drawing.SystemColors.ControlText;
			gbRange.Location = new System.Drawing.Point(10, 5);
			gbRange.Name = "gbRange";
			gbRange.Size = new System.Drawing.Size(330, 285);
			gbRange.TabIndex = 0;
			gbRange.TabStop = false;
			// 
			// rbLastYear
			// 
			rbLastYear.AutoSize = true;
			rbLastYear.BackColor = System.Drawing.Color.Khaki;
			rbLastYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbLastYear.ForeColor = System.Drawing.Color.Blue;
			rbLastYear.Location = new System.Drawing.Point(176, 241);
			rbLastYear.Name = "rbLastYear";
			rbLastYear.Size = new System.Drawing.Size(96, 24);
			rbLastYear.TabIndex = 12;
			rbLastYear.Text = "La&st Year";
			rbLastYear.UseVisualStyleBackColor = false;
			rbLastYear.CheckedChanged += rbLastYear_CheckedChanged;
			// 
			// rbThisYear
			// 
			rbThisYear.AutoSize = true;
			rbThisYear.BackColor = System.Drawing.Color.Khaki;
			rbThisYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbThisYear.ForeColor = System.Drawing.Color.Blue;
			rbThisYear.Location = new System.Drawing.Point(43, 241);
			rbThisYear.Name = "rbThisYear";
			rbThisYear.Size = new System.Drawing.Size(94, 24);
			rbThisYear.TabIndex = 7;
			rbThisYear.Text = "This Ye&ar";
			rbThisYear.UseVisualStyleBackColor = false;
			rbThisYear.CheckedChanged += rbThisYear_CheckedChanged;
			// 
			// rbToday
			// 
			rbToday.AutoSize = true;
			rbToday.BackColor = System.Drawing.Color.Khaki;
			rbToday.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbToday.ForeColor = System.Drawing.Color.Blue;
			rbToday.Location = new System.Drawing.Point(43, 113);
			rbToday.Name = "rbToday";
			rbToday.Size = new System.Drawing.Size(70, 24);
			rbToday.TabIndex = 3;
			rbToday.Text = "&Today";
			rbToday.UseVisualStyleBackColor = false;
			rbToday.CheckedChanged += rbToday_CheckedChanged;
			// 
			// rbLastQtr
			// 
			rbLastQtr.AutoSize = true;
			rbLastQtr.BackColor = System.Drawing.Color.Khaki;
			rbLastQtr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbLastQtr.ForeColor = System.Drawing.Color.Blue;
			rbLastQtr.Location = new System.Drawing.Point(176, 209);
			rbLastQtr.Name = "rbLastQtr";
			rbLastQtr.Size = new System.Drawing.Size(116, 24);
			rbLastQtr.TabIndex = 11;
			rbLastQtr.Text = "Last Q&uarter";
			rbLastQtr.UseVisualStyleBackColor = false;
			rbLastQtr.CheckedChanged += rbLastQtr_CheckedChanged;
			// 
			// rbThisWeek
			// 
			rbThisWeek.AutoSize = true;
			rbThisWeek.BackColor = System.Drawing.Color.Khaki;
			rbThisWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbThisWeek.ForeColor = System.Drawing.Color.Blue;
			rbThisWeek.Location = new System.Drawing.Point(43, 145);
			rbThisWeek.Name = "rbThisWeek";
			rbThisWeek.Size = new System.Drawing.Size(101, 24);
			rbThisWeek.TabIndex = 4;
			rbThisWeek.Text = "This &Week";
			rbThisWeek.UseVisualStyleBackColor = false;
			rbThisWeek.CheckedChanged += rbThisWeek_CheckedChanged;
			// 
			// rbLastWeek
			// 
			rbLastWeek.AutoSize = true;
			rbLastWeek.BackColor = System.Drawing.Color.Khaki;
			rbLastWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbLastWeek.ForeColor = System.Drawing.Color.Blue;
			rbLastWeek.Location = new System.Drawing.Point(176, 145);
			rbLastWeek.Name = "rbLastWeek";
			rbLastWeek.Size = new System.Drawing.Size(103, 24);
			rbLastWeek.TabIndex = 9;
			rbLastWeek.Text = "Last W&eek";
			rbLastWeek.UseVisualStyleBackColor = false;
			rbLastWeek.CheckedChanged += rbLastWeek_CheckedChanged;
			// 
			// rbThisQtr
			// 
			rbThisQtr.AutoSize = true;
			rbThisQtr.BackColor = System.Drawing.Color.Khaki;
			rbThisQtr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbThisQtr.ForeColor = System.Drawing.Color.Blue;
			rbThisQtr.Location = new System.Drawing.Point(43, 209);
			rbThisQtr.Name = "rbThisQtr";
			rbThisQtr.Size = new System.Drawing.Size(114, 24);
			rbThisQtr.TabIndex = 6;
			rbThisQtr.Text = "This &Quarter";
			rbThisQtr.UseVisualStyleBackColor = false;
			rbThisQtr.CheckedChanged += rbThisQtr_CheckedChanged;
			// 
			// rbYesterday
			// 
			rbYesterday.AutoSize = true;
			rbYesterday.BackColor = System.Drawing.Color.Khaki;
			rbYesterday.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbYesterday.ForeColor = System.Drawing.Color.Blue;
			rbYesterday.Location = new System.Drawing.Point(176, 113);
			rbYesterday.Name = "rbYesterday";
			rbYesterday.Size = new System.Drawing.Size(99, 24);
			rbYesterday.TabIndex = 8;
			rbYesterday.Text = "&Yesterday";
			rbYesterday.UseVisualStyleBackColor = false;
			rbYesterday.CheckedChanged += rbYesterday_CheckedChanged;
			// 
			// rbThisMo
			// 
			rbThisMo.AutoSize = true;
			rbThisMo.BackColor = System.Drawing.Color.Khaki;
			rbThisMo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbThisMo.ForeColor = System.Drawing.Color.Blue;
			rbThisMo.Location = new System.Drawing.Point(43, 177);
			rbThisMo.Name = "rbThisMo";
			rbThisMo.Size = new System.Drawing.Size(105, 24);
			rbThisMo.TabIndex = 5;
			rbThisMo.Text = "This &Month";
			rbThisMo.UseVisualStyleBackColor = false;
			rbThisMo.CheckedChanged += rbThisMo_CheckedChanged;
			// 
			// rbLastMo
			// 
			rbLastMo.AutoSize = true;
			rbLastMo.BackColor = System.Drawing.Color.Khaki;
			rbLastMo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbLastMo.ForeColor = System.Drawing.Color.Blue;
			rbLastMo.Location = new System.Drawing.Point(176, 177);
			rbLastMo.Name = "rbLastMo";
			rbLastMo.Size = new System.Drawing.Size(107, 24);
			rbLastMo.TabIndex = 10;
			rbLastMo.Text = "&Last Month";
			rbLastMo.UseVisualStyleBackColor = false;
			rbLastMo.CheckedChanged += rbLastMo_CheckedChanged;
			// 
			// pnlQuickDate
			// 
			pnlQuickDate.BackColor = System.Drawing.Color.Khaki;
			pnlQuickDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlQuickDate.Location = new System.Drawing.Point(10, 100);
			pnlQuickDate.Name = "pnlQuickDate";
			pnlQuickDate.Size = new System.Drawing.Size(310, 175);
			pnlQuickDate.TabIndex = 2;
			// 
			// rbChoose
			// 
			rbChoose.AutoSize = true;
			rbChoose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rbChoose.ForeColor = System.Drawing.Color.Blue;
			rbChoose.Location = new System.Drawing.Point(13, 15);
			rbChoose.Name = "rbChoose";
			rbChoose.Size = new System.Drawing.Size(129, 24);
			rbChoose.TabIndex = 0;
			rbChoose.Text = "Choose &Dates";
			rbChoose.CheckedChanged += rbChoose_CheckedChanged;
			// 
			// gbDateRange
			// 
			gbDateRange.Controls.Add(dtStart);
			gbDateRange.Controls.Add(dtEnd);
			gbDateRange.Controls.Add(lblTo);
			gbDateRange.Location = new System.Drawing.Point(10, 37);
			gbDateRange.Name = "gbDateRange";
			gbDateRange.Size = new System.Drawing.Size(310, 55);
			gbDateRange.TabIndex = 1;
			gbDateRange.TabStop = false;
			// 
			// dtStart
			// 
			dtStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dtStart.Format = DateTimePickerFormat.Short;
			dtStart.Location = new System.Drawing.Point(13, 17);
			dtStart.Name = "dtStart";
			dtStart.Size = new System.Drawing.Size(130, 26);
			dtStart.TabIndex = 0;
			dtStart.CloseUp += dtStart_CloseUp;
			dtStart.ValueChanged += dtStart_ValueChanged;
			dtStart.KeyDown += dtStart_KeyDown;
			// 
			// dtEnd
			// 
			dtEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dtEnd.Format = DateTimePickerFormat.Short;
			dtEnd.Location = new System.Drawing.Point(167, 17);
			dtEnd.Name = "dtEnd";
			dtEnd.Size = new System.Drawing.Size(130, 26);
			dtEnd.TabIndex = 2;
			dtEnd.CloseUp += dtEnd_CloseUp;
			dtEnd.ValueChanged += dtEnd_ValueChanged;
			dtEnd.KeyDown += dtEnd_KeyDown;
			// 
			// lblTo
			// 
			lblTo.AutoSize = true;
			lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblTo.ForeColor = System.Drawing.SystemColors.ControlText;
			lblTo.Location = new System.Drawing.Point(144, 21);
			lblTo.Name = "lblTo";
			lblTo.Size = new System.Drawing.Size(23, 20);
			lblTo.TabIndex = 1;
			lblTo.Text = "to";
			// 
			// fDateRange
			//
			AcceptButton = btOK;
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			CancelButton = btClose;
			ClientSize = new System.Drawing.Size(440, 357);
			Controls.Add(pnlDate);
			Controls.Add(pnlRight);
			Controls.Add(pnlBottom);
			Controls.Add(pnlTop);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "fDateRange";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Date Range";
			FormClosing += fDateRange_FormClosing;
			Load += fDateRange_Load;
			pnlBottom.ResumeLayout(false);
			pnlRight.ResumeLayout(false);
			pnlDate.ResumeLayout(false);
			gbRange.ResumeLayout(false);
			gbRange.PerformLayout();
			gbDateRange.ResumeLayout(false);
			gbDateRange.PerformLayout();
			ResumeLayout(false);
		}
		#endregion

		// Process Command Key
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
			// F1 is consumed here so it opens the same help page as the Help link.
			switch (keyData) { case Keys.F1: pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null); return true; }
			return false;
		}

		// Events
		private void btOK_Click(object sender, System.EventArgs e) {
			// Both values come from the pickers, which the presets have already filled. The dialog
			// closes with OK after this handler returns.
			pub.Start = dtStart.Value.ToShortDateString();
			pub.End = dtEnd.Value.ToShortDateString();
			// Persists the start and end dates set by the pickers' ValueChanged handlers. Closing
			// with Close skips this, but the in-memory settings keep their new values.
			Properties.Settings.Default.Save();
		}
		/// <summary>
		/// The drop-down closing and key handling of both pickers are passed to the same shared
		/// routines in pub.rw.
		/// </summary>
		private void dtEnd_CloseUp(object sender, System.EventArgs e) { pub.rw.CloseUpDateTime(); }
		private void dtEnd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { pub.rw.KeyDownDateTime(e); }
		/// <summary>
		/// The value is stored as a short-date string in the current culture, and it is read back
		/// in that same culture by the picker's Text.
		/// </summary>
		private void dtEnd_ValueChanged(object sender, System.EventArgs e) {
			// Any picker change outside a preset marks the range as custom. Presets suppress this
			// through skip, because otherwise it would uncheck the preset just chosen.
			if(!skip) { rbChoose.Checked = true; }
			// Stored on every change, including changes made by presets. It is written to disk
			// only when Okay is pressed.
			Properties.Settings.Default.EndDate = dtEnd.Value.ToShortDateString();
		}
		private void dtStart_CloseUp(object sender, System.EventArgs e) { pub.rw.CloseUpDateTime(); }
		private void dtStart_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { pub.rw.KeyDownDateTime(e); }
		/// <summary>
		/// Works like dtEnd_ValueChanged, with one added rule about which start dates are stored.
		/// </summary>
		private void dtStart_ValueChanged(object sender, System.EventArgs e) {
			if(!skip) { rbChoose.Checked = true; }
			// The start date is not remembered when it equals this fixed date; any other value
			// overwrites the stored start.
			if (dtStart.Value.ToShortDateString() != Convert.ToDateTime("04/03/1972").ToShortDateString()) { Properties.Settings.Default.StartDate = dtStart.Value.ToShortDateString(); }
		}
		private void fDateRange_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}
		/// <summary>
		/// The stored range taken by the constructor reaches the controls only here, once they all
		/// exist.
		/// </summary>
		private void fDateRange_Load(object sender, System.EventArgs e) {
			pub.cMain.SetFont(this);
			PopFields();
			SetToolTips();
		}
		private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
		}

		// Return End Date
		private string GetEndDate() {
			// Returns a short-date string in the current culture, or null when no option is
			// checked. Day-based presets (weeks, today, yesterday) format a shifted DateTime
			// directly. Month, quarter and year presets first build a month/day/year string, which
			// is converted at the end.
			string ret;
			if(rbChoose.Checked) { ret = dtEnd.Value.ToShortDateString(); }
			else {
				if(rbLastWeek.Checked) {
					// Weeks run Sunday to Saturday. Last week ends on the Saturday before this
					// week. On a Wednesday that is 4 days back.
					switch(DateTime.Now.DayOfWeek) {
						case DayOfWeek.Sunday: ret = DateTime.Now.AddDays(-1).ToShortDateString(); break;
						case DayOfWeek.Monday: ret = DateTime.Now.AddDays(-2).ToShortDateString(); break;
						case DayOfWeek.Tuesday: ret = DateTime.Now.AddDays(-3).ToShortDateString(); break;
						case DayOfWeek.Wednesday: ret = DateTime.Now.AddDays(-4).ToShortDateString(); break;
						case DayOfWeek.Thursday: ret = DateTime.Now.AddDays(-5).ToShortDateString(); break;
						case DayOfWeek.Friday: ret = DateTime.Now.AddDays(-6).ToShortDateString(); break;
						case DayOfWeek.Saturday: default: ret = DateTime.Now.AddDays(-7).ToShortDateString(); break;
					}
				} else if(rbLastMo.Checked) {
					// The month and year both come from the shifted date, so in January this
					// yields December of the prior year. DaysInMonth covers leap years, so March
					// 2024 gives 2/29/2024.
					ret = DateTime.Now.AddMonths(-1).Month + "/" + DateTime.DaysInMonth(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month) + "/" + DateTime.Now.AddMonths(-1).Year;
				} else if(rbLastQtr.Checked) {
					// Shifting back three months lands in the prior quarter, and the year follows
					// the shift. In February 2024 this gives 10/1/2023 to 12/31/2023.
					switch(DateTime.Now.AddMonths(-3).Month) {
						case 1: ret = "3/31/" + DateTime.Now.AddMonths(-3).Year; break;
						case 2: ret = "3/31/" + DateTime.Now.AddMonths(-3).Year; break;
						case 3: ret = "3/31/" + DateTime.Now.AddMonths(-3).Year; break;
						case 4: ret = "6/30/" + DateTime.Now.AddMonths(-3).Year; break;
						case 5: ret = "6/30/" + DateTime.Now.AddMonths(-3).Year; break;
						case 6: ret = "6/30/" + DateTime.Now.AddMonths(-3).Year; break;
						case 7: ret = "9/30/" + DateTime.Now.AddMonths(-3).Year; break;
						case 8: ret = "9/30/" + DateTime.Now.AddMonths(-3).Year; break;
						case 9: ret = "9/30/" + DateTime.Now.AddMonths(-3).Year; break;
						// The default branch covers months 10 to 12. In January 2024,
						// AddMonths(-3) gives October 2023, so the end is 12/31/2023.
						default: ret = "12/31/" + DateTime.Now.AddMonths(-3).Year; break;
					}
				} else if(rbLastYear.Checked) {
					// This is always the prior calendar year: any day in 2024 gives 12/31/2023.
					ret = "12/31/" + DateTime.Now.AddYears(-1).Year;
				} else if(rbThisWeek.Checked) {
					// This week ends on the coming Saturday. On a Wednesday that is 3 days ahead,
					// and on a Saturday it is today.
					switch(DateTime.Now.DayOfWeek) {
						case DayOfWeek.Sunday: ret = DateTime.Now.AddDays(6).ToShortDateString(); break;
						case DayOfWeek.Monday: ret = DateTime.Now.AddDays(5).ToShortDateString(); break;
						case DayOfWeek.Tuesday: ret = DateTime.Now.AddDays(4).ToShortDateString(); break;
						case DayOfWeek.Wednesday: ret = DateTime.Now.AddDays(3).ToShortDateString(); break;
						case DayOfWeek.Thursday: ret = DateTime.Now.AddDays(2).ToShortDateString(); break;
						case DayOfWeek.Friday: ret = DateTime.Now.AddDays(1).ToShortDateString(); break;
						case DayOfWeek.Saturday: default: ret = DateTime.Now.ToShortDateString(); break;
					}
				} else if(rbThisMo.Checked) {
					// Built in month/day/year order. For February 2023 this gives 2/28/2023.
					ret = DateTime.Now.Month + "/" + DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month) + "/" + DateTime.Now.Year;
				} else if(rbThisQtr.Checked) {
					// For May this gives 6/30, paired with a 4/1 start.
					switch(DateTime.Now.Month) {
						case 1: ret = "3/31/" + DateTime.Now.Year; break;
						case 2: ret = "3/31/" + DateTime.Now.Year; break;
						case 3: ret = "3/31/" + DateTime.Now.Year; break;
						case 4: ret = "6/30/" + DateTime.Now.Year; break;
						case 5: ret = "6/30/" + DateTime.Now.Year; break;
						case 6: ret = "6/30/" + DateTime.Now.Year; break;
						case 7: ret = "9/30/" + DateTime.Now.Year; break;
						case 8: ret = "9/30/" + DateTime.Now.Year; break;
						case 9: ret = "9/30/" + DateTime.Now.Year; break;
						// Months 10 to 12 end on the last day of the year.
						default: ret = "12/31/" + DateTime.Now.Year; break;
					}
				} else if(rbThisYear.Checked) {
					ret = "12/31/" + DateTime.Now.Year;
				} else if(rbToday.Checked) {
					// Today and Yesterday give a one-day range, with the same start and end.
					ret = DateTime.Now.ToShortDateString();
				} else if(rbYesterday.Checked) {
					ret = DateTime.Now.AddDays(-1).ToShortDateString();
				} else ret = null;
				// Rewrites the fixed month/day/year strings as the current culture's short date,
				// so they match the day-based cases and Convert.ToDateTime reads them back
				// correctly. In a day-first culture, 6/30/2024 becomes 30/06/2024. Only presets
				// that built such a string are listed, so a null result is never parsed. A preset
				// left off this list would keep its raw month/day/year text.
				if(rbLastMo.Checked || rbLastQtr.Checked || rbLastYear.Checked || rbThisMo.Checked || rbThisQtr.Checked || rbThisYear.Checked) { ret = DateTime.ParseExact(ret, "M/d/yyyy", CultureInfo.InvariantCulture).ToShortDateString(); }
			}
			return ret;
		}

		// Return Start Date
		private string GetStartDate() {
			// Uses the same branch order and output form as GetEndDate, so each preset's start
			// pairs with that preset's end.
			string ret;
			if(rbChoose.Checked) { ret = dtStart.Value.ToShortDateString(); }
			else {
				if(rbLastWeek.Checked) {
					// Last week starts 7 days before this week's Sunday. On a Wednesday that is 3
					// + 7 = 10 days back.
					switch(DateTime.Now.DayOfWeek) {
						case DayOfWeek.Sunday: ret = DateTime.Now.AddDays(-7).ToShortDateString(); break;
						case DayOfWeek.Monday: ret = DateTime.Now.AddDays(-8).ToShortDateString(); break;
						case DayOfWeek.Tuesday: ret = DateTime.Now.AddDays(-9).ToShortDateString(); break;
						case DayOfWeek.Wednesday: ret = DateTime.Now.AddDays(-10).ToShortDateString(); break;
						case DayOfWeek.Thursday: ret = DateTime.Now.AddDays(-11).ToShortDateString(); break;
						case DayOfWeek.Friday: ret = DateTime.Now.AddDays(-12).ToShortDateString(); break;
						// On a Saturday the current week began 6 days ago, so last week began 13
						// days ago.
						case DayOfWeek.Saturday: default: ret = DateTime.Now.AddDays(-13).ToShortDateString(); break;
					}
				} else if(rbLastMo.Checked) {
					// This is always the first day of the prior month. In January 2024 it gives
					// 12/1/2023, because both month and year come from the shifted date.
					ret = DateTime.Now.AddMonths(-1).Month + "/1/" + DateTime.Now.AddMonths(-1).Year;
				} else if(rbLastQtr.Checked) {
					// Same quarter mapping as the end date: months 1-3, 4-6, 7-9 and 10-12 start
					// on 1/1, 4/1, 7/1 and 10/1.
					switch(DateTime.Now.AddMonths(-3).Month) {
						case 1: ret = "1/1/" + DateTime.Now.AddMonths(-3).Year; break;
						case 2: ret = "1/1/" + DateTime.Now.AddMonths(-3).Year; break;
						case 3: ret = "1/1/" + DateTime.Now.AddMonths(-3).Year; break;
						case 4: ret = "4/1/" + DateTime.Now.AddMonths(-3).Year; break;
						case 5: ret = "4/1/" + DateTime.Now.AddMonths(-3).Year; break;
						case 6: ret = "4/1/" + DateTime.Now.AddMonths(-3).Year; break;
						case 7: ret = "7/1/" + DateTime.Now.AddMonths(-3).Year; break;
						case 8: ret = "7/1/" + DateTime.Now.AddMonths(-3).Year; break;
						case 9: ret = "7/1/" + DateTime.Now.AddMonths(-3).Year; break;
						default: ret = "10/1/" + DateTime.Now.AddMonths(-3).Year; break;
					}
				} else if(rbLastYear.Checked) {
					// For any day in 2024 this gives 1/1/2023.
					ret = "1/1/" + DateTime.Now.AddYears(-1).Year;
				} else if(rbThisWeek.Checked) {
					// This week starts on the most recent Sunday, which is today if today is
					// Sunday.
					switch(DateTime.Now.DayOfWeek) {
						case DayOfWeek.Sunday: ret = DateTime.Now.ToShortDateString(); break;
						case DayOfWeek.Monday: ret = DateTime.Now.AddDays(-1).ToShortDateString(); break;
						case DayOfWeek.Tuesday: ret = DateTime.Now.AddDays(-2).ToShortDateString(); break;
						case DayOfWeek.Wednesday: ret = DateTime.Now.AddDays(-3).ToShortDateString(); break;
						case DayOfWeek.Thursday: ret = DateTime.Now.AddDays(-4).ToShortDateString(); break;
						case DayOfWeek.Friday: ret = DateTime.Now.AddDays(-5).ToShortDateString(); break;
						case DayOfWeek.Saturday: default: ret = DateTime.Now.AddDays(-6).ToShortDateString(); break;
					}
				} else if(rbThisMo.Checked) {
					// For March 2024 this gives 3/1/2024 before the culture conversion.
					ret = DateTime.Now.Month + "/1/" + DateTime.Now.Year;
				} else if(rbThisQtr.Checked) {
					// The quarter comes from the current month, so August gives 7/1 and November
					// gives 10/1.
					switch(DateTime.Now.Month) {
						case 1: ret = "1/1/" + DateTime.Now.Year; break;
						case 2: ret = "1/1/" + DateTime.Now.Year; break;
						case 3: ret = "1/1/" + DateTime.Now.Year; break;
						case 4: ret = "4/1/" + DateTime.Now.Year; break;
						case 5: ret = "4/1/" + DateTime.Now.Year; break;
						case 6: ret = "4/1/" + DateTime.Now.Year; break;
						case 7: ret = "7/1/" + DateTime.Now.Year; break;
						case 8: ret = "7/1/" + DateTime.Now.Year; break;
						case 9: ret = "7/1/" + DateTime.Now.Year; break;
						default: ret = "10/1/" + DateTime.Now.Year; break;
					}
				} else if(rbThisYear.Checked) {
					ret = "1/1/" + DateTime.Now.Year;
				} else if(rbToday.Checked) {
					ret = DateTime.Now.ToShortDateString();
				} else if(rbYesterday.Checked) {
					ret = DateTime.Now.AddDays(-1).ToShortDateString();
				} else ret = null;
				// Same conversion as in GetEndDate. Both methods must list the same presets, so
				// that start and end share one format.
				if(rbLastMo.Checked || rbLastQtr.Checked || rbLastYear.Checked || rbThisMo.Checked || rbThisQtr.Checked || rbThisYear.Checked) { ret = DateTime.ParseExact(ret, "M/d/yyyy", CultureInfo.InvariantCulture).ToShortDateString(); }
			}
			return ret;
		}

		// Populate Form
		private void PopFields() {
			// Set Flag
			skip = true;

			// Set Fields
			rbChoose.Checked = true;
			// Start is written before end, from the constructor arguments or the saved settings.
			if(pub.sr.IsDate(start)) dtStart.Value = Convert.ToDateTime(start);
			// An unreadable start leaves dtStart at its default date. dtEnd's text is parsed by
			// the picker itself. Because skip is still set, rbChoose_CheckedChanged returns early,
			// so it plays no sound and does not touch gbDateRange. Both picker handlers still copy
			// their new values into the settings.
			dtEnd.Text = end;

			// Skip
			skip = false;
		}

		// Set Tool Tips
		private void SetToolTips() {
			// When ShowToolTips is off, tips already held by the shared ToolTip stay in place.
			if(pub.set.opt.ShowToolTips) {
				// Clears every tip the shared ToolTip holds before assigning this form's tips.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttDateRangeOK);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttDateRangeClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(rbChoose, rw.dll.Properties.ResourcesTT.ttDateRangeChoose);
				pub.set.tt.SetToolTip(dtStart, rw.dll.Properties.ResourcesTT.ttDateRangeStart);
				pub.set.tt.SetToolTip(dtEnd, rw.dll.Properties.ResourcesTT.ttDateRangeEnd);
				pub.set.tt.SetToolTip(rbToday, rw.dll.Properties.ResourcesTT.ttDateRangeToday);
				pub.set.tt.SetToolTip(rbThisWeek, rw.dll.Properties.ResourcesTT.ttDateRangeThisWeek);
				pub.set.tt.SetToolTip(rbThisMo, rw.dll.Properties.ResourcesTT.ttDateRangeThisMo);
				pub.set.tt.SetToolTip(rbThisQtr, rw.dll.Properties.ResourcesTT.ttDateRangeThisQtr);
				pub.set.tt.SetToolTip(rbThisYear, rw.dll.Properties.ResourcesTT.ttDateRangeThisYear);
				pub.set.tt.SetToolTip(rbYesterday, rw.dll.Properties.ResourcesTT.ttDateRangeYesterday);
				pub.set.tt.SetToolTip(rbLastWeek, rw.dll.Properties.ResourcesTT.ttDateRangeLastWeek);
				pub.set.tt.SetToolTip(rbLastMo, rw.dll.Properties.ResourcesTT.ttDateRangeLastMo);
				pub.set.tt.SetToolTip(rbLastQtr, rw.dll.Properties.ResourcesTT.ttDateRangeLastQtr);
				pub.set.tt.SetToolTip(rbLastYear, rw.dll.Properties.ResourcesTT.ttDateRangeLastYear);
			}
		}

		// Radio Button Events
		private void rbChoose_CheckedChanged(object sender, System.EventArgs e) {
			// No handler here disables gbDateRange when a preset is chosen. The pickers stay
			// editable, and any edit switches back to Choose Dates.
			if(!skip) {
				// Enables manual entry and plays the select sound only when Choose Dates becomes
				// checked, not when it is cleared.
				if(rbChoose.Checked) {
					gbDateRange.Enabled = true;
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				}
			}
		}
		/// <summary>
		/// CheckedChanged fires both for the button being cleared and for the one being checked, so
		/// only the newly checked button fills the pickers and plays the sound.
		/// </summary>
		private void rbLastMo_CheckedChanged(object sender, System.EventArgs e) {
			if(!skip) {
				if(rbLastMo.Checked) {
					// Set Flag
					skip = true;

					// The pickers always hold the final range, so Okay reads them whatever option
					// is chosen.
					dtStart.Value = Convert.ToDateTime(GetStartDate());
					dtEnd.Value = Convert.ToDateTime(GetEndDate());

					// Unset Flag
					skip = false;

					// Play Sound
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				}
			}
		}
		/// <summary>
		/// Same pattern as Last Month. In July 2024 the shift lands in April, so this fills
		/// 4/1/2024 to 6/30/2024.
		/// </summary>
		private void rbLastQtr_CheckedChanged(object sender, System.EventArgs e) {
			if(!skip) {
				if(rbLastQtr.Checked) {
					// Set Flag
					skip = true;

					dtStart.Value = Convert.ToDateTime(GetStartDate());
					dtEnd.Value = Convert.ToDateTime(GetEndDate());

					// Unset Flag
					skip = false;

					// Play Sound
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				}
			}
		}
		/// <summary>
		/// Same pattern. On a Wednesday this fills the Sunday 10 days back through the Saturday 4
		/// days back.
		/// </summary>
		private void rbLastWeek_CheckedChanged(object sender, System.EventArgs e) {
			if(!skip) {
				if(rbLastWeek.Checked) {
					// Set Flag
					skip = true;

					dtStart.Value = Convert.ToDateTime(GetStartDate());
					dtEnd.Value = Convert.ToDateTime(GetEndDate());

					// Unset Flag
					skip = false;

					// Play Sound
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				}
			}
		}
		/// <summary>
		/// Same pattern. In 2024 this fills 1/1/2023 to 12/31/2023.
		/// </summary>
		private void rbLastYear_CheckedChanged(object sender, System.EventArgs e) {
			if(!skip) {
				if(rbLastYear.Checked) {
					// Set Flag
					skip = true;

					dtStart.Value = Convert.ToDateTime(GetStartDate());
					dtEnd.Value = Convert.ToDateTime(GetEndDate());

					// Unset Flag
					skip = false;

					// Play Sound
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				}
			}
		}
		/// <summary>
		/// Same pattern. In February 2023 this fills 2/1/2023 to 2/28/2023.
		/// </summary>
		private void rbThisMo_CheckedChanged(object sender, System.EventArgs e) {
			if(!skip) {
				if(rbThisMo.Checked) {
					// Set Flag
					skip = true;

					dtStart.Value = Convert.ToDateTime(GetStartDate());
					dtEnd.Value = Convert.ToDateTime(GetEndDate());

					// Unset Flag
					skip = false;

					// Play Sound
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				}
			}
		}
		/// <summary>
		/// Same pattern. In November this fills 10/1 to 12/31 of the current year.
		/// </summary>
		private void rbThisQtr_CheckedChanged(object sender, System.EventArgs e) {
			if(!skip) {
				if(rbThisQtr.Checked) {
					// Set Flag
					skip = true;

					dtStart.Value = Convert.ToDateTime(GetStartDate());
					dtEnd.Value = Convert.ToDateTime(GetEndDate());

					// Unset Flag
					skip = false;

					// Play Sound
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				}
			}
		}
		/// <summary>
		/// Same pattern. On a Saturday this fills six days back through today.
		/// </summary>
		private void rbThisWeek_CheckedChanged(object sender, System.EventArgs e) {
			if(!skip) {
				if(rbThisWeek.Checked) {
					// Set Flag
					skip = true;

					dtStart.Value = Convert.ToDateTime(GetStartDate());
					dtEnd.Value = Convert.ToDateTime(GetEndDate());

					// Unset Flag
					skip = false;

					// Play Sound
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				}
			}
		}
		/// <summary>
		/// Same pattern. This fills 1/1 to 12/31 of the current year.
		/// </summary>
		private void rbThisYear_CheckedChanged(object sender, System.EventArgs e) {
			if(!skip) {
				if(rbThisYear.Checked) {
					// Set Flag
					skip = true;

					dtStart.Value = Convert.ToDateTime(GetStartDate());
					dtEnd.Value = Convert.ToDateTime(GetEndDate());

					// Unset Flag
					skip = false;

					// Play Sound
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				}
			}
		}
		/// <summary>
		/// Same pattern. Both pickers get today's date.
		/// </summary>
		private void rbToday_CheckedChanged(object sender, System.EventArgs e) {
			if(!skip) {
				if(rbToday.Checked) {
					// Set Flag
					skip = true;

					dtStart.Value = Convert.ToDateTime(GetStartDate());
					dtEnd.Value = Convert.ToDateTime(GetEndDate());

					// Unset Flag
					skip = false;

					// Play Sound
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				}
			}
		}
		/// <summary>
		/// Same pattern. Both pickers get yesterday's date. On the first of a month, AddDays
		/// carries this back into the prior month.
		/// </summary>
		private void rbYesterday_CheckedChanged(object sender, System.EventArgs e) {
			if(!skip) {
				if(rbYesterday.Checked) {
					// Set Flag
					skip = true;

					dtStart.Value = Convert.ToDateTime(GetStartDate());
					dtEnd.Value = Convert.ToDateTime(GetEndDate());

					// Unset Flag
					skip = false;

					// Play Sound
					pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
				}
			}
		}
	}
}
