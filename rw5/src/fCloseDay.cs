using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace rw5
{
	public class fCloseDay : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlSig;
		private System.Windows.Forms.DateTimePicker dtDate;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.CheckBox chkCRMMechNet;
		private System.Windows.Forms.CheckBox chkCRMDF;
		private System.Windows.Forms.CheckBox chkDRMo;
		private System.Windows.Forms.CheckBox chkDR;
        private System.Windows.Forms.CheckBox chkCarFax;
		private System.Windows.Forms.CheckBox chkBackup;
		private System.Windows.Forms.GroupBox gbCloseDay;
		private System.Windows.Forms.LinkLabel llHelp;
		private bool skip = false;
		private string date = null;
		private const string HELP_FILE = "co_close_day.aspx";
		private System.ComponentModel.IContainer components = null;

		//***********************************************************
		// Form input: Date - date of desired close.
		//***********************************************************
		public fCloseDay(string Date)
		{
			InitializeComponent();
			date = Date;
			// Must follow InitializeComponent, because it moves controls created there. It runs
			// before Load fills in the defaults.
			SetUpForm();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCloseDay));
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOK = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlSig = new System.Windows.Forms.Panel();
			this.gbCloseDay = new System.Windows.Forms.GroupBox();
			this.chkBackup = new System.Windows.Forms.CheckBox();
			this.chkDRMo = new System.Windows.Forms.CheckBox();
			this.chkDR = new System.Windows.Forms.CheckBox();
			this.chkCarFax = new System.Windows.Forms.CheckBox();
			this.chkCRMMechNet = new System.Windows.Forms.CheckBox();
			this.chkCRMDF = new System.Windows.Forms.CheckBox();
			this.dtDate = new System.Windows.Forms.DateTimePicker();
			this.lblDate = new System.Windows.Forms.Label();
			this.pnlRight.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlSig.SuspendLayout();
			this.gbCloseDay.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btOK);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(280, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 287);
			this.pnlRight.TabIndex = 1;
			// 
			// btOK
			// 
			this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btOK.Image = ((System.Drawing.Image)(resources.GetObject("btOK.Image")));
			this.btOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btOK.Location = new System.Drawing.Point(5, 5);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(80, 60);
			this.btOK.TabIndex = 0;
			this.btOK.Text = "&Okay";
			this.btOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btClose.Location = new System.Drawing.Point(5, 70);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.TabIndex = 1;
			this.btClose.Text = "&Close";
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 312);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(370, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(318, 0);
			this.llHelp.Name = "llHelp";
			this.llHelp.Size = new System.Drawing.Size(50, 23);
			this.llHelp.TabIndex = 0;
			this.llHelp.TabStop = true;
			this.llHelp.Text = "Help";
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(370, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// pnlSig
			// 
			this.pnlSig.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlSig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSig.Controls.Add(this.gbCloseDay);
			this.pnlSig.Location = new System.Drawing.Point(0, 25);
			this.pnlSig.Name = "pnlSig";
			this.pnlSig.Size = new System.Drawing.Size(280, 287);
			this.pnlSig.TabIndex = 0;
			// 
			// gbCloseDay
			// 
			this.gbCloseDay.Controls.Add(this.chkBackup);
			this.gbCloseDay.Controls.Add(this.chkDRMo);
			this.gbCloseDay.Controls.Add(this.chkDR);
			this.gbCloseDay.Controls.Add(this.chkCarFax);
			this.gbCloseDay.Controls.Add(this.chkCRMMechNet);
			this.gbCloseDay.Controls.Add(this.chkCRMDF);
			this.gbCloseDay.Controls.Add(this.dtDate);
			this.gbCloseDay.Controls.Add(this.lblDate);
			this.gbCloseDay.Location = new System.Drawing.Point(10, 10);
			this.gbCloseDay.Name = "gbCloseDay";
			this.gbCloseDay.Size = new System.Drawing.Size(260, 254);
			this.gbCloseDay.TabIndex = 0;
			this.gbCloseDay.TabStop = false;
			// 
			// chkBackup
			// 
			this.chkBackup.AutoSize = true;
			this.chkBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBackup.Location = new System.Drawing.Point(45, 125);
			this.chkBackup.Name = "chkBackup";
			this.chkBackup.Size = new System.Drawing.Size(105, 20);
			this.chkBackup.TabIndex = 4;
			this.chkBackup.Text = "Backup Data";
			this.chkBackup.UseVisualStyleBackColor = true;
			this.chkBackup.CheckedChanged += new System.EventHandler(this.chkBackup_CheckedChanged);
			// 
			// chkDRMo
			// 
			this.chkDRMo.AutoSize = true;
			this.chkDRMo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDRMo.Location = new System.Drawing.Point(45, 100);
			this.chkDRMo.Name = "chkDRMo";
			this.chkDRMo.Size = new System.Drawing.Size(153, 20);
			this.chkDRMo.TabIndex = 3;
			this.chkDRMo.Text = "Print Monthly Reports";
			this.chkDRMo.UseVisualStyleBackColor = true;
			this.chkDRMo.CheckedChanged += new System.EventHandler(this.chkDRMo_CheckedChanged);
			// 
			// chkDR
			// 
			this.chkDR.AutoSize = true;
			this.chkDR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDR.Location = new System.Drawing.Point(45, 75);
			this.chkDR.Name = "chkDR";
			this.chkDR.Size = new System.Drawing.Size(138, 20);
			this.chkDR.TabIndex = 2;
			this.chkDR.Text = "Print Daily Reports";
			this.chkDR.UseVisualStyleBackColor = true;
			this.chkDR.CheckedChanged += new System.EventHandler(this.chkDR_CheckedChanged);
			// 
			// chkCarFax
			// 
			this.chkCarFax.AutoSize = true;
			this.chkCarFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCarFax.Location = new System.Drawing.Point(45, 200);
			this.chkCarFax.Name = "chkCarFax";
			this.chkCarFax.Size = new System.Drawing.Size(147, 20);
			this.chkCarFax.TabIndex = 7;
			this.chkCarFax.Text = "Send CARFAX Data";
			this.chkCarFax.UseVisualStyleBackColor = true;
			this.chkCarFax.CheckedChanged += new System.EventHandler(this.chkCarFax_CheckedChanged);
			// 
			// chkCRMMechNet
			// 
			this.chkCRMMechNet.AutoSize = true;
			this.chkCRMMechNet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCRMMechNet.Location = new System.Drawing.Point(45, 175);
			this.chkCRMMechNet.Name = "chkCRMMechNet";
			this.chkCRMMechNet.Size = new System.Drawing.Size(173, 20);
			this.chkCRMMechNet.TabIndex = 6;
			this.chkCRMMechNet.Text = "Send MechanicNet Data";
			this.chkCRMMechNet.UseVisualStyleBackColor = true;
			this.chkCRMMechNet.CheckedChanged += new System.EventHandler(this.chkCRMMechNet_CheckedChanged);
			// 
			// chkCRMDF
			// 
			this.chkCRMDF.AutoSize = true;
			this.chkCRMDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCRMDF.Location = new System.Drawing.Point(45, 150);
			this.chkCRMDF.Name = "chkCRMDF";
			this.chkCRMDF.Size = new System.Drawing.Size(176, 20);
			this.chkCRMDF.TabIndex = 5;
			this.chkCRMDF.Text = "Send Demandforce Data";
			this.chkCRMDF.UseVisualStyleBackColor = true;
			this.chkCRMDF.CheckedChanged += new System.EventHandler(this.chkCRMDF_CheckedChanged);
			// 
			// dtDate
			// 
			this.dtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDate.Location = new System.Drawing.Point(87, 24);
			this.dtDate.Name = "dtDate";
			this.dtDate.Size = new System.Drawing.Size(130, 26);
			this.dtDate.TabIndex = 1;
			this.dtDate.CloseUp += new System.EventHandler(this.dtDate_CloseUp);
			this.dtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtDate_KeyDown);
			// 
			// lblDate
			// 
			this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDate.Location = new System.Drawing.Point(15, 28);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(67, 18);
			this.lblDate.TabIndex = 0;
			this.lblDate.Text = "Date";
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// fCloseDay
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(370, 337);
			this.Controls.Add(this.pnlSig);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fCloseDay";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Close Day";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCloseDay_FormClosing);
			this.Load += new System.EventHandler(this.fCloseDay_Load);
			this.pnlRight.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.pnlSig.ResumeLayout(false);
			this.gbCloseDay.ResumeLayout(false);
			this.gbCloseDay.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch(keyData)
			{
				// Caught at form level, so F1 opens the same help page as the Help link whichever
				// control has focus.
				case Keys.F1:  // Help
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
					return true;
				default:
					return false;
			}
		}

		private void btOK_Click(object sender, System.EventArgs e)
		{
			// Choices go to pub.closeDay only on Okay. btOK has DialogResult.OK, so the form
			// closes after this handler, and Close leaves pub.closeDay unchanged.
			pub.closeDay.Date = dtDate.Value.ToShortDateString();
			pub.closeDay.PrintDR = chkDR.Checked;
			pub.closeDay.PrintDRMo = chkDRMo.Checked;
			pub.closeDay.Backup = chkBackup.Checked;
			pub.closeDay.SendDF = chkCRMDF.Checked;
			pub.closeDay.SendMechNet = chkCRMMechNet.Checked;
            pub.closeDay.SendCarFax = chkCarFax.Checked;
		}
		private void chkBackup_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkBackup, skip);
		}
        private void chkCarFax_CheckedChanged(object sender, System.EventArgs e)
        {
            pub.rw.CheckBoxChanged(chkCarFax, skip);
        }
        private void chkCRMDF_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkCRMDF, skip);		
		}
		private void chkCRMMechNet_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkCRMMechNet, skip);		
		}
		private void chkDR_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkDR, skip);			
		}
		private void chkDRMo_CheckedChanged(object sender, System.EventArgs e)
		{
			pub.rw.CheckBoxChanged(chkDRMo, skip);
		}

		private void dtDate_CloseUp(object sender, System.EventArgs e)
		{
			pub.rw.CloseUpDateTime();
		}


		private void dtDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			pub.rw.KeyDownDateTime(e);
		}

		private void fCloseDay_FormClosing(object sender, FormClosingEventArgs e)
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void fCloseDay_Load(object sender, System.EventArgs e)
		{
			pub.cMain.SetFont(this);
			PopFields();
			SetToolTips();
		}

		private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);	
		}

		private void PopFields()
		{
			// Stays true while defaults are set, so each CheckedChanged passes true to
			// CheckBoxChanged. It must be reset at the end, or later user clicks would pass true
			// as well.
			skip = true;
			// The picker is set from the date string and then read back as a DateTime for the
			// month-end test.
			dtDate.Text = date;
			DateTime dt = dtDate.Value;
			if(pub.set.opt.PromptDailyReports)
			{
				chkDR.Checked = true;
				// The day after the close date falls in another month only when closing on a
				// month's last day, so monthly reports are pre-checked then. For example, 31 Jan
				// plus one day gives 1 Feb, while 30 Jan gives 31 Jan.
				if(dt.AddDays(1).Month != dt.Month)
				{ 
					chkDRMo.Checked = true; 
				}
			}
			if(pub.set.opt.PromptToBackup)
			{
				chkBackup.Checked = true;
			}
			if(pub.set.crm.DFPromptOnExit)
			{
				chkCRMDF.Checked = true;
			}
			if(pub.set.crm.MechNetPromptOnExit)
			{
				chkCRMMechNet.Checked = true;
			}
            if (pub.set.misc.CarFax)
            {
                chkCarFax.Checked = true;
            }

			skip = false;
		}

		private void SetToolTips()
		{
			if(pub.set.opt.ShowToolTips)
			{
				pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.closeDayTTOK);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.closeDayTTClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(dtDate, rw.dll.Properties.ResourcesTT.closeDayTTDate);
                pub.set.tt.SetToolTip(chkDR, rw.dll.Properties.ResourcesTT.closeDayTTDR);
                pub.set.tt.SetToolTip(chkDRMo, rw.dll.Properties.ResourcesTT.closeDayTTDRMo);
                pub.set.tt.SetToolTip(chkBackup, rw.dll.Properties.ResourcesTT.closeDayTTBackup);
                pub.set.tt.SetToolTip(chkCRMDF, rw.dll.Properties.ResourcesTT.closeDayTTDF);
                pub.set.tt.SetToolTip(chkCRMMechNet, rw.dll.Properties.ResourcesTT.closeDayTTMechNet);
                pub.set.tt.SetToolTip(chkCarFax, rw.dll.Properties.ResourcesTT.closeDayTTCarFax);
			}
		}

		private void SetUpForm()
		{
			// if demand force is not enable, hide it and adjust other controls.
			if(!pub.set.crm.DFEnable) 
			{ 
				chkCRMDF.Visible = false; 
				// Rows are 25 pixels apart (150, 175, 200), so each hidden option moves the rows
				// below it up one step. With both CRM options hidden, CARFAX moves from 200 to
				// 150.
				chkCRMDF.Top -= 25;
				chkCRMMechNet.Top -= 25;
                chkCarFax.Top -= 25;
            }
			if(!pub.set.crm.MechNetEnable) 
			{ 
				chkCRMMechNet.Visible = false;
                chkCarFax.Top -= 25;
            }
            if (!pub.set.misc.CarFax)
            {
                chkCarFax.Visible = false;
            }
        }
	}
}
