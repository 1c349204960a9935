/*
 * Edits one holiday record passed in by the caller and saves it through pub.cHoliday. PopFields
 * copies the record into the controls while skip is set, so the change handlers don't write back
 * or enable Save. After that, each edit is written straight into the holiday fields and enables
 * btSave. Closing the form and moving with Prev or Next both go through CheckSave first. Prev and
 * Next step through the rows of the list form's grid, with pub.cHoliday.Record as the current row
 * index.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// One holiday: its name and short name (shown in the schedule), date, whether it recurs every year and whether the shop is closed. The built-in holidays keep their computed dates.
	/// </summary>
	public partial class fHolidayEdit : Form {
		private const string HELP_FILE = "set_holiday_edit.aspx";
		/// <summary>
		/// Replaced in the constructor by SetCnn; every load, duplicate check and save on this form
		/// uses it.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		private rw.dll.cHoliday.Holidays holiday;
		/// <summary>
		/// True while code sets the controls, so the change handlers neither copy values back nor
		/// enable Save.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Stores holds the ids of the locations the record belongs to, "|1|3|"; empty means every
		/// location.
		/// </summary>

		public fHolidayEdit(rw.dll.cHoliday.Holidays Holiday) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			holiday = Holiday;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// F1 opens the same help page as the help link; returning true keeps the key from the
			// focused control.
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fHolidayEdit_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// Records belong to chosen locations only in a multi-location shop.
			chkAllLoc.Visible = pub.set.modules.ML;
			llAllLoc.Visible = pub.set.modules.ML;
			PopFields();
			SetToolTips();
		}

		private void fHolidayEdit_FormClosing(object sender, FormClosingEventArgs e) {
			// The form stays open when the user picks Cancel or the save fails.
			if (!CheckSave()) {
				e.Cancel = true;
				return;
			}
			// Back to the list, which reloads and selects this record.
			if (pub.fHolidaySel != null) pub.fHolidaySel.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; false when the user keeps the record open.
		/// </summary>
		private bool CheckSave() {
			// Save is disabled when nothing has changed since the last load or save, so there is
			// nothing to ask about.
			if (!btSave.Enabled) return true;
			switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
				case DialogResult.Yes:
					// Yes lets the form close or move only if SaveInfo succeeds; a failed check
					// keeps this record open.
					return SaveInfo();
				case DialogResult.No:
					// No discards the edits; disabling Save keeps a later CheckSave from asking
					// again.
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
					// When the form stays open, it shows the Updated stamp that SaveInfo just set.
					pub.rw.SetUpdated(lblUpdated, holiday.Updated);
					btClose.Focus();
				}
			}
		}

		private void btPrev_Click(object sender, EventArgs e) {
			// GetPrevID works from the current row and the row count; MoveTo ignores any result
			// outside the grid.
			MoveTo(pub.rw.GetPrevID(pub.cHoliday.Record, pub.fHolidaySel.dgv.Rows.Count));
		}

		private void btNext_Click(object sender, EventArgs e) {
			MoveTo(pub.rw.GetNextID(pub.cHoliday.Record, pub.fHolidaySel.dgv.Rows.Count));
		}

		/// <summary>
		/// Opens the record of row Record of the list, after offering to save this one.
		/// </summary>
		private void MoveTo(int Record) {
			// CheckSave comes last, so the user is asked about saving only for a move that can
			// happen; Cancel leaves Record unchanged.
			if (pub.fHolidaySel == null || Record < 0 || Record >= pub.fHolidaySel.dgv.Rows.Count || !CheckSave()) return;
			pub.cHoliday.Record = Record;
			// Only the id comes from the grid; the record itself is reloaded from the database.
			int id = Convert.ToInt32(pub.fHolidaySel.dgv.Rows[Record].Cells["HolidayID"].Value);
			holiday = pub.cHoliday.GetHoliday(pub.CID, id, cnn, false, ref pub.err);
			PopFields();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void PopFields() {
			skip = true;
			// CheckAllLoc compares Stores with the full list in arrCoAll.
			chkAllLoc.Checked = pub.cCo.CheckAllLoc(holiday.Stores, pub.arrCoAll);
			// A built-in holiday's date is computed each year.
			dtDate.Enabled = !holiday.Locked;
			chkRecurring.Enabled = !holiday.Locked;
			// A HolidayID of 0 marks a record that hasn't been saved yet.
			Text = holiday.HolidayID == 0 ? Resources.holidayNew : Resources.holidayEdit;
			tbHoliday.Text = holiday.Holiday;
			tbShortName.Text = holiday.ShortName;
			// An empty or invalid Date leaves the picker at its previous value.
			if (pub.sr.IsDate(holiday.Date)) dtDate.Value = Convert.ToDateTime(holiday.Date);
			chkRecurring.Checked = holiday.Recurring;
			chkClosed.Checked = holiday.Closed;
			pub.rw.SetUpdated(lblUpdated, holiday.Updated);
			// Prev and Next walk the list round, so they serve a record opened from a list of two
			// or more.
			bool list = pub.fHolidaySel != null && pub.cHoliday.Record >= 0 && pub.fHolidaySel.dgv.Rows.Count > 1;
			btPrev.Enabled = list;
			btNext.Enabled = list;
			// Setting the controls above may have enabled Save, so it is reset here.
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Checks the record, saves it and refreshes the program's copy of the list.
		/// </summary>
		private bool SaveInfo() {
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			if (!CheckValidData()) return false;
			// The record is stamped before saving, so the saved copy carries the same Updated
			// value that btSave_Click shows.
			holiday.Updated = DateTime.Now.ToString();
			if (pub.cHoliday.SaveHoliday(pub.CID, ref holiday, cnn, false, ref pub.err)) {
				pub.holiday = holiday;
				// After a successful save, pub.holiday holds this record and pub.set.holiday is
				// reloaded for the current company.
				pub.set.holiday = pub.cHoliday.GetHolidayArray(pub.CID, pub.co.CompanyID, false, pub.set.modules.ML, cnn, false, ref pub.err);
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.holidaySSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		private bool CheckValidData() {
			// Checks run in order and stop at the first failure, which shows a message and focuses
			// the control at fault; the duplicate checks query the database, so they run last.
			if (holiday.Holiday == null || holiday.Holiday.Trim() == "") { Invalid(tbHoliday, Resources.holidayReq); return false; }
			// Both names reject a single quote.
			if (holiday.Holiday.IndexOf("'") != -1) { Invalid(tbHoliday, Resources.holidayQuote); return false; }
			if (holiday.ShortName == null || holiday.ShortName.Trim() == "") { Invalid(tbShortName, Resources.holidayReqShortName); return false; }
			if (holiday.ShortName.IndexOf("'") != -1) { Invalid(tbShortName, Resources.holidayQuoteInShortName); return false; }
			if (!pub.sr.IsDate(holiday.Date)) { Invalid(dtDate, Resources.holidayReqDate); return false; }
			// Both duplicate checks pass this record's HolidayID, which is 0 for a new record.
			if (pub.cHoliday.CheckDupHoliday(pub.CID, holiday.HolidayID, holiday.Holiday, cnn, false, ref pub.err)) { Invalid(tbHoliday, Resources.holidayDup); return false; }
			if (pub.cHoliday.CheckDupShortName(pub.CID, holiday.HolidayID, holiday.ShortName, cnn, false, ref pub.err)) { Invalid(tbShortName, Resources.holidayDupShortName); return false; }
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
			// Ticking sets Stores to empty, meaning every location. Unticking limits it to the
			// current company; for example, CompanyID 3 gives "|3|".
			holiday.Stores = chkAllLoc.Checked ? "" : "|" + pub.co.CompanyID + "|";
			pub.rw.CheckBoxChanged(chkAllLoc, skip);
			btSave.Enabled = true;
		}

		private void llAllLoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			using (fSelLoc f = new fSelLoc()) {
				if (f.ShowDialog(this) == DialogResult.OK) {
					// Choosing every location, or getting a null list back, stores "" (for
					// example, 3 of 3 chosen); otherwise GetStoresFromCoIDs builds the list.
					holiday.Stores = pub.AllLocCoIDs == null || pub.AllLocCoIDs.Length == pub.arrCoAll.Length ? "" : pub.cCo.GetStoresFromCoIDs(pub.AllLocCoIDs);
					// skip keeps chkAllLoc_CheckedChanged from replacing the Stores that were just
					// chosen.
					skip = true;
					chkAllLoc.Checked = pub.cCo.CheckAllLoc(holiday.Stores, pub.arrCoAll);
					skip = false;
					btSave.Enabled = true;
				}
			}
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// pub.set.tt is shared, so tips left by other forms are cleared first.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttHolEditSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttHolEditClose);
				pub.set.tt.SetToolTip(tbHoliday, ResourcesTT.ttHolEditHoliday);
				pub.set.tt.SetToolTip(tbShortName, ResourcesTT.ttHolEditShort);
				pub.set.tt.SetToolTip(dtDate, ResourcesTT.ttHolEditDate);
				pub.set.tt.SetToolTip(chkRecurring, ResourcesTT.ttHolEditRec);
				pub.set.tt.SetToolTip(chkClosed, ResourcesTT.ttHolEditClosed);
				pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttHolEditAll);
				pub.set.tt.SetToolTip(llAllLoc, ResourcesTT.ttHolEditAllLink);
			}
		}

		private void tbHoliday_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbHoliday, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHoliday_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbHoliday);
		}

		private void tbHoliday_TextChanged(object sender, EventArgs e) {
			// TextBoxChanged writes the text into holiday.Holiday by reference and can enable
			// Save.
			if (!skip) pub.rw.TextBoxChanged(tbHoliday, ref holiday.Holiday, ref btSave);
		}

		private void tbShortName_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbShortName, pub.set.av.colors.ControlFocus.color);
		}

		private void tbShortName_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbShortName);
		}

		private void tbShortName_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbShortName, ref holiday.ShortName, ref btSave);
		}

		private void dtDate_ValueChanged(object sender, EventArgs e) {
			// The date and check box handlers pass skip to the helper instead of testing it here.
			pub.rw.ValueChangedDateTime(dtDate, ref holiday.Date, btSave, skip);
		}

		private void dtDate_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownDateTime(btSave, e);
		}

		private void chkRecurring_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkRecurring, ref holiday.Recurring, btSave, skip);
		}

		private void chkClosed_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkClosed, ref holiday.Closed, btSave, skip);
		}

	}
}
