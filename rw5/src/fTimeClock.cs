/*
 * Lets the employee picked in the combo punch in or out after a password check. PopFields fills
 * emp and tc from the current pick, shows the open punch and week hours, and enables exactly one
 * punch button; it runs on load and on every employee change. Both punch handlers pass CheckPass
 * first, then save either a new record or the loaded open one, and end the form with OK only when
 * the save succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// The employees' time clock: an employee signs with his password and punches in or out. A
	/// punch out closes the open punch (tbl_TimeClock, ROListID 0) and records its hours; the
	/// week's hours are shown for the employee picked.
	/// </summary>
	public partial class fTimeClock : Form {
		private const string HELP_FILE = "emp_time_clock.aspx";
		private rw.dll.cEmp.Employee emp;
		/// <summary>
		/// Holds the open punch of emp as PopFields found it, or an empty record. btOut_Click
		/// completes and saves this same object, while btIn_Click replaces it with a new one.
		/// </summary>
		private rw.dll.cTimeClock.TimeClock tc;

		public fTimeClock() {
			InitializeComponent();
		}

		/// <summary>
		/// F1 opens the same help page as the link. Returning true marks the key handled, so it
		/// goes no further.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fTimeClock_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			pub.cEmp.PopEmpCombo(cbEmp, pub.arrEmp, pub.co.CompanyID, true, true, false, false, pub.set.opt.FirstLast);
			if (pub.login.emp.EmpCode != null && cbEmp.Items.Contains(pub.login.emp.EmpCode)) cbEmp.Text = pub.login.emp.EmpCode;
			// Called directly as well, so the fields and buttons are set even when no selection
			// change fired, for instance when nothing was preselected.
			PopFields();
			SetToolTips();
		}

		private void fTimeClock_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void cbEmp_SelectedIndexChanged(object sender, EventArgs e) {
			tbPass.Text = "";
			PopFields();
		}

		/// <summary>
		/// Shows the employee's open punch, if any, and this week's hours (from Sunday).
		/// </summary>
		private void PopFields() {
			emp = pub.cEmp.GetEmpFromCode(pub.arrEmp, cbEmp.Text);
			tc = new rw.dll.cTimeClock.TimeClock();
			if (emp.EmpID != 0) {
				tc = pub.cTimeClock.GetTimeClock(pub.CID, pub.co.CompanyID, emp.EmpID, 0, pub.rwCnnHx.cnn, false, ref pub.err);
			}
			tbDateIn.Text = pub.sr.FormatDate(tc.DateIn);
			tbTimeIn.Text = pub.sr.FormatTime(tc.TimeIn);
			tbDateOut.Text = "";
			tbTimeOut.Text = "";
			tbHours.Text = "";
			if (emp.EmpID != 0) {
				// The week starts at today minus the weekday number, with Sunday being 0. On a
				// Wednesday (3) it goes back three days to Sunday; on a Sunday the range is today
				// alone.
				string start = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek).ToShortDateString();
				// Shown as fixed-point text, so 7.5 hours appear as 7.50 under the default two
				// decimals.
				tbHours.Text = pub.cTimeClock.GetTimeClockWeekHours(pub.CID, pub.co.CompanyID, emp.EmpID, start, DateTime.Today.ToShortDateString(), pub.rwCnnHx.cnn, false, ref pub.err).ToString("f");
			}
			// TimeClockID 0 means no open punch was loaded, so only Punch In is enabled; otherwise
			// only Punch Out is. With EmpID 0 neither button is enabled.
			btIn.Enabled = emp.EmpID != 0 && tc.TimeClockID == 0;
			btOut.Enabled = emp.EmpID != 0 && tc.TimeClockID != 0;
		}

		private bool CheckPass() {
			// The password box is checked against the one selected employee and the company
			// passwords, and a result of 0 is taken as rejection. Null company passwords are
			// passed as empty strings.
			if (pub.cSecurity.ValidatePassword(new rw.dll.cEmp.Employee[] { emp }, ref tbPass, pub.cSecurity.BackdoorPassword,
				pub.co.MasterPassword ?? "", pub.co.ManagerPassword ?? "", pub.co.UserPassword ?? "") == 0) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.passInvPassAccess, rw.dll.Properties.Resources.passCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				tbPass.Text = "";
				tbPass.Focus();
				return false;
			}
			return true;
		}

		private void btIn_Click(object sender, EventArgs e) {
			if (!CheckPass()) return;
			DateTime now = DateTime.Now;
			// A new record replaces the loaded one. DateIn and TimeIn are the short date and time
			// of the same instant, and Rate is taken from the employee's hourly rate at punch
			// time.
			tc = new rw.dll.cTimeClock.TimeClock();
			tc.CompanyID = pub.co.CompanyID;
			tc.emp = emp;
			tc.DateIn = now.ToShortDateString();
			tc.TimeIn = now.ToShortTimeString();
			tc.Rate = emp.HrRate;
			tc.Updated = now.ToString();
			if (pub.cTimeClock.SaveTimeClock(pub.CID, pub.co.CompanyID, ref tc, pub.rwCnnHx.cnn, false, ref pub.err)) {
				pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				// Setting DialogResult ends a form shown as a dialog. On a failed save the form
				// stays open with its fields unchanged.
				DialogResult = DialogResult.OK;
			}
		}

		private void btOut_Click(object sender, EventArgs e) {
			if (!CheckPass()) return;
			DateTime now = DateTime.Now;
			tc.DateOut = now.ToShortDateString();
			tc.TimeOut = now.ToShortTimeString();
			// the punch in as shown: the record's DateIn and TimeIn read back as whole date-times
			tc.Hours = pub.cTimeClock.GetTimeClockHours(tbDateIn.Text, tbTimeIn.Text, tc.DateOut, tc.TimeOut);
			tc.Updated = now.ToString();
			if (pub.cTimeClock.SaveTimeClock(pub.CID, pub.co.CompanyID, ref tc, pub.rwCnnHx.cnn, false, ref pub.err)) {
				pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				DialogResult = DialogResult.OK;
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Shared by the employee combo and the password box to paint the focused one in the
		/// configured focus color; cb_Leave puts back the window color.
		/// </summary>
		private void cb_Enter(object sender, EventArgs e) {
			((Control)sender).BackColor = pub.set.av.colors.ControlFocus.color;
		}

		private void cb_Leave(object sender, EventArgs e) {
			((Control)sender).BackColor = Color.FromKnownColor(KnownColor.Window);
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(cbEmp, rw.dll.Properties.ResourcesTT.ttTimeClockEmp);
				pub.set.tt.SetToolTip(tbPass, rw.dll.Properties.ResourcesTT.ttTimeClockPass);
				pub.set.tt.SetToolTip(btIn, rw.dll.Properties.ResourcesTT.ttTimeClockIn);
				pub.set.tt.SetToolTip(btOut, rw.dll.Properties.ResourcesTT.ttTimeClockOut);
				pub.set.tt.SetToolTip(tbDateIn, rw.dll.Properties.ResourcesTT.ttTimeClockDateIn);
				pub.set.tt.SetToolTip(tbTimeIn, rw.dll.Properties.ResourcesTT.ttTimeClockTimeIn);
				pub.set.tt.SetToolTip(tbDateOut, rw.dll.Properties.ResourcesTT.ttTimeClockDateOut);
				pub.set.tt.SetToolTip(tbTimeOut, rw.dll.Properties.ResourcesTT.ttTimeClockTimeOut);
				pub.set.tt.SetToolTip(tbHours, rw.dll.Properties.ResourcesTT.ttTimeClockHours);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttTimeClockClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
