/*
 * Edits the title of one inspection category held in cat. Typing copies the text into cat.Title
 * through TextBoxChanged, which also enables Save. SaveInfo checks the title, places a new
 * category last, stamps Updated and saves, then sets pub.cat and DialogResult OK. Closing with
 * unsaved changes asks whether to save, discard or stay.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The title of one inspection category, shown modally by fInspectCatSel; OK means saved,
	/// and pub.cat then holds the saved category (a new one goes to the end of the list).
	/// </summary>
	public partial class fInspectCatEdit : Form {
		private const string HELP_FILE = "set_inspect_cat_edit.aspx";
		private OleDbConnection cnn = new OleDbConnection();
		private rw.dll.cInspectCat.Category cat;
		/// <summary>
		/// True while Load fills tbTitle, so that filling is not taken as an edit.
		/// </summary>
		private bool skip = false;

		public fInspectCatEdit(rw.dll.cInspectCat.Category Cat) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			cat = Cat;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fInspectCatEdit_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// A CategoryID of 0 marks a new category.
			Text = cat.CategoryID == 0 ? Resources.catNew : Resources.catEdit;
			skip = true;
			tbTitle.Text = cat.Title;
			pub.rw.SetUpdated(lblUpdated, cat.Updated);
			btSave.Enabled = false;
			skip = false;
			if (pub.set.opt.ShowToolTips) pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}

		private void fInspectCatEdit_FormClosing(object sender, FormClosingEventArgs e) {
			// No question is asked after a save or when nothing was changed.
			if (DialogResult == DialogResult.OK || !btSave.Enabled) return;
			switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
				case DialogResult.Yes:
					// A failed save keeps the form open.
					if (SaveInfo()) DialogResult = DialogResult.OK;
					else e.Cancel = true;
					break;
				case DialogResult.No:
					break;
				// Cancel, or closing the box, keeps the form open.
				default:
					e.Cancel = true;
					break;
			}
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) DialogResult = DialogResult.OK;
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private bool SaveInfo() {
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			string msg = null;
			// Checked in order: empty title, a quote in the title, then a title already used by
			// another category.
			if (cat.Title == null || cat.Title.Trim() == "") msg = Resources.catReq;
			else if (cat.Title.IndexOf("'") != -1) msg = Resources.catQuote;
			else if (pub.cInspectCat.CheckDupCategory(pub.CID, cat.CategoryID, cat.Title, cnn, false, ref pub.err)) msg = Resources.catDup;
			if (msg != null) {
				pub.sdr_forms.avMessageBox(this, msg, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				tbTitle.Focus();
				return false;
			}
			// A new category goes after the loaded ones: with 4 categories it gets Pos 5, and with
			// none it gets 1.
			if (cat.CategoryID == 0) cat.Pos = (pub.set.inspectCat == null ? 0 : pub.set.inspectCat.Length) + 1;
			cat.Updated = DateTime.Now.ToString();
			// cat is passed by ref, so pub.cat gets the value as SaveCategory leaves it.
			if (pub.cInspectCat.SaveCategory(pub.CID, ref cat, cnn, false, ref pub.err)) {
				pub.cat = cat;
				// A spoken message when speech is on, otherwise the save sound.
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.catSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		private void tbTitle_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTitle, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTitle_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTitle);
		}

		private void tbTitle_TextChanged(object sender, EventArgs e) {
			// Ignores the change Load makes while skip is set.
			if (!skip) pub.rw.TextBoxChanged(tbTitle, ref cat.Title, ref btSave);
		}

	}
}
