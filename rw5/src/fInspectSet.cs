/*
 * Edits the three inspection-service login fields of a miscellaneous settings record passed in by
 * the caller. PopFields fills the text boxes with skip set; after that each TextChanged handler
 * writes its box into misc and enables Save, which stands for unsaved changes. SaveInfo stores
 * misc through cMisc on the form's connection, for every location when an administrator asks, and
 * on success makes it pub.set.misc. Closing offers to save pending changes and then makes the
 * settings window visible again.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The login of the vehicle inspection service, kept in the miscellaneous settings row.
	/// </summary>
	public partial class fInspectSet : Form {
		private const string HELP_FILE = "set_inspect.aspx";
		/// <summary>
		/// Replaced in the constructor by the connection from SetCnn; SaveInfo saves through it.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// The record being edited; the text boxes write straight into its fields and SaveInfo
		/// stores it whole.
		/// </summary>
		private rw.dll.cMisc.Miscellaneous misc;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;

		public fInspectSet(rw.dll.cMisc.Miscellaneous Misc) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			misc = Misc;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fInspectSet_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// In the demo or without the inspection module the group holding the fields is
			// disabled, so the values show but can't be changed.
			if (pub.set.modules.Demo || !pub.set.modules.EInspect) gbInspect.Enabled = false;
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fInspectSet_FormClosing(object sender, FormClosingEventArgs e) {
			// A disabled Save means no change since loading or the last save, so the window closes
			// without asking.
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						// A failed save cancels the close so the edits are not lost.
						if (!SaveInfo()) {
							e.Cancel = true;
							return;
						}
						break;
					// No closes without saving.
					case DialogResult.No:
						break;
					// Cancel, or closing the box, keeps the window open.
					default:
						e.Cancel = true;
						return;
				}
			}
			// The settings window is made visible again.
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				btSave.Enabled = false;
				// With AutoCloseSet the window closes; Save is already disabled, so FormClosing
				// does not ask again.
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					pub.rw.SetUpdated(lblUpdated, misc.Updated);
					btClose.Focus();
				}
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Shows the stored settings; Save starts disabled.
		/// </summary>
		private void PopFields() {
			skip = true;
			tbInspectUser.Text = misc.InspectUser;
			tbInspectPass.Text = misc.InspectPass;
			tbInspectAdminPass.Text = misc.InspectAdminPass;
			pub.rw.SetUpdated(lblUpdated, misc.Updated);
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Saves the settings (for every location when an administrator of a multi-location shop
		/// asks so) and makes them the ones the program works with. False when the program has
		/// expired, the data is not valid, the location prompt is cancelled or the save fails.
		/// </summary>
		private bool SaveInfo() {
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			// Stays false unless an administrator of a multi-location shop answers Yes.
			bool AllLoc = false;
			if (pub.set.modules.ML && pub.login.Admin) {
				// Button2 (No) is the default, so Enter saves for this location only.
				switch (pub.sdr_forms.avMessageBox(this, Resources.miscAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						// Cancel abandons the save; No falls through and saves for this location.
						return false;
				}
			}
			// Set first so the stamp is saved with the record and then shown by btSave_Click.
			misc.Updated = DateTime.Now.ToString();
			if (pub.cMisc.SaveMisc(pub.CID, pub.co.CompanyID, ref misc, AllLoc, cnn, false, ref pub.err)) {
				// The saved record replaces the program's settings, so the rest of the program
				// reads the new values.
				pub.set.misc = misc;
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.miscSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// The ToolTip is shared by the program's forms, so other forms' tips are cleared
				// first.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttMiscInspectSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttMiscInspectClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(tbInspectUser, ResourcesTT.ttMiscInspectUser);
				pub.set.tt.SetToolTip(tbInspectPass, ResourcesTT.ttMiscInspectPass);
				pub.set.tt.SetToolTip(tbInspectAdminPass, ResourcesTT.ttMiscInspectAdminPass);
			}
		}

		private void tbInspectUser_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInspectUser, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInspectUser_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbInspectUser);
		}

		private void tbInspectUser_TextChanged(object sender, EventArgs e) {
			// The field and Save go by ref, so TextBoxChanged can store the text in misc and
			// enable Save.
			if (!skip) pub.rw.TextBoxChanged(tbInspectUser, ref misc.InspectUser, ref btSave);
		}

		private void tbInspectPass_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInspectPass, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInspectPass_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbInspectPass);
		}

		private void tbInspectPass_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbInspectPass, ref misc.InspectPass, ref btSave);
		}

		private void tbInspectAdminPass_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInspectAdminPass, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInspectAdminPass_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbInspectAdminPass);
		}

		private void tbInspectAdminPass_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbInspectAdminPass, ref misc.InspectAdminPass, ref btSave);
		}

	}
}
