/*
 * Edits one program-wide settings object in a Windows form. The constructor receives the object.
 * Load fills the choice lists, then PopFields copies every value into its control. After that,
 * each control's change handler writes the user's edit straight back into that object by ref and
 * turns Save on. Save's enabled state is the only record of unsaved edits, so closing asks to save
 * only while it is on. SaveInfo validates, optionally applies the row to every location, stores it
 * through the shared library and then publishes it as the running settings.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The miscellaneous settings row: next numbers, when a repair order counts as complete, record locking, statistics, folders, e-mail and text-message servers, payroll export, card processing, credit applications, vehicle history and signature pads.
	/// </summary>
	public partial class fMisc : Form {
		/// <summary>
		/// Help page name shared by the F1 key and the help link, so both open the same page under
		/// pub.app.HelpURLRoot.
		/// </summary>
		private const string HELP_FILE = "set_misc.aspx";
		/// <summary>
		/// The connection created here is replaced in the constructor by the one from
		/// pub.cMain.SetCnn(false); in this form it is used only when SaveMisc writes the row.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// The settings being edited; every change handler writes into it by ref as the user types,
		/// so by the time Save is pressed it already holds the screen's values and SaveInfo only
		/// stamps Updated before storing it.
		/// </summary>
		private rw.dll.cMisc.Miscellaneous misc;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;

		/// <summary>
		/// The settings object comes from the caller; nothing is read from the database here.
		/// InitializeComponent runs first so the controls exist before Load and PopFields touch
		/// them.
		/// </summary>
		public fMisc(rw.dll.cMisc.Miscellaneous Misc) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			misc = Misc;
		}

		/// <summary>
		/// Catches F1 before the focused control sees it, so help opens from any field; returning
		/// true marks the key as handled so it goes no further. Every other key goes to the base
		/// class unchanged.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Order matters: the combo lists are filled before PopFields, because PopFields only
		/// selects a stored index that is below the item count. On an empty list every stored
		/// choice would fall back to -1 and show as no choice. Tool tips are set last, once the
		/// controls hold their values.
		/// </summary>
		private void fMisc_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			pub.cMisc.PopROCompleteCombo(cbROComplete);
			pub.cMisc.PopHelpCombo(cbHelp);
			pub.cMisc.PopPayPeriodCombo(cbPayPeriod);
			pub.cMisc.PopPayrollCoCombo(cbPayrollExportCo);
			pub.cMisc.PopCCCoCombo(cbCCCo);
			pub.cMisc.PopSigPadCombo(cbSigCapture);
			pub.cMisc.PopVINDecoderCombo(cbVINDecoder);
			// In the demo the next-number group and the card-processing group stay visible but
			// cannot be edited.
			if (pub.set.modules.Demo) {
				gbNo.Enabled = false;
				gbCC.Enabled = false;
			}
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fMisc_FormClosing(object sender, FormClosingEventArgs e) {
			// The Save button doubles as the dirty flag: it is off after PopFields and after a
			// good save, and any change handler turns it on, so this prompt appears only when
			// something is unsaved.
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						// A failed save (expired program, incomplete text-message setup, cancelled
						// location prompt or a store error) cancels the close so the edits are not
						// lost.
						if (!SaveInfo()) {
							e.Cancel = true;
							return;
						}
						break;
					case DialogResult.No:
						break;
					// Cancel, or any other answer such as closing the prompt, keeps the form open
					// with the edits intact.
					default:
						e.Cancel = true;
						return;
				}
			}
			// Reached only once the close is certain: clears the global reference to this screen
			// and shows the settings screen again if it is still open.
			pub.fMisc = null;
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			// Forces a full collection and then waits for pending finalizers before the close
			// finishes.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// Disabling Save after a good save is what stops FormClosing from asking again. With the
		/// auto-close option the screen closes at once.
		/// </summary>
		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					// Without auto-close the screen stays open, shows the new Updated stamp that
					// SaveInfo just set, and moves focus to Close.
					pub.rw.SetUpdated(lblUpdated, misc.Updated);
					btClose.Focus();
				}
			}
		}

		/// <summary>
		/// Opens the same help page as F1.
		/// </summary>
		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Shows the stored settings; Save starts disabled.
		/// </summary>
		private void PopFields() {
			// Setting Text, Checked, SelectedIndex or Value below raises each control's change
			// event at once. With skip true those handlers store nothing and leave Save off.
			skip = true;
			// The next-number boxes are filled with ToString; their change handlers hand skip to
			// the helper instead of testing it themselves.
			tbNextEstID.Text = misc.NextEstID.ToString();
			tbNextROID.Text = misc.NextROID.ToString();
			tbNextCTID.Text = misc.NextCTID.ToString();
			// The stored value is taken as a zero-based index, with -1 meaning no choice. Any
			// value outside -1 up to the item count less one becomes -1, because setting
			// SelectedIndex outside that range throws. With three items, 2 selects the third item,
			// while 3 or -2 gives -1.
			cbROComplete.SelectedIndex = (misc.ROComplete >= -1 && misc.ROComplete < cbROComplete.Items.Count) ? misc.ROComplete : -1;
			chkRecLock.Checked = misc.UseRecordLocking;
			// Clamped into the control's own range because setting NumericUpDown.Value outside
			// Minimum..Maximum throws. With a range of 1 to 60, a stored 0 shows as 1 and a stored
			// 90 as 60. Because skip is true, misc keeps the unclamped number until the user
			// changes this control.
			nudLockDuration.Value = Math.Max(nudLockDuration.Minimum, Math.Min(nudLockDuration.Maximum, misc.LockDuration));
			// The help choice uses the same zero-based rule and -1 fallback as the repair-order
			// combo above.
			cbHelp.SelectedIndex = (misc.Help >= -1 && misc.Help < cbHelp.Items.Count) ? misc.Help : -1;
			// Statistics values go through the same formatting call the Leave handlers make, with
			// "f", but pass false as the last argument where those handlers pass the user's
			// Plus2Numbers option.
			pub.rw.LeaveTextBox(tbStatsTop, misc.StatsTop, "f", false);
			pub.rw.LeaveTextBox(tbStatsBottom, misc.StatsBottom, "f", false);
			pub.rw.LeaveTextBox(tbStatsNI, misc.StatsNI, "f", false);
			chkShowAllStores.Checked = misc.ShowAllStores;
			// Plain string settings are assigned directly; their TextChanged handlers test skip
			// themselves.
			tbImpExpPath.Text = misc.ImpExpPath;
			tbImagePath.Text = misc.ImagePath;
			tbSMTP.Text = misc.SMTP;
			// Port is filled with ToString like the next-number boxes and shares their
			// change-handler style.
			tbPort.Text = misc.Port.ToString();
			chkAuthentication.Checked = misc.Authentication;
			chkSSL.Checked = misc.UseSSL;
			tbEmailUser.Text = misc.EmailUser;
			tbEmailPass.Text = misc.EmailPass;
			chkUseMsg.Checked = misc.UseMsg;
			tbTwilioNo.Text = misc.TwilioNo;
			tbTwilioAcctSID.Text = misc.TwilioAcctSID;
			tbTwilioAuthToken.Text = misc.TwilioAuthToken;
			chkUsePodium.Checked = misc.UsePodium;
			tbPodiumLoc.Text = misc.PodiumLoc;
			tbPodiumToken.Text = misc.PodiumAPIToken;
			// Pay period follows the zero-based rule with -1 for anything out of range.
			cbPayPeriod.SelectedIndex = (misc.PayPeriodID >= -1 && misc.PayPeriodID < cbPayPeriod.Items.Count) ? misc.PayPeriodID : -1;
			tbPayStartDate.Text = misc.PayStartDate;
			// Overtime start is clamped into the spinner's range the same way as the lock
			// duration.
			nudOTStart.Value = Math.Max(nudOTStart.Minimum, Math.Min(nudOTStart.Maximum, misc.OTStart));
			chkCalcOvertime.Checked = misc.CalcOvertime;
			// Payroll company, card company and signature pad are stored one-based: 0, or any
			// value past the item count, means no choice, and one is subtracted to get the index.
			// With four items, 1 selects the first, 4 the fourth, and 0 or 5 gives -1. Their
			// SelectedIndexChanged handlers pass true to ComboBoxChanged, the zero-based ones pass
			// false.
			cbPayrollExportCo.SelectedIndex = (misc.PayrollExportCo > 0 && misc.PayrollExportCo <= cbPayrollExportCo.Items.Count) ? misc.PayrollExportCo - 1 : -1;
			tbCompanyCode.Text = misc.CompanyCode;
			tbHomeStoreCode.Text = misc.HomeStoreCode;
			// DepNo is shown with ToString, so its handler uses the overload that takes skip.
			tbDepNo.Text = misc.DepNo.ToString();
			tbPayrollSWComm.Text = misc.PayrollSWComm;
			tbPayrollSWSpiff.Text = misc.PayrollSWSpiff;
			tbPayrollTechHrs.Text = misc.PayrollTechHrs;
			tbPayrollEmpTC.Text = misc.PayrollEmpTC;
			tbPayrollTechTC.Text = misc.PayrollTechTC;
			tbPayrollOvertime.Text = misc.PayrollOvertime;
			tbPayrollGuarantee.Text = misc.PayrollGuarantee;
			// Card company uses the one-based rule; stored 2 selects index 1.
			cbCCCo.SelectedIndex = (misc.CCCo > 0 && misc.CCCo <= cbCCCo.Items.Count) ? misc.CCCo - 1 : -1;
			tbCCID.Text = misc.CCID;
			tbCCSubID.Text = misc.CCSubID;
			tbCCPIN.Text = misc.CCPIN;
			chkCheckGuarantee.Checked = misc.CheckGuarantee;
			// The check-guarantee amount is formatted with "f" and false, like the statistics
			// boxes.
			pub.rw.LeaveTextBox(tbCheckGuaranteeAmt, misc.CheckGuaranteeAmt, "f", false);
			chkShowGiftCard.Checked = misc.ShowGiftCard;
			// The five credit-application slots are separate members creditApp1 to creditApp5,
			// each with Title, Code and Show. They are filled and handled one by one, with no loop
			// or array, so a change to one slot must be repeated for the others.
			tbCreditApp1Title.Text = misc.creditApp1.Title;
			tbCreditApp1Code.Text = misc.creditApp1.Code;
			chkCreditApp1Show.Checked = misc.creditApp1.Show;
			tbCreditApp2Title.Text = misc.creditApp2.Title;
			tbCreditApp2Code.Text = misc.creditApp2.Code;
			chkCreditApp2Show.Checked = misc.creditApp2.Show;
			tbCreditApp3Title.Text = misc.creditApp3.Title;
			tbCreditApp3Code.Text = misc.creditApp3.Code;
			chkCreditApp3Show.Checked = misc.creditApp3.Show;
			tbCreditApp4Title.Text = misc.creditApp4.Title;
			tbCreditApp4Code.Text = misc.creditApp4.Code;
			chkCreditApp4Show.Checked = misc.creditApp4.Show;
			tbCreditApp5Title.Text = misc.creditApp5.Title;
			tbCreditApp5Code.Text = misc.creditApp5.Code;
			chkCreditApp5Show.Checked = misc.creditApp5.Show;
			// VIN decoder uses the zero-based rule, unlike the signature pad a few lines down.
			cbVINDecoder.SelectedIndex = (misc.VINDecoder >= -1 && misc.VINDecoder < cbVINDecoder.Items.Count) ? misc.VINDecoder : -1;
			chkCarFax.Checked = misc.CarFax;
			chkPromptCarFax.Checked = misc.PromptCarFax;
			tbCarFaxID.Text = misc.CarFaxID;
			chkMyCarFax.Checked = misc.MyCarFax;
			// Signature pad is one-based; stored 1 selects the first pad type.
			cbSigCapture.SelectedIndex = (misc.SigCapture > 0 && misc.SigCapture <= cbSigCapture.Items.Count) ? misc.SigCapture - 1 : -1;
			chkSigLCD.Checked = misc.SigLCD;
			chkEnablePaperless.Checked = misc.EnablePaperless;
			tbSupportUser.Text = misc.SupportUser;
			tbSupportPass.Text = misc.SupportPass;
			tbNAPA.Text = misc.NAPA;
			chkUseSDRWebApp.Checked = misc.UseSDRWebApp;
			// Shows when the row was last saved, from the text SaveInfo writes into Updated.
			pub.rw.SetUpdated(lblUpdated, misc.Updated);
			// Save is turned off after every field is filled, and skip is cleared last. From then
			// on only the user's own edits enable Save.
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Saves the settings (for every location when an administrator of a multi-location shop
		/// asks so) and makes them the ones the program works with. False when the program has
		/// expired, the data is not valid, the location prompt is cancelled or the save fails.
		/// </summary>
		private bool SaveInfo() {
			// An expired program cannot save; this check comes before validation, so the user is
			// told why at once and nothing is stamped.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			// Validation reads misc, not the controls. That is correct only because every handler
			// has already written its edit into misc.
			if (!CheckValidData()) return false;
			bool AllLoc = false;
			// Only an administrator of a multi-location install is asked; everyone else saves this
			// location only. The default button is No, so Enter saves just this location, and
			// Cancel abandons the save and returns false.
			if (pub.set.modules.ML && pub.login.Admin) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.miscAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			// Stamped before SaveMisc so the stored row carries the time of this save. It is local
			// time in the current culture's format, kept as text.
			misc.Updated = DateTime.Now.ToString();
			// misc is passed by ref, so whatever SaveMisc leaves in it is what gets published
			// below. pub.err receives the error on failure; this method then just returns false
			// and leaves the screen and Save as they were.
			if (pub.cMisc.SaveMisc(pub.CID, pub.co.CompanyID, ref misc, AllLoc, cnn, false, ref pub.err)) {
				// Published only after a successful store, so the running program never switches
				// to settings the database did not accept.
				pub.set.misc = misc;
				// The vehicle-history prompt is kept per workstation and read from there at start.
				pub.cMain.SetMiscLocalSettings(misc);
				// The main menu shows text messages and vehicle histories when they are on.
				if (pub.fMain != null) pub.fMain.SetProgramType();
				// Confirmation is spoken when speech is on; otherwise the configured save sound is
				// played.
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.miscSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				// True lets btSave_Click turn Save off and lets FormClosing proceed.
				return true;
			}
			// False keeps Save on, so the edits still count as unsaved.
			return false;
		}

		/// <summary>
		/// Text messages need a complete account (rw.dll's CheckValidMsgSetup says what is
		/// missing).
		/// </summary>
		private bool CheckValidData() {
			// Checked only when text messages are switched on; with the switch off an incomplete
			// message setup saves as is.
			if (misc.UseMsg && !pub.rw.CheckValidMsgSetup(this, misc)) {
				// Opens the tab that holds the message fields so the user lands on what must be
				// fixed.
				tcMisc.SelectedTab = tpEmail;
				return false;
			}
			return true;
		}

		private void llBrowseImpExp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseFolder(tbImpExpPath);
		}

		private void llBrowseImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseFolder(tbImagePath);
		}

		/// <summary>
		/// Shared by both browse links. The dialog starts at the folder already typed, and the
		/// using block disposes it.
		/// </summary>
		private void BrowseFolder(TextBox tb) {
			using (FolderBrowserDialog fbd = new FolderBrowserDialog()) {
				fbd.SelectedPath = tb.Text;
				// Only OK writes back. Writing Text raises TextChanged with skip false, so a
				// chosen folder is stored in misc and enables Save just as typing would.
				if (fbd.ShowDialog(this) == DialogResult.OK) tb.Text = fbd.SelectedPath;
			}
		}

		private void SetToolTips() {
			// With the option off no tips are set, and tips already on the shared tool tip are
			// left in place.
			if (pub.set.opt.ShowToolTips) {
				// pub.set.tt is one ToolTip shared with other screens, so its old tips are cleared
				// before this screen's are added.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttMiscSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttMiscClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(tbNextEstID, ResourcesTT.ttMiscEstNo);
				pub.set.tt.SetToolTip(tbNextROID, ResourcesTT.ttMiscRONo);
				pub.set.tt.SetToolTip(tbNextCTID, ResourcesTT.ttMiscCTNo);
				pub.set.tt.SetToolTip(cbROComplete, ResourcesTT.ttMiscROComplete);
				pub.set.tt.SetToolTip(chkRecLock, ResourcesTT.ttMiscRecLock);
				pub.set.tt.SetToolTip(nudLockDuration, ResourcesTT.ttMiscDuration);
				pub.set.tt.SetToolTip(cbHelp, ResourcesTT.ttMiscHelp);
				pub.set.tt.SetToolTip(tbStatsTop, ResourcesTT.ttMiscTop);
				pub.set.tt.SetToolTip(tbStatsBottom, ResourcesTT.ttMiscBottom);
				pub.set.tt.SetToolTip(tbStatsNI, ResourcesTT.ttMiscNI);
				pub.set.tt.SetToolTip(chkShowAllStores, ResourcesTT.ttMiscStatsAllLoc);
				pub.set.tt.SetToolTip(tbImpExpPath, ResourcesTT.ttMiscImpExpPath);
				pub.set.tt.SetToolTip(llBrowseImpExp, ResourcesTT.ttMiscBrowseImpExp);
				pub.set.tt.SetToolTip(tbImagePath, ResourcesTT.ttMiscImagingPath);
				pub.set.tt.SetToolTip(llBrowseImage, ResourcesTT.ttMiscBrowseImage);
				pub.set.tt.SetToolTip(tbSMTP, ResourcesTT.ttMiscSMTP);
				pub.set.tt.SetToolTip(tbPort, ResourcesTT.ttMiscPort);
				pub.set.tt.SetToolTip(chkAuthentication, ResourcesTT.ttMiscAuthentication);
				pub.set.tt.SetToolTip(chkSSL, ResourcesTT.ttMiscSSL);
				pub.set.tt.SetToolTip(tbEmailUser, ResourcesTT.ttMiscEmailUser);
				pub.set.tt.SetToolTip(tbEmailPass, ResourcesTT.ttMiscEmailPass);
				pub.set.tt.SetToolTip(chkUseMsg, ResourcesTT.ttMiscUseMsg);
				pub.set.tt.SetToolTip(tbTwilioNo, ResourcesTT.ttMiscTwilioNo);
				pub.set.tt.SetToolTip(tbTwilioAcctSID, ResourcesTT.ttMiscTwilioAcctID);
				pub.set.tt.SetToolTip(tbTwilioAuthToken, ResourcesTT.ttMiscTwilioToken);
				pub.set.tt.SetToolTip(chkUsePodium, ResourcesTT.ttMiscUsePodium);
				pub.set.tt.SetToolTip(tbPodiumLoc, ResourcesTT.ttMiscPodiumLoc);
				pub.set.tt.SetToolTip(tbPodiumToken, ResourcesTT.ttMiscPodiumToken);
				pub.set.tt.SetToolTip(cbPayPeriod, ResourcesTT.ttMiscPayPeriod);
				pub.set.tt.SetToolTip(tbPayStartDate, ResourcesTT.ttMiscPayrollDate);
				pub.set.tt.SetToolTip(nudOTStart, ResourcesTT.ttMiscPayrollOTStart);
				pub.set.tt.SetToolTip(chkCalcOvertime, ResourcesTT.ttMiscPayrollOvertime);
				pub.set.tt.SetToolTip(cbPayrollExportCo, ResourcesTT.ttMiscPayrollCo);
				pub.set.tt.SetToolTip(tbCompanyCode, ResourcesTT.ttMiscPayrollCoCode);
				pub.set.tt.SetToolTip(tbHomeStoreCode, ResourcesTT.ttMiscPayrollHome);
				pub.set.tt.SetToolTip(cbCCCo, ResourcesTT.ttMiscCCCo);
				pub.set.tt.SetToolTip(tbCCID, ResourcesTT.ttMiscCCID);
				pub.set.tt.SetToolTip(tbCCSubID, ResourcesTT.ttMiscCCSubID);
				pub.set.tt.SetToolTip(chkCheckGuarantee, ResourcesTT.ttMiscCheckGuarantee);
				pub.set.tt.SetToolTip(tbCheckGuaranteeAmt, ResourcesTT.ttMiscCheckThresh);
				pub.set.tt.SetToolTip(chkShowGiftCard, ResourcesTT.ttMiscGiftCard);
				pub.set.tt.SetToolTip(cbVINDecoder, ResourcesTT.ttMiscVINDecode);
				pub.set.tt.SetToolTip(chkCarFax, ResourcesTT.ttMiscCarFax);
				pub.set.tt.SetToolTip(chkMyCarFax, ResourcesTT.ttMiscMyCarFax);
				pub.set.tt.SetToolTip(cbSigCapture, ResourcesTT.ttMiscSig);
				pub.set.tt.SetToolTip(chkSigLCD, ResourcesTT.ttMiscSigLCD);
				pub.set.tt.SetToolTip(chkEnablePaperless, ResourcesTT.ttMiscPaperless);
				pub.set.tt.SetToolTip(tbSupportUser, ResourcesTT.ttMiscSupportUser);
				pub.set.tt.SetToolTip(tbSupportPass, ResourcesTT.ttMiscSupportPass);
			}
		}

		/// <summary>
		/// Every focus pair follows this pattern: Enter paints the control with the focus color
		/// from the settings, and Leave calls the matching helper to undo it.
		/// </summary>
		private void tbNextEstID_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbNextEstID, pub.set.av.colors.ControlFocus.color);
		}

		private void tbNextEstID_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbNextEstID);
		}

		/// <summary>
		/// Passes skip to the helper rather than testing it here, with btSave by ref. While
		/// PopFields runs nothing is stored and Save stays off.
		/// </summary>
		private void tbNextEstID_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbNextEstID, ref misc.NextEstID, ref btSave, skip);
		}

		private void tbNextROID_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbNextROID, pub.set.av.colors.ControlFocus.color);
		}

		private void tbNextROID_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbNextROID);
		}

		private void tbNextROID_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbNextROID, ref misc.NextROID, ref btSave, skip);
		}

		private void tbNextCTID_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbNextCTID, pub.set.av.colors.ControlFocus.color);
		}

		private void tbNextCTID_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbNextCTID);
		}

		private void tbNextCTID_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbNextCTID, ref misc.NextCTID, ref btSave, skip);
		}

		/// <summary>
		/// Stores the new index in ROComplete; false marks this combo as zero-based, matching the
		/// mapping in PopFields.
		/// </summary>
		private void cbROComplete_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbROComplete, ref misc.ROComplete, false, ref btSave, skip);
		}

		private void cbROComplete_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbROComplete, pub.set.av.colors.ControlFocus.color);
		}

		private void cbROComplete_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbROComplete);
		}

		/// <summary>
		/// Key handling for every combo is done by the shared KeyDownCombo helper.
		/// </summary>
		private void cbROComplete_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbROComplete, e);
		}

		/// <summary>
		/// Check boxes write their state straight into the matching bool under the same skip rule.
		/// </summary>
		private void chkRecLock_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkRecLock, ref misc.UseRecordLocking, btSave, skip);
		}

		private void nudLockDuration_Enter(object sender, EventArgs e) {
			pub.rw.NumberUpDownEnter(nudLockDuration, pub.set.av.colors.ControlFocus.color);
		}

		private void nudLockDuration_Leave(object sender, EventArgs e) {
			pub.rw.NumberUpDownLeave(nudLockDuration);
		}

		/// <summary>
		/// Stores the spinner value in LockDuration. The clamp in PopFields raises this event with
		/// skip true, so the clamped value is not stored then.
		/// </summary>
		private void nudLockDuration_ValueChanged(object sender, EventArgs e) {
			pub.rw.NumberUpDownValueChanged(nudLockDuration, ref misc.LockDuration, btSave, skip);
		}

		private void cbHelp_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbHelp, ref misc.Help, false, ref btSave, skip);
		}

		private void cbHelp_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbHelp, pub.set.av.colors.ControlFocus.color);
		}

		private void cbHelp_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbHelp);
		}

		private void cbHelp_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbHelp, e);
		}

		private void tbStatsTop_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStatsTop, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStatsTop_Leave(object sender, EventArgs e) {
			// Passes misc.StatsTop, "f" and the user's Plus2Numbers option to the helper; the
			// bottom and NI boxes do the same with their own values.
			pub.rw.LeaveTextBox(tbStatsTop, misc.StatsTop, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStatsTop_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStatsTop, ref misc.StatsTop, ref btSave, skip);
		}

		private void tbStatsBottom_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStatsBottom, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStatsBottom_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStatsBottom, misc.StatsBottom, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStatsBottom_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStatsBottom, ref misc.StatsBottom, ref btSave, skip);
		}

		private void tbStatsNI_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStatsNI, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStatsNI_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStatsNI, misc.StatsNI, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStatsNI_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStatsNI, ref misc.StatsNI, ref btSave, skip);
		}

		private void chkShowAllStores_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkShowAllStores, ref misc.ShowAllStores, btSave, skip);
		}

		private void tbImpExpPath_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbImpExpPath, pub.set.av.colors.ControlFocus.color);
		}

		private void tbImpExpPath_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbImpExpPath);
		}

		private void tbImpExpPath_TextChanged(object sender, EventArgs e) {
			// String fields test skip here and call the overload without it, so nothing is stored
			// while PopFields runs.
			if (!skip) pub.rw.TextBoxChanged(tbImpExpPath, ref misc.ImpExpPath, ref btSave);
		}

		private void tbImagePath_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbImagePath, pub.set.av.colors.ControlFocus.color);
		}

		private void tbImagePath_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbImagePath);
		}

		private void tbImagePath_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbImagePath, ref misc.ImagePath, ref btSave);
		}

		private void tbSMTP_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSMTP, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSMTP_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSMTP);
		}

		private void tbSMTP_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbSMTP, ref misc.SMTP, ref btSave);
		}

		private void tbPort_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPort, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPort_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPort);
		}

		/// <summary>
		/// Port takes the overload with skip, like the other boxes that PopFields fills with
		/// ToString.
		/// </summary>
		private void tbPort_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbPort, ref misc.Port, ref btSave, skip);
		}

		private void chkAuthentication_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkAuthentication, ref misc.Authentication, btSave, skip);
		}

		private void chkSSL_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkSSL, ref misc.UseSSL, btSave, skip);
		}

		private void tbEmailUser_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbEmailUser, pub.set.av.colors.ControlFocus.color);
		}

		private void tbEmailUser_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbEmailUser);
		}

		private void tbEmailUser_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbEmailUser, ref misc.EmailUser, ref btSave);
		}

		private void tbEmailPass_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbEmailPass, pub.set.av.colors.ControlFocus.color);
		}

		private void tbEmailPass_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbEmailPass);
		}

		private void tbEmailPass_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbEmailPass, ref misc.EmailPass, ref btSave);
		}

		/// <summary>
		/// Turning this on makes CheckValidData require a complete message setup at the next save.
		/// </summary>
		private void chkUseMsg_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkUseMsg, ref misc.UseMsg, btSave, skip);
		}

		private void tbTwilioNo_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTwilioNo, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTwilioNo_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTwilioNo);
		}

		private void tbTwilioNo_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbTwilioNo, ref misc.TwilioNo, ref btSave);
		}

		private void tbTwilioAcctSID_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTwilioAcctSID, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTwilioAcctSID_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTwilioAcctSID);
		}

		private void tbTwilioAcctSID_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbTwilioAcctSID, ref misc.TwilioAcctSID, ref btSave);
		}

		private void tbTwilioAuthToken_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTwilioAuthToken, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTwilioAuthToken_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTwilioAuthToken);
		}

		private void tbTwilioAuthToken_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbTwilioAuthToken, ref misc.TwilioAuthToken, ref btSave);
		}

		private void chkUsePodium_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkUsePodium, ref misc.UsePodium, btSave, skip);
		}

		private void tbPodiumLoc_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPodiumLoc, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPodiumLoc_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPodiumLoc);
		}

		private void tbPodiumLoc_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPodiumLoc, ref misc.PodiumLoc, ref btSave);
		}

		private void tbPodiumToken_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPodiumToken, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPodiumToken_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPodiumToken);
		}

		private void tbPodiumToken_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPodiumToken, ref misc.PodiumAPIToken, ref btSave);
		}

		/// <summary>
		/// False: PayPeriodID is stored zero-based, matching PopFields.
		/// </summary>
		private void cbPayPeriod_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbPayPeriod, ref misc.PayPeriodID, false, ref btSave, skip);
		}

		private void cbPayPeriod_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbPayPeriod, pub.set.av.colors.ControlFocus.color);
		}

		private void cbPayPeriod_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbPayPeriod);
		}

		private void cbPayPeriod_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbPayPeriod, e);
		}

		private void tbPayStartDate_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPayStartDate, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPayStartDate_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPayStartDate);
		}

		private void tbPayStartDate_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPayStartDate, ref misc.PayStartDate, ref btSave);
		}

		private void nudOTStart_Enter(object sender, EventArgs e) {
			pub.rw.NumberUpDownEnter(nudOTStart, pub.set.av.colors.ControlFocus.color);
		}

		private void nudOTStart_Leave(object sender, EventArgs e) {
			pub.rw.NumberUpDownLeave(nudOTStart);
		}

		/// <summary>
		/// Stores OTStart under the same rule as the lock duration; the PopFields clamp is not
		/// stored.
		/// </summary>
		private void nudOTStart_ValueChanged(object sender, EventArgs e) {
			pub.rw.NumberUpDownValueChanged(nudOTStart, ref misc.OTStart, btSave, skip);
		}

		private void chkCalcOvertime_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCalcOvertime, ref misc.CalcOvertime, btSave, skip);
		}

		/// <summary>
		/// True: PayrollExportCo is stored one-based, the form PopFields undoes by subtracting one.
		/// </summary>
		private void cbPayrollExportCo_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbPayrollExportCo, ref misc.PayrollExportCo, true, ref btSave, skip);
		}

		private void cbPayrollExportCo_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbPayrollExportCo, pub.set.av.colors.ControlFocus.color);
		}

		private void cbPayrollExportCo_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbPayrollExportCo);
		}

		private void cbPayrollExportCo_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbPayrollExportCo, e);
		}

		private void tbCompanyCode_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCompanyCode, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCompanyCode_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCompanyCode);
		}

		private void tbCompanyCode_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCompanyCode, ref misc.CompanyCode, ref btSave);
		}

		private void tbHomeStoreCode_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbHomeStoreCode, pub.set.av.colors.ControlFocus.color);
		}

		private void tbHomeStoreCode_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbHomeStoreCode);
		}

		private void tbHomeStoreCode_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbHomeStoreCode, ref misc.HomeStoreCode, ref btSave);
		}

		private void tbDepNo_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbDepNo, pub.set.av.colors.ControlFocus.color);
		}

		private void tbDepNo_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbDepNo);
		}

		/// <summary>
		/// DepNo takes the overload with skip, like the other fields PopFields fills with ToString.
		/// </summary>
		private void tbDepNo_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbDepNo, ref misc.DepNo, ref btSave, skip);
		}

		private void tbPayrollSWComm_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPayrollSWComm, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPayrollSWComm_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPayrollSWComm);
		}

		private void tbPayrollSWComm_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPayrollSWComm, ref misc.PayrollSWComm, ref btSave);
		}

		private void tbPayrollSWSpiff_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPayrollSWSpiff, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPayrollSWSpiff_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPayrollSWSpiff);
		}

		private void tbPayrollSWSpiff_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPayrollSWSpiff, ref misc.PayrollSWSpiff, ref btSave);
		}

		private void tbPayrollTechHrs_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPayrollTechHrs, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPayrollTechHrs_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPayrollTechHrs);
		}

		private void tbPayrollTechHrs_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPayrollTechHrs, ref misc.PayrollTechHrs, ref btSave);
		}

		private void tbPayrollEmpTC_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPayrollEmpTC, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPayrollEmpTC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPayrollEmpTC);
		}

		private void tbPayrollEmpTC_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPayrollEmpTC, ref misc.PayrollEmpTC, ref btSave);
		}

		private void tbPayrollTechTC_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPayrollTechTC, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPayrollTechTC_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPayrollTechTC);
		}

		private void tbPayrollTechTC_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPayrollTechTC, ref misc.PayrollTechTC, ref btSave);
		}

		private void tbPayrollOvertime_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPayrollOvertime, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPayrollOvertime_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPayrollOvertime);
		}

		private void tbPayrollOvertime_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPayrollOvertime, ref misc.PayrollOvertime, ref btSave);
		}

		private void tbPayrollGuarantee_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPayrollGuarantee, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPayrollGuarantee_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPayrollGuarantee);
		}

		private void tbPayrollGuarantee_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPayrollGuarantee, ref misc.PayrollGuarantee, ref btSave);
		}

		/// <summary>
		/// True: CCCo is one-based, as with the payroll company.
		/// </summary>
		private void cbCCCo_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbCCCo, ref misc.CCCo, true, ref btSave, skip);
		}

		private void cbCCCo_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbCCCo, pub.set.av.colors.ControlFocus.color);
		}

		private void cbCCCo_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbCCCo);
		}

		private void cbCCCo_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbCCCo, e);
		}

		private void tbCCID_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCCID, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCCID_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCCID);
		}

		private void tbCCID_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCCID, ref misc.CCID, ref btSave);
		}

		private void tbCCSubID_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCCSubID, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCCSubID_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCCSubID);
		}

		private void tbCCSubID_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCCSubID, ref misc.CCSubID, ref btSave);
		}

		private void tbCCPIN_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCCPIN, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCCPIN_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCCPIN);
		}

		private void tbCCPIN_TextChanged(object sender, EventArgs e) {
			// The PIN is a string field, so skip is tested here.
			if (!skip) pub.rw.TextBoxChanged(tbCCPIN, ref misc.CCPIN, ref btSave);
		}

		private void chkCheckGuarantee_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCheckGuarantee, ref misc.CheckGuarantee, btSave, skip);
		}

		private void tbCheckGuaranteeAmt_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCheckGuaranteeAmt, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCheckGuaranteeAmt_Leave(object sender, EventArgs e) {
			// The amount uses the Plus2Currency option, where the statistics boxes use
			// Plus2Numbers.
			pub.rw.LeaveTextBox(tbCheckGuaranteeAmt, misc.CheckGuaranteeAmt, "f", pub.set.opt.Plus2Currency);
		}

		private void tbCheckGuaranteeAmt_TextChanged(object sender, EventArgs e) {
			// The amount takes the overload with skip, like the statistics boxes.
			pub.rw.TextBoxChanged(tbCheckGuaranteeAmt, ref misc.CheckGuaranteeAmt, ref btSave, skip);
		}

		private void chkShowGiftCard_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkShowGiftCard, ref misc.ShowGiftCard, btSave, skip);
		}

		private void tbCreditApp1Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCreditApp1Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCreditApp1Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCreditApp1Title);
		}

		private void tbCreditApp1Title_TextChanged(object sender, EventArgs e) {
			// Writes into the slot's nested Title member; the other slots repeat this with their
			// own members.
			if (!skip) pub.rw.TextBoxChanged(tbCreditApp1Title, ref misc.creditApp1.Title, ref btSave);
		}

		private void tbCreditApp1Code_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCreditApp1Code, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCreditApp1Code_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCreditApp1Code);
		}

		private void tbCreditApp1Code_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCreditApp1Code, ref misc.creditApp1.Code, ref btSave);
		}

		private void chkCreditApp1Show_CheckedChanged(object sender, EventArgs e) {
			// Writes the slot's Show flag by ref.
			pub.rw.CheckBoxChanged(chkCreditApp1Show, ref misc.creditApp1.Show, btSave, skip);
		}

		private void tbCreditApp2Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCreditApp2Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCreditApp2Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCreditApp2Title);
		}

		private void tbCreditApp2Title_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCreditApp2Title, ref misc.creditApp2.Title, ref btSave);
		}

		private void tbCreditApp2Code_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCreditApp2Code, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCreditApp2Code_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCreditApp2Code);
		}

		private void tbCreditApp2Code_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCreditApp2Code, ref misc.creditApp2.Code, ref btSave);
		}

		private void chkCreditApp2Show_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCreditApp2Show, ref misc.creditApp2.Show, btSave, skip);
		}

		private void tbCreditApp3Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCreditApp3Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCreditApp3Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCreditApp3Title);
		}

		private void tbCreditApp3Title_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCreditApp3Title, ref misc.creditApp3.Title, ref btSave);
		}

		private void tbCreditApp3Code_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCreditApp3Code, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCreditApp3Code_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCreditApp3Code);
		}

		private void tbCreditApp3Code_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCreditApp3Code, ref misc.creditApp3.Code, ref btSave);
		}

		private void chkCreditApp3Show_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCreditApp3Show, ref misc.creditApp3.Show, btSave, skip);
		}

		private void tbCreditApp4Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCreditApp4Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCreditApp4Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCreditApp4Title);
		}

		private void tbCreditApp4Title_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCreditApp4Title, ref misc.creditApp4.Title, ref btSave);
		}

		private void tbCreditApp4Code_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCreditApp4Code, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCreditApp4Code_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCreditApp4Code);
		}

		private void tbCreditApp4Code_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCreditApp4Code, ref misc.creditApp4.Code, ref btSave);
		}

		private void chkCreditApp4Show_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCreditApp4Show, ref misc.creditApp4.Show, btSave, skip);
		}

		private void tbCreditApp5Title_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCreditApp5Title, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCreditApp5Title_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCreditApp5Title);
		}

		private void tbCreditApp5Title_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCreditApp5Title, ref misc.creditApp5.Title, ref btSave);
		}

		private void tbCreditApp5Code_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCreditApp5Code, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCreditApp5Code_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCreditApp5Code);
		}

		private void tbCreditApp5Code_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCreditApp5Code, ref misc.creditApp5.Code, ref btSave);
		}

		/// <summary>
		/// The fifth and last credit-application slot, handled like the first four.
		/// </summary>
		private void chkCreditApp5Show_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCreditApp5Show, ref misc.creditApp5.Show, btSave, skip);
		}

		/// <summary>
		/// False: VINDecoder is zero-based, matching PopFields.
		/// </summary>
		private void cbVINDecoder_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbVINDecoder, ref misc.VINDecoder, false, ref btSave, skip);
		}

		private void cbVINDecoder_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbVINDecoder, pub.set.av.colors.ControlFocus.color);
		}

		private void cbVINDecoder_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbVINDecoder);
		}

		private void cbVINDecoder_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbVINDecoder, e);
		}

		private void chkCarFax_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCarFax, ref misc.CarFax, btSave, skip);
		}

		private void chkPromptCarFax_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPromptCarFax, ref misc.PromptCarFax, btSave, skip);
		}

		private void tbCarFaxID_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCarFaxID, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCarFaxID_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCarFaxID);
		}

		private void tbCarFaxID_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCarFaxID, ref misc.CarFaxID, ref btSave);
		}

		private void chkMyCarFax_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkMyCarFax, ref misc.MyCarFax, btSave, skip);
		}

		private void cbSigCapture_SelectedIndexChanged(object sender, EventArgs e) {
			// True: SigCapture is one-based, matching the minus-one mapping in PopFields.
			pub.rw.ComboBoxChanged(cbSigCapture, ref misc.SigCapture, true, ref btSave, skip);
		}

		private void cbSigCapture_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbSigCapture, pub.set.av.colors.ControlFocus.color);
		}

		private void cbSigCapture_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbSigCapture);
		}

		private void cbSigCapture_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbSigCapture, e);
		}

		private void chkSigLCD_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkSigLCD, ref misc.SigLCD, btSave, skip);
		}

		private void chkEnablePaperless_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkEnablePaperless, ref misc.EnablePaperless, btSave, skip);
		}

		private void tbSupportUser_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSupportUser, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSupportUser_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSupportUser);
		}

		private void tbSupportUser_TextChanged(object sender, EventArgs e) {
			// Support login fields are strings, so skip is tested here.
			if (!skip) pub.rw.TextBoxChanged(tbSupportUser, ref misc.SupportUser, ref btSave);
		}

		private void tbSupportPass_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbSupportPass, pub.set.av.colors.ControlFocus.color);
		}

		private void tbSupportPass_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbSupportPass);
		}

		private void tbSupportPass_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbSupportPass, ref misc.SupportPass, ref btSave);
		}

		private void tbNAPA_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbNAPA, pub.set.av.colors.ControlFocus.color);
		}

		private void tbNAPA_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbNAPA);
		}

		private void tbNAPA_TextChanged(object sender, EventArgs e) {
			// Like the other string fields, nothing is stored while PopFields runs.
			if (!skip) pub.rw.TextBoxChanged(tbNAPA, ref misc.NAPA, ref btSave);
		}

		private void chkUseSDRWebApp_CheckedChanged(object sender, EventArgs e) {
			// The last check box; like the others it stores its state only when skip is false.
			pub.rw.CheckBoxChanged(chkUseSDRWebApp, ref misc.UseSDRWebApp, btSave, skip);
		}

	}
}
