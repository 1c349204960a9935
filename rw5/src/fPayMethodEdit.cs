/*
 * Edits one payment-method record in place: the record object passed in, or fetched in MoveTo, is
 * the form's working copy, and every control handler writes straight into its fields. PopFields
 * copies the record into the controls with skip raised, so filling them counts as no edit. After
 * that, any user change enables btSave, and that flag is the form's only unsaved-changes marker.
 * CheckSave reads the flag before closing or moving to another row, and SaveInfo validates,
 * stores, and then refreshes the shared payment-method arrays. Prev and Next step through the rows
 * of pub.fPayMethodSel.dgv using the row index kept in pub.cPayMethod.Record.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// One payment method: its title, its kind and whether it is hidden. The built-in methods keep their kind.
	/// </summary>
	public partial class fPayMethodEdit : Form {
		private const string HELP_FILE = "set_pay_method_edit.aspx";
		private OleDbConnection cnn = new OleDbConnection();
		private rw.dll.cPayMethod.PaymentMethod payMethod;
		/// <summary>
		/// While true, control events raised by code are not treated as user edits; PopFields and
		/// llAllLoc_LinkClicked set it and then clear it.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Stores holds the ids of the locations the record belongs to, "|1|3|"; empty means every
		/// location.
		/// </summary>

		public fPayMethodEdit(rw.dll.cPayMethod.PaymentMethod PayMethod) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			payMethod = PayMethod;
		}

		/// <summary>
		/// F1 opens the same help page as the Help link; returning true stops the key from going
		/// further.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fPayMethodEdit_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// Records belong to chosen locations only in a multi-location shop.
			chkAllLoc.Visible = pub.set.modules.ML;
			llAllLoc.Visible = pub.set.modules.ML;
			// PopFields runs before SetToolTips, and after the location controls' visibility is
			// set.
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Returning with e.Cancel set keeps the form open when the user cancels the save prompt or
		/// the save fails.
		/// </summary>
		private void fPayMethodEdit_FormClosing(object sender, FormClosingEventArgs e) {
			if (!CheckSave()) {
				e.Cancel = true;
				return;
			}
			// Back to the list, which reloads and selects this record.
			if (pub.fPayMethodSel != null) pub.fPayMethodSel.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; false when the user keeps the record open.
		/// </summary>
		private bool CheckSave() {
			// A disabled Save button means there is nothing to save, so no prompt is shown.
			if (!btSave.Enabled) return true;
			switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
				case DialogResult.Yes:
					// A failed save returns false, so the close or move is abandoned and the edits
					// stay on screen.
					return SaveInfo();
				case DialogResult.No:
					// Clearing the flag means a later CheckSave, such as the one in FormClosing,
					// does not ask a second time.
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
				// The close passes FormClosing at once, because btSave was just disabled and
				// CheckSave returns true.
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					pub.rw.SetUpdated(lblUpdated, payMethod.Updated);
					btClose.Focus();
				}
			}
		}

		private void btPrev_Click(object sender, EventArgs e) {
			// pub.fPayMethodSel is read without a null check; PopFields enables these buttons only
			// when it is not null.
			MoveTo(pub.rw.GetPrevID(pub.cPayMethod.Record, pub.fPayMethodSel.dgv.Rows.Count));
		}

		private void btNext_Click(object sender, EventArgs e) {
			MoveTo(pub.rw.GetNextID(pub.cPayMethod.Record, pub.fPayMethodSel.dgv.Rows.Count));
		}

		/// <summary>
		/// Opens the record of row Record of the list, after offering to save this one.
		/// </summary>
		private void MoveTo(int Record) {
			// The bounds are checked before CheckSave, so a row index outside the list never
			// triggers the save prompt.
			if (pub.fPayMethodSel == null || Record < 0 || Record >= pub.fPayMethodSel.dgv.Rows.Count || !CheckSave()) return;
			pub.cPayMethod.Record = Record;
			// The id comes from the PayMethodID cell of the grid row, so rows must keep that
			// column.
			int id = Convert.ToInt32(pub.fPayMethodSel.dgv.Rows[Record].Cells["PayMethodID"].Value);
			payMethod = pub.cPayMethod.GetPayMethod(pub.CID, id, cnn, false, ref pub.err);
			PopFields();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void PopFields() {
			skip = true;
			chkAllLoc.Checked = pub.cCo.CheckAllLoc(payMethod.Stores, pub.arrCoAll);
			// Every child of pnlPayType is cast to RadioButton. Clearing them all first means a
			// PayType outside 1 to 5 leaves none checked.
			foreach (Control c in pnlPayType.Controls) ((RadioButton)c).Checked = false;
			// The program's own methods (kind 0) keep their kind.
			pnlPayType.Enabled = !(payMethod.Locked || (payMethod.PayMethodID != 0 && payMethod.PayType == 0));
			Text = payMethod.PayMethodID == 0 ? Resources.payMethodNew : Resources.payMethodEdit;
			tbTitle.Text = payMethod.Title;
			if (payMethod.PayType == 1) rbCash.Checked = true;
			if (payMethod.PayType == 2) rbCheck.Checked = true;
			if (payMethod.PayType == 3) rbCC.Checked = true;
			if (payMethod.PayType == 4) rbATM.Checked = true;
			if (payMethod.PayType == 5) rbOther.Checked = true;
			chkHide.Checked = payMethod.Hide;
			pub.rw.SetUpdated(lblUpdated, payMethod.Updated);
			// Prev and Next walk the list round, so they serve a record opened from a list of two
			// or more.
			bool list = pub.fPayMethodSel != null && pub.cPayMethod.Record >= 0 && pub.fPayMethodSel.dgv.Rows.Count > 1;
			btPrev.Enabled = list;
			btNext.Enabled = list;
			// Filling the controls must not leave the record marked as changed.
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Checks the record, saves it and refreshes the program's copy of the list.
		/// </summary>
		private bool SaveInfo() {
			// An expired state blocks saving before any validation runs.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			if (!CheckValidData()) return false;
			// The timestamp is set before saving, so the stored record and the lblUpdated text
			// shown after saving agree.
			payMethod.Updated = DateTime.Now.ToString();
			if (pub.cPayMethod.SavePayMethod(pub.CID, ref payMethod, cnn, false, ref pub.err)) {
				pub.payMethod = payMethod;
				// Both shared arrays are rebuilt after a save, with false and then true as the
				// third argument, so lists elsewhere see the new title, kind and Hide value.
				pub.set.arrPayMethod = pub.cPayMethod.GetPayMethodArray(pub.CID, pub.co.CompanyID, false, false, pub.set.modules.ML, cnn, false, ref pub.err);
				pub.set.arrPayMethodAll = pub.cPayMethod.GetPayMethodArray(pub.CID, pub.co.CompanyID, true, false, pub.set.modules.ML, cnn, false, ref pub.err);
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.payMethodSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		private bool CheckValidData() {
			// The checks run in order, and the database duplicate query comes last, so it runs
			// only when the local checks pass.
			if (payMethod.Title == null || payMethod.Title.Trim() == "") { Invalid(tbTitle, Resources.payMethodReq); return false; }
			if (payMethod.Title.IndexOf("'") != -1) { Invalid(tbTitle, Resources.payMethodQuote); return false; }
			// Kind 0 is accepted only for a locked record. A new record, with PayMethodID 0,
			// starts with pnlPayType enabled and must have a button picked.
			if (payMethod.PayType == 0 && !payMethod.Locked) { Invalid(pnlPayType, Resources.payMethodReqType); return false; }
			// The record's own PayMethodID is passed along with the title, which lets a record
			// keep its current title.
			if (pub.cPayMethod.CheckDupPayMethod(pub.CID, payMethod.PayMethodID, payMethod.Title, cnn, false, ref pub.err)) { Invalid(tbTitle, Resources.payMethodDup); return false; }
			return true;
		}

		private void Invalid(Control c, string msg) {
			pub.sdr_forms.avMessageBox(this, msg, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
			c.Focus();
		}

		/// <summary>
		/// Every location, or (unticked) this location only; the link picks the locations.
		/// </summary>
		private void chkAllLoc_CheckedChanged(object sender, EventArgs e) {
			if (skip) return;
			// Unticking limits the record to the current company; for a CompanyID of 7, Stores
			// becomes "|7|".
			payMethod.Stores = chkAllLoc.Checked ? "" : "|" + pub.co.CompanyID + "|";
			pub.rw.CheckBoxChanged(chkAllLoc, skip);
			btSave.Enabled = true;
		}

		private void llAllLoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			using (fSelLoc f = new fSelLoc()) {
				if (f.ShowDialog(this) == DialogResult.OK) {
					// Choosing every location, or returning a null selection, stores the empty
					// string. For example, 3 chosen out of 3 in arrCoAll gives "".
					payMethod.Stores = pub.AllLocCoIDs == null || pub.AllLocCoIDs.Length == pub.arrCoAll.Length ? "" : pub.cCo.GetStoresFromCoIDs(pub.AllLocCoIDs);
					// Without skip, setting chkAllLoc.Checked would run chkAllLoc_CheckedChanged,
					// which would replace the chosen Stores with "" or the single current company.
					skip = true;
					chkAllLoc.Checked = pub.cCo.CheckAllLoc(payMethod.Stores, pub.arrCoAll);
					skip = false;
					btSave.Enabled = true;
				}
			}
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// The shared ToolTip is cleared first, so tips set by other forms do not stay
				// attached to them.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttPayMethodSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPayMethodEditClose);
				pub.set.tt.SetToolTip(tbTitle, ResourcesTT.ttPayMethodTitle);
				pub.set.tt.SetToolTip(rbCash, ResourcesTT.ttPayMethodCash);
				pub.set.tt.SetToolTip(rbCheck, ResourcesTT.ttPayMethodCheck);
				pub.set.tt.SetToolTip(rbCC, ResourcesTT.ttPayMethodCC);
				pub.set.tt.SetToolTip(rbATM, ResourcesTT.ttPayMethodATM);
				pub.set.tt.SetToolTip(rbOther, ResourcesTT.ttPayMethodOther);
				pub.set.tt.SetToolTip(chkHide, ResourcesTT.ttPayMethodHide);
				pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttPayMethodEditAll);
				pub.set.tt.SetToolTip(llAllLoc, ResourcesTT.ttPayMethodAllLocLink);
			}
		}

		private void tbTitle_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTitle, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTitle_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTitle);
		}

		private void tbTitle_TextChanged(object sender, EventArgs e) {
			// The skip check is made here, before the helper runs, so text set by PopFields does
			// not enable Save.
			if (!skip) pub.rw.TextBoxChanged(tbTitle, ref payMethod.Title, ref btSave);
		}

		private void rbCash_CheckedChanged(object sender, EventArgs e) {
			// Each button passes its own PayType number, 1 to 5, which matches the values
			// PopFields reads back into the buttons.
			pub.rw.RadioButtonCheckChanged(rbCash, ref payMethod.PayType, 1, btSave, skip);
		}

		private void rbCheck_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbCheck, ref payMethod.PayType, 2, btSave, skip);
		}

		private void rbCC_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbCC, ref payMethod.PayType, 3, btSave, skip);
		}

		private void rbATM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbATM, ref payMethod.PayType, 4, btSave, skip);
		}

		private void rbOther_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbOther, ref payMethod.PayType, 5, btSave, skip);
		}

		private void chkHide_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkHide, ref payMethod.Hide, btSave, skip);
		}

	}
}
