/*
 * Edits the city record passed to the constructor, writing each control change straight into that
 * record's name, state ID and country ID. Load reads the country and state arrays and then copies
 * the record into the controls. Saving happens through the Save button, or when the form closes
 * with changes pending. Either way it goes through SaveInfo, which first re-resolves both IDs from
 * the combo text, then validates, and only then stores the record.
 */
using System;
using System.Windows.Forms;

namespace valvorio.dll {
	/// <summary>
	/// Add/edit dialog for one city record. The save button's enabled state doubles as the
	/// "unsaved changes" flag.
	/// </summary>
	public partial class fCityEdit : System.Windows.Forms.Form {
		private cCity.City city = new cCity.City();
		private cCountry.Country[] arrCountry = null;
		private cState.State[] arrState = null;

		public fCityEdit(cCity.City City) {
			InitializeComponent();
			city = City;
		}
		/// <summary>
		/// Save is disabled before Close so that FormClosing sees no pending changes and does not
		/// ask again.
		/// </summary>
		private void btSave_Click(object sender, System.EventArgs e) {
			if (SaveInfo()) {
				btSave.Enabled = false;
				DialogResult = DialogResult.OK;
				Close();
			}
		}
		private void cbCountry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			AppServices.sdr_forms.ComboKeyDown(cbCountry, e);
		}
		private void cbCountry_SelectedIndexChanged(object sender, System.EventArgs e) {
			// The ID is found by matching the combo text against arrCountry. The state ID is not
			// recomputed here, so after a country change it stays stale until the next state
			// change or SaveInfo.
			city.country.CountryID = AppServices.cCountry.GetCountryFromName(arrCountry, cbCountry.Text).CountryID;
			btSave.Enabled = true;
		}
		private void cbState_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			AppServices.sdr_forms.ComboKeyDown(cbState, e);
		}
		private void cbState_SelectedIndexChanged(object sender, System.EventArgs e) {
			// The state match uses the current country ID, so the same state name can resolve
			// differently under different countries.
			city.state.StateID = AppServices.cState.GetStateFromName(arrState, cbState.Text, city.country.CountryID).StateID;
			btSave.Enabled = true;
		}
		private void fCityEdit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			if (btSave.Enabled) {
				// Yes saves, and keeps the form open if saving fails. No discards the changes.
				// Cancel, or any other result, keeps the form open.
				switch (AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgSave, Properties.Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true)) {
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
		/// <summary>
		/// Both arrays must be loaded before PopFields, because it turns the stored IDs into names
		/// through them.
		/// </summary>
		private void fCityEdit_Load(object sender, System.EventArgs e) {
			arrCountry = AppServices.cCountry.GetCountryArray(false, AppServices.regCnn.cnn, false, ref AppServices.err);
			AppServices.cCountry.PopCountryCombo(cbCountry, arrCountry, 1);
			arrState = AppServices.cState.GetStateArray(false, AppServices.regCnn.cnn, false, ref AppServices.err);
			AppServices.cState.PopStateCombo(cbState, arrState, false);
			PopFields();
		}
		/// <summary>
		/// The checks run in order and stop at the first failure. A failure shows a warning, resets
		/// DialogResult to None so the dialog stays open, and focuses the field at fault. An ID of
		/// 0 after the name lookups means a typed name matched no entry.
		/// </summary>
		private bool CheckValidData() {
			if (tbCity.Text.Trim().Length == 0) {
				AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgCityReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbCity.Focus();
				return false;
			} else if (tbCity.Text.IndexOf("'") != -1) {
				AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgCityQuote, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbCity.Focus();
				return false;
			} else if (cbState.SelectedIndex == -1) {
				AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgStateReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				cbState.Focus();
				return false;
			} else if (cbCountry.SelectedIndex == -1) {
				AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgCountryReq, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				cbCountry.Focus();
				return false;
			} else if (city.state.StateID == 0 || city.country.CountryID == 0) {
				AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgCityStateCountryInvalid, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				cbState.Focus();
				return false;
			} else if (AppServices.cCity.CheckDupCity(city.CityID, city.Name, city.state.StateID, city.country.CountryID, AppServices.regCnn.cnn, false, ref AppServices.err)) {
				AppServices.sdr_forms.avMessageBox(this, Properties.Resources.msgCityDup, Properties.Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Warning, true);
				DialogResult = DialogResult.None;
				tbCity.Focus();
				return false;
			} else {
				return true;
			}
		}
		private void PopFields() {
			// Setting these texts can raise the change handlers, which enable Save. For that
			// reason Save is disabled afterwards, but only for an existing record (CityID not 0).
			// A new record therefore starts with Save enabled and asks before closing.
			tbCity.Text = city.Name;
			cbCountry.Text = AppServices.cCountry.GetCountryFromID(arrCountry, city.country.CountryID).Name;
			cbState.Text = AppServices.cState.GetStateFromID(arrState, city.state.StateID, city.country.CountryID).Name;
			if (city.CityID != 0) {
				btSave.Enabled = false;
			}
		}
		private bool SaveInfo() {
			// Country is resolved first, because the state lookup needs its ID.
			city.country.CountryID = AppServices.cCountry.GetCountryFromName(arrCountry, cbCountry.Text).CountryID;
			city.state.StateID = AppServices.cState.GetStateFromName(arrState, cbState.Text, city.country.CountryID).StateID;
			if (CheckValidData()) {
				if (AppServices.cCity.SaveCity(ref city, AppServices.regCnn.cnn, false, ref AppServices.err)) {
					// Only a successful save publishes the record to AppServices.cCity.city.
					AppServices.cCity.city = city;
					return true;
				}
			}
			return false;
		}
		private void tbCity_TextChanged(object sender, System.EventArgs e) {
			city.Name = tbCity.Text;
			btSave.Enabled = true;
		}
	}
}
