/*
 * Edits one state record that the caller passes in. Load fetches the country list and fills the
 * fields from the record. Each text change or country pick then writes back into the record and
 * enables Save. Saving, either by the button or by answering Yes on close, runs CheckValidData and
 * then SaveState. On success it publishes the record to AppServices.cState.state and sets
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace valvorio.dll {
	/// <summary>
	/// Add/edit dialog for one state record. The save button's enabled state doubles as the
	/// "unsaved changes" flag.
	/// </summary>
	public partial class fStateEdit : System.Windows.Forms.Form {
		/// <summary>
		/// The constructor replaces this instance with its argument, so it is never the record that
		/// gets edited.
		/// </summary>
		private cState.State state = new cState.State();
		/// <summary>
		/// Filled on Load; the name and ID lookups in PopFields and cbCountry_SelectedIndexChanged
		/// both search this array.
		/// </summary>
		private cCountry.Country[] arrCountry = null;

		public fStateEdit(cState.State State) {
			InitializeComponent();
			state = State;
		}
		/// <summary>
		/// Save is disabled before Close so FormClosing sees no pending changes and does not prompt
		/// again.
		/// </summary>
		private void btSave_Click(object sender, System.EventArgs e) {
			if (SaveInfo()) {
				btSave.Enabled = false;
				DialogResult = DialogResult.OK;
				Close();
			}
		}
		private void cbCountry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			AppServices.melrator_forms.ComboKeyDown(cbCountry, e);
		}
		private void cbCountry_SelectedIndexChanged(object sender, System.EventArgs e) {
			state.country.CountryID = AppServices.cCountry.GetCountryFromName(arrCountry, cbCountry.Text).CountryID;
			btSave.Enabled = true;
		}
		private void fStateEdit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			if (btSave.Enabled) {
				// Yes saves and keeps the form open if saving fails. No closes without saving.
				// Cancel or any other result keeps the form open.
				switch (AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgSave, Properties.Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true)) {
					case DialogResult.Yes : {
						if (!SaveInfo()) {
							e.Cancel = true;
							return;
						}
						DialogResult = DialogResult.OK;
						break;
					}
					case DialogResult.No : {
						break;
					}
					default : {
						e.Cancel = true;
						return;
					}
				}
			}
			GC.Collect(); GC.WaitForPendingFinalizers();
		}
		private void fStateEdit_Load(object sender, System.EventArgs e) {
			arrCountry = AppServices.cCountry.GetCountryArray(false, AppServices.regCnn.cnn, false, ref AppServices.err);
			AppServices.cCountry.PopCountryCombo(cbCountry, arrCountry, 1);
			PopFields();
		}
		/// <summary>
		/// Checks run in order and stop at the first failure. Each one warns, focuses the offending
		/// control and sets DialogResult to None so the dialog stays open. The duplicate checks
		/// read state.Name and state.Init, which the TextChanged handlers keep equal to the boxes.
		/// </summary>
		private bool CheckValidData() {
			if (tbState.Text.Trim().Length == 0) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgStateReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbState.Focus();
				return false;
			} else if (tbState.Text.IndexOf("'") != -1) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgStateQuote, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbState.Focus();
				return false;
			} else if (state.country.CountryID == 0) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgCountryReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				cbCountry.Focus();
				return false;
			} else if (AppServices.cState.CheckDupState(state.StateID, state.Name, state.country.CountryID, AppServices.regCnn.cnn, false, ref AppServices.err)) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgStateDup, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbState.Focus();
				return false;
			} else if (tbInit.Text.Trim().Length == 0) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgStateInitReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbInit.Focus();
				return false;
			} else if (tbInit.Text.IndexOf("'") != -1) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgStateInitQuote, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbInit.Focus();
				return false;
			} else if (AppServices.cState.CheckDupStateInit(state.StateID, state.Init, state.country.CountryID, AppServices.regCnn.cnn, false, ref AppServices.err)) {
				AppServices.melrator_forms.avMessageBox(this, Properties.Resources.msgStateInitDup, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbInit.Focus();
				return false;
			} else {
				return true;
			}
		}
		/// <summary>
		/// Filling the text boxes raises TextChanged, which enables Save. For an existing record
		/// (StateID not 0) Save is switched off again so a freshly opened dialog shows no pending
		/// changes. A new record (StateID 0) stays saveable.
		/// </summary>
		private void PopFields() {
			tbState.Text = state.Name;
			tbInit.Text = state.Init;
			cbCountry.Text = AppServices.cCountry.GetCountryFromID(arrCountry, state.country.CountryID).Name;
			if (state.StateID != 0) {
				btSave.Enabled = false;
			}
		}
		private bool SaveInfo() {
			if (CheckValidData()) {
				// state is passed by ref, so whatever SaveState leaves in it is what gets
				// published to AppServices.cState.state.
				if (AppServices.cState.SaveState(ref state, AppServices.regCnn.cnn, false, ref AppServices.err)) {
					AppServices.cState.state = state;
					return true;
				}
			}
			return false;
		}
		private void tbInit_TextChanged(object sender, System.EventArgs e) {
			state.Init = tbInit.Text;
			btSave.Enabled = true;
		}
		private void tbState_TextChanged(object sender, System.EventArgs e) {
			state.Name = tbState.Text;
			btSave.Enabled = true;
		}
	}
}
