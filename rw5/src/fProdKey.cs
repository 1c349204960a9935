/*
 * Shows and edits the product key and registered name in a modal dialog. On load the stored
 * corporate key goes through CheckKey and, if it passes, PopFields fills the read-only program,
 * users, expiry and module fields; Validate does the same for the typed key without saving. OK
 * re-checks the typed key and applies the entry rules before writing key, name and modules into
 * the shared pub state and saving the corporate record. Escape or Close ends the dialog with
 * Cancel and saves nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using rw_security.dll;

namespace rw5 {
	/// <summary>
	/// Enters the product key. The key is checked by rw_security: a demo key, or a key whose
	/// structure (check digits) is right and whose modules decode. Validate shows what the key
	/// enables; OK saves it with the registered name to the corporate record and takes its
	/// modules. MaxUsers is set when the seat count was exceeded, and marks the user count.
	/// </summary>
	public partial class fProdKey : Form {
		/// <summary>
		/// Help page used by both the F1 key and the Help link.
		/// </summary>
		private const string HELP_FILE = "main_product_key.aspx";
		/// <summary>
		/// When true, Load colours the users box with the secure colours to draw attention to the
		/// seat count.
		/// </summary>
		private bool maxUsers = false;
		private bool skip = false;

		public fProdKey(bool MaxUsers) {
			InitializeComponent();
			maxUsers = MaxUsers;
		}

		/// <summary>
		/// F1 is caught at form level whatever control has focus; returning true stops the key
		/// going any further.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fProdKey_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// skip stays true until the fields are filled, so chkAddNewStore_CheckedChanged plays
			// no sound for changes made by code in this window.
			skip = true;
			tbRegTo.Text = pub.corp.RegTo;
			// The stored key may not be upper case, because it did not come through the
			// upper-casing text box; CheckKey upper-cases it before checking.
			tbProdKey.Text = pub.corp.ProdKey;
			chkSQL.Checked = pub.SQLServer;
			cRWSecurity.Modules modules = new cRWSecurity.Modules();
			// An invalid or empty stored key leaves every info field blank rather than showing an
			// error.
			if (CheckKey(tbProdKey.Text, ref modules)) {
				PopFields(modules);
			}
			if (maxUsers) {
				tbUsers.BackColor = pub.colorSecureB;
				tbUsers.ForeColor = pub.colorSecureF;
			}
			skip = false;
			SetToolTips();
		}

		private void fProdKey_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// True for one of the demo keys the security part defines, or for a key of the right
		/// structure whose modules decode. A key too short to decode is not valid.
		/// </summary>
		private bool CheckKey(string Key, ref cRWSecurity.Modules modules) {
			// Null, empty and all-blank keys fail here without calling the security code.
			if (Key == null || Key.Trim() == "") return false;
			// For example, " ab12 " is checked as "AB12".
			Key = Key.Trim().ToUpper();
			try {
				if (!pub.rw_security.ValidateProductKey(Key, ref modules)) return false;
				// Demo keys pass on the first check alone; only non-demo keys also need the
				// structure check against their user count. Any exception from either call counts
				// as an invalid key.
				return modules.Demo || pub.rw_security.ValidateKeyStructure(Key, modules.users);
			} catch {
				return false;
			}
		}

		private void PopFields(cRWSecurity.Modules modules) {
			// Moto wins over Boat, and Auto is the fallback. A boat key with the tire program
			// shows the boat text, then " - ", then the tire text.
			if (modules.Moto) tbType.Text = rw.dll.Properties.Resources.prodKeyMoto;
			else if (modules.Boat) tbType.Text = rw.dll.Properties.Resources.prodKeyBoat;
			else tbType.Text = rw.dll.Properties.Resources.prodKeyAuto;
			if (modules.TireProgram) tbType.Text += " - " + rw.dll.Properties.Resources.prodKeyTire;
			tbUsers.Text = modules.users.ToString();
			// Cleared first, so a demo key, or a failed expiry lookup, leaves the box empty
			// instead of showing the last key's date.
			tbExpires.Text = "";
			if (!modules.Demo) {
				string date = null;
				try {
					// Uses the text box rather than the modules, so the text must still hold the
					// key that was just checked.
					pub.rw_security.CheckProgramExpired(ref date, tbProdKey.Text.Trim().ToUpper(), pub.corp.RenewalCode);
					tbExpires.Text = date;
				} catch {
				}
			}
			// These boxes have AutoCheck off, so only this method changes them.
			chkDemo.Checked = modules.Demo;
			chkExpress.Checked = modules.Express;
			chkTire.Checked = modules.TireProgram;
			chkELibrary.Checked = modules.ELibrary;
			chkCRM.Checked = modules.CRM;
			chkEOrder.Checked = modules.EOrder;
			chkAcct.Checked = modules.Accounting;
			chkML.Checked = modules.ML;
			chkPaperless.Checked = modules.Paperless;
			chkImaging.Checked = modules.Imaging;
			chkEInspect.Checked = modules.EInspect;
			chkBackup.Checked = modules.OffsiteBackup;
			// Only multi-location keys can add a store.
			chkAddNewStore.Enabled = modules.ML;
		}

		private void btValidate_Click(object sender, EventArgs e) {
			cRWSecurity.Modules modules = new cRWSecurity.Modules();
			// Checks and displays only; nothing is saved until OK.
			if (CheckKey(tbProdKey.Text, ref modules)) {
				PopFields(modules);
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
			} else {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.prodKeyInvalidProdKey, rw.dll.Properties.Resources.prodKeyInvalidProdKeyCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				tbProdKey.Focus();
			}
		}

		/// <summary>
		/// Saves a valid key. A full licence needs the registered name, and a store that holds a
		/// full licence cannot go back to a demo key.
		/// </summary>
		private void btOK_Click(object sender, EventArgs e) {
			string key = tbProdKey.Text.Trim().ToUpper();
			cRWSecurity.Modules modules = new cRWSecurity.Modules();
			// The key is checked again here, so OK does not depend on Validate having been
			// pressed.
			if (!CheckKey(key, ref modules)) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.prodKeyInvalidProdKey, rw.dll.Properties.Resources.prodKeyInvalidProdKeyCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				tbProdKey.Focus();
				return;
			}
			if (!modules.Demo && tbRegTo.Text.Trim() == "") {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.prodKeyReqRegTo, rw.dll.Properties.Resources.prodKeyInvalidProdKeyCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				tbRegTo.Focus();
				return;
			}
			cRWSecurity.Modules current = new cRWSecurity.Modules();
			// The check is against the saved key, not the text box. If the saved key is empty or
			// invalid, CheckKey returns false and a demo key is accepted.
			if (modules.Demo && CheckKey(pub.corp.ProdKey, ref current) && !current.Demo) {
				pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.prodKeyNoRealToDemo, rw.dll.Properties.Resources.prodKeyNoRealToDemoCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				return;
			}
			// modules.ML is tested again because the box stays enabled from an earlier
			// multi-location key even after the text changes to a key without it. The prompt
			// defaults to No.
			if (chkAddNewStore.Checked && modules.ML) {
				if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.prodKeyAddStore, rw.dll.Properties.Resources.prodKeyAddStoreCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
					// Set only to true here; choosing No leaves any earlier value.
					pub.AddNewStore = true;
				}
			}
			// The pub fields are updated before SaveCorporate, which saves them from pub.corp.
			pub.corp.ProdKey = key;
			pub.corp.RegTo = tbRegTo.Text.Trim();
			pub.set.modules = modules;
			pub.cCorp.SaveCorporate(pub.CID, ref pub.corp, pub.rwCnn.cnn, false, ref pub.err);
			pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
			// Setting DialogResult closes the modal form and tells the caller the key was saved.
			DialogResult = DialogResult.OK;
		}

		private void llUsers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			fLicense f = new fLicense();
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			f.ShowDialog(this);
			f.Dispose();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Shared by the registered-name and product-key boxes to highlight the one with focus.
		/// </summary>
		private void tb_Enter(object sender, EventArgs e) {
			((TextBox)sender).BackColor = pub.set.av.colors.ControlFocus.color;
		}

		/// <summary>
		/// Goes back to the system window colour, not to any colour the box had before.
		/// </summary>
		private void tb_Leave(object sender, EventArgs e) {
			((TextBox)sender).BackColor = Color.FromKnownColor(KnownColor.Window);
		}

		private void chkAddNewStore_CheckedChanged(object sender, EventArgs e) {
			if (!skip) {
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAddNewStore.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
			}
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// The tooltip object is shared, so earlier tips are cleared before this form's
				// tips are added. With tooltips off, nothing is changed.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(tbProdKey, rw.dll.Properties.ResourcesTT.ttProdKey);
				pub.set.tt.SetToolTip(tbRegTo, rw.dll.Properties.ResourcesTT.ttProdKeyRegTo);
				pub.set.tt.SetToolTip(tbType, rw.dll.Properties.ResourcesTT.ttProdKeyType);
				pub.set.tt.SetToolTip(tbUsers, rw.dll.Properties.ResourcesTT.ttProdKeyUsers);
				pub.set.tt.SetToolTip(llUsers, rw.dll.Properties.ResourcesTT.ttProdKeyUsersLink);
				pub.set.tt.SetToolTip(tbExpires, rw.dll.Properties.ResourcesTT.ttProdKeyExpires);
				pub.set.tt.SetToolTip(chkDemo, rw.dll.Properties.ResourcesTT.ttProdKeyDemo);
				pub.set.tt.SetToolTip(chkExpress, rw.dll.Properties.ResourcesTT.ttProdKeyExpress);
				pub.set.tt.SetToolTip(chkTire, rw.dll.Properties.ResourcesTT.ttProdKeyTire);
				pub.set.tt.SetToolTip(chkELibrary, rw.dll.Properties.ResourcesTT.ttProdKeyELibrary);
				pub.set.tt.SetToolTip(chkCRM, rw.dll.Properties.ResourcesTT.ttProdKeyCRM);
				pub.set.tt.SetToolTip(chkEOrder, rw.dll.Properties.ResourcesTT.ttProdKeyEOrder);
				pub.set.tt.SetToolTip(chkAcct, rw.dll.Properties.ResourcesTT.ttProdKeyAcct);
				pub.set.tt.SetToolTip(chkML, rw.dll.Properties.ResourcesTT.ttProdKeyML);
				pub.set.tt.SetToolTip(chkPaperless, rw.dll.Properties.ResourcesTT.ttProdKeyPaperless);
				pub.set.tt.SetToolTip(chkImaging, rw.dll.Properties.ResourcesTT.ttProdKeyImaging);
				pub.set.tt.SetToolTip(chkEInspect, rw.dll.Properties.ResourcesTT.ttProdKeyEInspect);
				pub.set.tt.SetToolTip(chkBackup, rw.dll.Properties.ResourcesTT.ttProdKeyBackup);
				pub.set.tt.SetToolTip(chkSQL, rw.dll.Properties.ResourcesTT.ttProdKeySQL);
				pub.set.tt.SetToolTip(chkAddNewStore, rw.dll.Properties.ResourcesTT.ttProdKeyAddNewStore);
				pub.set.tt.SetToolTip(btValidate, rw.dll.Properties.ResourcesTT.ttProdKeyValidate);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttProdKeyClose);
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
