/*
 * A modal options dialog for the payroll report. It chooses which employee groups to print
 * (service writers, technicians, time clock, salary), a print style (both, summary or details)
 * and, when the ML module is on, a location scope. Each check box and radio button writes its own
 * setting to Settings.Default and saves it at once, so a change persists even if the user leaves
 * with Close. The OK click only records the location choice in pub.fReports.AllLocPayroll. The
 * constructor stores the caller's check state and shows or hides the location controls, then Load
 * fills the fields from settings and adds tooltips. The skip flag marks changes made from code, so
 * the handlers neither play sounds nor clear the location selection during them.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using rw5.Properties;

namespace rw5 {
	/// <summary>
	/// The caller reads the outcome from DialogResult, which btOK sets to OK and btClose to Cancel,
	/// and from pub.fReports.AllLocPayroll and pub.AllLocCoIDs.
	/// </summary>
	public class fPayroll : Form {
		private const string HELP_FILE = "co_payroll_options.aspx";
		private Panel pnlBottom;
		private LinkLabel llHelp;
		private Panel pnlTop;
		private Panel pnlRight;
		/// <summary>
		/// Initial state for chkAllLoc, held from the constructor until PopFields applies it during
		/// Load.
		/// </summary>
		private System.Windows.Forms.CheckState ChkState = CheckState.Unchecked;
		private Button btClose;
		private Button btOK;
		private GroupBox gbPrint;
		private RadioButton rbBoth, rbDet, rbSumm;
		private CheckBox chkTC, chkTech, chkServWri;
		private System.ComponentModel.IContainer components = null;
		private Panel pnlPayroll;
		private Panel pnlMain;
		private Panel pnlOpt;
		private LinkLabel llAllLoc;
		private CheckBox chkAllLoc;
		private CheckBox chkSalary;
		/// <summary>
		/// True only while PopFields or llAllLoc_LinkClicked set controls from code; each clears it
		/// again when done.
		/// </summary>
		private bool skip = false;

		/// <summary>
		/// InitializeComponent has to run first, because SetUpForm changes the controls it creates.
		/// </summary>
		public fPayroll(CheckState chkState) {
			InitializeComponent();
			ChkState = chkState;
			SetUpForm();
		}

		/// <summary>
		/// F1 is consumed here to open the same help page as the Help link.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			switch (keyData) {
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// The dialog closes with OK through btOK.DialogResult; the report choices need no saving
		/// here, as each handler already saved them.
		/// </summary>
		private void btOK_Click(object sender, EventArgs e) {
			// Checked is true for an indeterminate box too, so a partial location selection also
			// sets AllLocPayroll.
			pub.fReports.AllLocPayroll = false;
			if (this.chkAllLoc.Checked) {
				pub.fReports.AllLocPayroll = true;
			}
		}

		/// <summary>
		/// Toggling the box by hand drops any partial selection and cached company string, leaving
		/// all or none.
		/// </summary>
		private void chkAllLoc_CheckedChanged(object sender, EventArgs e) {
			if (this.skip) return;
			// A null AllLocCoIDs means there is no partial selection, so the box alone then says
			// all or none.
			pub.AllLocCoIDs = null;
			pub.ReportCoString = null;
			// GetChkSound picks the select or unselect file from the box's new Checked state.
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(this.chkAllLoc.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
		}

		private void chkSalary_CheckedChanged(object sender, EventArgs e) {
			// OK stays enabled only while at least one report kind is checked. This runs before
			// the skip test so that settings loaded in PopFields enable the button, which the
			// designer leaves disabled.
			if (!this.chkServWri.Checked && !this.chkTech.Checked && !this.chkTC.Checked && !this.chkSalary.Checked) {
                btOK.Enabled = false;
            } else {
                btOK.Enabled = true;
            }
			// Saving here rather than on OK means Close keeps the change too.
			Settings.Default.payrollSalary = this.chkSalary.Checked;
			Settings.Default.Save();
			// Only the sound is skipped while loading. The setting is still saved, with the same
			// value it was read from.
			if (this.skip) return;
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(this.chkSalary.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
		}

		private void chkServWri_CheckedChanged(object sender, EventArgs e) {
			// Same enabling rule as the other three check box handlers: unchecking the last
			// checked box disables OK.
			if (!chkServWri.Checked && !chkTech.Checked && !chkTC.Checked && !this.chkSalary.Checked) {
				btOK.Enabled = false;
			} else {
				btOK.Enabled = true;
			}
			Settings.Default.payrollServWri = this.chkServWri.Checked;
			Settings.Default.Save();
			if (this.skip) return;
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(this.chkServWri.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
		}

		private void chkTC_CheckedChanged(object sender, EventArgs e) {
			if (!chkServWri.Checked && !chkTech.Checked && !chkTC.Checked && !this.chkSalary.Checked) {
				btOK.Enabled = false;
			} else {
				btOK.Enabled = true;
			}
			Settings.Default.payrollTC = this.chkTC.Checked;
			Settings.Default.Save();
			if (this.skip) return;
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(this.chkTC.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
		}

		private void chkTech_CheckedChanged(object sender, EventArgs e) {
			if (!chkServWri.Checked && !chkTech.Checked && !chkTC.Checked && !this.chkSalary.Checked) {
				btOK.Enabled = false;
			} else {
				btOK.Enabled = true;
			}
			Settings.Default.payrollTech = this.chkTech.Checked;
			Settings.Default.Save();
			if (this.skip) return;
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(this.chkTech.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
		}

		private void fPayroll_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect(); // collects all unused memory
 			GC.WaitForPendingFinalizers(); // call finalizers
		}

		private void fPayroll_Load(object sender, EventArgs e) {
			// PopFields must come after InitializeComponent, since it sets the designer's controls
			// and relies on their handlers already being wired.
			pub.cMain.SetFont(this);
			PopFields();
			SetToolTips();
		}
		
		private void llAllLoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// After an OK result this reads pub.AllLocCoIDs to set the box; after Cancel the box
			// and the selection stay as they were.
			fSelLoc frmSelLoc = new fSelLoc();
			if (frmSelLoc.ShowDialog(this) == DialogResult.OK) {
				// Keeps chkAllLoc_CheckedChanged from clearing the selection just made while the
				// box is set from code.
				this.skip = true;
				// A selection covering every company is stored as null with the box checked, so
				// "all" has one form. For example, 3 of 3 chosen gives null and checked, while 2
				// of 3 gives indeterminate.
				if (pub.AllLocCoIDs != null && pub.AllLocCoIDs.Length == pub.arrCo.Length) {
					pub.AllLocCoIDs = null;
					this.chkAllLoc.CheckState = CheckState.Checked;
					this.chkAllLoc.Checked = true;
				} else if (pub.AllLocCoIDs == null) {
					this.chkAllLoc.CheckState = CheckState.Unchecked;
					this.chkAllLoc.Checked = false;
				} else {
					// Setting Indeterminate also makes Checked true.
					this.chkAllLoc.CheckState = CheckState.Indeterminate;
				}
				this.skip = false;
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			// on both paths.
			frmSelLoc.Dispose();
			frmSelLoc = null;
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
		}

		/// <summary>
		/// skip is set so the radio and location handlers neither save nor play sounds while fields
		/// are filled from settings.
		/// </summary>
		private void PopFields() {
			this.skip = true;
			// ChkState comes from the caller and is applied here in Load, after the constructor
			// stored it.
			this.chkAllLoc.CheckState = ChkState;
			// A handler fires only when an assignment changes the box. For example, if all four
			// settings are false, no box changes, no handler runs and OK stays disabled as the
			// designer left it.
			this.chkServWri.Checked = Settings.Default.payrollServWri;
			this.chkTech.Checked = Settings.Default.payrollTech;
			this.chkTC.Checked = Settings.Default.payrollTC;
            this.chkSalary.Checked = Settings.Default.payrollSalary;
			// payrollType maps 0 to Both, 1 to Summary and 2 to Details. Any other value leaves
			// the designer default, Both.
			switch(Settings.Default.payrollType) {
				case 0:
					this.rbBoth.Checked = true;
					break;
				case 1:
					this.rbSumm.Checked = true;
					break;
				case 2:
					this.rbDet.Checked = true;
					break;
			}
			this.skip = false;
		}
		
		private void SetToolTips() {
			// With tooltips off the shared tooltip object is not touched at all.
			if (pub.set.opt.ShowToolTips) {
				// The tooltip object is shared through pub.set, so it is cleared first to hold
				// only this dialog's tips.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttPayrollOK);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttPayrollClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(chkAllLoc, rw.dll.Properties.ResourcesTT.ttPayrollAllLoc);
				pub.set.tt.SetToolTip(llAllLoc, rw.dll.Properties.ResourcesTT.ttPayrollAllLocLink);
				pub.set.tt.SetToolTip(chkServWri, rw.dll.Properties.ResourcesTT.ttPayrollServWri);
				pub.set.tt.SetToolTip(chkTech, rw.dll.Properties.ResourcesTT.ttPayrollTech);
				pub.set.tt.SetToolTip(chkTC, rw.dll.Properties.ResourcesTT.ttPayrollTC);
				pub.set.tt.SetToolTip(chkSalary, rw.dll.Properties.ResourcesTT.ttPayrollSalary);
				pub.set.tt.SetToolTip(rbBoth, rw.dll.Properties.ResourcesTT.ttPayrollBoth);
				pub.set.tt.SetToolTip(rbSumm, rw.dll.Properties.ResourcesTT.ttPayrollSumm);
				pub.set.tt.SetToolTip(rbDet, rw.dll.Properties.ResourcesTT.ttPayrollDet);
			}
		}

		private void SetUpForm() {
			// The location controls appear only when the ML module is on.
			this.chkAllLoc.Visible = pub.set.modules.ML;
			this.llAllLoc.Visible = pub.set.modules.ML;
		}

		private void rbBoth_CheckedChanged(object sender, EventArgs e) {
			if (this.skip) return;
			// CheckedChanged fires for the button losing the check as well, so only the newly
			// selected one saves.
			if (!rbBoth.Checked) return;
			// 0 is the value PopFields reads back as Both.
			Settings.Default.payrollType = 0;
			Settings.Default.Save();
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
		}

		private void rbDet_CheckedChanged(object sender, EventArgs e) {
			if (this.skip) return;
			if (!rbDet.Checked) return;
			// 2 is the value PopFields reads back as Details.
			Settings.Default.payrollType = 2;
			Settings.Default.Save();
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
		}

		private void rbSumm_CheckedChanged(object sender, EventArgs e) {
			if (this.skip) return;
			if (!rbSumm.Checked) return;
			// 1 is the value PopFields reads back as Summary.
			Settings.Default.payrollType = 1;
			Settings.Default.Save();
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
		}

        #region Windows Form Designer generated code
        // Do not manually update this code! The only way you should change it is with the Designer, and then update this code to match.
		protected override void Dispose(bool disposing) {
			// InitializeComponent never assigns components, so it stays null and only the base
			// disposal runs.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds a top strip with the location controls, a right strip with OK and Close, a bottom
		/// strip with Help, and a central panel with the four check boxes and the print-style
		/// group. OK starts disabled and Both starts checked, before any handler is attached, and
		/// PopFields later overrides both from settings.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPayroll));
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.llAllLoc = new System.Windows.Forms.LinkLabel();
			this.chkAllLoc = new System.Windows.Forms.CheckBox();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btOK = new System.Windows.Forms.Button();
			this.btClose = new System.Windows.Forms.Button();
			this.gbPrint = new System.Windows.Forms.GroupBox();
			this.rbBoth = new System.Windows.Forms.RadioButton();
			this.rbDet = new System.Windows.Forms.RadioButton();
			this.rbSumm = new System.Windows.Forms.RadioButton();
			this.chkTC = new System.Windows.Forms.CheckBox();
			this.chkTech = new System.Windows.Forms.CheckBox();
			this.chkServWri = new System.Windows.Forms.CheckBox();
			this.pnlPayroll = new System.Windows.Forms.Panel();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlOpt = new System.Windows.Forms.Panel();
			this.chkSalary = new System.Windows.Forms.CheckBox();
			this.pnlBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.gbPrint.SuspendLayout();
			this.pnlPayroll.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlOpt.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 262);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(480, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(428, 0);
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
			this.pnlTop.Controls.Add(this.llAllLoc);
			this.pnlTop.Controls.Add(this.chkAllLoc);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(480, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// llAllLoc
			// 
			this.llAllLoc.AutoSize = true;
			this.llAllLoc.BackColor = System.Drawing.Color.Transparent;
			this.llAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llAllLoc.Location = new System.Drawing.Point(28, 3);
			this.llAllLoc.Name = "llAllLoc";
			this.llAllLoc.Size = new System.Drawing.Size(84, 16);
			this.llAllLoc.TabIndex = 1;
			this.llAllLoc.TabStop = true;
			this.llAllLoc.Text = "All Locations";
			this.llAllLoc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAllLoc_LinkClicked);
			// 
			// chkAllLoc
			// 
			this.chkAllLoc.AutoSize = true;
			this.chkAllLoc.BackColor = System.Drawing.Color.Transparent;
			this.chkAllLoc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkAllLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAllLoc.Location = new System.Drawing.Point(10, 5);
			this.chkAllLoc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.chkAllLoc.Name = "chkAllLoc";
			this.chkAllLoc.Size = new System.Drawing.Size(15, 14);
			this.chkAllLoc.TabIndex = 0;
			this.chkAllLoc.TabStop = false;
			this.chkAllLoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkAllLoc.UseVisualStyleBackColor = false;
			this.chkAllLoc.Visible = false;
			this.chkAllLoc.CheckedChanged += new System.EventHandler(this.chkAllLoc_CheckedChanged);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btOK);
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(390, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 237);
			this.pnlRight.TabIndex = 1;
			// 
			// btOK
			// 
			this.btOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Enabled = false;
			this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btOK.ForeColor = System.Drawing.Color.Blue;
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
			// gbPrint
			// 
			this.gbPrint.Controls.Add(this.rbBoth);
			this.gbPrint.Controls.Add(this.rbDet);
			this.gbPrint.Controls.Add(this.rbSumm);
			this.gbPrint.Location = new System.Drawing.Point(10, 5);
			this.gbPrint.Name = "gbPrint";
			this.gbPrint.Size = new System.Drawing.Size(330, 47);
			this.gbPrint.TabIndex = 0;
			this.gbPrint.TabStop = false;
			// 
			// rbBoth
			// 
			this.rbBoth.AutoSize = true;
			this.rbBoth.Checked = true;
			this.rbBoth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbBoth.Location = new System.Drawing.Point(21, 16);
			this.rbBoth.Name = "rbBoth";
			this.rbBoth.Size = new System.Drawing.Size(53, 20);
			this.rbBoth.TabIndex = 0;
			this.rbBoth.TabStop = true;
			this.rbBoth.Text = "&Both";
			this.rbBoth.UseVisualStyleBackColor = true;
			this.rbBoth.CheckedChanged += new System.EventHandler(this.rbBoth_CheckedChanged);
			// 
			// rbDet
			// 
			this.rbDet.AutoSize = true;
			this.rbDet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbDet.Location = new System.Drawing.Point(219, 16);
			this.rbDet.Name = "rbDet";
			this.rbDet.Size = new System.Drawing.Size(98, 20);
			this.rbDet.TabIndex = 2;
			this.rbDet.Text = "&Details Only";
			this.rbDet.UseVisualStyleBackColor = true;
			this.rbDet.CheckedChanged += new System.EventHandler(this.rbDet_CheckedChanged);
			// 
			// rbSumm
			// 
			this.rbSumm.AutoSize = true;
			this.rbSumm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSumm.Location = new System.Drawing.Point(91, 16);
			this.rbSumm.Name = "rbSumm";
			this.rbSumm.Size = new System.Drawing.Size(113, 20);
			this.rbSumm.TabIndex = 1;
			this.rbSumm.Text = "Su&mmary Only";
			this.rbSumm.UseVisualStyleBackColor = true;
			this.rbSumm.CheckedChanged += new System.EventHandler(this.rbSumm_CheckedChanged);
			// 
			// chkTC
			// 
			this.chkTC.AutoSize = true;
			this.chkTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTC.Location = new System.Drawing.Point(30, 70);
			this.chkTC.Name = "chkTC";
			this.chkTC.Size = new System.Drawing.Size(215, 24);
			this.chkTC.TabIndex = 2;
			this.chkTC.Text = "Print &Employee Time Clock";
			this.chkTC.UseVisualStyleBackColor = true;
			this.chkTC.CheckedChanged += new System.EventHandler(this.chkTC_CheckedChanged);
			// 
			// chkTech
			// 
			this.chkTech.AutoSize = true;
			this.chkTech.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTech.Location = new System.Drawing.Point(30, 40);
			this.chkTech.Name = "chkTech";
			this.chkTech.Size = new System.Drawing.Size(148, 24);
			this.chkTech.TabIndex = 1;
			this.chkTech.Text = "Print &Technicians";
			this.chkTech.UseVisualStyleBackColor = true;
			this.chkTech.CheckedChanged += new System.EventHandler(this.chkTech_CheckedChanged);
			// 
			// chkServWri
			// 
			this.chkServWri.AutoSize = true;
			this.chkServWri.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkServWri.Location = new System.Drawing.Point(30, 10);
			this.chkServWri.Name = "chkServWri";
			this.chkServWri.Size = new System.Drawing.Size(170, 24);
			this.chkServWri.TabIndex = 0;
			this.chkServWri.Text = "Print &Service Writers";
			this.chkServWri.UseVisualStyleBackColor = true;
			this.chkServWri.CheckedChanged += new System.EventHandler(this.chkServWri_CheckedChanged);
			// 
			// pnlPayroll
			// 
			this.pnlPayroll.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlPayroll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPayroll.Controls.Add(this.pnlMain);
			this.pnlPayroll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPayroll.Location = new System.Drawing.Point(0, 25);
			this.pnlPayroll.Name = "pnlPayroll";
			this.pnlPayroll.Size = new System.Drawing.Size(390, 237);
			this.pnlPayroll.TabIndex = 0;
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.LightYellow;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.Controls.Add(this.chkSalary);
			this.pnlMain.Controls.Add(this.pnlOpt);
			this.pnlMain.Controls.Add(this.chkTC);
			this.pnlMain.Controls.Add(this.chkTech);
			this.pnlMain.Controls.Add(this.chkServWri);
			this.pnlMain.Location = new System.Drawing.Point(10, 10);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(370, 207);
			this.pnlMain.TabIndex = 0;
			// 
			// pnlOpt
			// 
			this.pnlOpt.BackColor = System.Drawing.Color.Khaki;
			this.pnlOpt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlOpt.Controls.Add(this.gbPrint);
			this.pnlOpt.Location = new System.Drawing.Point(10, 130);
			this.pnlOpt.Name = "pnlOpt";
			this.pnlOpt.Size = new System.Drawing.Size(351, 65);
			this.pnlOpt.TabIndex = 4;
			// 
			// chkSalary
			// 
			this.chkSalary.AutoSize = true;
			this.chkSalary.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSalary.Location = new System.Drawing.Point(30, 100);
			this.chkSalary.Name = "chkSalary";
			this.chkSalary.Size = new System.Drawing.Size(190, 24);
			this.chkSalary.TabIndex = 3;
			this.chkSalary.Text = "Print &Salary Employees";
			this.chkSalary.UseVisualStyleBackColor = true;
			this.chkSalary.CheckedChanged += new System.EventHandler(this.chkSalary_CheckedChanged);
			// 
			// fPayroll
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btClose;
			this.ClientSize = new System.Drawing.Size(480, 287);
			this.Controls.Add(this.pnlPayroll);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fPayroll";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Payroll Options";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPayroll_FormClosing);
			this.Load += new System.EventHandler(this.fPayroll_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlRight.ResumeLayout(false);
			this.gbPrint.ResumeLayout(false);
			this.gbPrint.PerformLayout();
			this.pnlPayroll.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.pnlOpt.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
