/*
 * Edits the shop's markup and pricing settings on a Pricing object handed in by the caller. The
 * load handler captions the rows from the price level, variable and tire variable names and
 * disables what the licensed modules do not allow. PopFields then copies the stored values into
 * the controls with skip set. After that, each control's change handler passes its matching price
 * or markup field by reference to a helper, along with the Save button and skip, so the Save
 * button's Enabled state is how the screen tracks unsaved edits. SaveInfo writes the markup and
 * then the pricing, and on success makes this object the program's pricing. In the setup wizard,
 * Back and Next close the screen and open the neighbouring step only when the close actually went
 * through.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// Markups (or margins) of parts, fluids and tires by price level, of the other charges, and whether the part, tire and labor matrices price them. Opened from Settings and as the third step of the setup wizard.
	/// </summary>
	public partial class fMarkup : Form {
		/// <summary>
		/// Help page opened both by the F1 key and by the help link.
		/// </summary>
		private const string HELP_FILE = "set_markup.aspx";
		/// <summary>
		/// The connection made here is replaced in the constructor by the one pub.cMain.SetCnn
		/// returns; both saves and the options load behind Next use it.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// The pricing being edited; the change handlers pass its fields, and those of its markup,
		/// by reference, and SaveInfo stores it as a whole.
		/// </summary>
		private rw.dll.cPricing.Pricing price;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Drives only whether Back and Next are shown in the load handler.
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
		private rw.dll.cVariables.Variables var;

		/// <summary>
		/// The constructor only stores what it is given; the controls are filled later by the load
		/// handler, once the form's handle and controls exist.
		/// </summary>
		public fMarkup(rw.dll.cPricing.Pricing Price, rw.dll.cTireEstSet.TireEstSettings TireEstSet, rw.dll.cVariables.Variables Var, bool SetupWizard) {
			InitializeComponent();
			// The connection SetCnn returns replaces the one the field initializer created.
			cnn = pub.cMain.SetCnn(false);
			price = Price;
			tireEstSet = TireEstSet;
			var = Var;
			setupWizard = SetupWizard;
		}

		/// <summary>
		/// F1 anywhere on the form opens this screen's help page; returning true marks the key as
		/// handled, so the focused control never receives it.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fMarkup_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// The setup wizard steps with Back and Next; elsewhere the screen only saves and closes.
			btBack.Visible = setupWizard;
			btNext.Visible = setupWizard;
			// The level captions are the shop's price level names.
			if (!string.IsNullOrEmpty(price.Level1)) { lblPartLevel1.Text = price.Level1; lblFluidLevel1.Text = price.Level1; lblTireLevel1.Text = price.Level1; }
			if (!string.IsNullOrEmpty(price.Level2)) { lblPartLevel2.Text = price.Level2; lblFluidLevel2.Text = price.Level2; lblTireLevel2.Text = price.Level2; }
			if (!string.IsNullOrEmpty(price.Level3)) { lblPartLevel3.Text = price.Level3; lblFluidLevel3.Text = price.Level3; lblTireLevel3.Text = price.Level3; }
			if (!string.IsNullOrEmpty(var.Var1)) lblVar1.Text = var.Var1;
			if (!string.IsNullOrEmpty(var.Var2)) lblVar2.Text = var.Var2;
			if (!string.IsNullOrEmpty(var.Var3)) lblVar3.Text = var.Var3;
			if (!string.IsNullOrEmpty(var.Var4)) lblVar4.Text = var.Var4;
			if (!string.IsNullOrEmpty(var.Var5)) lblVar5.Text = var.Var5;
			if (!string.IsNullOrEmpty(tireEstSet.TireVarCap)) lblTireVar.Text = tireEstSet.TireVarCap;
			// Without the tire program the tire markups and charges are not used.
			if (!pub.set.modules.TireProgram) {
				// Disabling a group box disables every control inside it; the tire matrix check
				// box and link, the five tire charge boxes and their keep boxes are disabled one
				// by one in the array below.
				gbTire.Enabled = false;
				chkUseTireMatrix.Enabled = false;
				llTireMatrix.Enabled = false;
				foreach (Control c in new Control[] { tbRdHaz, tbStDisp, tbDispFee, tbFET, tbTireVar, chkRdHazKM, chkStDispKM, chkDispFeeKM, chkFETKM, chkTireVarKM })
					c.Enabled = false;
			}
			// In a demo the method and matrix group boxes are disabled, while the percentage boxes
			// stay editable.
			if (pub.set.modules.Demo) {
				gbMethod.Enabled = false;
				gbMatrix.Enabled = false;
			}
			// PopFields runs after the captions and enabling are settled; the changed events it
			// raises find skip set and leave Save disabled.
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fMarkup_FormClosing(object sender, FormClosingEventArgs e) {
			// Save still enabled means an edit has not been stored. Every change handler can
			// enable it, and in this file only PopFields and a successful Save click disable it.
			if (btSave.Enabled) {
				// The first button, Yes, is the default, so pressing Enter at the prompt saves.
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						// A failed save keeps the form open with the edits intact. NoClose tells a
						// Back or Next click that is waiting on this close not to open another
						// screen.
						if (!SaveInfo()) {
							e.Cancel = true;
							NoClose = true;
							return;
						}
						break;
					case DialogResult.No:
						break;
					// Cancel, or any other result, keeps the screen open in the same way as a
					// failed save.
					default:
						e.Cancel = true;
							NoClose = true;
						return;
				}
			}
			// Past this point the close goes ahead: the program's reference to this screen is
			// cleared, and the Settings screen is shown again if it exists.
			pub.fMarkup = null;
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			// A collection is forced and finalizers are awaited once the screen has been released.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				// Save is disabled before any Close, so FormClosing sees no unsaved edits and does
				// not ask a second time.
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					// While the screen stays open, the updated label shows the stamp SaveInfo has
					// just written into price.Updated.
					pub.rw.SetUpdated(lblUpdated, price.Updated);
					btClose.Focus();
				}
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void btBack_Click(object sender, EventArgs e) {
			// NoClose is reset first because Close runs FormClosing before it returns. If that
			// handler keeps the form open it sets NoClose, and the check below then skips opening
			// the defaults screen.
			NoClose = false;
			Close();
			if (!NoClose) {
				// Back leads to the defaults screen, built from the program's defaults and shown
				// as an MDI child of the program's main window.
				pub.fDefaults = new fDefaults(pub.set.def, true);
				pub.fDefaults.MdiParent = pub.app.Owner;
				pub.fDefaults.Show();
			}
		}

		private void btNext_Click(object sender, EventArgs e) {
			// Same pattern as Back: NoClose is cleared, Close runs FormClosing, and the options
			// screen opens only if the form really closed.
			NoClose = false;
			Close();
			if (!NoClose) {
				// The options are read fresh from the database through this screen's connection
				// and passed to the options screen.
				fOptions f = new fOptions(pub.cOpt.GetOptions(pub.CID, pub.co.CompanyID, cnn, false, ref pub.err), true);
				f.MdiParent = pub.app.Owner;
				f.Show();
			}
		}

		/// <summary>
		/// Shows the stored settings; Save starts disabled.
		/// </summary>
		private void PopFields() {
			// skip stays set for the whole fill, so the changed events these assignments raise do
			// not enable Save.
			skip = true;
			// The two radios take opposite values from the one UseMargins flag; checking one of
			// them unchecks the other, raising both handlers while skip is still set.
			rbUseMarkups.Checked = !price.UseMargins;
			rbUseMargins.Checked = price.UseMargins;
			chkUsePartMatrix.Checked = price.UsePartMatrix;
			chkUseTireMatrix.Checked = price.UseTireMatrix;
			chkUseLaborMatrix.Checked = price.UseLaborMatrix;
			// Here the boxes are formatted with false as the last argument, where the Leave
			// handlers pass the Plus2Numbers option instead.
			pub.rw.LeaveTextBox(tbPartLevel1, price.markup.PartLevel1, "f", false);
			pub.rw.LeaveTextBox(tbPartLevel2, price.markup.PartLevel2, "f", false);
			pub.rw.LeaveTextBox(tbPartLevel3, price.markup.PartLevel3, "f", false);
			pub.rw.LeaveTextBox(tbPartRetail, price.markup.PartRetail, "f", false);
			pub.rw.LeaveTextBox(tbPartList, price.markup.PartList, "f", false);
			chkKeepPart.Checked = price.markup.KeepPart;
			pub.rw.LeaveTextBox(tbFluidLevel1, price.markup.FluidLevel1, "f", false);
			pub.rw.LeaveTextBox(tbFluidLevel2, price.markup.FluidLevel2, "f", false);
			pub.rw.LeaveTextBox(tbFluidLevel3, price.markup.FluidLevel3, "f", false);
			pub.rw.LeaveTextBox(tbFluidRetail, price.markup.FluidRetail, "f", false);
			pub.rw.LeaveTextBox(tbFluidList, price.markup.FluidList, "f", false);
			chkKeepFluid.Checked = price.markup.KeepFluid;
			pub.rw.LeaveTextBox(tbTireLevel1, price.markup.TireLevel1, "f", false);
			pub.rw.LeaveTextBox(tbTireLevel2, price.markup.TireLevel2, "f", false);
			pub.rw.LeaveTextBox(tbTireLevel3, price.markup.TireLevel3, "f", false);
			pub.rw.LeaveTextBox(tbTireRetail, price.markup.TireRetail, "f", false);
			pub.rw.LeaveTextBox(tbTireList, price.markup.TireList, "f", false);
			chkKeepTire.Checked = price.markup.KeepTire;
			pub.rw.LeaveTextBox(tbSublet, price.markup.Sublet.Percentage, "f", false);
			chkSubletKM.Checked = price.markup.Sublet.KeepMarkup;
			pub.rw.LeaveTextBox(tbMiscParts, price.markup.MiscParts.Percentage, "f", false);
			chkMiscPartsKM.Checked = price.markup.MiscParts.KeepMarkup;
			pub.rw.LeaveTextBox(tbHazWaste, price.markup.HazWaste.Percentage, "f", false);
			chkHazWasteKM.Checked = price.markup.HazWaste.KeepMarkup;
			pub.rw.LeaveTextBox(tbVar1, price.markup.Var1.Percentage, "f", false);
			chkVar1KM.Checked = price.markup.Var1.KeepMarkup;
			pub.rw.LeaveTextBox(tbVar2, price.markup.Var2.Percentage, "f", false);
			chkVar2KM.Checked = price.markup.Var2.KeepMarkup;
			pub.rw.LeaveTextBox(tbVar3, price.markup.Var3.Percentage, "f", false);
			chkVar3KM.Checked = price.markup.Var3.KeepMarkup;
			pub.rw.LeaveTextBox(tbVar4, price.markup.Var4.Percentage, "f", false);
			chkVar4KM.Checked = price.markup.Var4.KeepMarkup;
			pub.rw.LeaveTextBox(tbVar5, price.markup.Var5.Percentage, "f", false);
			chkVar5KM.Checked = price.markup.Var5.KeepMarkup;
			pub.rw.LeaveTextBox(tbRdHaz, price.markup.RdHaz.Percentage, "f", false);
			chkRdHazKM.Checked = price.markup.RdHaz.KeepMarkup;
			pub.rw.LeaveTextBox(tbStDisp, price.markup.StDisp.Percentage, "f", false);
			chkStDispKM.Checked = price.markup.StDisp.KeepMarkup;
			pub.rw.LeaveTextBox(tbDispFee, price.markup.DispFee.Percentage, "f", false);
			chkDispFeeKM.Checked = price.markup.DispFee.KeepMarkup;
			pub.rw.LeaveTextBox(tbFET, price.markup.FET.Percentage, "f", false);
			chkFETKM.Checked = price.markup.FET.KeepMarkup;
			pub.rw.LeaveTextBox(tbTireVar, price.markup.TireVar.Percentage, "f", false);
			chkTireVarKM.Checked = price.markup.TireVar.KeepMarkup;
			// Shows when the pricing was last saved, taken from the stored Updated text.
			pub.rw.SetUpdated(lblUpdated, price.Updated);
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Saves the settings (for every location when an administrator of a multi-location shop
		/// asks so) and makes them the ones the program works with. False when the program has
		/// expired, the data is not valid, the location prompt is cancelled or the save fails.
		/// </summary>
		private bool SaveInfo() {
			// An expired program cannot save at all. Because this returns false, answering Yes at
			// the close prompt then keeps the screen open.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			bool AllLoc = false;
			// Only an administrator on a multi-location setup is asked. No, the default button,
			// saves for the current location only, and Cancel abandons the save with nothing
			// written.
			if (pub.set.modules.ML && pub.login.Admin) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.markupAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			// The stamp is set before saving so it goes out with the pricing. It is stored as text
			// in the current culture's date and time format.
			price.Updated = DateTime.Now.ToString();
			// The markup is saved first. If that save fails, the && skips the pricing save and
			// false is returned, so the program's pricing is not replaced.
			if (pub.cMarkup.SaveMarkup(pub.CID, pub.co.CompanyID, ref price.markup, AllLoc, cnn, false, ref pub.err) && pub.cPrice.SavePricing(pub.CID, pub.co.CompanyID, ref price, AllLoc, cnn, false, ref pub.err)) {
				// Only after both saves succeed does the edited object become the program's
				// pricing, which the matrix screens are opened with.
				pub.set.price = price;
				// Success is announced by speech when speech is on; otherwise the configured save
				// sound is played.
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.markupSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		/// <summary>
		/// The matrices price parts and tires by cost band, and labor by billed hours; they are edited and saved on
		/// their own screens, which work on the program's pricing.
		/// </summary>
		private void llPartMatrix_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			OpenMatrix(false);
		}

		private void llTireMatrix_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			OpenMatrix(true);
		}

		private void llLaborMatrix_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// The labor matrix dialog is modal and is disposed by the using block when it closes.
			// It is given the program's pricing, not the copy edited here, and is also kept in
			// pub.fLaborMatrix while it is open.
			using (pub.fLaborMatrix = new fLaborMatrix(pub.set.price)) {
				pub.fLaborMatrix.ShowDialog(this);
			}
			// The matrix, and the rates and factors its linear form (fLinear) saves with the pricing.
			price.laborMatrix = pub.set.price.laborMatrix;
			price.LinearLaborMatrix = pub.set.price.LinearLaborMatrix;
			price.RateLevel1 = pub.set.price.RateLevel1;
			price.RateLevel2 = pub.set.price.RateLevel2;
			price.RateLevel3 = pub.set.price.RateLevel3;
			price.RateRetail = pub.set.price.RateRetail;
			price.RateList = pub.set.price.RateList;
			// After the dialog, the tips are bound again on the shared tooltip object so that this
			// screen's controls have them.
			SetToolTips();
		}

		/// <summary>
		/// Shared by the part and tire matrix links; Tire is passed on to the matrix screen, which
		/// works on the program's pricing.
		/// </summary>
		private void OpenMatrix(bool Tire) {
			using (fPartMatrix f = new fPartMatrix(pub.set.price, Tire)) {
				f.ShowDialog(this);
			}
			// Both matrices are copied back whatever Tire was, so the pricing edited here holds
			// the same matrix fields that the program's pricing now has.
			price.partMatrix = pub.set.price.partMatrix;
			price.tireMatrix = pub.set.price.tireMatrix;
			SetToolTips();
		}

		/// <summary>
		/// Does nothing when tooltips are turned off. Otherwise it first clears every tip on the
		/// program-wide tooltip object, then binds this screen's controls to their texts.
		/// </summary>
		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttMUSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttMUClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(rbUseMargins, ResourcesTT.ttMUUseMargins);
				pub.set.tt.SetToolTip(rbUseMarkups, ResourcesTT.ttMUUseMarkups);
				pub.set.tt.SetToolTip(chkUsePartMatrix, ResourcesTT.ttMUPartMatrixC);
				pub.set.tt.SetToolTip(chkUseTireMatrix, ResourcesTT.ttMUTireMatrixC);
				pub.set.tt.SetToolTip(chkUseLaborMatrix, ResourcesTT.ttMULaborMatrixC);
				pub.set.tt.SetToolTip(llPartMatrix, ResourcesTT.ttMUPartMatrix);
				pub.set.tt.SetToolTip(llTireMatrix, ResourcesTT.ttMUTireMatrix);
				pub.set.tt.SetToolTip(llLaborMatrix, ResourcesTT.ttMULaborMatrix);
				pub.set.tt.SetToolTip(tbPartLevel1, ResourcesTT.ttMUPartLevel1);
				pub.set.tt.SetToolTip(tbPartLevel2, ResourcesTT.ttMUPartLevel2);
				pub.set.tt.SetToolTip(tbPartLevel3, ResourcesTT.ttMUPartLevel3);
				pub.set.tt.SetToolTip(tbPartRetail, ResourcesTT.ttMUPartRetail);
				pub.set.tt.SetToolTip(tbPartList, ResourcesTT.ttMUPartList);
				pub.set.tt.SetToolTip(chkKeepPart, ResourcesTT.ttMUPartKeep);
				pub.set.tt.SetToolTip(tbFluidLevel1, ResourcesTT.ttMUFluidLevel1);
				pub.set.tt.SetToolTip(tbFluidLevel2, ResourcesTT.ttMUFluidLevel2);
				pub.set.tt.SetToolTip(tbFluidLevel3, ResourcesTT.ttMUFluidLevel3);
				pub.set.tt.SetToolTip(tbFluidRetail, ResourcesTT.ttMUFluidRetail);
				pub.set.tt.SetToolTip(tbFluidList, ResourcesTT.ttMUFluidList);
				pub.set.tt.SetToolTip(chkKeepFluid, ResourcesTT.ttMUFluidKeep);
				pub.set.tt.SetToolTip(tbTireLevel1, ResourcesTT.ttMUTireLevel1);
				pub.set.tt.SetToolTip(tbTireLevel2, ResourcesTT.ttMUTireLevel2);
				pub.set.tt.SetToolTip(tbTireLevel3, ResourcesTT.ttMUTireLevel3);
				pub.set.tt.SetToolTip(tbTireRetail, ResourcesTT.ttMUTireRetail);
				pub.set.tt.SetToolTip(tbTireList, ResourcesTT.ttMUTireList);
				pub.set.tt.SetToolTip(chkKeepTire, ResourcesTT.ttMUTireKeep);
				pub.set.tt.SetToolTip(tbSublet, ResourcesTT.ttMUSublet);
				pub.set.tt.SetToolTip(chkSubletKM, ResourcesTT.ttMUSubletKM);
				pub.set.tt.SetToolTip(tbMiscParts, ResourcesTT.ttMUMiscPart);
				pub.set.tt.SetToolTip(chkMiscPartsKM, ResourcesTT.ttMUMiscPartKM);
				pub.set.tt.SetToolTip(tbHazWaste, ResourcesTT.ttMUHazWaste);
				pub.set.tt.SetToolTip(chkHazWasteKM, ResourcesTT.ttMUHazWasteKM);
				pub.set.tt.SetToolTip(tbRdHaz, ResourcesTT.ttMURdHaz);
				pub.set.tt.SetToolTip(chkRdHazKM, ResourcesTT.ttMURdHazKM);
				pub.set.tt.SetToolTip(tbStDisp, ResourcesTT.ttMUStDisp);
				pub.set.tt.SetToolTip(chkStDispKM, ResourcesTT.ttMUStDispKM);
				pub.set.tt.SetToolTip(tbDispFee, ResourcesTT.ttMUDispFee);
				pub.set.tt.SetToolTip(chkDispFeeKM, ResourcesTT.ttMUDispFeeKM);
				pub.set.tt.SetToolTip(tbFET, ResourcesTT.ttMUFET);
				pub.set.tt.SetToolTip(chkFETKM, ResourcesTT.ttMUFETKM);
				pub.set.tt.SetToolTip(tbTireVar, ResourcesTT.ttMUTireVar);
				pub.set.tt.SetToolTip(chkTireVarKM, ResourcesTT.ttMUTireVarKM);
				pub.set.tt.SetToolTip(tbVar1, ResourcesTT.ttMUVar1);
				pub.set.tt.SetToolTip(chkVar1KM, ResourcesTT.ttMUVar1KM);
				pub.set.tt.SetToolTip(tbVar2, ResourcesTT.ttMUVar2);
				pub.set.tt.SetToolTip(chkVar2KM, ResourcesTT.ttMUVar2KM);
				pub.set.tt.SetToolTip(tbVar3, ResourcesTT.ttMUVar3);
				pub.set.tt.SetToolTip(chkVar3KM, ResourcesTT.ttMUVar3KM);
				pub.set.tt.SetToolTip(tbVar4, ResourcesTT.ttMUVar4);
				pub.set.tt.SetToolTip(chkVar4KM, ResourcesTT.ttMUVar4KM);
				pub.set.tt.SetToolTip(tbVar5, ResourcesTT.ttMUVar5);
				pub.set.tt.SetToolTip(chkVar5KM, ResourcesTT.ttMUVar5KM);
			}
		}

		/// <summary>
		/// Both radios write the one UseMargins flag, each passing the value it stands for: false
		/// for markups and true for margins.
		/// </summary>
		private void rbUseMarkups_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbUseMarkups, ref price.UseMargins, false, btSave, skip);
		}

		private void rbUseMargins_CheckedChanged(object sender, EventArgs e) {
			pub.rw.RadioButtonCheckChanged(rbUseMargins, ref price.UseMargins, true, btSave, skip);
		}

		/// <summary>
		/// The three matrix flags sit on the pricing itself, so SavePricing stores them, unlike the
		/// percentages, which live on the markup object.
		/// </summary>
		private void chkUsePartMatrix_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkUsePartMatrix, ref price.UsePartMatrix, btSave, skip);
		}

		private void chkUseTireMatrix_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkUseTireMatrix, ref price.UseTireMatrix, btSave, skip);
		}

		private void chkUseLaborMatrix_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkUseLaborMatrix, ref price.UseLaborMatrix, btSave, skip);
		}

		/// <summary>
		/// Every percentage box below follows one pattern. Enter colours the box with the focus
		/// colour. Leave reformats it from its field. TextChanged passes the field by reference to
		/// TextBoxChanged, along with Save and skip.
		/// </summary>
		private void tbPartLevel1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPartLevel1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPartLevel1_Leave(object sender, EventArgs e) {
			// Leave formats with "f" and the Plus2Numbers option, redrawing the box from the field
			// that TextChanged has been updating.
			pub.rw.LeaveTextBox(tbPartLevel1, price.markup.PartLevel1, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbPartLevel1_TextChanged(object sender, EventArgs e) {
			// Save is passed by reference together with skip, so typing marks the screen as
			// changed while a PopFields fill does not.
			pub.rw.TextBoxChanged(tbPartLevel1, ref price.markup.PartLevel1, ref btSave, skip);
		}

		private void tbPartLevel2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPartLevel2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPartLevel2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPartLevel2, price.markup.PartLevel2, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbPartLevel2_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbPartLevel2, ref price.markup.PartLevel2, ref btSave, skip);
		}

		private void tbPartLevel3_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPartLevel3, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPartLevel3_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPartLevel3, price.markup.PartLevel3, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbPartLevel3_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbPartLevel3, ref price.markup.PartLevel3, ref btSave, skip);
		}

		private void tbPartRetail_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPartRetail, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPartRetail_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPartRetail, price.markup.PartRetail, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbPartRetail_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbPartRetail, ref price.markup.PartRetail, ref btSave, skip);
		}

		private void tbPartList_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPartList, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPartList_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPartList, price.markup.PartList, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbPartList_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbPartList, ref price.markup.PartList, ref btSave, skip);
		}

		/// <summary>
		/// KeepPart lives on the markup object, so it is stored by SaveMarkup along with the five
		/// part percentages.
		/// </summary>
		private void chkKeepPart_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkKeepPart, ref price.markup.KeepPart, btSave, skip);
		}

		/// <summary>
		/// The fluid rows use the same three price level captions as the part and tire rows, set in
		/// the load handler.
		/// </summary>
		private void tbFluidLevel1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbFluidLevel1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbFluidLevel1_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbFluidLevel1, price.markup.FluidLevel1, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbFluidLevel1_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbFluidLevel1, ref price.markup.FluidLevel1, ref btSave, skip);
		}

		private void tbFluidLevel2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbFluidLevel2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbFluidLevel2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbFluidLevel2, price.markup.FluidLevel2, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbFluidLevel2_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbFluidLevel2, ref price.markup.FluidLevel2, ref btSave, skip);
		}

		private void tbFluidLevel3_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbFluidLevel3, pub.set.av.colors.ControlFocus.color);
		}

		private void tbFluidLevel3_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbFluidLevel3, price.markup.FluidLevel3, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbFluidLevel3_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbFluidLevel3, ref price.markup.FluidLevel3, ref btSave, skip);
		}

		private void tbFluidRetail_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbFluidRetail, pub.set.av.colors.ControlFocus.color);
		}

		private void tbFluidRetail_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbFluidRetail, price.markup.FluidRetail, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbFluidRetail_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbFluidRetail, ref price.markup.FluidRetail, ref btSave, skip);
		}

		private void tbFluidList_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbFluidList, pub.set.av.colors.ControlFocus.color);
		}

		private void tbFluidList_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbFluidList, price.markup.FluidList, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbFluidList_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbFluidList, ref price.markup.FluidList, ref btSave, skip);
		}

		private void chkKeepFluid_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkKeepFluid, ref price.markup.KeepFluid, btSave, skip);
		}

		/// <summary>
		/// Without the tire program, gbTire is disabled in the load handler; PopFields still fills
		/// the tire boxes, raising their changed events while skip is set.
		/// </summary>
		private void tbTireLevel1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTireLevel1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTireLevel1_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTireLevel1, price.markup.TireLevel1, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbTireLevel1_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbTireLevel1, ref price.markup.TireLevel1, ref btSave, skip);
		}

		private void tbTireLevel2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTireLevel2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTireLevel2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTireLevel2, price.markup.TireLevel2, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbTireLevel2_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbTireLevel2, ref price.markup.TireLevel2, ref btSave, skip);
		}

		private void tbTireLevel3_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTireLevel3, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTireLevel3_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTireLevel3, price.markup.TireLevel3, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbTireLevel3_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbTireLevel3, ref price.markup.TireLevel3, ref btSave, skip);
		}

		private void tbTireRetail_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTireRetail, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTireRetail_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTireRetail, price.markup.TireRetail, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbTireRetail_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbTireRetail, ref price.markup.TireRetail, ref btSave, skip);
		}

		private void tbTireList_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTireList, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTireList_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTireList, price.markup.TireList, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbTireList_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbTireList, ref price.markup.TireList, ref btSave, skip);
		}

		private void chkKeepTire_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkKeepTire, ref price.markup.KeepTire, btSave, skip);
		}

		/// <summary>
		/// Sublet and each charge below hold a Percentage and KeepMarkup pair on the markup object,
		/// edited through a text box and a keep box.
		/// </summary>
		private void tbSublet_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSublet, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSublet_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSublet, price.markup.Sublet.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbSublet_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbSublet, ref price.markup.Sublet.Percentage, ref btSave, skip);
		}

		private void chkSubletKM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkSubletKM, ref price.markup.Sublet.KeepMarkup, btSave, skip);
		}

		private void tbMiscParts_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbMiscParts, pub.set.av.colors.ControlFocus.color);
		}

		private void tbMiscParts_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbMiscParts, price.markup.MiscParts.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbMiscParts_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbMiscParts, ref price.markup.MiscParts.Percentage, ref btSave, skip);
		}

		private void chkMiscPartsKM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkMiscPartsKM, ref price.markup.MiscParts.KeepMarkup, btSave, skip);
		}

		private void tbHazWaste_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbHazWaste, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHazWaste_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbHazWaste, price.markup.HazWaste.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbHazWaste_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbHazWaste, ref price.markup.HazWaste.Percentage, ref btSave, skip);
		}

		private void chkHazWasteKM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkHazWasteKM, ref price.markup.HazWaste.KeepMarkup, btSave, skip);
		}

		/// <summary>
		/// The variable rows take their captions from the variables object in the load handler,
		/// while their percentages and keep flags are stored on the markup.
		/// </summary>
		private void tbVar1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar1_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar1, price.markup.Var1.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar1_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar1, ref price.markup.Var1.Percentage, ref btSave, skip);
		}

		private void chkVar1KM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkVar1KM, ref price.markup.Var1.KeepMarkup, btSave, skip);
		}

		private void tbVar2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar2, price.markup.Var2.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar2_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar2, ref price.markup.Var2.Percentage, ref btSave, skip);
		}

		private void chkVar2KM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkVar2KM, ref price.markup.Var2.KeepMarkup, btSave, skip);
		}

		private void tbVar3_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar3, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar3_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar3, price.markup.Var3.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar3_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar3, ref price.markup.Var3.Percentage, ref btSave, skip);
		}

		private void chkVar3KM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkVar3KM, ref price.markup.Var3.KeepMarkup, btSave, skip);
		}

		private void tbVar4_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar4, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar4_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar4, price.markup.Var4.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar4_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar4, ref price.markup.Var4.Percentage, ref btSave, skip);
		}

		private void chkVar4KM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkVar4KM, ref price.markup.Var4.KeepMarkup, btSave, skip);
		}

		private void tbVar5_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbVar5, pub.set.av.colors.ControlFocus.color);
		}

		private void tbVar5_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbVar5, price.markup.Var5.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbVar5_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbVar5, ref price.markup.Var5.Percentage, ref btSave, skip);
		}

		private void chkVar5KM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkVar5KM, ref price.markup.Var5.KeepMarkup, btSave, skip);
		}

		/// <summary>
		/// Road hazard and the other tire charges below are disabled one by one without the tire
		/// program, so these boxes then cannot take focus, and only PopFields changes their text.
		/// </summary>
		private void tbRdHaz_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRdHaz, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRdHaz_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRdHaz, price.markup.RdHaz.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRdHaz_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRdHaz, ref price.markup.RdHaz.Percentage, ref btSave, skip);
		}

		private void chkRdHazKM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkRdHazKM, ref price.markup.RdHaz.KeepMarkup, btSave, skip);
		}

		private void tbStDisp_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStDisp, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStDisp_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStDisp, price.markup.StDisp.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStDisp_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStDisp, ref price.markup.StDisp.Percentage, ref btSave, skip);
		}

		private void chkStDispKM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkStDispKM, ref price.markup.StDisp.KeepMarkup, btSave, skip);
		}

		private void tbDispFee_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbDispFee, pub.set.av.colors.ControlFocus.color);
		}

		private void tbDispFee_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbDispFee, price.markup.DispFee.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbDispFee_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbDispFee, ref price.markup.DispFee.Percentage, ref btSave, skip);
		}

		private void chkDispFeeKM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkDispFeeKM, ref price.markup.DispFee.KeepMarkup, btSave, skip);
		}

		private void tbFET_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbFET, pub.set.av.colors.ControlFocus.color);
		}

		private void tbFET_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbFET, price.markup.FET.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbFET_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbFET, ref price.markup.FET.Percentage, ref btSave, skip);
		}

		private void chkFETKM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkFETKM, ref price.markup.FET.KeepMarkup, btSave, skip);
		}

		/// <summary>
		/// The tire variable row's caption comes from the tire estimate settings; its percentage
		/// and keep flag are saved with the markup like the other charges.
		/// </summary>
		private void tbTireVar_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTireVar, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTireVar_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTireVar, price.markup.TireVar.Percentage, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbTireVar_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbTireVar, ref price.markup.TireVar.Percentage, ref btSave, skip);
		}

		private void chkTireVarKM_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkTireVarKM, ref price.markup.TireVar.KeepMarkup, btSave, skip);
		}

	}
}
