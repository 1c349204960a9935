using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// The multi-location administrators: the terminal-server user names that may log in to
	/// every store (cMain.GetAdminUsers). They are kept in the corporate record's MLUsers as
	/// "|NAME|NAME|" and loaded into pub.AdminUsers.
	/// </summary>
	public partial class fMLUsers : Form {
		private const string HELP_FILE = "main_ml_users.aspx";

		public fMLUsers() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fMLUsers_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgvUsers.Rows.Clear();
			if (pub.AdminUsers != null) {
				foreach (string u in pub.AdminUsers) dgvUsers.Rows.Add(u);
			}
			btSave.Enabled = false;
			SetToolTips();
		}

		private void fMLUsers_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void dgvUsers_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
			btSave.Enabled = true;
		}

		private void btSave_Click(object sender, EventArgs e) {
			dgvUsers.EndEdit();
			List<string> users = new List<string>();
			foreach (DataGridViewRow row in dgvUsers.Rows) {
				string u = Convert.ToString(row.Cells[0].Value).Trim().ToUpper();
				if (u != "" && !users.Contains(u)) users.Add(u);
			}
			pub.corp.MLUsers = users.Count == 0 ? null : "|" + string.Join("|", users.ToArray()) + "|";
			if (pub.cCorp.SaveCorporate(pub.CID, ref pub.corp, pub.rwCnn.cnn, false, ref pub.err)) {
				pub.AdminUsers = pub.cMain.GetMLUsers(pub.corp.MLUsers);
				pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				btSave.Enabled = false;
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(dgvUsers, rw.dll.Properties.ResourcesTT.ttMLUsersUsers);
				pub.set.tt.SetToolTip(btSave, rw.dll.Properties.ResourcesTT.ttMLUsersSave);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttMLUsersClose);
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
