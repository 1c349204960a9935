/*
 * Prompts for a password and, on OK, validates it and stores the resulting level in shared
 * cSecurity state for the caller to read after the modal dialog closes. The constructor arguments
 * feed the Load handler (prompt text, required level) and the OK check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// Asks for a password. With a required level (ShowPassword for a secure area) it returns OK
	/// when the password carries at least that level; without one it returns OK for any valid
	/// password and leaves the level in cSecurity.AccessLevel. Passwords are checked by
	/// cSecurity.ValidatePassword against every employee and the company's passwords.
	/// </summary>
	public partial class fPassword : Form {
		private const string HELP_FILE = "main_password.aspx";
		/// <summary>
		/// Zero means no minimum, so any nonzero level from validation passes the check in
		/// btOK_Click.
		/// </summary>
		private int accessNeeded = 0;
		private string desc = null;

		public fPassword() {
			InitializeComponent();
		}

		public fPassword(int AccessNeeded, string Msg) {
			InitializeComponent();
			accessNeeded = AccessNeeded;
			desc = Msg;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fPassword_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// Copied into shared security state on load, before any OK click can validate.
			pub.cSecurity.AccessNeeded = accessNeeded;
			// desc stays null with the parameterless constructor, so the default resource prompt
			// appears.
			lblDesc.Text = desc ?? rw.dll.Properties.Resources.passEnter;
			SetToolTips();
		}

		private void fPassword_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btOK_Click(object sender, EventArgs e) {
			int level = pub.cSecurity.ValidatePassword(pub.arrEmpAll, ref tbPass, pub.cSecurity.BackdoorPassword,
				pub.co.MasterPassword ?? "", pub.co.ManagerPassword ?? "", pub.co.UserPassword ?? "");
			// A result of zero means no password matched. With accessNeeded 2, a returned level of
			// 1 is also rejected. The box is then cleared and refocused for another try without
			// closing the form.
			if (level == 0 || level < accessNeeded) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.passInvPassAccess, rw.dll.Properties.Resources.passCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				tbPass.Text = "";
				tbPass.Focus();
				return;
			}
			// Written only on success, so a failed or cancelled attempt leaves the previous
			// AccessLevel in place.
			pub.cSecurity.AccessLevel = level;
			// Setting DialogResult closes the modal form and hands OK to the caller.
			DialogResult = DialogResult.OK;
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void tbPass_Enter(object sender, EventArgs e) {
			// The focus highlight colour is undone in tbPass_Leave, which restores the standard
			// window colour.
			tbPass.BackColor = pub.set.av.colors.ControlFocus.color;
		}

		private void tbPass_Leave(object sender, EventArgs e) {
			tbPass.BackColor = Color.FromKnownColor(KnownColor.Window);
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.SetToolTip(lblDesc, rw.dll.Properties.ResourcesTT.ttPassDesc);
				pub.set.tt.SetToolTip(tbPass, rw.dll.Properties.ResourcesTT.ttPassPassword);
				pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttPassOK);
				pub.set.tt.SetToolTip(btCancel, rw.dll.Properties.ResourcesTT.ttPassCancel);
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
