/*
 * Edits the tire estimate settings object handed to the constructor and saves it back through
 * pub.cTireEstSet. On load, the nine item lists are filled from the labor library and the parts,
 * and laborIDs and partIDs are kept in step with their item order. PopFields then copies the
 * stored values into the controls while skip is set. After that, every change handler writes into
 * tireEstSet at once and enables Save, so btSave.Enabled doubles as the unsaved-changes flag that
 * FormClosing checks. SaveInfo stores the settings, reloads their titles and puts the result into
 * pub.set.tireEstSet. In the wizard, Back opens fTax only if closing this screen went through,
 * which NoClose reports.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The tire estimate's alignment, balancing and valve-stem choices (labor and part items of the library), the per-tire charges and how the estimate lists tires. Opened from Settings and as the last step of the setup wizard.
	/// </summary>
	public partial class fTireEstSet : Form {
		/// <summary>
		/// Help page name, joined to pub.app.HelpURLRoot by ShowHelp from both F1 and the help
		/// link.
		/// </summary>
		private const string HELP_FILE = "set_tire_est.aspx";
		/// <summary>
		/// Replaced in the constructor by the connection from pub.cMain.SetCnn, which every read
		/// and save below uses.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// Change handlers write into this object as the user edits, so it holds unsaved values
		/// until SaveInfo stores them.
		/// </summary>
		private rw.dll.cTireEstSet.TireEstSettings tireEstSet;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// True only when the setup wizard opens the screen, and it decides whether Back is shown.
		/// </summary>
		private bool setupWizard = false;
		/// <summary>
		/// Set while closing when the user keeps the screen open (unsaved changes), so Back and
		/// Next open no other screen.
		/// </summary>
		private bool NoClose = false;
		/// <summary>
		/// Ids of the labor items and parts listed in the choice boxes, in list order.
		/// </summary>
		private int[] laborIDs = new int[0];
		/// <summary>
		/// Both arrays are built in PopItemCombos with one slot per combo item: index 0 is the
		/// empty entry and holds 0, and index i holds the id of item i. For example, three labor
		/// items with ids 7, 12 and 40 give {0, 7, 12, 40}.
		/// </summary>
		private int[] partIDs = new int[0];

		/// <summary>
		/// The settings passed in become the working copy, and SetupWizard selects the wizard
		/// layout on load.
		/// </summary>
		public fTireEstSet(rw.dll.cTireEstSet.TireEstSettings TireEstSet, bool SetupWizard) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			tireEstSet = TireEstSet;
			setupWizard = SetupWizard;
		}

		/// <summary>
		/// F1 is handled at form level, so help opens whichever control has focus; returning true
		/// keeps the key from reaching that control.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fTireEstSet_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// The setup wizard steps with Back and Next; elsewhere the screen only saves and closes.
			btBack.Visible = setupWizard;
			// The sidewall, secondary sort and default focus lists must be filled before PopFields
			// sets their SelectedIndex, because its range check uses their item counts.
			pub.cTire.PopSidewallCombo(cbSidewall);
			pub.cTireEstSet.PopSecSortCombo(cbSecSort);
			pub.cTireEstSet.PopFocusCombo(cbDefFocus);
			// The item lists and id arrays must exist before PopFields, since SelectItem looks the
			// stored ids up in laborIDs and partIDs.
			PopItemCombos();
			// In demo mode the alignment, balancing and valve groups are shown but cannot be
			// changed.
			if (pub.set.modules.Demo) {
				gbAlign.Enabled = false;
				gbBalance.Enabled = false;
				gbValve.Enabled = false;
			}
			PopFields();
			// Tool tips are set last, after every control holds its final content.
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fTireEstSet_FormClosing(object sender, FormClosingEventArgs e) {
			// Save is enabled only by a change made after PopFields, so a screen left untouched
			// closes without a prompt.
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						// A failed save keeps the form open, and NoClose tells btBack_Click not to
						// open the next screen.
						if (!SaveInfo()) {
							e.Cancel = true;
							NoClose = true;
							return;
						}
						break;
					case DialogResult.No:
						break;
					// Cancel, or closing the message box, also keeps the screen open with NoClose
					// set.
					default:
						e.Cancel = true;
							NoClose = true;
						return;
				}
			}
			// The Settings screen is made visible again on every close that goes through,
			// including closes in wizard mode.
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				// Save is disabled before Close so that FormClosing sees no pending changes and
				// does not ask to save again.
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					// When the screen stays open, the label shows the Updated stamp that SaveInfo
					// has just written.
					pub.rw.SetUpdated(lblUpdated, tireEstSet.Updated);
					btClose.Focus();
				}
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void btBack_Click(object sender, EventArgs e) {
			// Close raises FormClosing before it returns, so NoClose is reset here and then read
			// afterwards to learn whether the user kept the screen open.
			NoClose = false;
			Close();
			if (!NoClose) {
				// Steps back to fTax, passing the current tax, tire estimate and var settings, and
				// opens it as an MDI child of the application owner.
				fTax f = new fTax(pub.set.price.tax, pub.set.tireEstSet, pub.set.var, true);
				f.MdiParent = pub.app.Owner;
				f.Show();
			}
		}

		/// <summary>
		/// Shows the stored settings; Save starts disabled.
		/// </summary>
		private void PopFields() {
			// Setting Text, Checked and SelectedIndex below fires the change handlers. While skip
			// is true they neither write back nor enable Save.
			skip = true;
			SelectItem(cbAlign1, laborIDs, tireEstSet.align1.LaborID);
			SelectItem(cbAlign2, laborIDs, tireEstSet.align2.LaborID);
			SelectItem(cbAlign3, laborIDs, tireEstSet.align3.LaborID);
			SelectItem(cbBalance1, laborIDs, tireEstSet.balance1.LaborID);
			SelectItem(cbBalance2, laborIDs, tireEstSet.balance2.LaborID);
			SelectItem(cbBalance3, laborIDs, tireEstSet.balance3.LaborID);
			SelectItem(cbValve1, partIDs, tireEstSet.valve1.PartID);
			SelectItem(cbValve2, partIDs, tireEstSet.valve2.PartID);
			SelectItem(cbValve3, partIDs, tireEstSet.valve3.PartID);
			tbAlign1Title.Text = tireEstSet.Align1Title;
			tbAlign2Title.Text = tireEstSet.Align2Title;
			tbAlign3Title.Text = tireEstSet.Align3Title;
			tbBalance1Title.Text = tireEstSet.Balance1Title;
			tbBalance2Title.Text = tireEstSet.Balance2Title;
			tbBalance3Title.Text = tireEstSet.Balance3Title;
			tbValve1Title.Text = tireEstSet.Valve1Title;
			tbValve2Title.Text = tireEstSet.Valve2Title;
			tbValve3Title.Text = tireEstSet.Valve3Title;
			// The stored number is written with the "f" format. The leave handlers format the same
			// fields using the Plus2 options instead.
			pub.rw.LeaveTextBox(tbRdHaz, tireEstSet.RdHaz, "f", false);
			chkRdHazPercent.Checked = tireEstSet.RdHazPercent;
			pub.rw.LeaveTextBox(tbRdHazMax, tireEstSet.RdHazMax, "f", false);
			pub.rw.LeaveTextBox(tbStDisp, tireEstSet.StDisp, "f", false);
			chkStDispPercent.Checked = tireEstSet.StDispPercent;
			pub.rw.LeaveTextBox(tbStDispMax, tireEstSet.StDispMax, "f", false);
			pub.rw.LeaveTextBox(tbDispFee, tireEstSet.DispFee, "f", false);
			chkDispFeePercent.Checked = tireEstSet.DispFeePercent;
			pub.rw.LeaveTextBox(tbDispFeeMax, tireEstSet.DispFeeMax, "f", false);
			pub.rw.LeaveTextBox(tbTireVar, tireEstSet.TireVar, "f", false);
			chkTireVarPercent.Checked = tireEstSet.TireVarPercent;
			pub.rw.LeaveTextBox(tbTireVarMax, tireEstSet.TireVarMax, "f", false);
			tbTireVarCap.Text = tireEstSet.TireVarCap;
			pub.rw.LeaveTextBox(tbWeights, tireEstSet.Weights, "f", false);
			chkWeightsPercent.Checked = tireEstSet.WeightsPercent;
			chkChargeRdHaz.Checked = tireEstSet.ChargeRdHaz;
			chkChargeBalance.Checked = tireEstSet.ChargeBalance;
			chkChargeValves.Checked = tireEstSet.ChargeValves;
			chkCalcHazWaste.Checked = tireEstSet.CalcHazWaste;
			chkCalcMP.Checked = tireEstSet.CalcMP;
			chkCalcTireAttributes.Checked = tireEstSet.CalcTireAttributes;
			// Values from -1 (no selection) through Count - 1 are kept, and anything else becomes
			// -1 so that SelectedIndex does not throw. For example, a stored 5 with three sidewall
			// entries shows no selection.
			cbSidewall.SelectedIndex = (tireEstSet.Sidewalls >= -1 && tireEstSet.Sidewalls < cbSidewall.Items.Count) ? tireEstSet.Sidewalls : -1;
			cbSecSort.SelectedIndex = (tireEstSet.SecSort >= -1 && tireEstSet.SecSort < cbSecSort.Items.Count) ? tireEstSet.SecSort : -1;
			cbDefFocus.SelectedIndex = (tireEstSet.DefFocus >= -1 && tireEstSet.DefFocus < cbDefFocus.Items.Count) ? tireEstSet.DefFocus : -1;
			chkKeepTires.Checked = tireEstSet.KeepTires;
			pub.rw.SetUpdated(lblUpdated, tireEstSet.Updated);
			// The screen starts with no pending changes, whatever the handlers did while the
			// fields were filled.
			btSave.Enabled = false;
			// Cleared last, so that only user edits from here on mark the screen as changed.
			skip = false;
		}

		/// <summary>
		/// Saves the settings (for every location when an administrator of a multi-location shop
		/// asks so) and makes them the ones the program works with. False when the program has
		/// expired, the data is not valid, the location prompt is cancelled or the save fails.
		/// </summary>
		private bool SaveInfo() {
			// Nothing is stored once the program has expired; the caller treats this like any
			// other failed save.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			bool AllLoc = false;
			// Only an administrator with the multi-location module is asked. The default button is
			// No, which saves for the current location only; No leaves AllLoc false and carries on
			// with the save.
			if (pub.set.modules.ML && pub.login.Admin) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.tireEstSetAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			// The stamp is set before the save so that it is stored with the settings.
			tireEstSet.Updated = DateTime.Now.ToString();
			// tireEstSet is passed by ref, so the call can update it, and errors are reported
			// through pub.err.
			if (pub.cTireEstSet.SaveTireEstSettings(pub.CID, pub.co.CompanyID, ref tireEstSet, AllLoc, cnn, false, ref pub.err)) {
				// The estimate charges the chosen items, so they are read in full again.
				pub.cTireEstSet.GetTireEstTitles(pub.CID, pub.co.CompanyID, ref tireEstSet, pub.set.price.UseMargins, pub.set.modules.ML, cnn, false, ref pub.err);
				// The program's working settings take the reloaded object, including the titles
				// just read.
				pub.set.tireEstSet = tireEstSet;
				// With speech enabled the success message is spoken; otherwise the configured save
				// sound plays.
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.tireEstSetSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			// A false result leaves Save enabled, so the changes stay pending and FormClosing asks
			// again.
			return false;
		}

		/// <summary>
		/// The alignment and balancing lists hold the labor library, the valve lists the parts; the
		/// first, empty entry chooses none.
		/// </summary>
		private void PopItemCombos() {
			// A null labor array counts as empty, leaving only the blank entry in each list.
			rw.dll.cLabor.Labor[] arrLabor = pub.cLabor.GetLaborArray(pub.CID, cnn, false, ref pub.err);
			int n = arrLabor == null ? 0 : arrLabor.Length;
			// One extra slot is needed for the blank entry at index 0. With n labor items, the
			// lists have n + 1 entries.
			laborIDs = new int[n + 1];
			object[] labor = new object[n + 1];
			labor[0] = "";
			for (int i = 0; i < n; i++) {
				laborIDs[i + 1] = arrLabor[i].LaborID;
				labor[i + 1] = arrLabor[i].Title;
			}
			// All six alignment and balancing lists get the same item array, so a given index
			// means the same labor item in each of them and in laborIDs.
			foreach (ComboBox cb in new ComboBox[] { cbAlign1, cbAlign2, cbAlign3, cbBalance1, cbBalance2, cbBalance3 }) {
				cb.Items.Clear();
				cb.Items.AddRange(labor);
			}
			System.Data.DataSet ds = null;
			System.Data.DataView dv = null;
			string sql = null;
			// PopPartDGV fills ds and dv through ref, but only the rows of dv are read here, in
			// their view order.
			pub.cPart.PopPartDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, false, false, 0, false, ref sql, cnn);
			n = dv == null ? 0 : dv.Count;
			partIDs = new int[n + 1];
			object[] part = new object[n + 1];
			part[0] = "";
			for (int i = 0; i < n; i++) {
				// Each part is shown as its part number and description separated by a space, and
				// its PartID goes into the slot of the same index.
				partIDs[i + 1] = Convert.ToInt32(dv[i]["PartID"]);
				part[i + 1] = dv[i]["PartNo"].ToString() + " " + dv[i]["Description"].ToString();
			}
			foreach (ComboBox cb in new ComboBox[] { cbValve1, cbValve2, cbValve3 }) {
				cb.Items.Clear();
				cb.Items.AddRange(part);
			}
		}

		private void SelectItem(ComboBox cb, int[] ids, int id) {
			// Id 0 selects the blank entry. An id missing from the array makes IndexOf return -1,
			// which clears the selection. With laborIDs {0, 7, 12, 40}, id 12 selects index 2.
			cb.SelectedIndex = id == 0 ? 0 : Array.IndexOf(ids, id);
		}

		private int GetItemID(ComboBox cb, int[] ids) {
			// Both -1 (nothing selected) and 0 (the blank entry) give 0. Any other index reads its
			// id, so index 3 in the example above gives 40.
			return cb.SelectedIndex <= 0 ? 0 : ids[cb.SelectedIndex];
		}

		/// <summary>
		/// One handler for the nine item lists: the chosen item's id goes into its slot.
		/// </summary>
		private void Item_SelectedIndexChanged(object sender, EventArgs e) {
			// Returns at once while PopFields selects the stored items.
			if (skip) return;
			// All nine slots are read again on every change. A list left with no selection because
			// its stored id was not found therefore writes 0 into its slot as soon as any item
			// list changes.
			tireEstSet.align1.LaborID = GetItemID(cbAlign1, laborIDs);
			tireEstSet.align2.LaborID = GetItemID(cbAlign2, laborIDs);
			tireEstSet.align3.LaborID = GetItemID(cbAlign3, laborIDs);
			tireEstSet.balance1.LaborID = GetItemID(cbBalance1, laborIDs);
			tireEstSet.balance2.LaborID = GetItemID(cbBalance2, laborIDs);
			tireEstSet.balance3.LaborID = GetItemID(cbBalance3, laborIDs);
			tireEstSet.valve1.PartID = GetItemID(cbValve1, partIDs);
			tireEstSet.valve2.PartID = GetItemID(cbValve2, partIDs);
			tireEstSet.valve3.PartID = GetItemID(cbValve3, partIDs);
			// Plays the configured combo box sound whenever the user changes one of the nine item
			// lists.
			pub.sdr_forms.PlaySound(pub.set.av.sound.ComboBox.Play, pub.set.av.sound.ComboBox.Filename);
			btSave.Enabled = true;
		}

		private void Item_Enter(object sender, EventArgs e) {
			// Shared by the nine item lists; the sender is cast to ComboBox, so these three
			// handlers suit combo boxes only.
			pub.rw.EnterCombo((ComboBox)sender, pub.set.av.colors.ControlFocus.color);
		}

		private void Item_Leave(object sender, EventArgs e) {
			// Hands the item list that is losing focus to pub.rw.LeaveCombo.
			pub.rw.LeaveCombo((ComboBox)sender);
		}

		private void Item_KeyDown(object sender, KeyEventArgs e) {
			// Passes key presses in the item lists to the shared combo key handling in pub.rw.
			pub.rw.KeyDownCombo((ComboBox)sender, e);
		}

		private void SetToolTips() {
			// Tips are set only when the option is on. RemoveAll first clears every tip already
			// held by the shared pub.set.tt.
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttTireEstSetSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttTireEstSetClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(tbAlign1Title, ResourcesTT.ttTireEstSetAlign1Title);
				pub.set.tt.SetToolTip(cbAlign1, ResourcesTT.ttTireEstSetAlign1Select);
				pub.set.tt.SetToolTip(tbAlign2Title, ResourcesTT.ttTireEstSetAlign2Title);
				pub.set.tt.SetToolTip(cbAlign2, ResourcesTT.ttTireEstSetAlign2Select);
				pub.set.tt.SetToolTip(tbAlign3Title, ResourcesTT.ttTireEstSetAlign3Title);
				pub.set.tt.SetToolTip(cbAlign3, ResourcesTT.ttTireEstSetAlign3Select);
				pub.set.tt.SetToolTip(tbBalance1Title, ResourcesTT.ttTireEstSetBal1Title);
				pub.set.tt.SetToolTip(cbBalance1, ResourcesTT.ttTireEstSetBal1Select);
				pub.set.tt.SetToolTip(tbBalance2Title, ResourcesTT.ttTireEstSetBal2Title);
				pub.set.tt.SetToolTip(cbBalance2, ResourcesTT.ttTireEstSetBal2Select);
				pub.set.tt.SetToolTip(tbBalance3Title, ResourcesTT.ttTireEstSetBal3Title);
				pub.set.tt.SetToolTip(cbBalance3, ResourcesTT.ttTireEstSetBal3Select);
				pub.set.tt.SetToolTip(tbValve1Title, ResourcesTT.ttTireEstSetValve1Title);
				pub.set.tt.SetToolTip(cbValve1, ResourcesTT.ttTireEstSetValve1Select);
				pub.set.tt.SetToolTip(tbValve2Title, ResourcesTT.ttTireEstSetValve2Title);
				pub.set.tt.SetToolTip(cbValve2, ResourcesTT.ttTireEstSetValve2Select);
				pub.set.tt.SetToolTip(tbValve3Title, ResourcesTT.ttTireEstSetValve3Title);
				pub.set.tt.SetToolTip(cbValve3, ResourcesTT.ttTireEstSetValve3Select);
				pub.set.tt.SetToolTip(tbRdHaz, ResourcesTT.ttTireEstSetRdHaz);
				pub.set.tt.SetToolTip(chkRdHazPercent, ResourcesTT.ttTireEstSetRdHazPercent);
				pub.set.tt.SetToolTip(tbRdHazMax, ResourcesTT.ttTireEstSetRdHazMax);
				pub.set.tt.SetToolTip(tbStDisp, ResourcesTT.ttTireEstSetStDisp);
				pub.set.tt.SetToolTip(chkStDispPercent, ResourcesTT.ttTireEstSetStDispPercent);
				pub.set.tt.SetToolTip(tbStDispMax, ResourcesTT.ttTireEstSetStDispMax);
				pub.set.tt.SetToolTip(tbDispFee, ResourcesTT.ttTireEstSetDispFee);
				pub.set.tt.SetToolTip(chkDispFeePercent, ResourcesTT.ttTireEstSetDispFeePercent);
				pub.set.tt.SetToolTip(tbDispFeeMax, ResourcesTT.ttTireEstSetDispFeeMax);
				pub.set.tt.SetToolTip(tbTireVar, ResourcesTT.ttTireEstSetTireVar);
				pub.set.tt.SetToolTip(chkTireVarPercent, ResourcesTT.ttTireEstSetTireVarPercent);
				pub.set.tt.SetToolTip(tbTireVarMax, ResourcesTT.ttTireEstSetTireVarMax);
				pub.set.tt.SetToolTip(tbWeights, ResourcesTT.ttTireEstSetWeight);
				pub.set.tt.SetToolTip(chkWeightsPercent, ResourcesTT.ttTireEstSetWeightPercent);
				pub.set.tt.SetToolTip(chkChargeRdHaz, ResourcesTT.ttTireEstSetChargeRdHaz);
				pub.set.tt.SetToolTip(chkChargeBalance, ResourcesTT.ttTireEstSetChargeBalance);
				pub.set.tt.SetToolTip(chkChargeValves, ResourcesTT.ttTireEstSetChargeValves);
				pub.set.tt.SetToolTip(chkCalcHazWaste, ResourcesTT.ttTireEstSetCalcHazWaste);
				pub.set.tt.SetToolTip(chkCalcMP, ResourcesTT.ttTireEstSetCalcMiscPart);
				pub.set.tt.SetToolTip(chkCalcTireAttributes, ResourcesTT.ttTireEstSetCalcTireAttr);
				pub.set.tt.SetToolTip(cbSidewall, ResourcesTT.ttTireEstSetSidewall);
				pub.set.tt.SetToolTip(cbSecSort, ResourcesTT.ttTireEstSetSecSort);
				pub.set.tt.SetToolTip(cbDefFocus, ResourcesTT.ttTireEstSetDefFocus);
				pub.set.tt.SetToolTip(chkKeepTires, ResourcesTT.ttTireEstSetKeepTires);
			}
		}

		private void tbAlign1Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbAlign1Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbAlign1Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbAlign1Title);
		}

		private void tbAlign1Title_TextChanged(object sender, EventArgs e) {
			// Title boxes check skip before calling the helper, while the numeric boxes pass skip
			// into it. Either way, nothing is written while PopFields runs.
			if (!skip) pub.rw.TextBoxChanged(tbAlign1Title, ref tireEstSet.Align1Title, ref btSave);
		}

		private void tbAlign2Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbAlign2Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbAlign2Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbAlign2Title);
		}

		private void tbAlign2Title_TextChanged(object sender, EventArgs e) {
			// The field is passed by ref, so the helper can update tireEstSet directly and enable
			// btSave.
			if (!skip) pub.rw.TextBoxChanged(tbAlign2Title, ref tireEstSet.Align2Title, ref btSave);
		}

		private void tbAlign3Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbAlign3Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbAlign3Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbAlign3Title);
		}

		private void tbAlign3Title_TextChanged(object sender, EventArgs e) {
			// Follows the same pattern for the third alignment title.
			if (!skip) pub.rw.TextBoxChanged(tbAlign3Title, ref tireEstSet.Align3Title, ref btSave);
		}

		private void tbBalance1Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbBalance1Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbBalance1Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbBalance1Title);
		}

		private void tbBalance1Title_TextChanged(object sender, EventArgs e) {
			// Balancing titles follow the same pattern as the alignment titles.
			if (!skip) pub.rw.TextBoxChanged(tbBalance1Title, ref tireEstSet.Balance1Title, ref btSave);
		}

		private void tbBalance2Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbBalance2Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbBalance2Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbBalance2Title);
		}

		private void tbBalance2Title_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbBalance2Title, ref tireEstSet.Balance2Title, ref btSave);
		}

		private void tbBalance3Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbBalance3Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbBalance3Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbBalance3Title);
		}

		private void tbBalance3Title_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbBalance3Title, ref tireEstSet.Balance3Title, ref btSave);
		}

		private void tbValve1Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbValve1Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbValve1Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbValve1Title);
		}

		private void tbValve1Title_TextChanged(object sender, EventArgs e) {
			// Valve titles are handled in the same way.
			if (!skip) pub.rw.TextBoxChanged(tbValve1Title, ref tireEstSet.Valve1Title, ref btSave);
		}

		private void tbValve2Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbValve2Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbValve2Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbValve2Title);
		}

		private void tbValve2Title_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbValve2Title, ref tireEstSet.Valve2Title, ref btSave);
		}

		private void tbValve3Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbValve3Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbValve3Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbValve3Title);
		}

		private void tbValve3Title_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbValve3Title, ref tireEstSet.Valve3Title, ref btSave);
		}

		private void tbRdHaz_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRdHaz, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRdHaz_Leave(object sender, EventArgs e) {
			// On leaving, the box shows the stored value again in the "f" format, with the
			// Plus2Numbers option. The max boxes use Plus2Currency instead.
			pub.rw.LeaveTextBox(tbRdHaz, tireEstSet.RdHaz, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRdHaz_TextChanged(object sender, EventArgs e) {
			// skip is passed to the helper, which decides whether to store the value and enable
			// Save.
			pub.rw.TextBoxChanged(tbRdHaz, ref tireEstSet.RdHaz, ref btSave, skip);
		}

		private void chkRdHazPercent_CheckedChanged(object sender, EventArgs e) {
			// The percent box decides how the road hazard amount is applied; its change goes
			// through the same helper, with skip passed along.
			pub.rw.CheckBoxChanged(chkRdHazPercent, ref tireEstSet.RdHazPercent, btSave, skip);
		}

		private void tbRdHazMax_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRdHazMax, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRdHazMax_Leave(object sender, EventArgs e) {
			// The cap is formatted with Plus2Currency, unlike the rate above it.
			pub.rw.LeaveTextBox(tbRdHazMax, tireEstSet.RdHazMax, "f", pub.set.opt.Plus2Currency);
		}

		private void tbRdHazMax_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRdHazMax, ref tireEstSet.RdHazMax, ref btSave, skip);
		}

		private void tbStDisp_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStDisp, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStDisp_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStDisp, tireEstSet.StDisp, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStDisp_TextChanged(object sender, EventArgs e) {
			// Same pattern for the standard disposal amount, its percent box and its max.
			pub.rw.TextBoxChanged(tbStDisp, ref tireEstSet.StDisp, ref btSave, skip);
		}

		private void chkStDispPercent_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkStDispPercent, ref tireEstSet.StDispPercent, btSave, skip);
		}

		private void tbStDispMax_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStDispMax, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStDispMax_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStDispMax, tireEstSet.StDispMax, "f", pub.set.opt.Plus2Currency);
		}

		private void tbStDispMax_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStDispMax, ref tireEstSet.StDispMax, ref btSave, skip);
		}

		private void tbDispFee_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbDispFee, pub.set.av.colors.ControlFocus.color);
		}

		private void tbDispFee_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbDispFee, tireEstSet.DispFee, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbDispFee_TextChanged(object sender, EventArgs e) {
			// Same pattern for the disposal fee, its percent box and its max.
			pub.rw.TextBoxChanged(tbDispFee, ref tireEstSet.DispFee, ref btSave, skip);
		}

		private void chkDispFeePercent_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkDispFeePercent, ref tireEstSet.DispFeePercent, btSave, skip);
		}

		private void tbDispFeeMax_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbDispFeeMax, pub.set.av.colors.ControlFocus.color);
		}

		private void tbDispFeeMax_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbDispFeeMax, tireEstSet.DispFeeMax, "f", pub.set.opt.Plus2Currency);
		}

		private void tbDispFeeMax_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbDispFeeMax, ref tireEstSet.DispFeeMax, ref btSave, skip);
		}

		private void tbTireVar_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTireVar, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTireVar_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTireVar, tireEstSet.TireVar, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbTireVar_TextChanged(object sender, EventArgs e) {
			// Same pattern for the tire var amount, its percent box and its max.
			pub.rw.TextBoxChanged(tbTireVar, ref tireEstSet.TireVar, ref btSave, skip);
		}

		private void chkTireVarPercent_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkTireVarPercent, ref tireEstSet.TireVarPercent, btSave, skip);
		}

		private void tbTireVarMax_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTireVarMax, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTireVarMax_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTireVarMax, tireEstSet.TireVarMax, "f", pub.set.opt.Plus2Currency);
		}

		private void tbTireVarMax_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbTireVarMax, ref tireEstSet.TireVarMax, ref btSave, skip);
		}

		private void tbTireVarCap_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTireVarCap, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTireVarCap_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTireVarCap);
		}

		private void tbTireVarCap_TextChanged(object sender, EventArgs e) {
			// The caption is free text, so it follows the title pattern and checks skip here.
			if (!skip) pub.rw.TextBoxChanged(tbTireVarCap, ref tireEstSet.TireVarCap, ref btSave);
		}

		private void tbWeights_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbWeights, pub.set.av.colors.ControlFocus.color);
		}

		private void tbWeights_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbWeights, tireEstSet.Weights, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbWeights_TextChanged(object sender, EventArgs e) {
			// Weights have an amount and a percent box but no max field.
			pub.rw.TextBoxChanged(tbWeights, ref tireEstSet.Weights, ref btSave, skip);
		}

		private void chkWeightsPercent_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkWeightsPercent, ref tireEstSet.WeightsPercent, btSave, skip);
		}

		private void chkChargeRdHaz_CheckedChanged(object sender, EventArgs e) {
			// The charge and calculation check boxes each write their own flag in tireEstSet,
			// using the same helper.
			pub.rw.CheckBoxChanged(chkChargeRdHaz, ref tireEstSet.ChargeRdHaz, btSave, skip);
		}

		private void chkChargeBalance_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkChargeBalance, ref tireEstSet.ChargeBalance, btSave, skip);
		}

		private void chkChargeValves_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkChargeValves, ref tireEstSet.ChargeValves, btSave, skip);
		}

		private void chkCalcHazWaste_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCalcHazWaste, ref tireEstSet.CalcHazWaste, btSave, skip);
		}

		private void chkCalcMP_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCalcMP, ref tireEstSet.CalcMP, btSave, skip);
		}

		private void chkCalcTireAttributes_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCalcTireAttributes, ref tireEstSet.CalcTireAttributes, btSave, skip);
		}

		private void cbSidewall_SelectedIndexChanged(object sender, EventArgs e) {
			// Stores the selected index in Sidewalls. PopFields reads that index back with its
			// range check.
			pub.rw.ComboBoxChanged(cbSidewall, ref tireEstSet.Sidewalls, false, ref btSave, skip);
		}

		private void cbSidewall_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbSidewall, pub.set.av.colors.ControlFocus.color);
		}

		private void cbSidewall_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbSidewall);
		}

		private void cbSidewall_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbSidewall, e);
		}

		private void cbSecSort_SelectedIndexChanged(object sender, EventArgs e) {
			// Stores the selected secondary sort index, which PopFields reads back in the same
			// way.
			pub.rw.ComboBoxChanged(cbSecSort, ref tireEstSet.SecSort, false, ref btSave, skip);
		}

		private void cbSecSort_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbSecSort, pub.set.av.colors.ControlFocus.color);
		}

		private void cbSecSort_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbSecSort);
		}

		private void cbSecSort_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbSecSort, e);
		}

		private void cbDefFocus_SelectedIndexChanged(object sender, EventArgs e) {
			// Stores the default focus index, with the same false argument as the other two
			// combos.
			pub.rw.ComboBoxChanged(cbDefFocus, ref tireEstSet.DefFocus, false, ref btSave, skip);
		}

		private void cbDefFocus_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbDefFocus, pub.set.av.colors.ControlFocus.color);
		}

		private void cbDefFocus_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbDefFocus);
		}

		private void cbDefFocus_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbDefFocus, e);
		}

		private void chkKeepTires_CheckedChanged(object sender, EventArgs e) {
			// KeepTires is stored like the other check boxes and is saved only with the rest of
			// the settings.
			pub.rw.CheckBoxChanged(chkKeepTires, ref tireEstSet.KeepTires, btSave, skip);
		}

	}
}
