/*
 * Edits the starting values held in the form's Defaults record. The constructor opens the database
 * connection and keeps the record. Load fills the lookup lists from the program settings, and
 * PopFields then copies the record into the controls while the skip flag is set. Each change
 * handler writes back into def by reference and enables Save, so btSave.Enabled is the only sign
 * of unsaved changes. SaveInfo stores the record and, when the save succeeds, makes it the
 * program-wide pub.set.def. Closing asks about pending edits, and the wizard's Back and Next open
 * the next screen only when the close really went through.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The values new customers, vehicles, employees and repair orders start with. Opened from Settings and as the second step of the setup wizard.
	/// </summary>
	public partial class fDefaults : Form {
		/// <summary>
		/// Help page opened both by F1 in ProcessCmdKey and by the help link, in each case relative
		/// to the application's help root.
		/// </summary>
		private const string HELP_FILE = "set_def.aspx";
		/// <summary>
		/// SaveInfo passes this connection to SaveDefaults; the constructor replaces the initial
		/// value with the one from pub.cMain.SetCnn before Load runs.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// The record the controls edit: change handlers write its fields by reference, SaveInfo
		/// stamps Updated on it, and after a successful save it becomes pub.set.def.
		/// </summary>
		private rw.dll.cDefaults.Defaults def;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Set only in the constructor. It decides in Load whether Back and Next are shown, which
		/// makes the screen a wizard step rather than a plain settings editor.
		/// </summary>
		private bool setupWizard = false;
		/// <summary>
		/// Set while closing when the user keeps the screen open (unsaved changes), so Back and
		/// Next open no other screen.
		/// </summary>
		private bool NoClose = false;

		/// <summary>
		/// The given record becomes def, but nothing is shown until Load calls PopFields, so the
		/// caller must pass a filled record before the form is shown.
		/// </summary>
		public fDefaults(rw.dll.cDefaults.Defaults Def, bool SetupWizard) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			def = Def;
			setupWizard = SetupWizard;
		}

		/// <summary>
		/// F1 is handled anywhere on the form and returns true so that no focused control also acts
		/// on it; every other key follows normal processing.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// The lookup lists are filled before PopFields on purpose. PopFields selects items by
		/// index and by text and checks indexes against Items.Count, so an unfilled list would
		/// leave those selections at -1.
		/// </summary>
		private void fDefaults_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// The setup wizard steps with Back and Next; elsewhere the screen only saves and closes.
			btBack.Visible = setupWizard;
			btNext.Visible = setupWizard;
			// The state and SOC combos are filled from the same state list.
			pub.cState.PopStateCombo(cbState, pub.set.state, true);
			pub.cState.PopStateCombo(cbSOC, pub.set.state, true);
			pub.cCountry.PopCountryCombo(cbCountry, pub.set.country, 2);
			pub.cCust.PopPriceLevelCombo(cbPriceLevel, pub.set.price);
			pub.cPayMethod.PopPayMethodCombo(cbPayMethod, pub.set.arrPayMethod);
			pub.cSecurity.PopAccessLevelCombo(cbAccessLevel);
			pub.cEmp.PopRateTypeCombo(cbRateType);
			pub.cRO.PopROTypeCombo(cbROType);
			// PopFields runs after every list is filled. It ends by disabling Save, so a freshly
			// opened screen never prompts on close.
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fDefaults_FormClosing(object sender, FormClosingEventArgs e) {
			// An enabled Save means some handler changed def since the last fill or save. Yes
			// closes only if SaveInfo succeeds, and No drops the edits and closes. Cancel, or
			// dismissing the box, falls to the default branch and keeps the form open.
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						if (!SaveInfo()) {
							e.Cancel = true;
							// NoClose is how btBack_Click and btNext_Click learn, after their
							// Close call returns, that the form stayed open.
							NoClose = true;
							return;
						}
						break;
					case DialogResult.No:
						break;
					default:
						e.Cancel = true;
							NoClose = true;
						return;
				}
			}
			// Reached only when the close goes ahead. The shared reference to this form is cleared
			// and the Settings screen is shown again if one exists.
			pub.fDefaults = null;
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// A successful save disables Save, so a later close does not prompt. With AutoCloseSet the
		/// form closes; otherwise the new Updated stamp is shown and focus moves to Close. A failed
		/// save leaves Save enabled, so the edits stay pending.
		/// </summary>
		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					pub.rw.SetUpdated(lblUpdated, def.Updated);
					btClose.Focus();
				}
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// NoClose is cleared first because an earlier cancelled close may have left it set. Close
		/// raises FormClosing before it returns, so the next test shows whether the user kept the
		/// form open. Back leads to the company screen in wizard mode.
		/// </summary>
		private void btBack_Click(object sender, EventArgs e) {
			NoClose = false;
			Close();
			if (!NoClose) {
				pub.fCompany = new fCompany(pub.co, true);
				pub.fCompany.MdiParent = pub.app.Owner;
				pub.fCompany.Show();
			}
		}

		/// <summary>
		/// Same close-then-check pattern as Back. Next opens the markup screen in wizard mode and
		/// passes it the price, tire estimate and var settings.
		/// </summary>
		private void btNext_Click(object sender, EventArgs e) {
			NoClose = false;
			Close();
			if (!NoClose) {
				pub.fMarkup = new fMarkup(pub.set.price, pub.set.tireEstSet, pub.set.var, true);
				pub.fMarkup.MdiParent = pub.app.Owner;
				pub.fMarkup.Show();
			}
		}

		/// <summary>
		/// Shows the stored settings; Save starts disabled.
		/// </summary>
		private void PopFields() {
			// Every assignment below fires that control's change handler. With skip true, those
			// handlers neither overwrite def nor enable Save.
			skip = true;
			// GetPayMethodIndex turns the stored id into a position in the list that Load filled
			// from pub.set.arrPayMethod.
			cbPayMethod.SelectedIndex = pub.cPayMethod.GetPayMethodIndex(pub.set.arrPayMethod, def.PayMethodID);
			tbAreaCode.Text = def.AreaCode;
			tbCity.Text = def.City;
			chkCityUp.Checked = def.CityUp;
			cbState.Text = def.StateInit;
			tbZip.Text = def.Zip;
			cbCountry.Text = def.CountryInit;
			// Price level ids start at 1 and list indexes at 0. With five items, id 3 selects
			// index 2. An id of 0, a negative id or an id above 5 selects nothing (-1).
			cbPriceLevel.SelectedIndex = (def.PriceLevelID > 0 && def.PriceLevelID <= cbPriceLevel.Items.Count) ? def.PriceLevelID - 1 : -1;
			// Taxable is used directly as the index, and -1 means no selection. With two items, 1
			// selects the second item and 2 falls outside the list, giving -1.
			cbTaxable.SelectedIndex = (def.Taxable >= -1 && def.Taxable < cbTaxable.Items.Count) ? def.Taxable : -1;
			// Credit limits are shown through the same LeaveTextBox call the Leave handlers use,
			// but with false where those pass the Plus2Currency option.
			pub.rw.LeaveTextBox(tbCreditLimitCust, def.CreditLimitCust, "f", false);
			pub.rw.LeaveTextBox(tbCreditLimitFleet, def.CreditLimitFleet, "f", false);
			tbCustVar1Cap.Text = def.CustVar1Cap;
			tbCustVar2Cap.Text = def.CustVar2Cap;
			chkUseCoName.Checked = def.UseCoName;
			chkCustActive.Checked = def.CustActive;
			chkFleet.Checked = def.Fleet;
			chkShipSameAs.Checked = def.ShipSameAs;
			chkSendReminder.Checked = def.SendReminder;
			tbMake.Text = def.Make;
			cbSOC.Text = def.SOC;
			// NumericUpDown.Value throws when given a value outside Minimum..Maximum, so the
			// stored value is clamped first. With a range of 0 to 60, a stored 75 shows as 60 and
			// -3 shows as 0.
			nudNSMonths.Value = Math.Max(nudNSMonths.Minimum, Math.Min(nudNSMonths.Maximum, def.NSMonths));
			nudNSMiles.Value = Math.Max(nudNSMiles.Minimum, Math.Min(nudNSMiles.Maximum, def.NSMiles));
			tbVehVar1Cap.Text = def.VehVar1Cap;
			tbVehVar2Cap.Text = def.VehVar2Cap;
			chkVehicleUp.Checked = def.VehicleUp;
			chkVehActive.Checked = def.VehActive;
			// Access level, rate type and RO type all use the stored number as the list index,
			// with the same -1 fallback as Taxable.
			cbAccessLevel.SelectedIndex = (def.AccessLevelID >= -1 && def.AccessLevelID < cbAccessLevel.Items.Count) ? def.AccessLevelID : -1;
			cbRateType.SelectedIndex = (def.RateTypeID >= -1 && def.RateTypeID < cbRateType.Items.Count) ? def.RateTypeID : -1;
			pub.rw.LeaveTextBox(tbCommInv, def.CommInv, "f", false);
			chkCommParts.Checked = def.CommParts;
			chkCommLabor.Checked = def.CommLabor;
			chkCommIncDisc.Checked = def.CommIncDisc;
			chkCommFluids.Checked = def.CommFluids;
			chkCommSublet.Checked = def.CommSublet;
			chkCommTires.Checked = def.CommTires;
			cbROType.SelectedIndex = (def.ROType >= -1 && def.ROType < cbROType.Items.Count) ? def.ROType : -1;
			tbTimeDue.Text = def.TimeDue;
			tbSchedTime.Text = def.SchedTime;
			// Terms is clamped for the same reason as the service months and miles.
			nudTerms.Value = Math.Max(nudTerms.Minimum, Math.Min(nudTerms.Maximum, def.Terms));
			pub.rw.SetUpdated(lblUpdated, def.Updated);
			// Disabled here so the screen starts with nothing pending. skip is cleared only after
			// this line, so every later user edit enables Save again.
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Saves the settings (for every location when an administrator of a multi-location shop
		/// asks so) and makes them the ones the program works with. False when the program has
		/// expired, the data is not valid, the location prompt is cancelled or the save fails.
		/// </summary>
		private bool SaveInfo() {
			// An expired program refuses every save. Answering Yes on close then fails, and the
			// form stays open.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			bool AllLoc = false;
			// The question is asked only with the ML module and an admin login. Yes saves for
			// every location, No (the default button) saves for this one, and Cancel returns
			// without saving. Without the module or admin rights, only this location is saved.
			if (pub.set.modules.ML && pub.login.Admin) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.defAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			// Stamped before the save so the stored record and the label that btSave_Click
			// refreshes show the same time. The stamp stays on def even when the save fails.
			def.Updated = DateTime.Now.ToString();
			// SaveDefaults receives def by ref and reports problems through pub.err. A false
			// result makes SaveInfo return false with no message of its own.
			if (pub.cDef.SaveDefaults(pub.CID, pub.co.CompanyID, ref def, AllLoc, cnn, false, ref pub.err)) {
				// Only a successful save replaces the program-wide defaults. The confirmation is
				// spoken when speech is on and otherwise played as the configured save sound.
				pub.set.def = def;
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.defSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		/// <summary>
		/// The list holds the shop's payment methods in their stored order; the default keeps the
		/// chosen method's id.
		/// </summary>
		private void cbPayMethod_SelectedIndexChanged(object sender, EventArgs e) {
			if (!skip) {
				// The selected index looks up the method in pub.set.arrPayMethod, the array that
				// filled the list, so both must keep the same order. No selection, or no array,
				// stores id 0.
				def.PayMethodID = cbPayMethod.SelectedIndex == -1 || pub.set.arrPayMethod == null ? 0 : pub.set.arrPayMethod[cbPayMethod.SelectedIndex].PayMethodID;
				btSave.Enabled = true;
			}
		}

		private void cbPayMethod_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbPayMethod, pub.set.av.colors.ControlFocus.color);
		}

		private void cbPayMethod_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbPayMethod);
		}

		private void cbPayMethod_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbPayMethod, e);
		}

		/// <summary>
		/// The tooltip component pub.set.tt is shared, so RemoveAll first clears every tip it holds
		/// before this form's tips are attached. With tooltips turned off, the component is left as
		/// it is.
		/// </summary>
		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttDefSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttDefClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(tbAreaCode, ResourcesTT.ttDefAreaCode);
				pub.set.tt.SetToolTip(tbCity, ResourcesTT.ttDefCity);
				pub.set.tt.SetToolTip(chkCityUp, ResourcesTT.ttDefCityUp);
				pub.set.tt.SetToolTip(cbState, ResourcesTT.ttDefState);
				pub.set.tt.SetToolTip(tbZip, ResourcesTT.ttDefZip);
				pub.set.tt.SetToolTip(cbCountry, ResourcesTT.ttDefCountry);
				pub.set.tt.SetToolTip(cbPriceLevel, ResourcesTT.ttDefPriceLevel);
				pub.set.tt.SetToolTip(cbTaxable, ResourcesTT.ttDefTax);
				pub.set.tt.SetToolTip(cbPayMethod, ResourcesTT.ttDefPayMethod);
				pub.set.tt.SetToolTip(tbCreditLimitCust, ResourcesTT.ttDefCustCred);
				pub.set.tt.SetToolTip(tbCreditLimitFleet, ResourcesTT.ttDefFleetCred);
				pub.set.tt.SetToolTip(tbCustVar1Cap, ResourcesTT.ttDefCustVar1);
				pub.set.tt.SetToolTip(tbCustVar2Cap, ResourcesTT.ttDefCustVar2);
				pub.set.tt.SetToolTip(chkUseCoName, ResourcesTT.ttDefUseCoName);
				pub.set.tt.SetToolTip(chkCustActive, ResourcesTT.ttDefCustActive);
				pub.set.tt.SetToolTip(chkFleet, ResourcesTT.ttDefFleet);
				pub.set.tt.SetToolTip(chkShipSameAs, ResourcesTT.ttDefShipSameAs);
				pub.set.tt.SetToolTip(chkSendReminder, ResourcesTT.ttDefSendReminder);
				pub.set.tt.SetToolTip(tbMake, ResourcesTT.ttDefMake);
				pub.set.tt.SetToolTip(cbSOC, ResourcesTT.ttDefSOC);
				pub.set.tt.SetToolTip(nudNSMonths, ResourcesTT.ttDefNSMonths);
				pub.set.tt.SetToolTip(nudNSMiles, ResourcesTT.ttDefNSMiles);
				pub.set.tt.SetToolTip(tbVehVar1Cap, ResourcesTT.ttDefVehVar1);
				pub.set.tt.SetToolTip(tbVehVar2Cap, ResourcesTT.ttDefVehVar2);
				pub.set.tt.SetToolTip(chkVehicleUp, ResourcesTT.ttDefVehicleUp);
				pub.set.tt.SetToolTip(chkVehActive, ResourcesTT.ttDefVehActive);
				pub.set.tt.SetToolTip(cbAccessLevel, ResourcesTT.ttDefAccessLevel);
				pub.set.tt.SetToolTip(cbRateType, ResourcesTT.ttDefRateType);
				pub.set.tt.SetToolTip(tbCommInv, ResourcesTT.ttDefCommInv);
				pub.set.tt.SetToolTip(chkCommParts, ResourcesTT.ttDefParts);
				pub.set.tt.SetToolTip(chkCommLabor, ResourcesTT.ttDefLabor);
				pub.set.tt.SetToolTip(chkCommFluids, ResourcesTT.ttDefFluids);
				pub.set.tt.SetToolTip(chkCommSublet, ResourcesTT.ttDefSublet);
				pub.set.tt.SetToolTip(chkCommTires, ResourcesTT.ttDefTires);
				pub.set.tt.SetToolTip(chkCommIncDisc, ResourcesTT.ttDefIncDisc);
				pub.set.tt.SetToolTip(cbROType, ResourcesTT.ttDefROType);
				pub.set.tt.SetToolTip(tbTimeDue, ResourcesTT.ttDefTimeDue);
				pub.set.tt.SetToolTip(tbSchedTime, ResourcesTT.ttDefSchedTime);
				pub.set.tt.SetToolTip(nudTerms, ResourcesTT.ttDefTerms);
			}
		}

		private void tbAreaCode_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbAreaCode, pub.set.av.colors.ControlFocus.color);
		}

		private void tbAreaCode_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbAreaCode);
		}

		/// <summary>
		/// The def field is passed by ref so the helper can update it in place and enable Save.
		/// Plain text boxes test skip here, while the numeric ones pass it to the helper.
		/// </summary>
		private void tbAreaCode_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbAreaCode, ref def.AreaCode, ref btSave);
		}

		private void tbCity_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCity, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCity_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCity);
		}

		private void tbCity_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCity, ref def.City, ref btSave);
		}

		/// <summary>
		/// Check boxes hand skip to CheckBoxChanged and pass btSave by value, unlike the text and
		/// combo helpers, which take it by ref.
		/// </summary>
		private void chkCityUp_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCityUp, ref def.CityUp, btSave, skip);
		}

		/// <summary>
		/// StateInit is written both when an item is picked and when text is typed, so either way
		/// of entering the state is kept.
		/// </summary>
		private void cbState_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbState, ref def.StateInit, ref btSave, skip);
		}

		private void cbState_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.ComboBoxTextChanged(cbState, ref def.StateInit, ref btSave);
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
			if (!skip) pub.rw.TextBoxChanged(tbZip, ref def.Zip, ref btSave);
		}

		/// <summary>
		/// Country follows the same pick-or-type pattern as state and writes CountryInit.
		/// </summary>
		private void cbCountry_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbCountry, ref def.CountryInit, ref btSave, skip);
		}

		private void cbCountry_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.ComboBoxTextChanged(cbCountry, ref def.CountryInit, ref btSave);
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

		private void cbPriceLevel_SelectedIndexChanged(object sender, EventArgs e) {
			// Price level is the only index-based list called with true. That matches the offset
			// of one that PopFields applies when mapping its id to an index.
			pub.rw.ComboBoxChanged(cbPriceLevel, ref def.PriceLevelID, true, ref btSave, skip);
		}

		private void cbPriceLevel_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbPriceLevel, pub.set.av.colors.ControlFocus.color);
		}

		private void cbPriceLevel_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbPriceLevel);
		}

		private void cbPriceLevel_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbPriceLevel, e);
		}

		private void cbTaxable_SelectedIndexChanged(object sender, EventArgs e) {
			// Taxable is stored as the list index itself, which PopFields reads back without
			// conversion.
			pub.rw.ComboBoxChanged(cbTaxable, ref def.Taxable, false, ref btSave, skip);
		}

		private void cbTaxable_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbTaxable, pub.set.av.colors.ControlFocus.color);
		}

		private void cbTaxable_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbTaxable);
		}

		private void cbTaxable_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbTaxable, e);
		}

		private void tbCreditLimitCust_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCreditLimitCust, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCreditLimitCust_Leave(object sender, EventArgs e) {
			// On leaving, the box is refilled from def.CreditLimitCust, and the Plus2Currency
			// option decides the formatting flag.
			pub.rw.LeaveTextBox(tbCreditLimitCust, def.CreditLimitCust, "f", pub.set.opt.Plus2Currency);
		}

		private void tbCreditLimitCust_TextChanged(object sender, EventArgs e) {
			// The typed value goes into def.CreditLimitCust. skip is passed to the helper because
			// this handler does not test it itself.
			pub.rw.TextBoxChanged(tbCreditLimitCust, ref def.CreditLimitCust, ref btSave, skip);
		}

		private void tbCreditLimitFleet_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCreditLimitFleet, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCreditLimitFleet_Leave(object sender, EventArgs e) {
			// Fleet credit limit uses the same currency formatting and option as the customer
			// limit.
			pub.rw.LeaveTextBox(tbCreditLimitFleet, def.CreditLimitFleet, "f", pub.set.opt.Plus2Currency);
		}

		private void tbCreditLimitFleet_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbCreditLimitFleet, ref def.CreditLimitFleet, ref btSave, skip);
		}

		private void tbCustVar1Cap_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCustVar1Cap, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCustVar1Cap_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCustVar1Cap);
		}

		private void tbCustVar1Cap_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCustVar1Cap, ref def.CustVar1Cap, ref btSave);
		}

		private void tbCustVar2Cap_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCustVar2Cap, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCustVar2Cap_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCustVar2Cap);
		}

		private void tbCustVar2Cap_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCustVar2Cap, ref def.CustVar2Cap, ref btSave);
		}

		private void chkUseCoName_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkUseCoName, ref def.UseCoName, btSave, skip);
		}

		private void chkCustActive_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCustActive, ref def.CustActive, btSave, skip);
		}

		private void chkFleet_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkFleet, ref def.Fleet, btSave, skip);
		}

		private void chkShipSameAs_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkShipSameAs, ref def.ShipSameAs, btSave, skip);
		}

		private void chkSendReminder_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkSendReminder, ref def.SendReminder, btSave, skip);
		}

		private void tbMake_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbMake, pub.set.av.colors.ControlFocus.color);
		}

		private void tbMake_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbMake);
		}

		private void tbMake_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbMake, ref def.Make, ref btSave);
		}

		private void cbSOC_SelectedIndexChanged(object sender, EventArgs e) {
			// SOC uses the pick-or-type pattern of the state combo but writes def.SOC.
			pub.rw.ComboBoxChanged(cbSOC, ref def.SOC, ref btSave, skip);
		}

		private void cbSOC_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.ComboBoxTextChanged(cbSOC, ref def.SOC, ref btSave);
		}

		private void cbSOC_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbSOC, pub.set.av.colors.ControlFocus.color);
		}

		private void cbSOC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbSOC);
		}

		private void cbSOC_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbSOC, e);
		}

		private void nudNSMonths_Enter(object sender, EventArgs e) {
			pub.rw.NumberUpDownEnter(nudNSMonths, pub.set.av.colors.ControlFocus.color);
		}

		private void nudNSMonths_Leave(object sender, EventArgs e) {
			pub.rw.NumberUpDownLeave(nudNSMonths);
		}

		private void nudNSMonths_ValueChanged(object sender, EventArgs e) {
			// skip is passed so the clamped value that PopFields sets does not count as a change.
			// After that, every spin or typed value goes into def.NSMonths.
			pub.rw.NumberUpDownValueChanged(nudNSMonths, ref def.NSMonths, btSave, skip);
		}

		private void nudNSMiles_Enter(object sender, EventArgs e) {
			pub.rw.NumberUpDownEnter(nudNSMiles, pub.set.av.colors.ControlFocus.color);
		}

		private void nudNSMiles_Leave(object sender, EventArgs e) {
			pub.rw.NumberUpDownLeave(nudNSMiles);
		}

		private void nudNSMiles_ValueChanged(object sender, EventArgs e) {
			// Miles work like months, writing def.NSMiles.
			pub.rw.NumberUpDownValueChanged(nudNSMiles, ref def.NSMiles, btSave, skip);
		}

		private void tbVehVar1Cap_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVehVar1Cap, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVehVar1Cap_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVehVar1Cap);
		}

		private void tbVehVar1Cap_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbVehVar1Cap, ref def.VehVar1Cap, ref btSave);
		}

		private void tbVehVar2Cap_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVehVar2Cap, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVehVar2Cap_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVehVar2Cap);
		}

		private void tbVehVar2Cap_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbVehVar2Cap, ref def.VehVar2Cap, ref btSave);
		}

		private void chkVehicleUp_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkVehicleUp, ref def.VehicleUp, btSave, skip);
		}

		private void chkVehActive_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkVehActive, ref def.VehActive, btSave, skip);
		}

		private void cbAccessLevel_SelectedIndexChanged(object sender, EventArgs e) {
			// The index is stored as the access level value, matching how PopFields selects it.
			pub.rw.ComboBoxChanged(cbAccessLevel, ref def.AccessLevelID, false, ref btSave, skip);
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

		private void cbRateType_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbRateType, ref def.RateTypeID, false, ref btSave, skip);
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

		private void tbCommInv_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCommInv, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCommInv_Leave(object sender, EventArgs e) {
			// Commission is reformatted from def.CommInv using the Plus2Numbers option rather than
			// the currency option the credit limits use.
			pub.rw.LeaveTextBox(tbCommInv, def.CommInv, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbCommInv_TextChanged(object sender, EventArgs e) {
			// As with the credit limits, skip goes to the helper and the value lands in
			// def.CommInv.
			pub.rw.TextBoxChanged(tbCommInv, ref def.CommInv, ref btSave, skip);
		}

		private void chkCommParts_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCommParts, ref def.CommParts, btSave, skip);
		}

		private void chkCommLabor_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCommLabor, ref def.CommLabor, btSave, skip);
		}

		private void chkCommIncDisc_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCommIncDisc, ref def.CommIncDisc, btSave, skip);
		}

		private void chkCommFluids_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCommFluids, ref def.CommFluids, btSave, skip);
		}

		private void chkCommSublet_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCommSublet, ref def.CommSublet, btSave, skip);
		}

		private void chkCommTires_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCommTires, ref def.CommTires, btSave, skip);
		}

		private void cbROType_SelectedIndexChanged(object sender, EventArgs e) {
			// RO type is kept as the list index, like access level and rate type.
			pub.rw.ComboBoxChanged(cbROType, ref def.ROType, false, ref btSave, skip);
		}

		private void cbROType_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbROType, pub.set.av.colors.ControlFocus.color);
		}

		private void cbROType_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbROType);
		}

		private void cbROType_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbROType, e);
		}

		private void tbTimeDue_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTimeDue, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTimeDue_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTimeDue);
		}

		private void tbTimeDue_TextChanged(object sender, EventArgs e) {
			// Due time is stored exactly as typed, with no check on its format.
			if (!skip) pub.rw.TextBoxChanged(tbTimeDue, ref def.TimeDue, ref btSave);
		}

		private void tbSchedTime_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSchedTime, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSchedTime_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSchedTime);
		}

		private void tbSchedTime_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbSchedTime, ref def.SchedTime, ref btSave);
		}

		private void nudTerms_Enter(object sender, EventArgs e) {
			pub.rw.NumberUpDownEnter(nudTerms, pub.set.av.colors.ControlFocus.color);
		}

		private void nudTerms_Leave(object sender, EventArgs e) {
			pub.rw.NumberUpDownLeave(nudTerms);
		}

		private void nudTerms_ValueChanged(object sender, EventArgs e) {
			// Terms was clamped into the control's range by PopFields. From then on the control
			// keeps it in range, and each change writes def.Terms.
			pub.rw.NumberUpDownValueChanged(nudTerms, ref def.Terms, btSave, skip);
		}

	}
}
