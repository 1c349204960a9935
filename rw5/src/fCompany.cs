/*
 * Edits one company record in a form and saves it. The constructor keeps the record and the wizard
 * flag. Load fills the lookup combos and then calls PopFields, which copies the record into the
 * controls while skip is set. Each control's change handler writes its value back into a field of
 * co by ref through a pub.rw helper, and an enabled Save button is the sign of unsaved changes
 * that FormClosing checks. SaveInfo stores co through pub.cCo.SaveCompany and puts it into the
 * shared pub.co and store arrays. The NoClose flag tells Next whether the close really happened
 * before it opens the defaults screen.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The store's company record: name and address, licences, time zone, the messages printed on estimates and invoices, and the logo. Opened from Settings and as the first step of the setup wizard.
	/// </summary>
	public partial class fCompany : Form {
		/// <summary>
		/// Help page opened both by F1 and by the Help link.
		/// </summary>
		private const string HELP_FILE = "set_co.aspx";
		/// <summary>
		/// Passed to SaveCompany and to nothing else here; the constructor replaces it with the
		/// connection from pub.cMain.SetCnn(false).
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// Record being edited: handlers write into its fields by ref, and SaveInfo saves it and
		/// hands it to pub.co and pub.arrCoAll.
		/// </summary>
		private rw.dll.cCompany.Company co;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Shows the Next button, which opens the defaults screen after a close that was not
		/// cancelled.
		/// </summary>
		private bool setupWizard = false;
		/// <summary>
		/// Set while closing when the user keeps the screen open (unsaved changes), so Back and
		/// Next open no other screen.
		/// </summary>
		private bool NoClose = false;

		/// <summary>
		/// Only keeps the arguments; the controls are filled later in Load, once the combos have
		/// their items.
		/// </summary>
		public fCompany(rw.dll.cCompany.Company Co, bool SetupWizard) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			co = Co;
			setupWizard = SetupWizard;
		}

		/// <summary>
		/// F1 anywhere on the form opens help; returning true keeps the key from reaching the
		/// focused control.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fCompany_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// The setup wizard steps with Back and Next; elsewhere the screen only saves and closes.
			btNext.Visible = setupWizard;
			// The combos are filled before PopFields so the stored values can match their items;
			// the time zone range check in PopFields uses Items.Count, which would be 0 before
			// PopTimeZones runs.
			pub.cState.PopStateCombo(cbState, pub.set.state, true);
			pub.cCountry.PopCountryCombo(cbCountry, pub.set.country, 2);
			pub.rw.PopTimeZones(cbTimeZone);
			// The district groups stores of a multi-location shop.
			lblDistrict.Visible = pub.set.modules.ML;
			tbDistrict.Visible = pub.set.modules.ML;
			// In demo mode the gbCo group is disabled, so nothing inside it can be edited.
			if (pub.set.modules.Demo) gbCo.Enabled = false;
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fCompany_FormClosing(object sender, FormClosingEventArgs e) {
			// Save is enabled only after a change that has not been stored, so a screen with no
			// changes closes without asking.
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						if (!SaveInfo()) {
							e.Cancel = true;
							NoClose = true;
							return;
						}
						break;
					case DialogResult.No:
						break;
					// Cancel, or any other result, keeps the form open; NoClose lets btNext_Click
					// see that the close did not happen.
					default:
						e.Cancel = true;
							NoClose = true;
						return;
				}
			}
			// Runs only when the close goes ahead: it drops the shared reference to this form and
			// shows the Settings screen again if it exists.
			pub.fCompany = null;
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// A successful save disables Save, so closing afterwards does not ask again. With
		/// AutoCloseSet the form closes; otherwise the Updated label shows the time stamp that
		/// SaveInfo just set.
		/// </summary>
		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					pub.rw.SetUpdated(lblUpdated, co.Updated);
					btClose.Focus();
				}
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Close raises FormClosing before it returns, so NoClose is known on the next line. It is
		/// cleared first because an earlier cancelled close may have left it set. Example: the user
		/// chooses Cancel at the save prompt, NoClose becomes true, and fDefaults is not opened.
		/// </summary>
		private void btNext_Click(object sender, EventArgs e) {
			NoClose = false;
			Close();
			if (!NoClose) {
				// Next wizard step, the defaults screen, opened as a child of pub.app.Owner.
				pub.fDefaults = new fDefaults(pub.set.def, true);
				pub.fDefaults.MdiParent = pub.app.Owner;
				pub.fDefaults.Show();
			}
		}

		/// <summary>
		/// Shows the stored settings; Save starts disabled.
		/// </summary>
		private void PopFields() {
			// Set first so that the assignments below do not run the handlers that write back into
			// co and enable Save. The SelectedIndexChanged and CheckedChanged handlers receive
			// skip as an argument instead of testing it.
			skip = true;
			pbLogo1.Image = co.Logo1;
			tbStoreName.Text = co.StoreName;
			tbDistrict.Text = co.District;
			tbCoName.Text = co.CoName;
			tbAdd1.Text = co.Add1;
			tbAdd2.Text = co.Add2;
			tbCity.Text = co.City;
			cbState.Text = co.State;
			tbZip.Text = co.Zip;
			cbCountry.Text = co.Country;
			tbPhone.Text = co.Phone;
			tbFax.Text = co.Fax;
			tbEmail.Text = co.Email;
			tbURL.Text = co.URL;
			tbLic1.Text = co.Lic1;
			tbLic2.Text = co.Lic2;
			// The time zone is stored as a combo index. Any value outside -1 through Items.Count -
			// 1 shows no selection instead of throwing. Example: with 10 zones listed, a stored 12
			// becomes -1.
			cbTimeZone.SelectedIndex = (co.TimeZone >= -1 && co.TimeZone < cbTimeZone.Items.Count) ? co.TimeZone : -1;
			chkPrintCo.Checked = co.PrintCo;
			tbTopMsg.Text = co.TopMsg;
			tbBottomMsg.Text = co.BottomMsg;
			tbEstMsg.Text = co.EstMsg;
			tbEstDisclaimer.Text = co.EstDisclaimer;
			tbInvDisclaimer.Text = co.InvDisclaimer;
			chkDaylightSavings.Checked = co.DaylightSavings;
			chkShowStats.Checked = co.ShowStats;
			chkClosed.Checked = co.Closed;
			pub.rw.SetUpdated(lblUpdated, co.Updated);
			// Cleared last, so the screen starts unchanged even if a handler enabled Save while
			// the fields were filled.
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Saves the settings (for every location when an administrator of a multi-location shop
		/// asks so) and makes them the ones the program works with. False when the program has
		/// expired, the data is not valid, the location prompt is cancelled or the save fails.
		/// </summary>
		private bool SaveInfo() {
			// An expired program saves nothing; the message tells the user why, and the caller
			// keeps the screen open.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			bool AllLoc = false;
			// The question is asked only when the ML module is on and the login is an
			// administrator. Yes saves for every location, No saves this record only, and Cancel
			// stops before anything is stamped or saved. No is the default button.
			if (pub.set.modules.ML && pub.login.Admin) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.coAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			// Stamped before the save so the stored record carries the new time; the Updated label
			// reads this value.
			co.Updated = DateTime.Now.ToString();
			// co is passed by ref. A false result makes SaveInfo return false, which keeps the
			// form open when it is called from FormClosing.
			if (pub.cCo.SaveCompany(pub.CID, co.CompanyID, ref co, AllLoc, false, cnn, false, ref pub.err)) {
				// The store being worked in takes the new record at once; the store list follows it.
				if (co.CompanyID == pub.co.CompanyID) pub.co = co;
				// Every entry with a matching CompanyID is replaced, because the loop does not
				// stop at the first match. pub.arrCo is then rebuilt from the full array with
				// GetCompanyArray(..., true).
				if (pub.arrCoAll != null) {
					for (int i = 0; i < pub.arrCoAll.Length; i++) {
						if (pub.arrCoAll[i].CompanyID == co.CompanyID) pub.arrCoAll[i] = co;
					}
					pub.arrCo = pub.cCo.GetCompanyArray(pub.arrCoAll, true);
				}
				// Confirmation is spoken when speech is on; otherwise the configured save sound
				// plays.
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.coSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		/// <summary>
		/// The logo printed at the top of estimates and invoices; it is stored with the company
		/// record.
		/// </summary>
		private void llLogoBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			using (OpenFileDialog ofd = new OpenFileDialog()) {
				ofd.Filter = "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.png";
				if (ofd.ShowDialog(this) == DialogResult.OK) {
					try {
						// The image is copied into a new Bitmap and the loaded one is disposed.
						// Image.FromFile keeps its file locked while the image exists, so the copy
						// leaves the file free.
						using (System.Drawing.Image img = System.Drawing.Image.FromFile(ofd.FileName)) {
							co.Logo1 = new System.Drawing.Bitmap(img);
						}
						pbLogo1.Image = co.Logo1;
						btSave.Enabled = true;
					} catch (Exception ex) {
						pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, ofd.FileName, false, ref pub.err);
					}
				}
			}
		}

		/// <summary>
		/// Clearing the logo counts as a change; the record loses its logo only when it is saved.
		/// </summary>
		private void llLogoClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			co.Logo1 = null;
			pbLogo1.Image = null;
			btSave.Enabled = true;
		}

		private void SetToolTips() {
			// Tips are set only when ShowToolTips is on. RemoveAll first clears every tip from the
			// shared pub.set.tt before this screen's tips are added.
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttSetCompany);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(tbStoreName, ResourcesTT.ttCoStoreName);
				pub.set.tt.SetToolTip(cbState, ResourcesTT.ttCoState);
				pub.set.tt.SetToolTip(tbZip, ResourcesTT.ttCoZip);
				pub.set.tt.SetToolTip(cbTimeZone, ResourcesTT.ttCoTimeZone);
				pub.set.tt.SetToolTip(tbTopMsg, ResourcesTT.ttCoTop);
				pub.set.tt.SetToolTip(llLogoBrowse, ResourcesTT.ttCoUpload);
			}
		}

		/// <summary>
		/// Every text field uses the same three handlers. Enter passes the control and the focus
		/// colour from settings to EnterTextBox, and Leave passes it to LeaveTextBox. TextChanged,
		/// unless skip is set, passes the control, the matching co field by ref and the Save button
		/// to TextBoxChanged.
		/// </summary>
		private void tbStoreName_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStoreName, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStoreName_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStoreName);
		}

		private void tbStoreName_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbStoreName, ref co.StoreName, ref btSave);
		}

		private void tbDistrict_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbDistrict, pub.set.av.colors.ControlFocus.color);
		}

		private void tbDistrict_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbDistrict);
		}

		private void tbDistrict_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbDistrict, ref co.District, ref btSave);
		}

		private void tbCoName_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCoName, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCoName_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCoName);
		}

		private void tbCoName_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCoName, ref co.CoName, ref btSave);
		}

		private void tbAdd1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbAdd1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbAdd1_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbAdd1);
		}

		private void tbAdd1_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbAdd1, ref co.Add1, ref btSave);
		}

		private void tbAdd2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbAdd2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbAdd2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbAdd2);
		}

		private void tbAdd2_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbAdd2, ref co.Add2, ref btSave);
		}

		private void tbCity_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbCity, pub.set.av.colors.ControlFocus.color);
		}

		private void tbCity_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbCity);
		}

		private void tbCity_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbCity, ref co.City, ref btSave);
		}

		/// <summary>
		/// Picking an item and typing both write co.State: SelectedIndexChanged passes skip to the
		/// helper, and TextChanged tests skip itself.
		/// </summary>
		private void cbState_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbState, ref co.State, ref btSave, skip);
		}

		private void cbState_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.ComboBoxTextChanged(cbState, ref co.State, ref btSave);
		}

		private void cbState_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbState, pub.set.av.colors.ControlFocus.color);
		}

		private void cbState_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbState);
		}

		/// <summary>
		/// Key presses in the combo go to KeyDownCombo; Country and TimeZone use the same handler.
		/// </summary>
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
			if (!skip) pub.rw.TextBoxChanged(tbZip, ref co.Zip, ref btSave);
		}

		/// <summary>
		/// Country works like State: picking from the list and typing both write co.Country.
		/// </summary>
		private void cbCountry_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbCountry, ref co.Country, ref btSave, skip);
		}

		private void cbCountry_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.ComboBoxTextChanged(cbCountry, ref co.Country, ref btSave);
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

		private void tbPhone_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPhone, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPhone_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPhone);
		}

		private void tbPhone_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPhone, ref co.Phone, ref btSave);
		}

		private void tbFax_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbFax, pub.set.av.colors.ControlFocus.color);
		}

		private void tbFax_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbFax);
		}

		private void tbFax_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbFax, ref co.Fax, ref btSave);
		}

		private void tbEmail_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbEmail, pub.set.av.colors.ControlFocus.color);
		}

		private void tbEmail_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbEmail);
		}

		private void tbEmail_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbEmail, ref co.Email, ref btSave);
		}

		private void tbURL_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbURL, pub.set.av.colors.ControlFocus.color);
		}

		private void tbURL_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbURL);
		}

		private void tbURL_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbURL, ref co.URL, ref btSave);
		}

		private void tbLic1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLic1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLic1_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLic1);
		}

		private void tbLic1_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLic1, ref co.Lic1, ref btSave);
		}

		private void tbLic2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLic2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLic2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLic2);
		}

		private void tbLic2_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLic2, ref co.Lic2, ref btSave);
		}

		/// <summary>
		/// The time zone has no TextChanged handler. The selected index is written into the int
		/// co.TimeZone, the same index that PopFields range-checks when it fills the combo.
		/// </summary>
		private void cbTimeZone_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbTimeZone, ref co.TimeZone, false, ref btSave, skip);
		}

		private void cbTimeZone_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbTimeZone, pub.set.av.colors.ControlFocus.color);
		}

		private void cbTimeZone_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbTimeZone);
		}

		private void cbTimeZone_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbTimeZone, e);
		}

		/// <summary>
		/// Check boxes use CheckBoxChanged. It receives the Save button by value, unlike the text
		/// helpers, and receives skip so that it can ignore the changes PopFields makes.
		/// </summary>
		private void chkPrintCo_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPrintCo, ref co.PrintCo, btSave, skip);
		}

		private void tbTopMsg_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTopMsg, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTopMsg_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTopMsg);
		}

		private void tbTopMsg_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbTopMsg, ref co.TopMsg, ref btSave);
		}

		private void tbBottomMsg_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbBottomMsg, pub.set.av.colors.ControlFocus.color);
		}

		private void tbBottomMsg_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbBottomMsg);
		}

		private void tbBottomMsg_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbBottomMsg, ref co.BottomMsg, ref btSave);
		}

		private void tbEstMsg_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbEstMsg, pub.set.av.colors.ControlFocus.color);
		}

		private void tbEstMsg_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbEstMsg);
		}

		private void tbEstMsg_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbEstMsg, ref co.EstMsg, ref btSave);
		}

		private void tbEstDisclaimer_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbEstDisclaimer, pub.set.av.colors.ControlFocus.color);
		}

		private void tbEstDisclaimer_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbEstDisclaimer);
		}

		private void tbEstDisclaimer_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbEstDisclaimer, ref co.EstDisclaimer, ref btSave);
		}

		private void tbInvDisclaimer_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInvDisclaimer, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInvDisclaimer_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbInvDisclaimer);
		}

		private void tbInvDisclaimer_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbInvDisclaimer, ref co.InvDisclaimer, ref btSave);
		}

		private void chkDaylightSavings_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkDaylightSavings, ref co.DaylightSavings, btSave, skip);
		}

		private void chkShowStats_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkShowStats, ref co.ShowStats, btSave, skip);
		}

		/// <summary>
		/// Like the other check boxes, this writes co.Closed and counts as a change only when skip
		/// is not set.
		/// </summary>
		private void chkClosed_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkClosed, ref co.Closed, btSave, skip);
		}

	}
}
