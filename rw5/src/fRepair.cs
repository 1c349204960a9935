using System;
using System.Windows.Forms;
using System.Drawing;

namespace rw5
{
	/// <summary>
	/// Compacts and repairs one Access file chosen by preset button or by browsing.
	/// </summary>
	public class fRepair : Form
	{
		/// <summary>
		/// Shared by the F1 key and the Help link so both open the same page.
		/// </summary>
		const string HELP_FILE = "db_repair.aspx";


		#region Constructor
		public fRepair()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion
		#region ProcessCmdKey
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				// Handled at form level so F1 opens help whichever control has focus. Returning
				// true stops further handling of the key.
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
					return (true);
			}
			return (false);		// pass key along 
		}
		#endregion

		#region btCRData_Click
		private void btCRData_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// Runs on whatever is in the text box, which the user may have typed by hand. A
				// false result shows nothing here, and any detail is left in pub.err.
				if (pub.sdr_sql.CRDB(this.tbDatabase.Text, "sdr", false, ref pub.err))
				{
					pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.dbCRSuccess, 
							rw.dll.Properties.Resources.sSuccess, MessageBoxButtons.OK, 
							MessageBoxIcon.Asterisk, pub.set.av.EnableSpeech);
				}
			}
			catch (Exception ex)
			{
                pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, this.ToString(), 
                        System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}
			finally
			{
				// Runs on success, failure and exception, so the wait cursor never stays after the
				// call.
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion

		#region fRepair_Load
		private void fRepair_Load(object sender, System.EventArgs e)
		{
			pub.cMain.SetFont(this);
			// Matches rbMain, which is checked in the designer before its handler is attached, so
			// no event sets this at startup. DataPath is joined without a separator, so it must
			// end with one: "C:\Data\" gives "C:\Data\rw5.mdb".
			this.tbDatabase.Text = pub.app.DataPath + "rw5.mdb";
			SetToolTips();
		}
		#endregion
		#region fRepair_FormClosing
		private void fRepair_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Blocks the closing form until a full collection and all pending finalizers have
			// finished.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}
		#endregion
		private void llBrowse_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			OpenFileDialog fDlg = new OpenFileDialog();
			fDlg.Title = rw.dll.Properties.Resources.dbRepairDB;
			fDlg.InitialDirectory = pub.app.DataPath;
			fDlg.Filter = "MS Access Database files (*.mdb)|*.mdb";
			fDlg.FilterIndex = 1;
			// Cancelling leaves the current path unchanged.
			if (fDlg.ShowDialog(this) == DialogResult.OK)
			{
				this.tbDatabase.Text = fDlg.FileName;
			}
			fDlg = null;
		}

		#region llHelp_LinkClicked
		private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
		}
		#endregion

		#region SetToolTips
		private void SetToolTips()
		{
			if (pub.set.opt.ShowToolTips)
			{
				// Clears every control registered on this shared tooltip, not only this form's.
				// When tooltips are off, earlier entries stay as they were.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(this.btCRData, rw.dll.Properties.ResourcesTT.ttDBRepair);
				pub.set.tt.SetToolTip(this.btClose, rw.dll.Properties.ResourcesTT.ttDBRepairClose);
				pub.set.tt.SetToolTip(this.llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(this.rbMain, rw.dll.Properties.ResourcesTT.ttDBRepairMain);
				pub.set.tt.SetToolTip(this.rbHx, rw.dll.Properties.ResourcesTT.ttDBRepairHx);
				pub.set.tt.SetToolTip(this.rbImg, rw.dll.Properties.ResourcesTT.ttDBRepairImg);
				pub.set.tt.SetToolTip(this.rbMsg, rw.dll.Properties.ResourcesTT.ttDBRepairMsg);
				pub.set.tt.SetToolTip(this.tbDatabase, rw.dll.Properties.ResourcesTT.ttDBRepairDB);
				pub.set.tt.SetToolTip(this.llBrowse, rw.dll.Properties.ResourcesTT.ttDBRepairBrowse);
			}
		}
		#endregion

		#region rbHx_CheckedChanged
		private void rbHx_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires on both the button being cleared and the one being set, so only
			// the newly checked button writes the path and plays the sound.
			if (this.rbHx.Checked)
			{
                tbDatabase.Text = pub.app.DataPath + "rw5_hx.mdb";
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}
		}
		#endregion
		#region rbImg_CheckedChanged
		private void rbImg_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rbImg.Checked)
			{
				tbDatabase.Text = pub.app.DataPath + "rw5_img.mdb";
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}
		}
		#endregion
		#region rbMain_CheckedChanged
		private void rbMain_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rbMain.Checked)
			{
                tbDatabase.Text = pub.app.DataPath + "rw5.mdb";
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}
		}
		#endregion
		#region rbMsg_CheckedChanged
		private void rbMsg_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rbMsg.Checked)
			{
                tbDatabase.Text = pub.app.DataPath + "rw5_msg.mdb";
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			}
		}
		#endregion

		#region tbDatabase_Enter
		private void tbDatabase_Enter(object sender, System.EventArgs e)
		{
			pub.rw.EnterTextBox(tbDatabase, pub.set.av.colors.ControlFocus.color);
		}
		#endregion
		#region tbDatabase_Leave
		private void tbDatabase_Leave(object sender, System.EventArgs e)
		{
			pub.rw.LeaveTextBox(tbDatabase);
		}

		#endregion



		#region Designer Variables -------------------------------------------------------
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btCRData;
		private System.Windows.Forms.Panel pnlBackup;
		private System.Windows.Forms.Panel pnlAccess;
		private System.Windows.Forms.GroupBox gbDataFolder;
		private System.Windows.Forms.LinkLabel llBrowse;
		private System.Windows.Forms.TextBox tbDatabase;
		private System.Windows.Forms.RadioButton rbMsg;
		private System.Windows.Forms.RadioButton rbImg;
		private System.Windows.Forms.RadioButton rbHx;
		private System.Windows.Forms.RadioButton rbMain;
		#endregion
		#region Dispose -------------------------------------------------------------------
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code -------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRepair));
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.rbMsg = new System.Windows.Forms.RadioButton();
			this.rbImg = new System.Windows.Forms.RadioButton();
			this.rbHx = new System.Windows.Forms.RadioButton();
			this.rbMain = new System.Windows.Forms.RadioButton();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btCRData = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.pnlBackup = new System.Windows.Forms.Panel();
			this.pnlAccess = new System.Windows.Forms.Panel();
			this.gbDataFolder = new System.Windows.Forms.GroupBox();
			this.llBrowse = new System.Windows.Forms.LinkLabel();
			this.tbDatabase = new System.Windows.Forms.TextBox();
			this.pnlBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlBackup.SuspendLayout();
			this.pnlAccess.SuspendLayout();
			this.gbDataFolder.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 192);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(750, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(698, 0);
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
			this.pnlTop.Controls.Add(this.rbMsg);
			this.pnlTop.Controls.Add(this.rbImg);
			this.pnlTop.Controls.Add(this.rbHx);
			this.pnlTop.Controls.Add(this.rbMain);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(750, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// rbMsg
			// 
			this.rbMsg.AutoSize = true;
			this.rbMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbMsg.Location = new System.Drawing.Point(430, 3);
			this.rbMsg.Name = "rbMsg";
			this.rbMsg.Size = new System.Drawing.Size(115, 20);
			this.rbMsg.TabIndex = 3;
			this.rbMsg.Text = "&Msg Database";
			this.rbMsg.UseVisualStyleBackColor = true;
			this.rbMsg.CheckedChanged += new System.EventHandler(this.rbMsg_CheckedChanged);
			// 
			// rbImg
			// 
			this.rbImg.AutoSize = true;
			this.rbImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbImg.Location = new System.Drawing.Point(285, 3);
			this.rbImg.Name = "rbImg";
			this.rbImg.Size = new System.Drawing.Size(127, 20);
			this.rbImg.TabIndex = 2;
			this.rbImg.Text = "&Image Database";
			this.rbImg.UseVisualStyleBackColor = true;
			this.rbImg.CheckedChanged += new System.EventHandler(this.rbImg_CheckedChanged);
			// 
			// rbHx
			// 
			this.rbHx.AutoSize = true;
			this.rbHx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbHx.Location = new System.Drawing.Point(140, 3);
			this.rbHx.Name = "rbHx";
			this.rbHx.Size = new System.Drawing.Size(131, 20);
			this.rbHx.TabIndex = 1;
			this.rbHx.Text = "&History Database";
			this.rbHx.UseVisualStyleBackColor = true;
			this.rbHx.CheckedChanged += new System.EventHandler(this.rbHx_CheckedChanged);
			// 
			// rbMain
			// 
			this.rbMain.AutoSize = true;
			this.rbMain.Checked = true;
			this.rbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbMain.Location = new System.Drawing.Point(10, 3);
			this.rbMain.Name = "rbMain";
			this.rbMain.Size = new System.Drawing.Size(118, 20);
			this.rbMain.TabIndex = 0;
			this.rbMain.TabStop = true;
			this.rbMain.Text = "&Main Database";
			this.rbMain.UseVisualStyleBackColor = true;
			this.rbMain.CheckedChanged += new System.EventHandler(this.rbMain_CheckedChanged);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btCRData);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(660, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 167);
			this.pnlRight.TabIndex = 0;
			// 
			// btCRData
			// 
			this.btCRData.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCRData.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCRData.ForeColor = System.Drawing.Color.Blue;
			this.btCRData.Image = ((System.Drawing.Image)(resources.GetObject("btCRData.Image")));
			this.btCRData.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btCRData.Location = new System.Drawing.Point(5, 5);
			this.btCRData.Name = "btCRData";
			this.btCRData.Size = new System.Drawing.Size(80, 60);
			this.btCRData.TabIndex = 0;
			this.btCRData.Text = "&Repair";
			this.btCRData.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btCRData.Click += new System.EventHandler(this.btCRData_Click);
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
			// pnlBackup
			// 
			this.pnlBackup.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlBackup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBackup.Controls.Add(this.pnlAccess);
			this.pnlBackup.Location = new System.Drawing.Point(0, 25);
			this.pnlBackup.Name = "pnlBackup";
			this.pnlBackup.Size = new System.Drawing.Size(660, 167);
			this.pnlBackup.TabIndex = 1;
			// 
			// pnlAccess
			// 
			this.pnlAccess.BackColor = System.Drawing.Color.LightYellow;
			this.pnlAccess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlAccess.Controls.Add(this.gbDataFolder);
			this.pnlAccess.Location = new System.Drawing.Point(20, 20);
			this.pnlAccess.Name = "pnlAccess";
			this.pnlAccess.Size = new System.Drawing.Size(620, 120);
			this.pnlAccess.TabIndex = 0;
			// 
			// gbDataFolder
			// 
			this.gbDataFolder.BackColor = System.Drawing.Color.Transparent;
			this.gbDataFolder.Controls.Add(this.llBrowse);
			this.gbDataFolder.Controls.Add(this.tbDatabase);
			this.gbDataFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbDataFolder.ForeColor = System.Drawing.Color.DarkRed;
			this.gbDataFolder.Location = new System.Drawing.Point(10, 20);
			this.gbDataFolder.Name = "gbDataFolder";
			this.gbDataFolder.Size = new System.Drawing.Size(600, 80);
			this.gbDataFolder.TabIndex = 0;
			this.gbDataFolder.TabStop = false;
			this.gbDataFolder.Text = "Access Database";
			// 
			// llBrowse
			// 
			this.llBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llBrowse.Image = ((System.Drawing.Image)(resources.GetObject("llBrowse.Image")));
			this.llBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llBrowse.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
			this.llBrowse.Location = new System.Drawing.Point(521, 54);
			this.llBrowse.Name = "llBrowse";
			this.llBrowse.Size = new System.Drawing.Size(73, 16);
			this.llBrowse.TabIndex = 1;
			this.llBrowse.TabStop = true;
			this.llBrowse.Text = "Browse";
			this.llBrowse.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBrowse_LinkClicked);
			// 
			// tbDatabase
			// 
			this.tbDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDatabase.Location = new System.Drawing.Point(10, 30);
			this.tbDatabase.Name = "tbDatabase";
			this.tbDatabase.Size = new System.Drawing.Size(580, 22);
			this.tbDatabase.TabIndex = 0;
			this.tbDatabase.Enter += new System.EventHandler(this.tbDatabase_Enter);
			this.tbDatabase.Leave += new System.EventHandler(this.tbDatabase_Leave);
			// 
			// fRepair
			// 
			this.AcceptButton = this.btCRData;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(750, 217);
			this.Controls.Add(this.pnlBackup);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fRepair";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Repair Microsoft Access Database";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fRepair_FormClosing);
			this.Load += new System.EventHandler(this.fRepair_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.pnlBackup.ResumeLayout(false);
			this.pnlAccess.ResumeLayout(false);
			this.gbDataFolder.ResumeLayout(false);
			this.gbDataFolder.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#region Variables ------------------------------------------------------------------
		private System.ComponentModel.IContainer components = null;
		#endregion
	}
}
