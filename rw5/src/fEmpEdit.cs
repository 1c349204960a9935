/*
 * Edits one employee record in a Windows form and saves it to both the main and the history
 * database. The constructor takes the Employee object. Load fills the pick lists, then PopFields
 * copies every field into the controls while skip is set. After that, each control's handler hands
 * the matching emp field and btSave by ref to a pub.rw helper. CheckValidData and SaveInfo read
 * emp, not the control texts, and btSave's Enabled state is the unsaved-changes flag that
 * CheckSave asks about before closing or moving. A save or delete rebuilds the program-wide
 * employee arrays, and a save also refreshes pub.emp and, when it is the same person, the login
 * copy.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// One employee: name, code and password (which give the access level at login), address and phones, dates, pay, work and commission, and in a multi-location shop the locations. Opened from fEmpSel.
	/// </summary>
	public partial class fEmpEdit : Form {
		/// <summary>
		/// Page name that both F1 and the help link pass with pub.app.HelpURLRoot to
		/// pub.rw.ShowHelp, so the two always open the same page.
		/// </summary>
		private const string HELP_FILE = "emp_edit.aspx";
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// The record on screen. MoveTo replaces it with another row's employee, and the handlers,
		/// CheckValidData, SaveInfo, delete and print all use whatever it holds at that moment.
		/// </summary>
		private rw.dll.cEmp.Employee emp;
		/// <summary>
		/// Set while PopFields and llAllLoc_LinkClicked set controls from code, so handlers can
		/// tell those updates from user edits. It must go back to false afterwards, or the handlers
		/// that test it ignore every later edit.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Stores holds the ids of the locations the record belongs to, "|1|3|"; empty means every
		/// location.
		/// </summary>

		public fEmpEdit(rw.dll.cEmp.Employee Emp) {
			InitializeComponent();
			// Replaces the connection made by the field initializer. This cnn serves the reads,
			// the duplicate checks, the first save and the delete in this form.
			cnn = pub.cMain.SetCnn(false);
			emp = Emp;
		}

		/// <summary>
		/// F1 is caught at form level so it opens help whichever control has focus. Returning true
		/// stops the key going further; every other key goes to the base handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// The combos are filled before PopFields because PopFields checks each stored id against
		/// Items.Count. With empty lists, every index would fall back to -1.
		/// </summary>
		private void fEmpEdit_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// Records belong to chosen locations only in a multi-location shop.
			chkAllLoc.Visible = pub.set.modules.ML;
			llAllLoc.Visible = pub.set.modules.ML;
			pub.cSecurity.PopAccessLevelCombo(cbAccessLevel);
			pub.cEmp.PopEmpPayTypeCombo(cbPayType);
			pub.cEmp.PopRateTypeCombo(cbRateType);
			pub.cState.PopStateCombo(cbState, pub.set.state, true);
			pub.cCountry.PopCountryCombo(cbCountry, pub.set.country, 2);
			// Nobody gives a higher access level than his own.
			cbAccessLevel.Enabled = pub.login.Admin || pub.login.emp.AccessLevelID >= emp.AccessLevelID;
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Closing is cancelled whenever CheckSave returns false, which covers both Cancel at the
		/// save question and a save refused by validation. Either way the user stays on the record.
		/// </summary>
		private void fEmpEdit_FormClosing(object sender, FormClosingEventArgs e) {
			if (!CheckSave()) {
				e.Cancel = true;
				return;
			}
			// The program-wide reference is cleared only once closing is certain, after the save
			// question has passed.
			pub.fEmpEdit = null;
			// Back to the list, which reloads and selects this record.
			if (pub.fEmpSel != null) pub.fEmpSel.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; false when the user keeps the record open.
		/// </summary>
		private bool CheckSave() {
			// btSave is disabled after load, save and delete, so a disabled button means there is
			// nothing to ask about and closing goes ahead.
			if (!btSave.Enabled) return true;
			switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
				case DialogResult.Yes:
					// A refused or failed save returns false too, so the caller keeps the record
					// open for correcting.
					return SaveInfo();
				case DialogResult.No:
					// Clears the flag so the discarded edits are not offered again, for instance
					// by FormClosing after a move.
					btSave.Enabled = false;
					return true;
				default:
					// Cancel, or any other answer, keeps the record open.
					return false;
			}
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				// Cleared before Close so FormClosing's CheckSave passes straight through without
				// asking again.
				btSave.Enabled = false;
				// With AutoCloseSet the form closes after a good save; otherwise it stays, shows
				// the new Updated stamp and moves focus to Close.
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					pub.rw.SetUpdated(lblUpdated, emp.Updated);
					btClose.Focus();
				}
			}
		}

		private void btPrev_Click(object sender, EventArgs e) {
			// The current list row and the row count go to pub.rw.GetPrevID. MoveTo checks the
			// returned row against the list again, so an out-of-range result does nothing.
			MoveTo(pub.rw.GetPrevID(pub.cEmp.Record, pub.fEmpSel.dgv.Rows.Count));
		}

		private void btNext_Click(object sender, EventArgs e) {
			MoveTo(pub.rw.GetNextID(pub.cEmp.Record, pub.fEmpSel.dgv.Rows.Count));
		}

		/// <summary>
		/// Opens the record of row Record of the list, after offering to save this one.
		/// </summary>
		private void MoveTo(int Record) {
			// Nothing happens without a list, for a row outside 0..Count-1 (for example -1 or
			// Count), or when the save question is cancelled. The bounds are tested first, so no
			// question is asked for a move that cannot happen.
			if (pub.fEmpSel == null || Record < 0 || Record >= pub.fEmpSel.dgv.Rows.Count || !CheckSave()) return;
			// Record changes only after CheckSave succeeded, so a cancelled move leaves the list
			// position as it was.
			pub.cEmp.Record = Record;
			// The row supplies only the EmpID; the full record comes from pub.cEmp.GetEmp through
			// cnn.
			int id = Convert.ToInt32(pub.fEmpSel.dgv.Rows[Record].Cells["EmpID"].Value);
			emp = pub.cEmp.GetEmp(pub.CID, id, cnn, false, ref pub.err);
			// PopFields ends by disabling btSave, so the new record starts out unchanged.
			PopFields();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void PopFields() {
			// With skip set, the assignments below still fire the change handlers, but those that
			// test skip do nothing.
			skip = true;
			// Set first so the tick matches emp.Stores. chkAllLoc_CheckedChanged returns at once
			// under skip and leaves Stores as loaded.
			chkAllLoc.Checked = pub.cCo.CheckAllLoc(emp.Stores, pub.arrCoAll);
			// An EmpID of 0 marks a record not yet saved, which can be neither deleted nor
			// printed.
			Text = emp.EmpID == 0 ? Resources.empNew : Resources.empEdit;
			btDelete.Enabled = emp.EmpID != 0;
			btPrint.Enabled = emp.EmpID != 0;
			tbFirst.Text = emp.First;
			tbLast.Text = emp.Last;
			tbEmpCode.Text = emp.EmpCode;
			tbPassword.Text = emp.Password;
			// AccessLevelID is used directly as the combo index, and anything outside -1..Count-1
			// shows no selection. For example, level 5 with four entries gives -1.
			cbAccessLevel.SelectedIndex = (emp.AccessLevelID >= -1 && emp.AccessLevelID < cbAccessLevel.Items.Count) ? emp.AccessLevelID : -1;
			tbSSNo.Text = emp.SSNo;
			tbHireDate.Text = emp.HireDate;
			tbReleaseDate.Text = emp.ReleaseDate;
			chkActive.Checked = emp.Active;
			tbAdd1.Text = emp.Add1;
			tbAdd2.Text = emp.Add2;
			tbCity.Text = emp.City;
			cbState.Text = emp.State;
			tbZip.Text = emp.Zip;
			cbCountry.Text = emp.Country;
			tbHome.Text = emp.Home;
			tbCell.Text = emp.Cell;
			tbAlt.Text = emp.Alt;
			tbEmail.Text = emp.Email;
			tbNotes.Text = emp.Notes;
			// PayTypeID is 1-based against the combo: id 1 selects index 0 and id 3 selects index
			// 2, while 0, negatives and ids above Count show nothing. Its change handler passes
			// true where access level and rate type pass false.
			cbPayType.SelectedIndex = (emp.PayTypeID > 0 && emp.PayTypeID <= cbPayType.Items.Count) ? emp.PayTypeID - 1 : -1;
			// RateTypeID maps straight to the index, as access level does, with the same -1
			// fallback.
			cbRateType.SelectedIndex = (emp.RateTypeID >= -1 && emp.RateTypeID < cbRateType.Items.Count) ? emp.RateTypeID : -1;
			// The rate fields are loaded with false as the last argument, whereas their Leave
			// handlers pass pub.set.opt.Plus2Currency or Plus2Numbers.
			pub.rw.LeaveTextBox(tbRate, emp.Rate, "f", false);
			pub.rw.LeaveTextBox(tbHrRate, emp.HrRate, "f", false);
			tbPayrollCode.Text = emp.PayrollCode;
			// Guarantee goes in through ToString rather than through LeaveTextBox as the rates
			// above do.
			tbGuarantee.Text = emp.Guarantee.ToString();
			tbGuaranteeExp.Text = emp.GuaranteeExp;
			chkServWri.Checked = emp.ServWri;
			chkTech.Checked = emp.Tech;
			pub.rw.LeaveTextBox(tbCommInv, emp.CommInv, "f", false);
			chkCommParts.Checked = emp.CommParts;
			chkCommLabor.Checked = emp.CommLabor;
			chkCommIncDisc.Checked = emp.CommIncDisc;
			chkCommFluids.Checked = emp.CommFluids;
			chkCommSublet.Checked = emp.CommSublet;
			chkCommTires.Checked = emp.CommTires;
			pub.rw.SetUpdated(lblUpdated, emp.Updated);
			// Prev and Next walk the list round, so they serve a record opened from a list of two
			// or more.
			bool list = pub.fEmpSel != null && pub.cEmp.Record >= 0 && pub.fEmpSel.dgv.Rows.Count > 1;
			btPrev.Enabled = list;
			btNext.Enabled = list;
			// Cleared after every assignment above, so the record counts as unchanged whatever the
			// handlers did while it loaded.
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Checks the record, saves it and refreshes the program's copy of the list.
		/// </summary>
		private bool SaveInfo() {
			// An expired program refuses every save before any validation runs, and the form stays
			// open.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			// CheckValidData stops at the first problem, and no timestamp or database write
			// happens until it passes.
			if (!CheckValidData()) return false;
			// The stamp is set before either save so the main and history databases receive the
			// same value, in the current culture's date format.
			emp.Updated = DateTime.Now.ToString();
			// the history database keeps the employees too (its time clock lists join them), as cCopyData writes both
			if (pub.cEmp.SaveEmp(pub.CID, ref emp, cnn, false, ref pub.err) && pub.cEmp.SaveEmp(pub.CID, ref emp, pub.rwCnnHx.cnn, false, ref pub.err)) {
				// The program-wide pub.emp then holds the record just saved.
				pub.emp = emp;
				RefreshEmpArrays();
				// When the saved record is the logged-in employee, the login copy is replaced so
				// later checks of pub.login.emp see the new access level, name and password.
				if (pub.login.emp.EmpID == emp.EmpID) pub.login.emp = emp;
				// Spoken confirmation, when speech is enabled, takes the place of the save sound.
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.empSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		private bool CheckValidData() {
			// The checks run in order, and each stops at the first failure and focuses the field
			// concerned. Names are tested for null first because the later checks call IndexOf on
			// them.
			if (emp.First == null || emp.First.Trim() == "" || emp.Last == null || emp.Last.Trim() == "") { Invalid(tbFirst, Resources.empReq); return false; }
			// Apostrophes are refused in first name, last name, code and password.
			if (emp.First.IndexOf("'") != -1) { Invalid(tbFirst, Resources.empQuoteInFirst); return false; }
			if (emp.Last.IndexOf("'") != -1) { Invalid(tbLast, Resources.empQuoteInLast); return false; }
			if (emp.EmpCode == null || emp.EmpCode.Trim() == "") { Invalid(tbEmpCode, Resources.empReqEmpCode); return false; }
			if (emp.EmpCode.IndexOf("'") != -1) { Invalid(tbEmpCode, Resources.empQuoteInEmpCode); return false; }
			// The password is the login; with passwords in use every employee needs one.
			if (pub.co.UsePasswords && (emp.Password == null || emp.Password == "")) { Invalid(tbPassword, Resources.empReqPass); return false; }
			// The password may be null or empty when passwords are not in use, hence the null
			// tests on the apostrophe and '*' checks.
			if (emp.Password != null && emp.Password.IndexOf("'") != -1) { Invalid(tbPassword, Resources.empQuoteInPassword); return false; }
			if (emp.Password != null && emp.Password.IndexOf("*") != -1) { Invalid(tbPassword, Resources.empPasswordAstk); return false; }
			// Dates are optional: an empty text passes, and only a filled one must pass
			// pub.sr.IsDate.
			if (!string.IsNullOrEmpty(emp.HireDate) && !pub.sr.IsDate(emp.HireDate)) { Invalid(tbHireDate, Resources.empInvalidHire); return false; }
			if (!string.IsNullOrEmpty(emp.ReleaseDate) && !pub.sr.IsDate(emp.ReleaseDate)) { Invalid(tbReleaseDate, Resources.empInvalidRelease); return false; }
			// Trim('|') treats "|" or "||" as no location at all, while "|3|" passes. With the box
			// ticked, an empty Stores is expected.
			if (pub.set.modules.ML && !chkAllLoc.Checked && (emp.Stores == null || emp.Stores.Trim('|') == "")) { Invalid(chkAllLoc, Resources.empReqStore); return false; }
			// The duplicate checks query cnn only after the field checks pass. Each is given this
			// record's EmpID along with the value.
			if (pub.cEmp.CheckDupEmp(pub.CID, emp.EmpID, emp.First, emp.Last, cnn, false, ref pub.err)) { Invalid(tbFirst, Resources.empDupEmp); return false; }
			if (pub.cEmp.CheckDupEmpCode(pub.CID, emp.EmpID, emp.EmpCode, cnn, false, ref pub.err)) { Invalid(tbEmpCode, Resources.empDupEmpCode); return false; }
			// A duplicate password is looked for only when one is set, so several employees may
			// have none.
			if (!string.IsNullOrEmpty(emp.Password) && pub.cEmp.CheckDupPassword(pub.CID, emp.EmpID, emp.Password, cnn, false, ref pub.err)) { Invalid(tbPassword, Resources.empDupPass); return false; }
			return true;
		}

		/// <summary>
		/// Shows msg under the invalid-data caption and focuses the field to correct. Callers
		/// return false right after, so one message appears per save attempt.
		/// </summary>
		private void Invalid(Control c, string msg) {
			pub.sdr_forms.avMessageBox(this, msg, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
			c.Focus();
		}

		/// <summary>
		/// Every location, or (unticked) this location only; the link picks the locations.
		/// </summary>
		private void chkAllLoc_CheckedChanged(object sender, EventArgs e) {
			if (skip) return;
			// Unticking limits the record to the current company, e.g. CompanyID 3 gives "|3|",
			// and ticking clears Stores.
			emp.Stores = chkAllLoc.Checked ? "" : "|" + pub.co.CompanyID + "|";
			pub.rw.CheckBoxChanged(chkAllLoc, skip);
			btSave.Enabled = true;
		}

		private void llAllLoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// fSelLoc is disposed by the using block whatever the result, and only OK changes the
			// record.
			using (fSelLoc f = new fSelLoc()) {
				if (f.ShowDialog(this) == DialogResult.OK) {
					// No list, or as many ids as pub.arrCoAll holds, stores "". For example, three
					// locations with all three picked give "". A smaller pick is turned into the
					// Stores form by pub.cCo.GetStoresFromCoIDs.
					emp.Stores = pub.AllLocCoIDs == null || pub.AllLocCoIDs.Length == pub.arrCoAll.Length ? "" : pub.cCo.GetStoresFromCoIDs(pub.AllLocCoIDs);
					// skip keeps chkAllLoc_CheckedChanged from replacing the picked set with the
					// current location alone when the tick changes here.
					skip = true;
					chkAllLoc.Checked = pub.cCo.CheckAllLoc(emp.Stores, pub.arrCoAll);
					skip = false;
					// Save is enabled even when the same locations were picked again.
					btSave.Enabled = true;
				}
			}
		}

		/// <summary>
		/// An employee on an open repair order stays; another is deleted after a question.
		/// </summary>
		private void btDelete_Click(object sender, EventArgs e) {
			// A new record has nothing to delete. Otherwise pub.cMain.ShowPassword gets the
			// login's access level with "empDel", and a false result ends the delete.
			if (emp.EmpID == 0 || !pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "empDel", Resources.empSecDel)) return;
			// CompanyID goes with EmpID to the open-order check, and a match stops the delete with
			// a warning.
			if (pub.cEmp.CheckEmpOnActiveRO(pub.CID, pub.co.CompanyID, emp.EmpID, cnn, false, ref pub.err)) {
				pub.sdr_forms.avMessageBox(this, Resources.empOnActiveRO, Resources.empOnActiveROCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				return;
			}
			// The question names the employee and defaults to No (Button2), so Enter alone does
			// not delete.
			if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + emp.First + " " + emp.Last + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
				pub.cEmp.DeleteEmp(pub.CID, emp.EmpID, cnn, false, ref pub.err);
				RefreshEmpArrays();
				pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
				// Cleared so FormClosing's CheckSave does not offer to save the record just
				// deleted.
				btSave.Enabled = false;
				Close();
			}
		}

		/// <summary>
		/// The program's employee lists (writers and technicians are chosen from them), read as at
		/// start.
		/// </summary>
		private void RefreshEmpArrays() {
			// Both arrays are read through pub.rwCnn.cnn rather than this form's cnn.
			pub.arrEmpAll = pub.cEmp.GetEmpArray(pub.CID, pub.co.CompanyID, true, true, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
			// With ML, arrEmp starts from the array just read and goes by ref with CompanyID to
			// pub.cEmp.GetStoreEmpOnly. Without ML, a second query passes false for the two flags
			// that were true above.
			if (pub.set.modules.ML) {
				pub.arrEmp = pub.arrEmpAll;
				pub.cEmp.GetStoreEmpOnly(ref pub.arrEmp, pub.co.CompanyID, pub.set.modules.ML);
			} else {
				pub.arrEmp = pub.cEmp.GetEmpArray(pub.CID, pub.co.CompanyID, false, false, pub.set.modules.ML, pub.rwCnn.cnn, false, ref pub.err);
			}
		}

		/// <summary>
		/// Prints this employee's details.
		/// </summary>
		private void btPrint_Click(object sender, EventArgs e) {
			// Output goes to Employee.pdf under pub.app.TmpPath, so every print uses that same
			// file name. The Demo module flag is passed along.
			rw.dll.pPrint.PrintDocSettings pds = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true, pub.app.TmpPath + "Employee.pdf",
				pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			// The report is built from a one-element array holding the current emp, with
			// pub.set.opt.FirstLast passed through.
			pub.pEmp.PrintEmpList(pub.cEmp.GetEmpReport(new rw.dll.cEmp.Employee[] { emp }, true, pub.set.opt.FirstLast), ref pds, false, ref pub.err);
		}

		private void llEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Nothing happens without an address.
			if (string.IsNullOrEmpty(emp.Email)) return;
			try {
				// A mailto: target is opened by the system's default mail program. A failure, such
				// as having no program registered, goes to pub.sr.TrapError with the address
				// instead of reaching the user as an exception.
				System.Diagnostics.Process.Start("mailto:" + emp.Email);
			} catch (Exception ex) {
				pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, emp.Email, false, ref pub.err);
			}
		}

		private void SetToolTips() {
			// Tips are set only when ShowToolTips is on. RemoveAll first clears every tip held by
			// the shared pub.set.tt before this form's are added.
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttEmpSave);
				pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttEmpPrev);
				pub.set.tt.SetToolTip(btNext, ResourcesTT.ttEmpNext);
				pub.set.tt.SetToolTip(btDelete, ResourcesTT.ttEmpDelete);
				pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttEmpEditPrint);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttEmpEditClose);
				pub.set.tt.SetToolTip(tbFirst, ResourcesTT.ttEmpFirst);
				pub.set.tt.SetToolTip(tbLast, ResourcesTT.ttEmpLast);
				pub.set.tt.SetToolTip(tbEmpCode, ResourcesTT.ttEmpEmpCode);
				pub.set.tt.SetToolTip(tbPassword, ResourcesTT.ttEmpPass);
				pub.set.tt.SetToolTip(cbAccessLevel, ResourcesTT.ttEmpAccessLevel);
				pub.set.tt.SetToolTip(tbHireDate, ResourcesTT.ttEmpHire);
				pub.set.tt.SetToolTip(tbReleaseDate, ResourcesTT.ttEmpRelease);
				pub.set.tt.SetToolTip(chkActive, ResourcesTT.ttEmpEditActive);
				pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttEmpEditAllLoc);
				pub.set.tt.SetToolTip(llAllLoc, ResourcesTT.ttEmpEditAllLocLink);
				pub.set.tt.SetToolTip(tbAdd1, ResourcesTT.ttEmpAdd1);
				pub.set.tt.SetToolTip(tbAdd2, ResourcesTT.ttEmpAdd2);
				pub.set.tt.SetToolTip(tbCity, ResourcesTT.ttEmpCity);
				pub.set.tt.SetToolTip(cbState, ResourcesTT.ttEmpState);
				pub.set.tt.SetToolTip(tbZip, ResourcesTT.ttEmpZip);
				pub.set.tt.SetToolTip(cbCountry, ResourcesTT.ttEmpCountry);
				pub.set.tt.SetToolTip(tbHome, ResourcesTT.ttEmpHome);
				pub.set.tt.SetToolTip(tbCell, ResourcesTT.ttEmpCell);
				pub.set.tt.SetToolTip(tbAlt, ResourcesTT.ttEmpAlt);
				pub.set.tt.SetToolTip(tbEmail, ResourcesTT.ttEmpEmail);
				pub.set.tt.SetToolTip(llEmail, ResourcesTT.ttEmpEmailLink);
				pub.set.tt.SetToolTip(tbNotes, ResourcesTT.ttEmpNotes);
				pub.set.tt.SetToolTip(cbPayType, ResourcesTT.ttEmpPayType);
				pub.set.tt.SetToolTip(cbRateType, ResourcesTT.ttEmpRateType);
				pub.set.tt.SetToolTip(tbRate, ResourcesTT.ttEmpRate);
				pub.set.tt.SetToolTip(tbHrRate, ResourcesTT.ttEmpHrRate);
				pub.set.tt.SetToolTip(tbPayrollCode, ResourcesTT.ttEmpPayCode);
				pub.set.tt.SetToolTip(tbGuarantee, ResourcesTT.ttEmpGuarantee);
				pub.set.tt.SetToolTip(tbGuaranteeExp, ResourcesTT.ttEmpExpires);
				pub.set.tt.SetToolTip(chkServWri, ResourcesTT.ttEmpServWri);
				pub.set.tt.SetToolTip(chkTech, ResourcesTT.ttEmpTech);
				pub.set.tt.SetToolTip(tbCommInv, ResourcesTT.ttEmpCommInv);
				pub.set.tt.SetToolTip(chkCommParts, ResourcesTT.ttEmpParts);
				pub.set.tt.SetToolTip(chkCommLabor, ResourcesTT.ttEmpLabor);
				pub.set.tt.SetToolTip(chkCommFluids, ResourcesTT.ttEmpFluids);
				pub.set.tt.SetToolTip(chkCommSublet, ResourcesTT.ttEmpSublet);
				pub.set.tt.SetToolTip(chkCommTires, ResourcesTT.ttEmpTires);
				pub.set.tt.SetToolTip(chkCommIncDisc, ResourcesTT.ttEmpIncDisc);
			}
		}

		/// <summary>
		/// Every field has the same handler trio. Enter passes the control and the focus colour to
		/// a pub.rw helper, and Leave passes the control back.
		/// </summary>
		private void tbFirst_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbFirst, pub.set.av.colors.ControlFocus.color);
		}

		private void tbFirst_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbFirst);
		}

		private void tbFirst_TextChanged(object sender, EventArgs e) {
			// Text fields test skip here and call TextBoxChanged only outside PopFields, passing
			// the emp field and btSave by ref.
			if (!skip) pub.rw.TextBoxChanged(tbFirst, ref emp.First, ref btSave);
		}

		private void tbLast_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLast, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLast_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLast);
		}

		private void tbLast_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLast, ref emp.Last, ref btSave);
		}

		private void tbEmpCode_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbEmpCode, pub.set.av.colors.ControlFocus.color);
		}

		private void tbEmpCode_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbEmpCode);
		}

		private void tbEmpCode_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbEmpCode, ref emp.EmpCode, ref btSave);
		}

		private void tbPassword_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPassword, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPassword_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPassword);
		}

		private void tbPassword_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPassword, ref emp.Password, ref btSave);
		}

		private void cbAccessLevel_SelectedIndexChanged(object sender, EventArgs e) {
			// Combos and check boxes pass skip into the helper instead of testing it first. Access
			// level passes false for the flag that pay type sets true.
			pub.rw.ComboBoxChanged(cbAccessLevel, ref emp.AccessLevelID, false, ref btSave, skip);
		}

		private void cbAccessLevel_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbAccessLevel, pub.set.av.colors.ControlFocus.color);
		}

		private void cbAccessLevel_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbAccessLevel);
		}

		private void cbAccessLevel_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbAccessLevel, e);
		}

		private void tbSSNo_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSSNo, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSSNo_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSSNo);
		}

		private void tbSSNo_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbSSNo, ref emp.SSNo, ref btSave);
		}

		private void tbHireDate_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbHireDate, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHireDate_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbHireDate);
		}

		private void tbHireDate_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbHireDate, ref emp.HireDate, ref btSave);
		}

		private void tbReleaseDate_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbReleaseDate, pub.set.av.colors.ControlFocus.color);
		}

		private void tbReleaseDate_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbReleaseDate);
		}

		private void tbReleaseDate_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbReleaseDate, ref emp.ReleaseDate, ref btSave);
		}

		private void chkActive_CheckedChanged(object sender, EventArgs e) {
			// Check boxes give the control, the emp field by ref, btSave and skip to one helper
			// call.
			pub.rw.CheckBoxChanged(chkActive, ref emp.Active, btSave, skip);
		}

		private void tbAdd1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbAdd1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbAdd1_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbAdd1);
		}

		private void tbAdd1_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbAdd1, ref emp.Add1, ref btSave);
		}

		private void tbAdd2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbAdd2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbAdd2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbAdd2);
		}

		private void tbAdd2_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbAdd2, ref emp.Add2, ref btSave);
		}

		private void tbCity_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCity, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCity_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCity);
		}

		private void tbCity_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCity, ref emp.City, ref btSave);
		}

		private void cbState_SelectedIndexChanged(object sender, EventArgs e) {
			// State has handlers for both a picked item and typed text, and both hand emp.State by
			// ref, so either way of entering it reaches the record.
			pub.rw.ComboBoxChanged(cbState, ref emp.State, ref btSave, skip);
		}

		private void cbState_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.ComboBoxTextChanged(cbState, ref emp.State, ref btSave);
		}

		private void cbState_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbState, pub.set.av.colors.ControlFocus.color);
		}

		private void cbState_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbState);
		}

		private void cbState_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbState, e);
		}

		private void tbZip_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbZip, pub.set.av.colors.ControlFocus.color);
		}

		private void tbZip_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbZip);
		}

		private void tbZip_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbZip, ref emp.Zip, ref btSave);
		}

		private void cbCountry_SelectedIndexChanged(object sender, EventArgs e) {
			// Country follows the same pair of handlers as state.
			pub.rw.ComboBoxChanged(cbCountry, ref emp.Country, ref btSave, skip);
		}

		private void cbCountry_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.ComboBoxTextChanged(cbCountry, ref emp.Country, ref btSave);
		}

		private void cbCountry_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbCountry, pub.set.av.colors.ControlFocus.color);
		}

		private void cbCountry_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbCountry);
		}

		private void cbCountry_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbCountry, e);
		}

		private void tbHome_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbHome, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHome_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbHome);
		}

		private void tbHome_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbHome, ref emp.Home, ref btSave);
		}

		private void tbCell_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCell, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCell_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCell);
		}

		private void tbCell_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCell, ref emp.Cell, ref btSave);
		}

		private void tbAlt_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbAlt, pub.set.av.colors.ControlFocus.color);
		}

		private void tbAlt_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbAlt);
		}

		private void tbAlt_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbAlt, ref emp.Alt, ref btSave);
		}

		private void tbEmail_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbEmail, pub.set.av.colors.ControlFocus.color);
		}

		private void tbEmail_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbEmail);
		}

		private void tbEmail_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbEmail, ref emp.Email, ref btSave);
		}

		private void tbNotes_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbNotes, pub.set.av.colors.ControlFocus.color);
		}

		private void tbNotes_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbNotes);
		}

		private void tbNotes_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbNotes, ref emp.Notes, ref btSave);
		}

		private void cbPayType_SelectedIndexChanged(object sender, EventArgs e) {
			// The true here pairs with PayTypeID's 1-based mapping in PopFields.
			pub.rw.ComboBoxChanged(cbPayType, ref emp.PayTypeID, true, ref btSave, skip);
		}

		private void cbPayType_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbPayType, pub.set.av.colors.ControlFocus.color);
		}

		private void cbPayType_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbPayType);
		}

		private void cbPayType_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbPayType, e);
		}

		private void cbRateType_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbRateType, ref emp.RateTypeID, false, ref btSave, skip);
		}

		private void cbRateType_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbRateType, pub.set.av.colors.ControlFocus.color);
		}

		private void cbRateType_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbRateType);
		}

		private void cbRateType_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbRateType, e);
		}

		private void tbRate_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRate, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRate_Leave(object sender, EventArgs e) {
			// On leaving, the money fields are formatted from the emp value with "f" and the
			// Plus2Currency option.
			pub.rw.LeaveTextBox(tbRate, emp.Rate, "f", pub.set.opt.Plus2Currency);
		}

		private void tbRate_TextChanged(object sender, EventArgs e) {
			// Numeric fields pass skip into TextBoxChanged rather than testing it, unlike the text
			// fields.
			pub.rw.TextBoxChanged(tbRate, ref emp.Rate, ref btSave, skip);
		}

		private void tbHrRate_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbHrRate, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHrRate_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbHrRate, emp.HrRate, "f", pub.set.opt.Plus2Currency);
		}

		private void tbHrRate_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbHrRate, ref emp.HrRate, ref btSave, skip);
		}

		private void tbPayrollCode_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPayrollCode, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPayrollCode_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPayrollCode);
		}

		private void tbPayrollCode_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPayrollCode, ref emp.PayrollCode, ref btSave);
		}

		private void tbGuarantee_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbGuarantee, pub.set.av.colors.ControlFocus.color);
		}

		private void tbGuarantee_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbGuarantee);
		}

		private void tbGuarantee_TextChanged(object sender, EventArgs e) {
			// Guarantee follows the numeric pattern, passing skip along.
			pub.rw.TextBoxChanged(tbGuarantee, ref emp.Guarantee, ref btSave, skip);
		}

		private void tbGuaranteeExp_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbGuaranteeExp, pub.set.av.colors.ControlFocus.color);
		}

		private void tbGuaranteeExp_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbGuaranteeExp);
		}

		private void tbGuaranteeExp_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbGuaranteeExp, ref emp.GuaranteeExp, ref btSave);
		}

		private void chkServWri_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkServWri, ref emp.ServWri, btSave, skip);
		}

		private void chkTech_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkTech, ref emp.Tech, btSave, skip);
		}

		private void tbCommInv_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCommInv, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCommInv_Leave(object sender, EventArgs e) {
			// Commission uses Plus2Numbers where the pay rates use Plus2Currency.
			pub.rw.LeaveTextBox(tbCommInv, emp.CommInv, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbCommInv_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbCommInv, ref emp.CommInv, ref btSave, skip);
		}

		private void chkCommParts_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCommParts, ref emp.CommParts, btSave, skip);
		}

		private void chkCommLabor_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCommLabor, ref emp.CommLabor, btSave, skip);
		}

		private void chkCommIncDisc_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCommIncDisc, ref emp.CommIncDisc, btSave, skip);
		}

		private void chkCommFluids_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCommFluids, ref emp.CommFluids, btSave, skip);
		}

		private void chkCommSublet_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCommSublet, ref emp.CommSublet, btSave, skip);
		}

		private void chkCommTires_CheckedChanged(object sender, EventArgs e) {
			// The six commission boxes all follow the check-box pattern, each with its own emp
			// field.
			pub.rw.CheckBoxChanged(chkCommTires, ref emp.CommTires, btSave, skip);
		}

	}
}
