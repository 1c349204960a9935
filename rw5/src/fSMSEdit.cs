/*
 * Edits one text-message carrier record, its name and its address domain, and saves it through
 * pub.cSMS over the form's OleDb connection. PopFields copies the record into the text boxes.
 * While it does so, skip is set, so the TextChanged handlers do not count the load as an edit. The
 * Save button's Enabled state is the unsaved-changes flag. CheckSave reads it before closing or
 * moving with Prev/Next. SaveInfo validates and stamps the record, then refreshes the shared
 * pub.sms and pub.set.sms copies.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// One cell-phone carrier: its name and the e-mail domain that turns a phone number into a text message to it.
	/// </summary>
	public partial class fSMSEdit : Form {
		private const string HELP_FILE = "set_sms_edit.aspx";
		private OleDbConnection cnn = new OleDbConnection();
		private rw.dll.cSMS.SMS sms;
		/// <summary>
		/// True only inside PopFields, so that text written from the record is not treated as an
		/// edit.
		/// </summary>
		private bool skip = false;

		public fSMSEdit(rw.dll.cSMS.SMS SMS) {
			InitializeComponent();
			// Every load, duplicate check and save in this form goes through this connection.
			cnn = pub.cMain.SetCnn(false);
			sms = SMS;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// F1 opens help from any control; returning true keeps the key from reaching the
			// focused control.
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fSMSEdit_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			PopFields();
			SetToolTips();
		}

		private void fSMSEdit_FormClosing(object sender, FormClosingEventArgs e) {
			// CheckSave returns false when the user picks Cancel or a save fails, and the form
			// then stays open.
			if (!CheckSave()) {
				e.Cancel = true;
				return;
			}
			// Back to the list, which reloads and selects this record.
			if (pub.fSMSSel != null) pub.fSMSSel.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; false when the user keeps the record open.
		/// </summary>
		private bool CheckSave() {
			// Yes closes only if SaveInfo succeeds. No clears the flag so that a later check does
			// not ask again. Cancel, or dismissing the box, keeps the record open.
			if (!btSave.Enabled) return true;
			switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
				case DialogResult.Yes:
					return SaveInfo();
				case DialogResult.No:
					btSave.Enabled = false;
					return true;
				default:
					return false;
			}
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					// The form stays open here, so the footer shows the Updated stamp that
					// SaveInfo just set.
					pub.rw.SetUpdated(lblUpdated, sms.Updated);
					btClose.Focus();
				}
			}
		}

		private void btPrev_Click(object sender, EventArgs e) {
			MoveTo(pub.rw.GetPrevID(pub.cSMS.Record, pub.fSMSSel.dgv.Rows.Count));
		}

		private void btNext_Click(object sender, EventArgs e) {
			MoveTo(pub.rw.GetNextID(pub.cSMS.Record, pub.fSMSSel.dgv.Rows.Count));
		}

		/// <summary>
		/// Opens the record of row Record of the list, after offering to save this one.
		/// </summary>
		private void MoveTo(int Record) {
			// Nothing changes unless the list still exists, the index is a valid row (-1 and
			// Rows.Count are refused) and the save prompt lets the move go ahead; only then are
			// Record and sms replaced, reloaded by the row's SMSID.
			if (pub.fSMSSel == null || Record < 0 || Record >= pub.fSMSSel.dgv.Rows.Count || !CheckSave()) return;
			pub.cSMS.Record = Record;
			int id = Convert.ToInt32(pub.fSMSSel.dgv.Rows[Record].Cells["SMSID"].Value);
			sms = pub.cSMS.GetSMS(pub.CID, id, cnn, false, ref pub.err);
			PopFields();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void PopFields() {
			skip = true;
			// The carriers that come with the program keep their entries.
			gbSMS.Enabled = !sms.Locked;
			tbCarrier.Text = sms.Carrier;
			tbURLString.Text = sms.URLString;
			pub.rw.SetUpdated(lblUpdated, sms.Updated);
			// Prev and Next walk the list round, so they serve a record opened from a list of two
			// or more.
			bool list = pub.fSMSSel != null && pub.cSMS.Record >= 0 && pub.fSMSSel.dgv.Rows.Count > 1;
			btPrev.Enabled = list;
			btNext.Enabled = list;
			// A freshly loaded record always starts with no unsaved changes.
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Checks the record, saves it and refreshes the program's copy of the list.
		/// </summary>
		private bool SaveInfo() {
			// An expired program refuses before validation, so nothing is stamped or written.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			if (!CheckValidData()) return false;
			// The stamp is set before writing, so the stored row and the footer carry the save
			// time.
			sms.Updated = DateTime.Now.ToString();
			if (pub.cSMS.SaveSMS(pub.CID, ref sms, cnn, false, ref pub.err)) {
				// After a successful save, the shared copies are refreshed so other forms see the
				// new carrier list.
				pub.sms = sms;
				pub.set.sms = pub.cSMS.GetSMSArray(pub.CID, cnn, false, ref pub.err);
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.sSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		private bool CheckValidData() {
			// Checks stop at the first failure and focus that box: blank carrier, blank address,
			// carrier in use, then address in use. The in-use checks are passed this record's
			// SMSID.
			if (sms.Carrier == null || sms.Carrier.Trim() == "") { Invalid(tbCarrier, Resources.msgInvalidData); return false; }
			if (sms.URLString == null || sms.URLString.Trim() == "") { Invalid(tbURLString, Resources.msgInvalidData); return false; }
			if (pub.cSMS.CheckDupSMS(pub.CID, sms.SMSID, sms.Carrier, cnn, false, ref pub.err)) { Invalid(tbCarrier, Resources.msgInvalidData); return false; }
			if (pub.cSMS.CheckDupURLString(pub.CID, sms.SMSID, sms.URLString, cnn, false, ref pub.err)) { Invalid(tbURLString, Resources.msgInvalidData); return false; }
			return true;
		}

		private void Invalid(Control c, string msg) {
			pub.sdr_forms.avMessageBox(this, msg, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
			c.Focus();
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// The ToolTip is shared, so tips left by other forms are cleared first.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttSMSSetSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttSMSEditClose);
				pub.set.tt.SetToolTip(tbCarrier, ResourcesTT.ttSMSSetCarrier);
				pub.set.tt.SetToolTip(tbURLString, ResourcesTT.ttSMSSetURLString);
			}
		}

		private void tbCarrier_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCarrier, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCarrier_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCarrier);
		}

		private void tbCarrier_TextChanged(object sender, EventArgs e) {
			// The record's field is passed by reference together with the Save button.
			if (!skip) pub.rw.TextBoxChanged(tbCarrier, ref sms.Carrier, ref btSave);
		}

		private void tbURLString_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbURLString, pub.set.av.colors.ControlFocus.color);
		}

		private void tbURLString_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbURLString);
		}

		private void tbURLString_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbURLString, ref sms.URLString, ref btSave);
		}

	}
}
