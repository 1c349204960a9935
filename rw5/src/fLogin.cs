using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// Employee login. The employee is picked by code and signs in with a password that
	/// cSecurity.ValidatePassword accepts for that employee (the employee's own password or one
	/// of the company's master, manager and user passwords); the access level it returns becomes
	/// the login's. Administrator asks for at least master access. Exit (Cancel) ends the program.
	/// </summary>
	public partial class fLogin : Form {
		private const string HELP_FILE = "main_login.aspx";

		public fLogin() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fLogin_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			pub.cEmp.PopEmpCombo(cbEmp, pub.arrEmp, pub.co.CompanyID, true, true, false, false, pub.set.opt.FirstLast);
			if (pub.login.emp.EmpCode != null) cbEmp.Text = pub.login.emp.EmpCode;
			SetToolTips();
		}

		private void fLogin_Activated(object sender, EventArgs e) {
			if (cbEmp.Text == "") cbEmp.Focus(); else tbPass.Focus();
		}

		private void fLogin_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btLogon_Click(object sender, EventArgs e) {
			rw.dll.cEmp.Employee emp = pub.cEmp.GetEmpFromCode(pub.arrEmp, cbEmp.Text);
			if (emp.EmpID == 0) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.passInvPassAccess, rw.dll.Properties.Resources.passCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				cbEmp.Focus();
				return;
			}
			int level = pub.cSecurity.ValidatePassword(new rw.dll.cEmp.Employee[] { emp }, ref tbPass, pub.cSecurity.BackdoorPassword,
				pub.co.MasterPassword ?? "", pub.co.ManagerPassword ?? "", pub.co.UserPassword ?? "");
			if (level == 0 || (chkAdmin.Checked && level < (int)rw.dll.cEmp.AccessLevel.Master)) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.passInvPassAccess, rw.dll.Properties.Resources.passCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				tbPass.Text = "";
				tbPass.Focus();
				return;
			}
			pub.login.emp = emp;
			pub.login.emp.AccessLevelID = level;
			// The access flags name a company password; with the employee's own the status bar names the employee.
			bool own = tbPass.Text == emp.Password;
			pub.login.BackdoorAccess = !own && level >= (int)rw.dll.cEmp.AccessLevel.Backdoor;
			pub.login.MasterAccess = !own && level >= (int)rw.dll.cEmp.AccessLevel.Master;
			pub.login.ManagerAccess = !own && level >= (int)rw.dll.cEmp.AccessLevel.Manager;
			pub.login.UserAccess = !own && level >= (int)rw.dll.cEmp.AccessLevel.User;
			pub.login.Admin = chkAdmin.Checked;
			pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			DialogResult = DialogResult.OK;
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void cb_Enter(object sender, EventArgs e) {
			((Control)sender).BackColor = pub.set.av.colors.ControlFocus.color;
		}

		private void cb_Leave(object sender, EventArgs e) {
			((Control)sender).BackColor = Color.FromKnownColor(KnownColor.Window);
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(cbEmp, rw.dll.Properties.ResourcesTT.ttLoginEmp);
				pub.set.tt.SetToolTip(tbPass, rw.dll.Properties.ResourcesTT.ttLoginPass);
				pub.set.tt.SetToolTip(chkAdmin, rw.dll.Properties.ResourcesTT.ttLoginAdmin);
				pub.set.tt.SetToolTip(btLogon, rw.dll.Properties.ResourcesTT.ttLoginLogon);
				pub.set.tt.SetToolTip(btExit, rw.dll.Properties.ResourcesTT.ttLoginExit);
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
