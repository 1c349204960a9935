/*
 * A Windows Forms screen for editing one pricing record: price level names and rates, how labor
 * cost is figured, two automatic percentage charges with a maximum and a set of checkboxes each,
 * and an interest charge. Load calls PopFields, which copies the record into the controls while
 * skip is set. After that, each control's change handler writes its edit straight back into the
 * same record through the pub.rw helpers. An enabled Save button marks unsaved changes: SaveInfo
 * stores the record through pub.cPrice and makes it pub.set.price, and closing offers to save
 * while Save is still enabled. In wizard mode, Back and Next close the form first and open the
 * neighbouring screen only if the close was not cancelled, which NoClose reports.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// Price level names and labor rates, how labor is costed, the automatic shop-supply, hazardous-waste and interest charges. Opened from Settings and in the setup wizard after the options.
	/// </summary>
	public partial class fPricing : Form {
		/// <summary>
		/// Help page name, passed with pub.app.HelpURLRoot to ShowHelp by both F1 and the help
		/// link.
		/// </summary>
		private const string HELP_FILE = "set_price.aspx";
		/// <summary>
		/// The connection is replaced in the constructor by pub.cMain.SetCnn(false). It is used for
		/// every database call here: the options load, the save, the labor rate update and the
		/// average labor cost.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// The record being edited. The change handlers write into its fields by ref, so it holds
		/// unsaved edits. After a successful save it is assigned to pub.set.price.
		/// </summary>
		private rw.dll.cPricing.Pricing price;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Set from the constructor. It controls whether Back and Next are shown.
		/// </summary>
		private bool setupWizard = false;
		/// <summary>
		/// Set while closing when the user keeps the screen open (unsaved changes), so Back and
		/// Next open no other screen.
		/// </summary>
		private bool NoClose = false;

		/// <summary>
		/// Takes the record to edit and whether the screen runs inside the setup wizard. Nothing is
		/// shown until Load runs PopFields.
		/// </summary>
		public fPricing(rw.dll.cPricing.Pricing Price, bool SetupWizard) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			price = Price;
			setupWizard = SetupWizard;
		}

		/// <summary>
		/// F1 opens the same page as the help link. Returning true stops the key from reaching the
		/// focused control.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fPricing_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// The setup wizard steps with Back and Next; elsewhere the screen only saves and closes.
			btBack.Visible = setupWizard;
			btNext.Visible = setupWizard;
			// In demo mode the rate and labor cost groups are disabled, so their values can be
			// seen but not edited.
			if (pub.set.modules.Demo) {
				gbRates.Enabled = false;
				gbLaborCost.Enabled = false;
			}
			// PopFields ends with Save disabled, so a freshly opened screen never counts as
			// changed.
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fPricing_FormClosing(object sender, FormClosingEventArgs e) {
			// btSave.Enabled is the unsaved-changes flag. When Save is disabled, the form closes
			// without asking.
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						if (!SaveInfo()) {
							// Cancelling keeps the form open. NoClose tells Back or Next not to
							// open another screen, because they read it after Close() returns.
							e.Cancel = true;
							NoClose = true;
							return;
						}
						break;
					case DialogResult.No:
						break;
					// Cancel, and any other result, keeps the form open in the same way as a
					// failed save.
					default:
						e.Cancel = true;
							NoClose = true;
						return;
				}
			}
			// Runs only when the close goes ahead. It clears the global reference to this form and
			// shows the Settings screen again if it exists.
			pub.fPricing = null;
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btSave_Click(object sender, EventArgs e) {
			// Save is disabled only after a successful save, so a later close does not prompt
			// again.
			if (SaveInfo()) {
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					// When the form stays open, the label shows the timestamp that SaveInfo just
					// wrote into price.Updated.
					pub.rw.SetUpdated(lblUpdated, price.Updated);
					btClose.Focus();
				}
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void btBack_Click(object sender, EventArgs e) {
			// Reset first, because a cancelled close earlier may have left it true. Close() runs
			// FormClosing before returning, and FormClosing sets NoClose when the user keeps the
			// screen.
			NoClose = false;
			Close();
			if (!NoClose) {
				// The options are loaded fresh from the database and opened as an MDI child of
				// pub.app.Owner.
				fOptions f = new fOptions(pub.cOpt.GetOptions(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err), true);
				f.MdiParent = pub.app.Owner;
				f.Show();
			}
		}

		private void btNext_Click(object sender, EventArgs e) {
			// Same pattern as Back: the tax screen opens only if FormClosing let the form close.
			NoClose = false;
			Close();
			if (!NoClose) {
				// Uses pub.set.price.tax, the stored settings. This equals this record only if it
				// was saved, for example by answering Yes when closing.
				fTax f = new fTax(pub.set.price.tax, pub.set.tireEstSet, pub.set.var, true);
				f.MdiParent = pub.app.Owner;
				f.Show();
			}
		}

		/// <summary>
		/// Shows the stored settings; Save starts disabled.
		/// </summary>
		private void PopFields() {
			// Every assignment below raises a change event. Holding skip true keeps those events
			// from marking the screen changed or reformatting values.
			skip = true;
			tbLevel1.Text = price.Level1;
			// Numeric boxes are filled through the same helper the Leave handlers use, with "f"
			// and false as the last argument.
			pub.rw.LeaveTextBox(tbRateLevel1, price.RateLevel1, "f", false);
			tbLevel2.Text = price.Level2;
			pub.rw.LeaveTextBox(tbRateLevel2, price.RateLevel2, "f", false);
			tbLevel3.Text = price.Level3;
			pub.rw.LeaveTextBox(tbRateLevel3, price.RateLevel3, "f", false);
			pub.rw.LeaveTextBox(tbRateRetail, price.RateRetail, "f", false);
			pub.rw.LeaveTextBox(tbRateList, price.RateList, "f", false);
			pub.rw.LeaveTextBox(tbAvgLaborCost, price.AvgLaborCost, "f", false);
			// Only 0 and 1 are mapped. Any other stored value leaves both radio buttons of the
			// pair as they are.
			if (price.LaborCostBasedOn == 0) rbHrRate.Checked = true;
			if (price.LaborCostBasedOn == 1) rbAvgLaborCost.Checked = true;
			if (price.LaborCostCalcFrom == 0) rbHrsBilled.Checked = true;
			if (price.LaborCostCalcFrom == 1) rbHrsWorked.Checked = true;
			chkMPAutoCharge.Checked = price.MPAutoCharge;
			chkMPParts.Checked = price.MPParts;
			chkMPLabor.Checked = price.MPLabor;
			chkMPSublet.Checked = price.MPSublet;
			chkMPFluids.Checked = price.MPFluids;
			chkMPTires.Checked = price.MPTires;
			pub.rw.LeaveTextBox(tbMPPercent, price.MPPercent, "f", false);
			pub.rw.LeaveTextBox(tbMPMax, price.MPMax, "f", false);
			chkHazWasteAutoCharge.Checked = price.HazWasteAutoCharge;
			chkHazWasteParts.Checked = price.HazWasteParts;
			chkHazWasteLabor.Checked = price.HazWasteLabor;
			chkHazWasteSublet.Checked = price.HazWasteSublet;
			chkHazWasteFluids.Checked = price.HazWasteFluids;
			chkHazWasteTires.Checked = price.HazWasteTires;
			pub.rw.LeaveTextBox(tbHazWastePercent, price.HazWastePercent, "f", false);
			pub.rw.LeaveTextBox(tbHazWasteMax, price.HazWasteMax, "f", false);
			chkChargeInterest.Checked = price.ChargeInterest;
			pub.rw.LeaveTextBox(tbInterestPercent, price.InterestPercent, "f", false);
			// Setting a NumericUpDown Value outside Minimum..Maximum throws, so the stored day
			// count is clamped. For example, a value below Minimum is shown as Minimum.
			nudInterestDays.Value = Math.Max(nudInterestDays.Minimum, Math.Min(nudInterestDays.Maximum, price.InterestDays));
			pub.rw.SetUpdated(lblUpdated, price.Updated);
			// Disabled after all controls are filled and before skip is cleared, so nothing left
			// over from filling keeps Save enabled.
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Saves the settings (for every location when an administrator of a multi-location shop
		/// asks so) and makes them the ones the program works with. False when the program has
		/// expired, the data is not valid, the location prompt is cancelled or the save fails.
		/// </summary>
		private bool SaveInfo() {
			// An expired program saves nothing and says why. From FormClosing, the false return
			// keeps the form open.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			bool AllLoc = false;
			// The location question is asked only when the multi-location module is on and the
			// user is an administrator. No (the default button) saves for this location only, and
			// Cancel abandons the save.
			if (pub.set.modules.ML && pub.login.Admin) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.priceMsgAllLocPrice, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			// The timestamp is written into the record before the save is tried, so it stays
			// changed in memory even when the save fails.
			price.Updated = DateTime.Now.ToString();
			// On success the record becomes pub.set.price, so the rest of the program uses the new
			// values. On failure the error goes to pub.err and this method shows no message.
			if (pub.cPrice.SavePricing(pub.CID, pub.co.CompanyID, ref price, AllLoc, cnn, false, ref pub.err)) {
				pub.set.price = price;
				// Confirmation is spoken when speech is enabled. Otherwise the configured save
				// sound is played.
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.priceSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Gives the labor library's items (all but fixed-price ones) the rates shown here.
		/// </summary>
		private void llUpdateRates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Requires the access-level password for this action, then a Yes/No confirmation that
			// defaults to No.
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "priceUpdateLabor", Resources.priceSecUpdateLabor)) {
				if (pub.sdr_forms.avMessageBox(this, Resources.priceMsgLaborUpdate, Resources.priceMsgLaborUpdateCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
					string err = null;
					// The rates come from price, which holds the values currently on screen, even
					// if they have not been saved.
					pub.cPrice.UpdateLaborRates(pub.CID, price.RateLevel1, price.RateLevel2, price.RateLevel3, price.RateRetail, price.RateList, cnn, false, ref err);
					// The success message appears only when no error text came back. A failure
					// shows nothing here.
					if (string.IsNullOrEmpty(err))
						pub.sdr_forms.avMessageBox(this, Resources.priceMsgLaborUpdateSuccess, Resources.priceMsgLaborUpdateCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
				}
			}
		}

		/// <summary>
		/// The average of the technicians' hourly rates (of every location when an administrator of
		/// a multi-location shop asks so) becomes the average labor cost.
		/// </summary>
		private void llAvgLaborCostCalc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "priceAvgLabor", Resources.priceSecAvgLabor)) {
				if (pub.sdr_forms.avMessageBox(this, Resources.priceMsgUpdateLaborCost, Resources.priceUpdateLaborCostCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
					// Short-circuit evaluation means the all-locations question is asked only of
					// administrators with the multi-location module. Everyone else gets this
					// location only.
					bool AllLoc = pub.set.modules.ML && pub.login.Admin &&
						pub.sdr_forms.avMessageBox(this, Resources.priceAllLocAvgLaborCost, Resources.sAllLoc, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes;
					// The calculated value replaces the average labor cost in the record, and any
					// error goes to pub.err.
					price.AvgLaborCost = pub.cPrice.CalcAvgLaborCost(pub.CID, pub.co.CompanyID, AllLoc, cnn, false, ref pub.err);
					// skip keeps the text box's change handler from treating the reformatted text
					// as a user edit. Save is then enabled by hand, because the new value still
					// has to be saved.
					skip = true;
					pub.rw.LeaveTextBox(tbAvgLaborCost, price.AvgLaborCost, "f", false);
					skip = false;
					btSave.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Tool tips are set only when the option is on. pub.set.tt is shared, so RemoveAll first
		/// drops tips set by other screens.
		/// </summary>
		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttPriceSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPriceClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(tbLevel1, ResourcesTT.ttPriceLevel1Cap);
				pub.set.tt.SetToolTip(tbLevel2, ResourcesTT.ttPriceLevel2Cap);
				pub.set.tt.SetToolTip(tbLevel3, ResourcesTT.ttPriceLevel3Cap);
				pub.set.tt.SetToolTip(tbRateLevel1, ResourcesTT.ttPriceLevel1);
				pub.set.tt.SetToolTip(tbRateLevel2, ResourcesTT.ttPriceLevel2);
				pub.set.tt.SetToolTip(tbRateLevel3, ResourcesTT.ttPriceLevel3);
				pub.set.tt.SetToolTip(tbRateRetail, ResourcesTT.ttPriceRetail);
				pub.set.tt.SetToolTip(tbRateList, ResourcesTT.ttPriceList);
				pub.set.tt.SetToolTip(llUpdateRates, ResourcesTT.ttPriceUpdateRates);
				pub.set.tt.SetToolTip(tbAvgLaborCost, ResourcesTT.ttPriceAvgLaborCost);
				pub.set.tt.SetToolTip(llAvgLaborCostCalc, ResourcesTT.ttPriceAvgLaborCostCalc);
				pub.set.tt.SetToolTip(rbHrRate, ResourcesTT.ttPriceHrRate);
				pub.set.tt.SetToolTip(rbAvgLaborCost, ResourcesTT.ttPriceAvgLaborCostRB);
				pub.set.tt.SetToolTip(rbHrsBilled, ResourcesTT.ttPriceHrsBilled);
				pub.set.tt.SetToolTip(rbHrsWorked, ResourcesTT.ttPriceHrsWorked);
				pub.set.tt.SetToolTip(chkMPAutoCharge, ResourcesTT.ttPriceMPCharge);
				pub.set.tt.SetToolTip(chkMPParts, ResourcesTT.ttPriceMPParts);
				pub.set.tt.SetToolTip(chkMPLabor, ResourcesTT.ttPriceMPLabor);
				pub.set.tt.SetToolTip(chkMPSublet, ResourcesTT.ttPriceMPSublet);
				pub.set.tt.SetToolTip(chkMPFluids, ResourcesTT.ttPriceMPFluids);
				pub.set.tt.SetToolTip(chkMPTires, ResourcesTT.ttPriceMPTires);
				// Both percent boxes use the same tool tip text.
				pub.set.tt.SetToolTip(tbMPPercent, ResourcesTT.ttPricePercentCharge);
				pub.set.tt.SetToolTip(tbMPMax, ResourcesTT.ttPriceMPMax);
				pub.set.tt.SetToolTip(chkHazWasteAutoCharge, ResourcesTT.ttPriceHazWasteCharge);
				pub.set.tt.SetToolTip(chkHazWasteParts, ResourcesTT.ttPriceHazWasteParts);
				pub.set.tt.SetToolTip(chkHazWasteLabor, ResourcesTT.ttPriceHazWasteLabor);
				pub.set.tt.SetToolTip(chkHazWasteSublet, ResourcesTT.ttPriceHazWasteSublet);
				pub.set.tt.SetToolTip(chkHazWasteFluids, ResourcesTT.ttPriceHazWasteFluids);
				pub.set.tt.SetToolTip(chkHazWasteTires, ResourcesTT.ttPriceHazWasteTires);
				pub.set.tt.SetToolTip(tbHazWastePercent, ResourcesTT.ttPricePercentCharge);
				pub.set.tt.SetToolTip(tbHazWasteMax, ResourcesTT.ttPriceHazWasteMax);
				pub.set.tt.SetToolTip(chkChargeInterest, ResourcesTT.ttPriceInterestCharge);
				pub.set.tt.SetToolTip(tbInterestPercent, ResourcesTT.ttPriceInterest);
				pub.set.tt.SetToolTip(nudInterestDays, ResourcesTT.ttPriceInterestDays);
			}
		}

		/// <summary>
		/// Every box follows the same pattern: Enter colors it with the focus color, Leave
		/// reformats it, and TextChanged copies the text into the matching field of price.
		/// </summary>
		private void tbLevel1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLevel1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLevel1_Leave(object sender, EventArgs e) {
			// Name boxes are plain text, so Leave only uses the single-argument form of the
			// helper.
			pub.rw.LeaveTextBox(tbLevel1);
		}

		private void tbLevel1_TextChanged(object sender, EventArgs e) {
			// Name boxes check skip here and call the overload without it. Numeric boxes instead
			// pass skip to the helper.
			if (!skip) pub.rw.TextBoxChanged(tbLevel1, ref price.Level1, ref btSave);
		}

		private void tbRateLevel1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRateLevel1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRateLevel1_Leave(object sender, EventArgs e) {
			// Rates and maximums are passed the Plus2Currency option, while the percent boxes are
			// passed Plus2Numbers.
			pub.rw.LeaveTextBox(tbRateLevel1, price.RateLevel1, "f", pub.set.opt.Plus2Currency);
		}

		private void tbRateLevel1_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRateLevel1, ref price.RateLevel1, ref btSave, skip);
		}

		private void tbLevel2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLevel2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLevel2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLevel2);
		}

		private void tbLevel2_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLevel2, ref price.Level2, ref btSave);
		}

		private void tbRateLevel2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRateLevel2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRateLevel2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRateLevel2, price.RateLevel2, "f", pub.set.opt.Plus2Currency);
		}

		private void tbRateLevel2_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRateLevel2, ref price.RateLevel2, ref btSave, skip);
		}

		private void tbLevel3_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLevel3, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLevel3_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLevel3);
		}

		private void tbLevel3_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLevel3, ref price.Level3, ref btSave);
		}

		private void tbRateLevel3_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRateLevel3, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRateLevel3_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRateLevel3, price.RateLevel3, "f", pub.set.opt.Plus2Currency);
		}

		private void tbRateLevel3_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRateLevel3, ref price.RateLevel3, ref btSave, skip);
		}

		private void tbRateRetail_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRateRetail, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRateRetail_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRateRetail, price.RateRetail, "f", pub.set.opt.Plus2Currency);
		}

		private void tbRateRetail_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRateRetail, ref price.RateRetail, ref btSave, skip);
		}

		private void tbRateList_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRateList, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRateList_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRateList, price.RateList, "f", pub.set.opt.Plus2Currency);
		}

		private void tbRateList_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRateList, ref price.RateList, ref btSave, skip);
		}

		private void tbAvgLaborCost_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbAvgLaborCost, pub.set.av.colors.ControlFocus.color);
		}

		private void tbAvgLaborCost_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbAvgLaborCost, price.AvgLaborCost, "f", pub.set.opt.Plus2Currency);
		}

		private void tbAvgLaborCost_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbAvgLaborCost, ref price.AvgLaborCost, ref btSave, skip);
		}

		private void rbHrRate_CheckedChanged(object sender, EventArgs e) {
			// The two buttons of each pair write 0 or 1 into the same field. This matches the
			// mapping PopFields uses to check them.
			pub.rw.RadioButtonCheckChanged(rbHrRate, ref price.LaborCostBasedOn, 0, btSave, skip);
		}

		private void rbAvgLaborCost_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbAvgLaborCost, ref price.LaborCostBasedOn, 1, btSave, skip);
		}

		private void rbHrsBilled_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbHrsBilled, ref price.LaborCostCalcFrom, 0, btSave, skip);
		}

		private void rbHrsWorked_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbHrsWorked, ref price.LaborCostCalcFrom, 1, btSave, skip);
		}

		/// <summary>
		/// Each checkbox copies its state into the matching flag of price. skip is passed along so
		/// filling the screen is not counted as a change.
		/// </summary>
		private void chkMPAutoCharge_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkMPAutoCharge, ref price.MPAutoCharge, btSave, skip);
		}

		private void chkMPParts_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkMPParts, ref price.MPParts, btSave, skip);
		}

		private void chkMPLabor_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkMPLabor, ref price.MPLabor, btSave, skip);
		}

		private void chkMPSublet_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkMPSublet, ref price.MPSublet, btSave, skip);
		}

		private void chkMPFluids_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkMPFluids, ref price.MPFluids, btSave, skip);
		}

		private void chkMPTires_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkMPTires, ref price.MPTires, btSave, skip);
		}

		private void tbMPPercent_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbMPPercent, pub.set.av.colors.ControlFocus.color);
		}

		private void tbMPPercent_Leave(object sender, EventArgs e) {
			// Percent boxes format with the Plus2Numbers option rather than Plus2Currency.
			pub.rw.LeaveTextBox(tbMPPercent, price.MPPercent, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbMPPercent_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbMPPercent, ref price.MPPercent, ref btSave, skip);
		}

		private void tbMPMax_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbMPMax, pub.set.av.colors.ControlFocus.color);
		}

		private void tbMPMax_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbMPMax, price.MPMax, "f", pub.set.opt.Plus2Currency);
		}

		private void tbMPMax_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbMPMax, ref price.MPMax, ref btSave, skip);
		}

		/// <summary>
		/// The second charge repeats the first one's set of checkboxes, with a percent and a
		/// maximum of its own.
		/// </summary>
		private void chkHazWasteAutoCharge_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkHazWasteAutoCharge, ref price.HazWasteAutoCharge, btSave, skip);
		}

		private void chkHazWasteParts_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkHazWasteParts, ref price.HazWasteParts, btSave, skip);
		}

		private void chkHazWasteLabor_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkHazWasteLabor, ref price.HazWasteLabor, btSave, skip);
		}

		private void chkHazWasteSublet_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkHazWasteSublet, ref price.HazWasteSublet, btSave, skip);
		}

		private void chkHazWasteFluids_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkHazWasteFluids, ref price.HazWasteFluids, btSave, skip);
		}

		private void chkHazWasteTires_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkHazWasteTires, ref price.HazWasteTires, btSave, skip);
		}

		private void tbHazWastePercent_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbHazWastePercent, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHazWastePercent_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbHazWastePercent, price.HazWastePercent, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbHazWastePercent_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbHazWastePercent, ref price.HazWastePercent, ref btSave, skip);
		}

		private void tbHazWasteMax_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbHazWasteMax, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHazWasteMax_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbHazWasteMax, price.HazWasteMax, "f", pub.set.opt.Plus2Currency);
		}

		private void tbHazWasteMax_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbHazWasteMax, ref price.HazWasteMax, ref btSave, skip);
		}

		/// <summary>
		/// Turns the interest charge on or off. The percent and day count below are saved whichever
		/// way it is set.
		/// </summary>
		private void chkChargeInterest_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkChargeInterest, ref price.ChargeInterest, btSave, skip);
		}

		private void tbInterestPercent_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInterestPercent, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInterestPercent_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbInterestPercent, price.InterestPercent, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbInterestPercent_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbInterestPercent, ref price.InterestPercent, ref btSave, skip);
		}

		/// <summary>
		/// The day count uses NumericUpDown versions of the enter, leave and change helpers.
		/// </summary>
		private void nudInterestDays_Enter(object sender, EventArgs e) {
			pub.rw.NumberUpDownEnter(nudInterestDays, pub.set.av.colors.ControlFocus.color);
		}

		private void nudInterestDays_Leave(object sender, EventArgs e) {
			pub.rw.NumberUpDownLeave(nudInterestDays);
		}

		private void nudInterestDays_ValueChanged(object sender, EventArgs e) {
			// Copies the chosen day count into price.InterestDays and passes skip, the same way
			// the text box handlers do.
			pub.rw.NumberUpDownValueChanged(nudInterestDays, ref price.InterestDays, btSave, skip);
		}

	}
}
