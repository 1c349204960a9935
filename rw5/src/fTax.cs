/*
 * Edits one set of tax rates, a first rate and an S second rate for each charge, and stores them.
 * Load sets the row captions, disables the tire boxes when there is no tire program, then calls
 * PopFields, which copies the rates into the boxes while skip is set. Each box has Enter, Leave
 * and TextChanged handlers. TextChanged writes the typed text back into its tax field and, through
 * btSave, marks the screen changed, so btSave.Enabled serves as the unsaved-changes flag. Save, or
 * a Yes to the prompt on closing (including closing by Back or Next), runs SaveInfo, which stamps
 * Updated, stores the rates through pub.cTax.SaveTax and on success hands them to
 * pub.set.price.tax.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The tax rates of every kind of charge, a first and a second rate (the customer's taxable setting chooses one). Opened from Settings and in the setup wizard after pricing.
	/// </summary>
	public partial class fTax : Form {
		/// <summary>
		/// Both F1 and the help link open this page under pub.app.HelpURLRoot.
		/// </summary>
		private const string HELP_FILE = "set_tax.aspx";
		/// <summary>
		/// SaveTax writes through this connection. The constructor replaces this instance with the
		/// one pub.cMain.SetCnn returns.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// The rates being edited. The TextChanged handlers write into its fields by reference, and
		/// SaveInfo passes it by reference to SaveTax, which may hand back a different value.
		/// </summary>
		private rw.dll.cTax.Tax tax;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// True when the setup wizard opened the screen. Back and Next are then visible, and after
		/// closing they open the neighbouring wizard screen.
		/// </summary>
		private bool setupWizard = false;
		/// <summary>
		/// Set while closing when the user keeps the screen open (unsaved changes), so Back and
		/// Next open no other screen.
		/// </summary>
		private bool NoClose = false;
		/// <summary>
		/// Only the captions of the tire variable and the five variables come from these.
		/// </summary>
		private rw.dll.cTireEstSet.TireEstSettings tireEstSet;
		/// <summary>
		/// Var1 to Var5 give the captions of the five variable rows.
		/// </summary>
		private rw.dll.cVariables.Variables var;

		/// <summary>
		/// Only stores its arguments and a connection. Nothing is shown or read until Load, so the
		/// captions and fields follow these objects as they are at that point.
		/// </summary>
		public fTax(rw.dll.cTax.Tax Tax, rw.dll.cTireEstSet.TireEstSettings TireEstSet, rw.dll.cVariables.Variables Var, bool SetupWizard) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			tax = Tax;
			tireEstSet = TireEstSet;
			var = Var;
			setupWizard = SetupWizard;
		}

		/// <summary>
		/// F1 is caught here before the focused box sees it, and returning true stops it going
		/// further. Every other key takes the normal path.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Runs once on first show. Font, buttons, captions and enabled state are all set before
		/// PopFields, so the fill meets the final layout.
		/// </summary>
		private void fTax_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// The setup wizard steps with Back and Next; elsewhere the screen only saves and closes.
			btBack.Visible = setupWizard;
			btNext.Visible = setupWizard;
			// A blank variable name leaves the label's designer caption in place instead of
			// showing an empty label.
			if (!string.IsNullOrEmpty(var.Var1)) lblVar1.Text = var.Var1;
			if (!string.IsNullOrEmpty(var.Var2)) lblVar2.Text = var.Var2;
			if (!string.IsNullOrEmpty(var.Var3)) lblVar3.Text = var.Var3;
			if (!string.IsNullOrEmpty(var.Var4)) lblVar4.Text = var.Var4;
			if (!string.IsNullOrEmpty(var.Var5)) lblVar5.Text = var.Var5;
			// The tire variable row takes its caption from the tire estimate settings, not from
			// var.
			if (!string.IsNullOrEmpty(tireEstSet.TireVarCap)) lblTireVar.Text = tireEstSet.TireVarCap;
			// Without the tire program the tire charges are not used.
			if (!pub.set.modules.TireProgram) {
				// Both rates of every tire charge are disabled. PopFields still fills these boxes,
				// so the stored tire rates are shown and are saved unchanged.
				foreach (Control c in new Control[] { tbTires, tbRdHaz, tbStDisp, tbDispFee, tbFET, tbTireVar, tbSTires, tbSRdHaz, tbSStDisp, tbSDispFee, tbSFET, tbSTireVar })
					c.Enabled = false;
			}
			// PopFields comes after the caption and Enabled setup and leaves Save disabled, so a
			// freshly opened screen has nothing to save.
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fTax_FormClosing(object sender, FormClosingEventArgs e) {
			// btSave.Enabled is the only record of unsaved edits. A successful Save disables it,
			// so closing right after saving asks nothing.
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						// When the store fails, the form stays open with the edits. NoClose tells
						// a Back or Next in progress not to open another screen.
						if (!SaveInfo()) {
							e.Cancel = true;
							NoClose = true;
							return;
						}
						break;
					case DialogResult.No:
						break;
					// Cancel, or dismissing the box without an answer, also keeps the screen open
					// and sets NoClose.
					default:
						e.Cancel = true;
							NoClose = true;
						return;
				}
			}
			// Shows the Settings screen again whenever it exists, however this screen was opened.
			// This line is reached only once the close is going ahead.
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Goes through FormClosing like any other close, so unsaved edits are offered for saving
		/// first.
		/// </summary>
		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// A failed SaveInfo leaves Save enabled and the screen open, so the rates can be corrected
		/// and saved again.
		/// </summary>
		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				// Disabled before the Close below, so closing does not ask to save the rates that
				// were just stored.
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					// The screen stays open, and the label is refreshed from tax.Updated, which
					// SaveInfo has just stamped.
					pub.rw.SetUpdated(lblUpdated, tax.Updated);
					btClose.Focus();
				}
			}
		}

		/// <summary>
		/// Opens the same page as F1.
		/// </summary>
		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Returns to the pricing screen in wizard mode, the step before this one.
		/// </summary>
		private void btBack_Click(object sender, EventArgs e) {
			// Cleared first because FormClosing only ever sets it. A true left over from an
			// earlier cancelled close would otherwise block this step.
			NoClose = false;
			Close();
			// Close runs FormClosing before it returns, so NoClose already tells whether the
			// screen really closed.
			if (!NoClose) {
				// The pricing screen receives pub.set.price, whose tax SaveInfo has just replaced
				// if the user chose to save.
				pub.fPricing = new fPricing(pub.set.price, true);
				pub.fPricing.MdiParent = pub.app.Owner;
				pub.fPricing.Show();
			}
		}

		/// <summary>
		/// Works like Back but moves forward. The close and its save prompt decide whether the next
		/// step opens.
		/// </summary>
		private void btNext_Click(object sender, EventArgs e) {
			NoClose = false;
			Close();
			if (!NoClose) {
				// The tire estimate settings end the wizard in a shop with the tire program.
				if (pub.set.modules.TireProgram) {
					fTireEstSet f = new fTireEstSet(pub.set.tireEstSet, true);
					f.MdiParent = pub.app.Owner;
					f.Show();
				}
			}
		}

		/// <summary>
		/// Shows the stored settings; Save starts disabled.
		/// </summary>
		private void PopFields() {
			// Each fill below raises TextChanged. With skip set, those handlers leave Save
			// disabled, so a freshly filled screen counts as unchanged.
			skip = true;
			// Rows come in pairs: the plain field is the first rate and the S field the second,
			// each shown in its own box.
			pub.rw.LeaveTextBox(tbParts, tax.Parts, "f", false);
			pub.rw.LeaveTextBox(tbSParts, tax.SParts, "f", false);
			pub.rw.LeaveTextBox(tbLabor, tax.Labor, "f", false);
			pub.rw.LeaveTextBox(tbSLabor, tax.SLabor, "f", false);
			pub.rw.LeaveTextBox(tbSublet, tax.Sublet, "f", false);
			pub.rw.LeaveTextBox(tbSSublet, tax.SSublet, "f", false);
			pub.rw.LeaveTextBox(tbFluids, tax.Fluids, "f", false);
			pub.rw.LeaveTextBox(tbSFluids, tax.SFluids, "f", false);
			pub.rw.LeaveTextBox(tbMiscParts, tax.MiscParts, "f", false);
			pub.rw.LeaveTextBox(tbSMiscParts, tax.SMiscParts, "f", false);
			pub.rw.LeaveTextBox(tbHazWaste, tax.HazWaste, "f", false);
			pub.rw.LeaveTextBox(tbSHazWaste, tax.SHazWaste, "f", false);
			pub.rw.LeaveTextBox(tbVar1, tax.Var1, "f", false);
			pub.rw.LeaveTextBox(tbSVar1, tax.SVar1, "f", false);
			pub.rw.LeaveTextBox(tbVar2, tax.Var2, "f", false);
			pub.rw.LeaveTextBox(tbSVar2, tax.SVar2, "f", false);
			pub.rw.LeaveTextBox(tbVar3, tax.Var3, "f", false);
			pub.rw.LeaveTextBox(tbSVar3, tax.SVar3, "f", false);
			pub.rw.LeaveTextBox(tbVar4, tax.Var4, "f", false);
			pub.rw.LeaveTextBox(tbSVar4, tax.SVar4, "f", false);
			pub.rw.LeaveTextBox(tbVar5, tax.Var5, "f", false);
			pub.rw.LeaveTextBox(tbSVar5, tax.SVar5, "f", false);
			pub.rw.LeaveTextBox(tbTires, tax.Tires, "f", false);
			pub.rw.LeaveTextBox(tbSTires, tax.STires, "f", false);
			pub.rw.LeaveTextBox(tbRdHaz, tax.RdHaz, "f", false);
			pub.rw.LeaveTextBox(tbSRdHaz, tax.SRdHaz, "f", false);
			pub.rw.LeaveTextBox(tbStDisp, tax.StDisp, "f", false);
			pub.rw.LeaveTextBox(tbSStDisp, tax.SStDisp, "f", false);
			pub.rw.LeaveTextBox(tbDispFee, tax.DispFee, "f", false);
			pub.rw.LeaveTextBox(tbSDispFee, tax.SDispFee, "f", false);
			pub.rw.LeaveTextBox(tbFET, tax.FET, "f", false);
			pub.rw.LeaveTextBox(tbSFET, tax.SFET, "f", false);
			pub.rw.LeaveTextBox(tbTireVar, tax.TireVar, "f", false);
			pub.rw.LeaveTextBox(tbSTireVar, tax.STireVar, "f", false);
			// The updated label shows the stamp from the last stored save.
			pub.rw.SetUpdated(lblUpdated, tax.Updated);
			// Cleared again after the fills, so a reload also ends with nothing to save.
			btSave.Enabled = false;
			// skip is cleared last, so from here on only real edits mark the screen changed.
			skip = false;
		}

		/// <summary>
		/// Saves the settings (for every location when an administrator of a multi-location shop
		/// asks so) and makes them the ones the program works with. False when the program has
		/// expired, the data is not valid, the location prompt is cancelled or the save fails.
		/// </summary>
		private bool SaveInfo() {
			// When the program has expired, nothing is stored and Updated is left untouched. Every
			// caller then keeps the screen open or the Save button enabled.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			bool AllLoc = false;
			// The stamp is set before storing, so it goes out with the rates and btSave_Click can
			// show it afterwards.
			tax.Updated = DateTime.Now.ToString();
			// tax goes by reference, so whatever SaveTax hands back replaces the value held here.
			// A false return leaves pub.set.price.tax as it was and plays no sound.
			if (pub.cTax.SaveTax(pub.CID, pub.co.CompanyID, ref tax, cnn, false, ref pub.err)) {
				// pub.set.price is what Back hands to the pricing screen, so its tax is replaced
				// only after the store has succeeded.
				pub.set.price.tax = tax;
				// Success is announced either by speech or by the configured save sound, never
				// both.
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.sSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		/// <summary>
		/// pub.set.tt is one ToolTip shared through pub.set, so RemoveAll drops the tips other
		/// screens set before this screen's tips are added. With ShowToolTips off, none of this
		/// runs.
		/// </summary>
		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttTaxSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttTaxClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(tbParts, ResourcesTT.ttTaxParts);
				pub.set.tt.SetToolTip(tbSParts, ResourcesTT.ttTaxSParts);
				pub.set.tt.SetToolTip(tbLabor, ResourcesTT.ttTaxLabor);
				pub.set.tt.SetToolTip(tbSLabor, ResourcesTT.ttTaxSLabor);
				pub.set.tt.SetToolTip(tbSublet, ResourcesTT.ttTaxSublet);
				pub.set.tt.SetToolTip(tbSSublet, ResourcesTT.ttTaxSSublet);
				pub.set.tt.SetToolTip(tbFluids, ResourcesTT.ttTaxFluids);
				pub.set.tt.SetToolTip(tbSFluids, ResourcesTT.ttTaxSFluids);
				pub.set.tt.SetToolTip(tbMiscParts, ResourcesTT.ttTaxMiscParts);
				pub.set.tt.SetToolTip(tbSMiscParts, ResourcesTT.ttTaxSMiscParts);
				pub.set.tt.SetToolTip(tbHazWaste, ResourcesTT.ttTaxHazWaste);
				pub.set.tt.SetToolTip(tbSHazWaste, ResourcesTT.ttTaxSHazWaste);
				pub.set.tt.SetToolTip(tbVar1, ResourcesTT.ttTaxVar1);
				pub.set.tt.SetToolTip(tbSVar1, ResourcesTT.ttTaxSVar1);
				pub.set.tt.SetToolTip(tbVar2, ResourcesTT.ttTaxVar2);
				pub.set.tt.SetToolTip(tbSVar2, ResourcesTT.ttTaxSVar2);
				pub.set.tt.SetToolTip(tbVar3, ResourcesTT.ttTaxVar3);
				pub.set.tt.SetToolTip(tbSVar3, ResourcesTT.ttTaxSVar3);
				pub.set.tt.SetToolTip(tbVar4, ResourcesTT.ttTaxVar4);
				pub.set.tt.SetToolTip(tbSVar4, ResourcesTT.ttTaxSVar4);
				pub.set.tt.SetToolTip(tbVar5, ResourcesTT.ttTaxVar5);
				pub.set.tt.SetToolTip(tbSVar5, ResourcesTT.ttTaxSVar5);
				pub.set.tt.SetToolTip(tbTires, ResourcesTT.ttTaxTires);
				pub.set.tt.SetToolTip(tbSTires, ResourcesTT.ttTaxSTires);
				pub.set.tt.SetToolTip(tbRdHaz, ResourcesTT.ttTaxRdHaz);
				pub.set.tt.SetToolTip(tbSRdHaz, ResourcesTT.ttTaxSRdHaz);
				pub.set.tt.SetToolTip(tbStDisp, ResourcesTT.ttTaxStDisp);
				pub.set.tt.SetToolTip(tbSStDisp, ResourcesTT.ttTaxSStDisp);
				pub.set.tt.SetToolTip(tbDispFee, ResourcesTT.ttTaxDispFee);
				pub.set.tt.SetToolTip(tbSDispFee, ResourcesTT.ttTaxSDispFee);
				pub.set.tt.SetToolTip(tbFET, ResourcesTT.ttTaxFET);
				pub.set.tt.SetToolTip(tbSFET, ResourcesTT.ttTaxSFET);
				pub.set.tt.SetToolTip(tbTireVar, ResourcesTT.ttTaxTireVar);
				pub.set.tt.SetToolTip(tbSTireVar, ResourcesTT.ttTaxSTireVar);
			}
		}

		/// <summary>
		/// Every rate box has the same three handlers, which differ only in the box and its tax
		/// field. Enter gives the box the configured focus colour.
		/// </summary>
		private void tbParts_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbParts, pub.set.av.colors.ControlFocus.color);
		}

		/// <summary>
		/// Redisplays the box from tax.Parts, the value TextChanged has been keeping, using the
		/// user's Plus2Numbers option.
		/// </summary>
		private void tbParts_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbParts, tax.Parts, "f", pub.set.opt.Plus2Numbers);
		}

		/// <summary>
		/// tax.Parts goes by reference, so the typed value lands in the rates at once. btSave and
		/// skip let the first real edit enable Save.
		/// </summary>
		private void tbParts_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbParts, ref tax.Parts, ref btSave, skip);
		}

		private void tbSParts_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSParts, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSParts_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSParts, tax.SParts, "f", pub.set.opt.Plus2Numbers);
		}

		/// <summary>
		/// The second parts rate goes into tax.SParts in the same way, independently of the first.
		/// </summary>
		private void tbSParts_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSParts, ref tax.SParts, ref btSave, skip);
		}

		/// <summary>
		/// Labour, sublet, fluids, miscellaneous parts and hazardous waste rows all repeat the
		/// parts pattern against their own pair of tax fields.
		/// </summary>
		private void tbLabor_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLabor, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLabor_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLabor, tax.Labor, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbLabor_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbLabor, ref tax.Labor, ref btSave, skip);
		}

		private void tbSLabor_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSLabor, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSLabor_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSLabor, tax.SLabor, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSLabor_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSLabor, ref tax.SLabor, ref btSave, skip);
		}

		private void tbSublet_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSublet, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSublet_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSublet, tax.Sublet, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSublet_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSublet, ref tax.Sublet, ref btSave, skip);
		}

		private void tbSSublet_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSSublet, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSSublet_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSSublet, tax.SSublet, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSSublet_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSSublet, ref tax.SSublet, ref btSave, skip);
		}

		private void tbFluids_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbFluids, pub.set.av.colors.ControlFocus.color);
		}

		private void tbFluids_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbFluids, tax.Fluids, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbFluids_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbFluids, ref tax.Fluids, ref btSave, skip);
		}

		private void tbSFluids_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSFluids, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSFluids_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSFluids, tax.SFluids, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSFluids_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSFluids, ref tax.SFluids, ref btSave, skip);
		}

		private void tbMiscParts_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbMiscParts, pub.set.av.colors.ControlFocus.color);
		}

		private void tbMiscParts_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbMiscParts, tax.MiscParts, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbMiscParts_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbMiscParts, ref tax.MiscParts, ref btSave, skip);
		}

		private void tbSMiscParts_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSMiscParts, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSMiscParts_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSMiscParts, tax.SMiscParts, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSMiscParts_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSMiscParts, ref tax.SMiscParts, ref btSave, skip);
		}

		/// <summary>
		/// Hazardous waste rates land in tax.HazWaste and tax.SHazWaste.
		/// </summary>
		private void tbHazWaste_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbHazWaste, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHazWaste_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbHazWaste, tax.HazWaste, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbHazWaste_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbHazWaste, ref tax.HazWaste, ref btSave, skip);
		}

		private void tbSHazWaste_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSHazWaste, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSHazWaste_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSHazWaste, tax.SHazWaste, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSHazWaste_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSHazWaste, ref tax.SHazWaste, ref btSave, skip);
		}

		/// <summary>
		/// Load takes the five variable rows' captions from var, but their rates always land in
		/// tax.Var1 to tax.Var5 and their S partners, whatever the captions say.
		/// </summary>
		private void tbVar1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar1_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar1, tax.Var1, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar1_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar1, ref tax.Var1, ref btSave, skip);
		}

		private void tbSVar1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSVar1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSVar1_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSVar1, tax.SVar1, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSVar1_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSVar1, ref tax.SVar1, ref btSave, skip);
		}

		private void tbVar2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar2, tax.Var2, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar2_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar2, ref tax.Var2, ref btSave, skip);
		}

		private void tbSVar2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSVar2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSVar2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSVar2, tax.SVar2, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSVar2_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSVar2, ref tax.SVar2, ref btSave, skip);
		}

		private void tbVar3_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar3, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar3_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar3, tax.Var3, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar3_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar3, ref tax.Var3, ref btSave, skip);
		}

		private void tbSVar3_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSVar3, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSVar3_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSVar3, tax.SVar3, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSVar3_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSVar3, ref tax.SVar3, ref btSave, skip);
		}

		private void tbVar4_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar4, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar4_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar4, tax.Var4, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar4_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar4, ref tax.Var4, ref btSave, skip);
		}

		private void tbSVar4_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSVar4, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSVar4_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSVar4, tax.SVar4, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSVar4_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSVar4, ref tax.SVar4, ref btSave, skip);
		}

		private void tbVar5_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar5, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar5_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar5, tax.Var5, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar5_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar5, ref tax.Var5, ref btSave, skip);
		}

		private void tbSVar5_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSVar5, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSVar5_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSVar5, tax.SVar5, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSVar5_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSVar5, ref tax.SVar5, ref btSave, skip);
		}

		/// <summary>
		/// Without the tire program the tire boxes are disabled. Enter and Leave then never fire,
		/// and TextChanged fires only during the PopFields fill, where skip keeps Save disabled.
		/// </summary>
		private void tbTires_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTires, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTires_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTires, tax.Tires, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbTires_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbTires, ref tax.Tires, ref btSave, skip);
		}

		private void tbSTires_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSTires, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSTires_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSTires, tax.STires, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSTires_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSTires, ref tax.STires, ref btSave, skip);
		}

		private void tbRdHaz_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRdHaz, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRdHaz_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRdHaz, tax.RdHaz, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRdHaz_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRdHaz, ref tax.RdHaz, ref btSave, skip);
		}

		private void tbSRdHaz_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSRdHaz, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSRdHaz_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSRdHaz, tax.SRdHaz, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSRdHaz_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSRdHaz, ref tax.SRdHaz, ref btSave, skip);
		}

		private void tbStDisp_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStDisp, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStDisp_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStDisp, tax.StDisp, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStDisp_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStDisp, ref tax.StDisp, ref btSave, skip);
		}

		private void tbSStDisp_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSStDisp, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSStDisp_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSStDisp, tax.SStDisp, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSStDisp_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSStDisp, ref tax.SStDisp, ref btSave, skip);
		}

		private void tbDispFee_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbDispFee, pub.set.av.colors.ControlFocus.color);
		}

		private void tbDispFee_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbDispFee, tax.DispFee, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbDispFee_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbDispFee, ref tax.DispFee, ref btSave, skip);
		}

		private void tbSDispFee_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSDispFee, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSDispFee_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSDispFee, tax.SDispFee, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSDispFee_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSDispFee, ref tax.SDispFee, ref btSave, skip);
		}

		/// <summary>
		/// FET rates land in tax.FET and tax.SFET, and they are disabled together with the other
		/// tire charges in Load.
		/// </summary>
		private void tbFET_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbFET, pub.set.av.colors.ControlFocus.color);
		}

		private void tbFET_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbFET, tax.FET, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbFET_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbFET, ref tax.FET, ref btSave, skip);
		}

		private void tbSFET_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSFET, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSFET_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSFET, tax.SFET, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSFET_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSFET, ref tax.SFET, ref btSave, skip);
		}

		/// <summary>
		/// This row is captioned from tireEstSet.TireVarCap. Its rates go to tax.TireVar and
		/// tax.STireVar.
		/// </summary>
		private void tbTireVar_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTireVar, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTireVar_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTireVar, tax.TireVar, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbTireVar_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbTireVar, ref tax.TireVar, ref btSave, skip);
		}

		private void tbSTireVar_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSTireVar, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSTireVar_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSTireVar, tax.STireVar, "f", pub.set.opt.Plus2Numbers);
		}

		/// <summary>
		/// A new rate box behaves like the rest only with its own three handlers, a fill line in
		/// PopFields, a tool tip in SetToolTips and, for a tire charge, a place in Load's disable
		/// list.
		/// </summary>
		private void tbSTireVar_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSTireVar, ref tax.STireVar, ref btSave, skip);
		}

	}
}
