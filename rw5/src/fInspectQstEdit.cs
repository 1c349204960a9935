/*
 * Edits one inspection question held in qst, loaded by the caller or, through Prev and Next, from
 * the rows of fInspectQstSel's grid. PopFields copies the record into the controls with skip set;
 * after that each change handler writes its control's value into qst and enables Save, which
 * stands for unsaved changes. SaveInfo validates, gives a new question its position, saves through
 * cInspectQst on the form's own connection and reloads the program-wide question array. Closing
 * the form and moving to another record both pass through CheckSave first.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// One inspection question: its category and text, and in a multi-location shop the locations that ask it. Opened from fInspectQstSel; a new question goes to the end of its category.
	/// </summary>
	public partial class fInspectQstEdit : Form {
		private const string HELP_FILE = "set_inspect_qst_edit.aspx";
		/// <summary>
		/// Replaced in the constructor by the connection from SetCnn; every read, check and save on
		/// this form uses it.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// The record being edited; handlers write straight into it, so it holds the pending values
		/// that SaveInfo stores.
		/// </summary>
		private rw.dll.cInspectQst.Questions qst;
		/// <summary>
		/// True while code sets the controls itself, so the change handlers neither copy values
		/// into qst nor enable Save.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Stores holds the ids of the locations the record belongs to, "|1|3|"; empty means every
		/// location.
		/// </summary>

		public fInspectQstEdit(rw.dll.cInspectQst.Questions Qst) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			qst = Qst;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fInspectQstEdit_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// Records belong to chosen locations only in a multi-location shop.
			chkAllLoc.Visible = pub.set.modules.ML;
			llAllLoc.Visible = pub.set.modules.ML;
			// The combo is filled from pub.set.inspectCat, so an item's index is that array's
			// index, which IndexOfCat and cbCat_SelectedIndexChanged rely on.
			pub.cInspectCat.PopCategoryCombo(cbCat, pub.set.inspectCat);
			// Runs after the combo is filled, otherwise the category index PopFields sets would
			// not exist yet.
			PopFields();
			SetToolTips();
		}

		private void fInspectQstEdit_FormClosing(object sender, FormClosingEventArgs e) {
			// False means Cancel or a failed save, so the close is cancelled and the list form is
			// left as it is.
			if (!CheckSave()) {
				e.Cancel = true;
				return;
			}
			// Back to the list, which reloads and selects this record.
			if (pub.fInspectQstSel != null) pub.fInspectQstSel.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; false when the user keeps the record open.
		/// </summary>
		private bool CheckSave() {
			// A disabled Save means nothing changed since the last load or save, so there is
			// nothing to ask.
			if (!btSave.Enabled) return true;
			switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
				case DialogResult.Yes:
					// The save result decides: a failed save keeps the record open.
					return SaveInfo();
				case DialogResult.No:
					// Save is disabled so a later check in the same close or move does not ask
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
				// With AutoCloseSet the form closes; Save is already disabled, so CheckSave does
				// not ask.
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					// Shows the time stamp SaveInfo has just set.
					pub.rw.SetUpdated(lblUpdated, qst.Updated);
					btClose.Focus();
				}
			}
		}

		private void btPrev_Click(object sender, EventArgs e) {
			MoveTo(pub.rw.GetPrevID(pub.cInspectQst.Record, pub.fInspectQstSel.dgv.Rows.Count));
		}

		private void btNext_Click(object sender, EventArgs e) {
			MoveTo(pub.rw.GetNextID(pub.cInspectQst.Record, pub.fInspectQstSel.dgv.Rows.Count));
		}

		/// <summary>
		/// Opens the record of row Record of the list, after offering to save this one.
		/// </summary>
		private void MoveTo(int Record) {
			// Nothing happens when the list form is gone, the row is outside the grid, or the user
			// cancels or the save fails; the remembered row index then stays unchanged.
			if (pub.fInspectQstSel == null || Record < 0 || Record >= pub.fInspectQstSel.dgv.Rows.Count || !CheckSave()) return;
			pub.cInspectQst.Record = Record;
			// Only the id comes from the grid's QuestionID column; the record itself is read again
			// from the database.
			int id = Convert.ToInt32(pub.fInspectQstSel.dgv.Rows[Record].Cells["QuestionID"].Value);
			qst = pub.cInspectQst.GetQuestion(pub.CID, id, pub.set.inspectCat, cnn, false, ref pub.err);
			PopFields();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void PopFields() {
			skip = true;
			// Whether the tick shows is worked out from the record's Stores and the full company
			// list.
			chkAllLoc.Checked = pub.cCo.CheckAllLoc(qst.Stores, pub.arrCoAll);
			// A category not among the loaded ones gives -1 and an empty combo; with skip set,
			// qst.cat keeps its loaded value.
			cbCat.SelectedIndex = IndexOfCat(qst.cat.CategoryID);
			// A QuestionID of 0 marks a record not yet saved, so the caption says new.
			Text = qst.QuestionID == 0 ? Resources.inspectQstNew : Resources.inspectQstEdit;
			tbTitle.Text = qst.Title;
			pub.rw.SetUpdated(lblUpdated, qst.Updated);
			// Prev and Next walk the list round, so they serve a record opened from a list of two
			// or more.
			bool list = pub.fInspectQstSel != null && pub.cInspectQst.Record >= 0 && pub.fInspectQstSel.dgv.Rows.Count > 1;
			btPrev.Enabled = list;
			btNext.Enabled = list;
			// Filling the controls is not a change, so Save starts disabled.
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
			// Set before the save so the stamp is stored with the record and shown afterwards.
			qst.Updated = DateTime.Now.ToString();
			// qst goes by ref, so whatever SaveQuestion sets on it stays in the form's copy, which
			// is then published in pub.qst.
			if (pub.cInspectQst.SaveQuestion(pub.CID, ref qst, cnn, false, ref pub.err)) {
				pub.qst = qst;
				// The program-wide question array is reloaded for this company so screens reading
				// pub.set.inspectQst see the change.
				pub.set.inspectQst = pub.cInspectQst.GetQuestionArray(pub.CID, pub.co.CompanyID, 0, pub.set.inspectCat, false, pub.set.modules.ML, cnn, false, ref pub.err);
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.qstSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		private bool CheckValidData() {
			// Checks run in order and stop at the first failure, focusing the control to fix.
			if (qst.cat.CategoryID == 0) { Invalid(cbCat, Resources.qstCat); return false; }
			if (qst.Title == null || qst.Title.Trim() == "") { Invalid(tbTitle, Resources.qstReqTitle); return false; }
			if (qst.Title.IndexOf("'") != -1) { Invalid(tbTitle, Resources.qstQuoteInTitle); return false; }
			// The duplicate check is by category and title, and is given the record's id too.
			if (pub.cInspectQst.CheckDupQuestion(pub.CID, qst.cat.CategoryID, qst.Title, qst.QuestionID, cnn, false, ref pub.err)) { Invalid(tbTitle, Resources.qstDup); return false; }
			// Only a new question gets a position: the count already in its category plus one,
			// e.g. 4 questions give Pos 5, and a null array gives 1.
			if (qst.QuestionID == 0) {
				rw.dll.cInspectQst.Questions[] inCat = pub.cInspectQst.GetQuestionArray(pub.CID, pub.co.CompanyID, qst.cat.CategoryID, pub.set.inspectCat, true, pub.set.modules.ML, cnn, false, ref pub.err);
				qst.Pos = (inCat == null ? 0 : inCat.Length) + 1;
			}
			// CatPos is copied from the chosen category on every save, so it follows a change of
			// category.
			qst.CatPos = qst.cat.Pos;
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
			// Ticked clears Stores (every location); unticked limits it to the current company,
			// e.g. company 3 gives "|3|".
			qst.Stores = chkAllLoc.Checked ? "" : "|" + pub.co.CompanyID + "|";
			pub.rw.CheckBoxChanged(chkAllLoc, skip);
			btSave.Enabled = true;
		}

		private void llAllLoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			using (fSelLoc f = new fSelLoc()) {
				if (f.ShowDialog(this) == DialogResult.OK) {
					// A null selection, or one holding every company, is stored as empty like
					// every location; otherwise the chosen ids are turned into the Stores form.
					qst.Stores = pub.AllLocCoIDs == null || pub.AllLocCoIDs.Length == pub.arrCoAll.Length ? "" : pub.cCo.GetStoresFromCoIDs(pub.AllLocCoIDs);
					// skip stops the tick change from running chkAllLoc_CheckedChanged, which
					// would overwrite the Stores just chosen.
					skip = true;
					chkAllLoc.Checked = pub.cCo.CheckAllLoc(qst.Stores, pub.arrCoAll);
					skip = false;
					btSave.Enabled = true;
				}
			}
		}

		private int IndexOfCat(int CategoryID) {
			if (pub.set.inspectCat != null) {
				// Linear search; -1 when no categories are loaded or the id is not among them.
				for (int i = 0; i < pub.set.inspectCat.Length; i++)
					if (pub.set.inspectCat[i].CategoryID == CategoryID) return i;
			}
			return -1;
		}

		/// <summary>
		/// The list holds the categories in their stored order.
		/// </summary>
		private void cbCat_SelectedIndexChanged(object sender, EventArgs e) {
			if (skip) return;
			// SelectedIndex indexes pub.set.inspectCat directly, which holds only because the
			// combo was filled from it; -1 gives a new empty category.
			qst.cat = cbCat.SelectedIndex == -1 ? new rw.dll.cInspectCat.Category() : pub.set.inspectCat[cbCat.SelectedIndex];
			pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
			btSave.Enabled = true;
		}

		private void cbCat_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbCat, pub.set.av.colors.ControlFocus.color);
		}

		private void cbCat_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbCat);
		}

		private void cbCat_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbCat, e);
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// The ToolTip is shared by the program's forms, so other forms' tips are cleared
				// first.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttQstEditSave);
				pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttQstPrev);
				pub.set.tt.SetToolTip(btNext, ResourcesTT.ttQstNext);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttQstEditClose);
				pub.set.tt.SetToolTip(cbCat, ResourcesTT.ttQstCat);
				pub.set.tt.SetToolTip(tbTitle, ResourcesTT.ttQstTitle);
				pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttQstEditAllLoc);
				pub.set.tt.SetToolTip(llAllLoc, ResourcesTT.ttQstEditAllLocLink);
			}
		}

		private void tbTitle_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTitle, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTitle_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTitle);
		}

		private void tbTitle_TextChanged(object sender, EventArgs e) {
			// The title field and Save go by ref, so TextBoxChanged can store the text in qst and
			// enable Save.
			if (!skip) pub.rw.TextBoxChanged(tbTitle, ref qst.Title, ref btSave);
		}

	}
}
