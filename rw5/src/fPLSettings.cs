/*
 * A Windows Forms dialog that edits the stored settings for ALLDATA, the real-time labor guide's
 * export price level, Epicor and Tire Connect, and saves them. The constructor builds the
 * controls, takes the record to edit, gets a connection and disables the groups the installed
 * modules do not allow. Load then copies the record into the controls while skip is set. Each
 * change handler passes its control and a ref to the matching misc field to a pub.rw helper, and
 * btSave.Enabled serves as the unsaved-edits flag. Save stamps the time and calls SaveMisc, and
 * closing hands misc to pub.set.misc only when Save is disabled.
 */
using System.Data.OleDb;

namespace rw5 {
    using rw;
    using rw.dll;
    using rw.dll.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Settings window for the outside parts, labor and tire services. It edits the misc settings
    /// record and writes it back through pub.cMisc.SaveMisc.
    /// </summary>
    public class fPLSettings : Form {
        /// <summary>
        /// Designer-created controls. InitializeComponent creates them, lays them out and attaches
        /// the handlers below.
        /// </summary>
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel pnlMisc;
        private System.Windows.Forms.GroupBox gbRealTime;
        private System.Windows.Forms.GroupBox gbExport;
        private System.Windows.Forms.RadioButton rbHigh;
        private System.Windows.Forms.RadioButton rbAvg;
        private System.Windows.Forms.RadioButton rbLow;
        private System.Windows.Forms.GroupBox gbAlldata;
        private System.Windows.Forms.CheckBox chkWeb;
        private System.Windows.Forms.Label lblPass;
        private System.Windows.Forms.TextBox tbAlldataPass;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox tbAlldataUser;
        private System.Windows.Forms.Label lblUpdated;
        private System.Windows.Forms.Label lblNoELib1;
        private System.Windows.Forms.Label lblNoELib2;
        private System.Windows.Forms.CheckBox chkAlldataEnable;
        private System.Windows.Forms.CheckBox chkRealTimeEnable;
        private System.Windows.Forms.CheckBox chkAlldataDefSearch;
        private System.Windows.Forms.GroupBox gbEpicor;
        private System.Windows.Forms.LinkLabel llQuickLabors;
        private System.Windows.Forms.CheckBox chkEpicorEnable;
        private System.Windows.Forms.Label lblEpicorPass;
        private System.Windows.Forms.TextBox tbEpicorPass;
        private System.Windows.Forms.Label lblEpicorUser;
        private System.Windows.Forms.TextBox tbEpicorUser;
        private System.Windows.Forms.GroupBox gbTireConnect;
        private System.Windows.Forms.CheckBox chkTireConnectEnable;
        private System.Windows.Forms.Label lblTireConnectPass;
        private System.Windows.Forms.TextBox tbTireConnectLoc;
        private System.Windows.Forms.Label lblTireConnectUser;
        private System.Windows.Forms.TextBox tbTireConnectAPIKey;
        private System.Windows.Forms.LinkLabel llShowPass;
        private IContainer components = null;
        /// <summary>
        /// The constructor replaces this with the connection from pub.cMain.SetCnn. SaveInfo hands
        /// it to SaveMisc.
        /// </summary>
        private OleDbConnection cnn = new OleDbConnection();
        /// <summary>
        /// The working record. The constructor fills it from its argument, and every handler writes
        /// into one of its fields. It is copied to pub.set.misc after a successful save, or on
        /// closing while Save is disabled.
        /// </summary>
        private rw.dll.cMisc.Miscellaneous misc = default(rw.dll.cMisc.Miscellaneous);
        /// <summary>
        /// While true, the change handlers skip sounds and pass skip on to the pub.rw helpers.
        /// PopFields sets it so that loading stored values does not count as a user edit.
        /// </summary>
        private bool skip = false;
        /// <summary>
        /// True means the fields are masked and the link offers to show them. That matches the
        /// designer, which starts the secret boxes with '*'.
        /// </summary>
        private bool ShowPass = true;

        /// <summary>
        /// InitializeComponent must run first, because SetUpForm changes the controls it creates.
        /// SetUpForm runs before Load, so the module rules are in place before PopFields.
        /// </summary>
        public fPLSettings(rw.dll.cMisc.Miscellaneous Misc) {
            InitializeComponent();
            // SetCnn is called with false. The result is kept only for SaveInfo.
            cnn = pub.cMain.SetCnn(false);
            // Must be set before Load, since PopFields reads every control value from it.
            misc = Misc;
            SetUpForm();
        }

        /// <summary>
        /// F1 opens the same help page as the Help link. Returning true consumes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            Keys keys = keyData;
            // Only F1 is handled here. Any other key returns false, so Enter and Escape still
            // reach the AcceptButton (Save) and CancelButton (Close) through dialog-key
            // processing.
            switch (keys) {
                case Keys.F1: {
                    pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_pl_settings.aspx", null);
                    return true;
                }
            }
            return false;
        }

        private void btClose_Click(object sender, EventArgs e) {
            // Close raises FormClosing, and that handler decides whether misc is published.
            Close();
        }

        /// <summary>
        /// Nothing changes on screen unless SaveInfo returns true. Expired, cancelled or failed
        /// saves leave Save enabled, so closing afterwards does not publish misc.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e) {
            if (SaveInfo()) {
                // Disabling Save marks the form clean. FormClosing relies on this to decide
                // whether to copy misc.
                btSave.Enabled = false;
                // With the auto-close option on, the form closes at once. Otherwise it stays open
                // and shows the new Updated stamp that SaveInfo just wrote.
                if (pub.set.opt.AutoCloseSet) {
                    Close();
                } else {
                    pub.rw.SetUpdated(lblUpdated, misc.Updated);
                    // Save has just been disabled, so focus moves to Close.
                    btClose.Focus();
                }
            }
        }

        private void chkAlldataDefSearch_CheckedChanged(object sender, EventArgs e) {
            // skip is passed so that values loaded by PopFields are not treated as user edits. The
            // sound file is chosen by the new Checked state: Select when checked, Unselect when
            // cleared.
            pub.rw.CheckBoxChanged(chkAlldataDefSearch, ref misc.AlldataDefSearch, btSave, skip);
            if (!skip)
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAlldataDefSearch.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
        }

        private void chkAlldataEnable_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(chkAlldataEnable, ref misc.UseAlldata, btSave, skip);
            // The dependent controls are switched on or off even while skip is set. This lets
            // PopFields give them the right state. If the stored value matches the unchecked
            // designer state, no event fires and they stay disabled.
            if (chkAlldataEnable.Checked) {
                tbAlldataUser.Enabled = true;
                tbAlldataPass.Enabled = true;
                chkWeb.Enabled = true;
                chkAlldataDefSearch.Enabled = true;
            } else {
                tbAlldataUser.Enabled = false;
                tbAlldataPass.Enabled = false;
                chkWeb.Enabled = false;
                chkAlldataDefSearch.Enabled = false;
            }
            if (!skip)
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAlldataEnable.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
        }

        private void chkEpicorEnable_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(chkEpicorEnable, ref misc.UseEpicor, btSave, skip);
            // Works the same way as the ALLDATA toggle. The Quick Labors link can only be reached
            // while Epicor is on.
            if (chkEpicorEnable.Checked) {
                tbEpicorUser.Enabled = true;
                tbEpicorPass.Enabled = true;
                llQuickLabors.Enabled = true;
            } else {
                tbEpicorUser.Enabled = false;
                tbEpicorPass.Enabled = false;
                llQuickLabors.Enabled = false;
            }
            if (!skip)
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkEpicorEnable.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
        }

        private void chkRealTimeEnable_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(chkRealTimeEnable, ref misc.UseRealTime, btSave, skip);
            // The price level can only be chosen while the real-time guide is on. The designer
            // starts gbExport disabled.
            gbExport.Enabled = chkRealTimeEnable.Checked;
            if (!skip)
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkRealTimeEnable.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
        }

        private void chkTireConnectEnable_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(chkTireConnectEnable, ref misc.UseTireConnect, btSave, skip);
            // The API key and location boxes follow the checkbox. Because the enable step also
            // runs under skip, a stored true value enables them during PopFields.
            if (chkTireConnectEnable.Checked) {
                tbTireConnectAPIKey.Enabled = true;
                tbTireConnectLoc.Enabled = true;
            } else {
                tbTireConnectAPIKey.Enabled = false;
                tbTireConnectLoc.Enabled = false;
            }
            if (!skip)
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkTireConnectEnable.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
        }

        private void chkWeb_CheckedChanged(object sender, EventArgs e) {
            pub.rw.CheckBoxChanged(chkWeb, ref misc.AlldataWeb, btSave, skip);
            if (!skip)
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkWeb.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
        }

        /// <summary>
        /// Closing by any route, whether the Close button, Escape, auto-close or the window frame,
        /// passes through here.
        /// </summary>
        private void fPLSettings_FormClosing(object sender, FormClosingEventArgs e) {
            // Closing writes misc back to pub.set.misc only when no unsaved edits remain.
            if (!btSave.Enabled)
                pub.set.misc = misc;
            // Shows the main settings window again when this one closes.
            pub.fSettings.Visible = true;
            // Forces a full collection and waits for finalizers before the form finishes closing.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fPLSettings_Load(object sender, EventArgs e) {
            // The font is applied before PopFields fills the controls.
            pub.cMain.SetFont(this);
            // SetUpForm has already run in the constructor. A group it disabled stays unusable
            // even if PopFields enables controls inside it, because child controls of a disabled
            // container cannot be used.
            PopFields();
            SetToolTips();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            pub.rw.ShowHelp(pub.app.HelpURLRoot, "set_pl_settings.aspx", null);
        }

        private void llQuickLabors_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Shown modally with this form as owner. The using block disposes it once the dialog
            // returns.
            using (fPLEpicor epicor = new fPLEpicor()) {
                epicor.ShowDialog(this);
            }
        }

        private void llShowPass_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // '\0' turns masking off, so the clicked state alternates between '*' and no mask. The
            // same character goes to all three secret boxes, including the API key.
            char PassChar = '\0';
            // Example: ShowPass starts true, so the first click takes the else branch. It sets
            // ShowPass to false, keeps '\0' so the text is unmasked, and changes the link to the
            // hide text. The second click restores '*' and the show text.
            if (!ShowPass) {
                ShowPass = true;
                PassChar = '*';
                llShowPass.Text = Resources.secShowPass;
            } else {
                ShowPass = false;
                llShowPass.Text = Resources.secHidePass;
            }
            tbAlldataPass.PasswordChar = PassChar;
            tbEpicorPass.PasswordChar = PassChar;
            tbTireConnectAPIKey.PasswordChar = PassChar;
        }

        /// <summary>
        /// Copies the stored settings into the controls. Setting Checked fires the CheckedChanged
        /// handlers, which set enabled states but are held back from dirty marking and sounds by
        /// skip.
        /// </summary>
        private void PopFields() {
            // Must be set before the first Checked assignment, because each assignment raises its
            // handler synchronously.
            skip = true;
            // If the stored value equals the control's current state, no CheckedChanged fires. The
            // dependent controls then keep the designer state, which is disabled.
            chkAlldataEnable.Checked = misc.UseAlldata;
            tbAlldataUser.Text = misc.AlldataUser;
            tbAlldataPass.Text = misc.AlldataPass;
            chkWeb.Checked = misc.AlldataWeb;
            chkAlldataDefSearch.Checked = misc.AlldataDefSearch;
            chkRealTimeEnable.Checked = misc.UseRealTime;
            // 0 = Low, 1 = Average, 2 = High. These must match the values the radio handlers
            // write. Any other value leaves the designer default, Average, checked.
            switch (misc.RealTimeExport) {
                // Changing the checked radio raises CheckedChanged twice, once for the button that
                // clears and once for the button that becomes checked. Example: stored 0 clears
                // rbAvg and checks rbLow, and both handlers run with skip true, so there is no
                // sound.
                case 0: {
                    rbLow.Checked = true;
                    break;
                }

                case 1: {
                    rbAvg.Checked = true;
                    break;
                }

                case 2: {
                    rbHigh.Checked = true;
                    break;
                }
            }
            chkEpicorEnable.Checked = misc.UseEpicor;
            tbEpicorUser.Text = misc.EpicorUser;
            tbEpicorPass.Text = misc.EpicorPass;
            chkTireConnectEnable.Checked = misc.UseTireConnect;
            tbTireConnectAPIKey.Text = misc.TireConnectAPIKey;
            tbTireConnectLoc.Text = misc.TireConnectLoc;
            // Shows the stored Updated value before any edit.
            pub.rw.SetUpdated(lblUpdated, misc.Updated);
            // The TextChanged handlers do not see skip, so assigning Text above may have enabled
            // Save. This resets it, so a freshly loaded form starts clean.
            btSave.Enabled = false;
            skip = false;
        }

        /// <summary>
        /// Returns true only when SaveMisc succeeds. An expired install, Cancel on the location
        /// prompt, or a failed save all return false and leave Save enabled.
        /// </summary>
        private bool SaveInfo() {
            // Checked first, so an expired install changes neither misc nor the database.
            if (pub.Expired) {
                pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
                return false;
            } else {
                // False means the save applies to the current location only.
                bool AllLoc = false;
                // The all-locations choice is only offered to admins when the ML module is on.
                // Everyone else saves for the current location only.
                if (pub.set.modules.ML && pub.login.Admin) {
                    // Button2 is No in a Yes/No/Cancel box. Pressing Enter at the prompt therefore
                    // saves for the current location only.
                    switch (pub.sdr_forms.avMessageBox(this, Resources.plAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
                        case DialogResult.Yes: {
                            AllLoc = true;
                            break;
                        }

                        case DialogResult.No: {
                            break;
                        }

                        // Cancel returns before Updated is stamped, so nothing is changed.
                        case DialogResult.Cancel: {
                            return false;
                        }
                    }
                }
                // Stamped before the save so the stored record carries the new time. btSave_Click
                // then shows it in lblUpdated.
                misc.Updated = DateTime.Now.ToString();
                // misc is passed by ref, so any change SaveMisc makes to it is carried into
                // pub.set.misc below. A false result leaves pub.set.misc untouched, but misc keeps
                // the new Updated stamp.
                if (pub.cMisc.SaveMisc(pub.CID, pub.co.CompanyID, ref misc, AllLoc, cnn, false, ref pub.err)) {
                    // The shared copy is replaced only after a successful save.
                    pub.set.misc = misc;
                    // Success gives one cue: spoken text when speech is on, otherwise the Save
                    // sound.
                    if (pub.set.av.EnableSpeech) {
                        pub.sdr_forms.Speak(Resources.eLibSSSavedSuccess);
                    } else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
                    return true;
                } else return false;
            }
        }

        /// <summary>
        /// Called on Load after PopFields, so tooltips cover the controls as loaded.
        /// </summary>
        private void SetToolTips() {
            if (pub.set.opt.ShowToolTips) {
                // pub.set.tt is shared, so tooltips set elsewhere are cleared first. When
                // ShowToolTips is off, nothing here changes them.
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttMiscPLSave);
                pub.set.tt.SetToolTip(btClose, ResourcesTT.ttMiscPLClose);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(chkAlldataEnable, ResourcesTT.ttMiscUseAlldata);
                pub.set.tt.SetToolTip(tbAlldataUser, ResourcesTT.ttMiscAlldataUser);
                pub.set.tt.SetToolTip(tbAlldataPass, ResourcesTT.ttMiscAlldataPass);
                pub.set.tt.SetToolTip(chkWeb, ResourcesTT.ttMiscAlldataWeb);
                pub.set.tt.SetToolTip(chkAlldataDefSearch, ResourcesTT.ttMiscAlldataDefSearch);
                pub.set.tt.SetToolTip(chkRealTimeEnable, ResourcesTT.ttMiscUseRealTime);
                pub.set.tt.SetToolTip(rbAvg, ResourcesTT.ttMiscRealTimeAvg);
                pub.set.tt.SetToolTip(rbHigh, ResourcesTT.ttMiscRealTimeHigh);
                pub.set.tt.SetToolTip(rbLow, ResourcesTT.ttMiscRealTimeLow);
                pub.set.tt.SetToolTip(chkEpicorEnable, ResourcesTT.ttMiscUseEpicor);
                pub.set.tt.SetToolTip(tbEpicorUser, ResourcesTT.ttMiscEpicorUser);
                pub.set.tt.SetToolTip(tbEpicorPass, ResourcesTT.ttMiscEpicorPass);
                pub.set.tt.SetToolTip(llQuickLabors, ResourcesTT.ttMiscEpicorLabors);
                pub.set.tt.SetToolTip(chkTireConnectEnable, ResourcesTT.ttMiscUseTireConnect);
                pub.set.tt.SetToolTip(tbTireConnectAPIKey, ResourcesTT.ttMiscTireConnectUser);
                pub.set.tt.SetToolTip(tbTireConnectLoc, ResourcesTT.ttMiscTireConnectPass);
                pub.set.tt.SetToolTip(llShowPass, ResourcesTT.ttMiscPLShowPasswords);
            }
        }

        /// <summary>
        /// Only ever disables groups. Anything not turned off here keeps its designer state,
        /// enabled.
        /// </summary>
        private void SetUpForm() {
            // Example: with neither ELibrary nor EOrder, both warning labels show and all four
            // groups are disabled. With only EOrder, the labels stay hidden and the two checks
            // below disable ALLDATA and the real-time guide.
            if (!(pub.set.modules.ELibrary || pub.set.modules.EOrder)) {
                lblNoELib1.Visible = true;
                lblNoELib2.Visible = true;
            }
            // Demo disables all four groups, even when both modules are present.
            if ((pub.set.modules.Demo || !(pub.set.modules.ELibrary || pub.set.modules.EOrder))) {
                // With ELibrary or EOrder present, this block matters only in Demo mode. Otherwise
                // the per-module checks below give the same result.
                gbAlldata.Enabled = false;
                gbRealTime.Enabled = false;
                gbEpicor.Enabled = false;
                gbTireConnect.Enabled = false;
            }
            // ELibrary governs ALLDATA and the real-time guide, and EOrder governs Epicor and Tire
            // Connect. Each is checked on its own, so having only one module enables only its
            // pair.
            if (!pub.set.modules.ELibrary) {
                gbAlldata.Enabled = false;
                gbRealTime.Enabled = false;
            }
            if (!pub.set.modules.EOrder) {
                gbEpicor.Enabled = false;
                gbTireConnect.Enabled = false;
            }
        }

        private void rbAvg_CheckedChanged(object sender, EventArgs e) {
            // Each radio writes its own fixed code into misc.RealTimeExport: 0 for Low, 1 for
            // Average, 2 for High. PopFields maps stored codes back to radios using the same
            // numbers, so the two must stay in step.
            pub.rw.RadioButtonCheckChanged(rbAvg, ref misc.RealTimeExport, 1, btSave, skip);
            // CheckedChanged fires both for the button being cleared and the one being checked.
            // The sound plays only for the newly checked button, so one click gives one sound.
            if (rbAvg.Checked && !skip)
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
        }

        private void rbHigh_CheckedChanged(object sender, EventArgs e) {
            // Code 2, matching the High case in PopFields.
            pub.rw.RadioButtonCheckChanged(rbHigh, ref misc.RealTimeExport, 2, btSave, skip);
            if (rbHigh.Checked && !skip)
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
        }

        private void rbLow_CheckedChanged(object sender, EventArgs e) {
            // Code 0, matching the Low case in PopFields.
            pub.rw.RadioButtonCheckChanged(rbLow, ref misc.RealTimeExport, 0, btSave, skip);
            if (rbLow.Checked && !skip)
                pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
        }

        private void tbAlldataPass_Enter(object sender, EventArgs e) {
            // Paired with the Leave handler below. Entering a box applies the ControlFocus colour
            // from the audio-visual settings. All five text boxes follow this Enter/Leave pattern.
            pub.rw.EnterTextBox(tbAlldataPass, pub.set.av.colors.ControlFocus.color);
        }

        private void tbAlldataPass_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbAlldataPass);
        }

        private void tbAlldataPass_TextChanged(object sender, EventArgs e) {
            // Unlike the CheckedChanged handlers, the text handlers get no skip and take btSave by
            // ref. They therefore also run when PopFields assigns Text, which is why PopFields
            // ends by disabling Save.
            pub.rw.TextBoxChanged(tbAlldataPass, ref misc.AlldataPass, ref btSave);
        }

        private void tbAlldataUser_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbAlldataUser, pub.set.av.colors.ControlFocus.color);
        }

        private void tbAlldataUser_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbAlldataUser);
        }

        private void tbAlldataUser_TextChanged(object sender, EventArgs e) {
            // Holds at most 16 characters, the same MaxLength the designer gives both ALLDATA
            // boxes and both Epicor boxes.
            pub.rw.TextBoxChanged(tbAlldataUser, ref misc.AlldataUser, ref btSave);
        }

        private void tbEpicorPass_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbEpicorPass, pub.set.av.colors.ControlFocus.color);
        }

        private void tbEpicorPass_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbEpicorPass);
        }

        private void tbEpicorPass_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbEpicorPass, ref misc.EpicorPass, ref btSave);
        }

        private void tbEpicorUser_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbEpicorUser, pub.set.av.colors.ControlFocus.color);
        }

        private void tbEpicorUser_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbEpicorUser);
        }

        private void tbEpicorUser_TextChanged(object sender, EventArgs e) {
            pub.rw.TextBoxChanged(tbEpicorUser, ref misc.EpicorUser, ref btSave);
        }

        private void tbTireConnectLoc_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbTireConnectLoc, pub.set.av.colors.ControlFocus.color);
        }

        private void tbTireConnectLoc_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbTireConnectLoc);
        }

        private void tbTireConnectLoc_TextChanged(object sender, EventArgs e) {
            // The designer caps the location at 10 characters.
            pub.rw.TextBoxChanged(tbTireConnectLoc, ref misc.TireConnectLoc, ref btSave);
        }

        private void tbTireConnectAPIKey_Enter(object sender, EventArgs e) {
            pub.rw.EnterTextBox(tbTireConnectAPIKey, pub.set.av.colors.ControlFocus.color);
        }

        private void tbTireConnectAPIKey_Leave(object sender, EventArgs e) {
            pub.rw.LeaveTextBox(tbTireConnectAPIKey);
        }

        private void tbTireConnectAPIKey_TextChanged(object sender, EventArgs e) {
            // The designer caps the API key at 50 characters. It is masked like the passwords and
            // follows the same show/hide link.
            pub.rw.TextBoxChanged(tbTireConnectAPIKey, ref misc.TireConnectAPIKey, ref btSave);
        }

        protected override void Dispose(bool disposing) {
            // components is disposed only when disposing is true and it was created. base.Dispose
            // then disposes the form and its child controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: four groups in a filled centre panel, Save and Close on the right, and
        /// Help and the second warning label at the bottom. Dependent fields start disabled, secret
        /// boxes start masked with '*', Average starts checked inside a disabled price-level group,
        /// and the warning labels start hidden until SetUpForm shows them.
        /// </summary>
        private void InitializeComponent() {
#region InitializeComponent
            ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(fPLSettings));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblNoELib2 = new System.Windows.Forms.Label();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblNoELib1 = new System.Windows.Forms.Label();
            this.lblUpdated = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.pnlMisc = new System.Windows.Forms.Panel();
            this.llShowPass = new System.Windows.Forms.LinkLabel();
            this.gbTireConnect = new System.Windows.Forms.GroupBox();
            this.chkTireConnectEnable = new System.Windows.Forms.CheckBox();
            this.lblTireConnectPass = new System.Windows.Forms.Label();
            this.tbTireConnectLoc = new System.Windows.Forms.TextBox();
            this.tbTireConnectAPIKey = new System.Windows.Forms.TextBox();
            this.lblTireConnectUser = new System.Windows.Forms.Label();
            this.gbEpicor = new System.Windows.Forms.GroupBox();
            this.llQuickLabors = new System.Windows.Forms.LinkLabel();
            this.chkEpicorEnable = new System.Windows.Forms.CheckBox();
            this.lblEpicorPass = new System.Windows.Forms.Label();
            this.tbEpicorPass = new System.Windows.Forms.TextBox();
            this.lblEpicorUser = new System.Windows.Forms.Label();
            this.tbEpicorUser = new System.Windows.Forms.TextBox();
            this.gbRealTime = new System.Windows.Forms.GroupBox();
            this.chkRealTimeEnable = new System.Windows.Forms.CheckBox();
            this.gbExport = new System.Windows.Forms.GroupBox();
            this.rbHigh = new System.Windows.Forms.RadioButton();
            this.rbAvg = new System.Windows.Forms.RadioButton();
            this.rbLow = new System.Windows.Forms.RadioButton();
            this.gbAlldata = new System.Windows.Forms.GroupBox();
            this.chkAlldataDefSearch = new System.Windows.Forms.CheckBox();
            this.chkAlldataEnable = new System.Windows.Forms.CheckBox();
            this.chkWeb = new System.Windows.Forms.CheckBox();
            this.lblPass = new System.Windows.Forms.Label();
            this.tbAlldataPass = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.tbAlldataUser = new System.Windows.Forms.TextBox();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlMisc.SuspendLayout();
            this.gbTireConnect.SuspendLayout();
            this.gbEpicor.SuspendLayout();
            this.gbRealTime.SuspendLayout();
            this.gbExport.SuspendLayout();
            this.gbAlldata.SuspendLayout();
            base.SuspendLayout();
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.lblNoELib2);
            this.pnlBottom.Controls.Add(this.llHelp);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 532);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(510, 25);
            this.pnlBottom.TabIndex = 3;
            this.lblNoELib2.AutoSize = true;
            this.lblNoELib2.BackColor = System.Drawing.Color.Transparent;
            this.lblNoELib2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNoELib2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNoELib2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNoELib2.Location = new System.Drawing.Point(0, 0);
            this.lblNoELib2.Name = "lblNoELib2";
            this.lblNoELib2.Size = new System.Drawing.Size(333, 24);
            this.lblNoELib2.TabIndex = 0;
            this.lblNoELib2.Text = "You do not have the E-Library module!";
            this.lblNoELib2.Visible = false;
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.llHelp.Image = (System.Drawing.Image) manager.GetObject("llHelp.Image");
            this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llHelp.Location = new System.Drawing.Point(0x1ca, 0);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(50, 0x17);
            this.llHelp.TabIndex = 1;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Help";
            this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.lblNoELib1);
            this.pnlTop.Controls.Add(this.lblUpdated);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(510, 25);
            this.pnlTop.TabIndex = 2;
            this.lblNoELib1.AutoSize = true;
            this.lblNoELib1.BackColor = System.Drawing.Color.Transparent;
            this.lblNoELib1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNoELib1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNoELib1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNoELib1.Location = new System.Drawing.Point(0, 0);
            this.lblNoELib1.Name = "lblNoELib1";
            this.lblNoELib1.Size = new System.Drawing.Size(333, 24);
            this.lblNoELib1.TabIndex = 0;
            this.lblNoELib1.Text = "You do not have the E-Library module!";
            this.lblNoELib1.Visible = false;
            this.lblUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblUpdated.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblUpdated.Location = new System.Drawing.Point(0x120, 0);
            this.lblUpdated.Name = "lblUpdated";
            this.lblUpdated.Size = new System.Drawing.Size(220, 0x17);
            this.lblUpdated.TabIndex = 1;
            this.lblUpdated.Text = "Updated: 02/19/2017";
            this.lblUpdated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnlRight.Controls.Add(this.btSave);
            this.pnlRight.Controls.Add(this.btClose);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(420, 0x19);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(90, 0x1fb);
            this.pnlRight.TabIndex = 1;
            this.btSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btSave.ForeColor = System.Drawing.Color.Blue;
            this.btSave.Image = (System.Drawing.Image) manager.GetObject("btSave.Image");
            this.btSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btSave.Location = new System.Drawing.Point(5, 5);
            this.btSave.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(80, 60);
            this.btSave.TabIndex = 0;
            this.btSave.Text = "&Save";
            this.btSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btClose.Location = new System.Drawing.Point(5, 70);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 40);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "&Close";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            this.pnlMisc.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMisc.Controls.Add(this.llShowPass);
            this.pnlMisc.Controls.Add(this.gbTireConnect);
            this.pnlMisc.Controls.Add(this.gbEpicor);
            this.pnlMisc.Controls.Add(this.gbRealTime);
            this.pnlMisc.Controls.Add(this.gbAlldata);
            this.pnlMisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMisc.Location = new System.Drawing.Point(0, 0x19);
            this.pnlMisc.Name = "pnlMisc";
            this.pnlMisc.Size = new System.Drawing.Size(420, 0x1fb);
            this.pnlMisc.TabIndex = 0;
            this.llShowPass.AutoSize = true;
            this.llShowPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.llShowPass.Location = new System.Drawing.Point(0x130, 0x1e5);
            this.llShowPass.Name = "llShowPass";
            this.llShowPass.Size = new System.Drawing.Size(0x6f, 0x10);
            this.llShowPass.TabIndex = 4;
            this.llShowPass.TabStop = true;
            this.llShowPass.Text = "Show Passwords";
            this.llShowPass.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llShowPass_LinkClicked);
            this.gbTireConnect.Controls.Add(this.chkTireConnectEnable);
            this.gbTireConnect.Controls.Add(this.lblTireConnectPass);
            this.gbTireConnect.Controls.Add(this.tbTireConnectLoc);
            this.gbTireConnect.Controls.Add(this.tbTireConnectAPIKey);
            this.gbTireConnect.Controls.Add(this.lblTireConnectUser);
            this.gbTireConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.gbTireConnect.ForeColor = System.Drawing.Color.Blue;
            this.gbTireConnect.Location = new System.Drawing.Point(60, 0x177);
            this.gbTireConnect.Name = "gbTireConnect";
            this.gbTireConnect.Size = new System.Drawing.Size(300, 0x69);
            this.gbTireConnect.TabIndex = 3;
            this.gbTireConnect.TabStop = false;
            this.gbTireConnect.Text = "Tire Connect";
            this.chkTireConnectEnable.AutoSize = true;
            this.chkTireConnectEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTireConnectEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkTireConnectEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkTireConnectEnable.Location = new System.Drawing.Point(0xe0, 13);
            this.chkTireConnectEnable.Name = "chkTireConnectEnable";
            this.chkTireConnectEnable.Size = new System.Drawing.Size(70, 20);
            this.chkTireConnectEnable.TabIndex = 0;
            this.chkTireConnectEnable.Text = "Ena&ble";
            this.chkTireConnectEnable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTireConnectEnable.CheckedChanged += new System.EventHandler(this.chkTireConnectEnable_CheckedChanged);
            this.lblTireConnectPass.Enabled = false;
            this.lblTireConnectPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTireConnectPass.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTireConnectPass.Location = new System.Drawing.Point(0x20, 0x4c);
            this.lblTireConnectPass.Name = "lblTireConnectPass";
            this.lblTireConnectPass.Size = new System.Drawing.Size(0x4b, 0x10);
            this.lblTireConnectPass.TabIndex = 3;
            this.lblTireConnectPass.Text = "Location ID";
            this.lblTireConnectPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tbTireConnectLoc.Enabled = false;
            this.tbTireConnectLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbTireConnectLoc.ForeColor = System.Drawing.Color.Blue;
            this.tbTireConnectLoc.Location = new System.Drawing.Point(0x71, 0x49);
            this.tbTireConnectLoc.MaxLength = 10;
            this.tbTireConnectLoc.Name = "tbTireConnectLoc";
            this.tbTireConnectLoc.Size = new System.Drawing.Size(0x7e, 0x16);
            this.tbTireConnectLoc.TabIndex = 4;
            this.tbTireConnectLoc.TextChanged += new System.EventHandler(this.tbTireConnectLoc_TextChanged);
            this.tbTireConnectLoc.Enter += new System.EventHandler(this.tbTireConnectLoc_Enter);
            this.tbTireConnectLoc.Leave += new System.EventHandler(this.tbTireConnectLoc_Leave);
            this.tbTireConnectAPIKey.Enabled = false;
            this.tbTireConnectAPIKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbTireConnectAPIKey.ForeColor = System.Drawing.Color.Blue;
            this.tbTireConnectAPIKey.Location = new System.Drawing.Point(10, 0x2c);
            this.tbTireConnectAPIKey.MaxLength = 50;
            this.tbTireConnectAPIKey.Name = "tbTireConnectAPIKey";
            this.tbTireConnectAPIKey.PasswordChar = '*';
            this.tbTireConnectAPIKey.Size = new System.Drawing.Size(280, 0x16);
            this.tbTireConnectAPIKey.TabIndex = 2;
            this.tbTireConnectAPIKey.TextChanged += new System.EventHandler(this.tbTireConnectAPIKey_TextChanged);
            this.tbTireConnectAPIKey.Enter += new System.EventHandler(this.tbTireConnectAPIKey_Enter);
            this.tbTireConnectAPIKey.Leave += new System.EventHandler(this.tbTireConnectAPIKey_Leave);
            this.lblTireConnectUser.AutoSize = true;
            this.lblTireConnectUser.Enabled = false;
            this.lblTireConnectUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTireConnectUser.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTireConnectUser.Location = new System.Drawing.Point(11, 0x1a);
            this.lblTireConnectUser.Name = "lblTireConnectUser";
            this.lblTireConnectUser.Size = new System.Drawing.Size(0x37, 0x10);
            this.lblTireConnectUser.TabIndex = 1;
            this.lblTireConnectUser.Text = "API Key";
            this.gbEpicor.Controls.Add(this.llQuickLabors);
            this.gbEpicor.Controls.Add(this.chkEpicorEnable);
            this.gbEpicor.Controls.Add(this.lblEpicorPass);
            this.gbEpicor.Controls.Add(this.tbEpicorPass);
            this.gbEpicor.Controls.Add(this.lblEpicorUser);
            this.gbEpicor.Controls.Add(this.tbEpicorUser);
            this.gbEpicor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.gbEpicor.ForeColor = System.Drawing.Color.Blue;
            this.gbEpicor.Location = new System.Drawing.Point(60, 0xff);
            this.gbEpicor.Name = "gbEpicor";
            this.gbEpicor.Size = new System.Drawing.Size(300, 110);
            this.gbEpicor.TabIndex = 2;
            this.gbEpicor.TabStop = false;
            this.gbEpicor.Text = "Epicor";
            this.llQuickLabors.AutoSize = true;
            this.llQuickLabors.Enabled = false;
            this.llQuickLabors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.llQuickLabors.Location = new System.Drawing.Point(6, 0x58);
            this.llQuickLabors.Name = "llQuickLabors";
            this.llQuickLabors.Size = new System.Drawing.Size(0x57, 0x10);
            this.llQuickLabors.TabIndex = 5;
            this.llQuickLabors.TabStop = true;
            this.llQuickLabors.Text = "Quick Labors";
            this.llQuickLabors.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llQuickLabors_LinkClicked);
            this.chkEpicorEnable.AutoSize = true;
            this.chkEpicorEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEpicorEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkEpicorEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkEpicorEnable.Location = new System.Drawing.Point(0xe0, 13);
            this.chkEpicorEnable.Name = "chkEpicorEnable";
            this.chkEpicorEnable.Size = new System.Drawing.Size(70, 20);
            this.chkEpicorEnable.TabIndex = 0;
            this.chkEpicorEnable.Text = "E&nable";
            this.chkEpicorEnable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEpicorEnable.CheckedChanged += new System.EventHandler(this.chkEpicorEnable_CheckedChanged);
            this.lblEpicorPass.Enabled = false;
            this.lblEpicorPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEpicorPass.ForeColor = System.Drawing.Color.DarkRed;
            this.lblEpicorPass.Location = new System.Drawing.Point(0x20, 0x40);
            this.lblEpicorPass.Name = "lblEpicorPass";
            this.lblEpicorPass.Size = new System.Drawing.Size(0x4b, 0x10);
            this.lblEpicorPass.TabIndex = 3;
            this.lblEpicorPass.Text = "Password";
            this.lblEpicorPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tbEpicorPass.Enabled = false;
            this.tbEpicorPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbEpicorPass.ForeColor = System.Drawing.Color.Blue;
            this.tbEpicorPass.Location = new System.Drawing.Point(0x71, 0x3d);
            this.tbEpicorPass.MaxLength = 0x10;
            this.tbEpicorPass.Name = "tbEpicorPass";
            this.tbEpicorPass.PasswordChar = '*';
            this.tbEpicorPass.Size = new System.Drawing.Size(0x7e, 0x16);
            this.tbEpicorPass.TabIndex = 4;
            this.tbEpicorPass.TextChanged += new System.EventHandler(this.tbEpicorPass_TextChanged);
            this.tbEpicorPass.Enter += new System.EventHandler(this.tbEpicorPass_Enter);
            this.tbEpicorPass.Leave += new System.EventHandler(this.tbEpicorPass_Leave);
            this.lblEpicorUser.Enabled = false;
            this.lblEpicorUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEpicorUser.ForeColor = System.Drawing.Color.DarkRed;
            this.lblEpicorUser.Location = new System.Drawing.Point(0x20, 0x27);
            this.lblEpicorUser.Name = "lblEpicorUser";
            this.lblEpicorUser.Size = new System.Drawing.Size(0x4b, 0x10);
            this.lblEpicorUser.TabIndex = 1;
            this.lblEpicorUser.Text = "Username";
            this.lblEpicorUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tbEpicorUser.Enabled = false;
            this.tbEpicorUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbEpicorUser.ForeColor = System.Drawing.Color.Blue;
            this.tbEpicorUser.Location = new System.Drawing.Point(0x71, 0x24);
            this.tbEpicorUser.MaxLength = 0x10;
            this.tbEpicorUser.Name = "tbEpicorUser";
            this.tbEpicorUser.Size = new System.Drawing.Size(0x7e, 0x16);
            this.tbEpicorUser.TabIndex = 2;
            this.tbEpicorUser.TextChanged += new System.EventHandler(this.tbEpicorUser_TextChanged);
            this.tbEpicorUser.Enter += new System.EventHandler(this.tbEpicorUser_Enter);
            this.tbEpicorUser.Leave += new System.EventHandler(this.tbEpicorUser_Leave);
            this.gbRealTime.Controls.Add(this.chkRealTimeEnable);
            this.gbRealTime.Controls.Add(this.gbExport);
            this.gbRealTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.gbRealTime.ForeColor = System.Drawing.Color.Blue;
            this.gbRealTime.Location = new System.Drawing.Point(60, 0x91);
            this.gbRealTime.Name = "gbRealTime";
            this.gbRealTime.Size = new System.Drawing.Size(300, 100);
            this.gbRealTime.TabIndex = 1;
            this.gbRealTime.TabStop = false;
            this.gbRealTime.Text = "Real-Time Labor Guide";
            this.chkRealTimeEnable.AutoSize = true;
            this.chkRealTimeEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRealTimeEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkRealTimeEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkRealTimeEnable.Location = new System.Drawing.Point(0xe0, 13);
            this.chkRealTimeEnable.Name = "chkRealTimeEnable";
            this.chkRealTimeEnable.Size = new System.Drawing.Size(70, 20);
            this.chkRealTimeEnable.TabIndex = 0;
            this.chkRealTimeEnable.Text = "En&able";
            this.chkRealTimeEnable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRealTimeEnable.CheckedChanged += new System.EventHandler(this.chkRealTimeEnable_CheckedChanged);
            this.gbExport.Controls.Add(this.rbHigh);
            this.gbExport.Controls.Add(this.rbAvg);
            this.gbExport.Controls.Add(this.rbLow);
            this.gbExport.Enabled = false;
            this.gbExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gbExport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbExport.Location = new System.Drawing.Point(30, 0x24);
            this.gbExport.Name = "gbExport";
            this.gbExport.Size = new System.Drawing.Size(240, 50);
            this.gbExport.TabIndex = 1;
            this.gbExport.TabStop = false;
            this.gbExport.Text = "Price Level to Export";
            this.rbHigh.AutoSize = true;
            this.rbHigh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbHigh.Location = new System.Drawing.Point(0xa9, 0x17);
            this.rbHigh.Name = "rbHigh";
            this.rbHigh.Size = new System.Drawing.Size(0x36, 20);
            this.rbHigh.TabIndex = 2;
            this.rbHigh.Text = "&High";
            this.rbHigh.UseVisualStyleBackColor = true;
            this.rbHigh.CheckedChanged += new System.EventHandler(this.rbHigh_CheckedChanged);
            this.rbAvg.AutoSize = true;
            this.rbAvg.Checked = true;
            this.rbAvg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAvg.Location = new System.Drawing.Point(0x52, 0x17);
            this.rbAvg.Name = "rbAvg";
            this.rbAvg.Size = new System.Drawing.Size(0x4e, 20);
            this.rbAvg.TabIndex = 1;
            this.rbAvg.TabStop = true;
            this.rbAvg.Text = "A&verage";
            this.rbAvg.UseVisualStyleBackColor = true;
            this.rbAvg.CheckedChanged += new System.EventHandler(this.rbAvg_CheckedChanged);
            this.rbLow.AutoSize = true;
            this.rbLow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbLow.Location = new System.Drawing.Point(15, 0x17);
            this.rbLow.Name = "rbLow";
            this.rbLow.Size = new System.Drawing.Size(50, 20);
            this.rbLow.TabIndex = 0;
            this.rbLow.Text = "&Low";
            this.rbLow.UseVisualStyleBackColor = true;
            this.rbLow.CheckedChanged += new System.EventHandler(this.rbLow_CheckedChanged);
            this.gbAlldata.Controls.Add(this.chkAlldataDefSearch);
            this.gbAlldata.Controls.Add(this.chkAlldataEnable);
            this.gbAlldata.Controls.Add(this.chkWeb);
            this.gbAlldata.Controls.Add(this.lblPass);
            this.gbAlldata.Controls.Add(this.tbAlldataPass);
            this.gbAlldata.Controls.Add(this.lblUser);
            this.gbAlldata.Controls.Add(this.tbAlldataUser);
            this.gbAlldata.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.gbAlldata.ForeColor = System.Drawing.Color.Blue;
            this.gbAlldata.Location = new System.Drawing.Point(60, 5);
            this.gbAlldata.Name = "gbAlldata";
            this.gbAlldata.Size = new System.Drawing.Size(300, 130);
            this.gbAlldata.TabIndex = 0;
            this.gbAlldata.TabStop = false;
            this.gbAlldata.Text = "ALLDATA";
            this.chkAlldataDefSearch.AutoSize = true;
            this.chkAlldataDefSearch.Enabled = false;
            this.chkAlldataDefSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkAlldataDefSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAlldataDefSearch.Location = new System.Drawing.Point(10, 0x6c);
            this.chkAlldataDefSearch.Name = "chkAlldataDefSearch";
            this.chkAlldataDefSearch.Size = new System.Drawing.Size(0xbc, 0x11);
            this.chkAlldataDefSearch.TabIndex = 6;
            this.chkAlldataDefSearch.Text = "&Default Search ALLDATA Content";
            this.chkAlldataDefSearch.UseVisualStyleBackColor = true;
            this.chkAlldataDefSearch.CheckedChanged += new System.EventHandler(this.chkAlldataDefSearch_CheckedChanged);
            this.chkAlldataEnable.AutoSize = true;
            this.chkAlldataEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlldataEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkAlldataEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAlldataEnable.Location = new System.Drawing.Point(0xe0, 13);
            this.chkAlldataEnable.Name = "chkAlldataEnable";
            this.chkAlldataEnable.Size = new System.Drawing.Size(70, 20);
            this.chkAlldataEnable.TabIndex = 0;
            this.chkAlldataEnable.Text = "&Enable";
            this.chkAlldataEnable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlldataEnable.CheckedChanged += new System.EventHandler(this.chkAlldataEnable_CheckedChanged);
            this.chkWeb.AutoSize = true;
            this.chkWeb.Enabled = false;
            this.chkWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chkWeb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkWeb.Location = new System.Drawing.Point(10, 0x59);
            this.chkWeb.Name = "chkWeb";
            this.chkWeb.Size = new System.Drawing.Size(100, 0x11);
            this.chkWeb.TabIndex = 5;
            this.chkWeb.Text = "Use &Web Client";
            this.chkWeb.UseVisualStyleBackColor = true;
            this.chkWeb.CheckedChanged += new System.EventHandler(this.chkWeb_CheckedChanged);
            this.lblPass.Enabled = false;
            this.lblPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPass.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPass.Location = new System.Drawing.Point(0x20, 0x40);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(0x4b, 0x10);
            this.lblPass.TabIndex = 3;
            this.lblPass.Text = "Password";
            this.lblPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tbAlldataPass.Enabled = false;
            this.tbAlldataPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbAlldataPass.ForeColor = System.Drawing.Color.Blue;
            this.tbAlldataPass.Location = new System.Drawing.Point(0x71, 0x3d);
            this.tbAlldataPass.MaxLength = 0x10;
            this.tbAlldataPass.Name = "tbAlldataPass";
            this.tbAlldataPass.PasswordChar = '*';
            this.tbAlldataPass.Size = new System.Drawing.Size(0x7e, 0x16);
            this.tbAlldataPass.TabIndex = 4;
            this.tbAlldataPass.TextChanged += new System.EventHandler(this.tbAlldataPass_TextChanged);
            this.tbAlldataPass.Enter += new System.EventHandler(this.tbAlldataPass_Enter);
            this.tbAlldataPass.Leave += new System.EventHandler(this.tbAlldataPass_Leave);
            this.lblUser.Enabled = false;
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUser.ForeColor = System.Drawing.Color.DarkRed;
            this.lblUser.Location = new System.Drawing.Point(0x20, 0x27);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(0x4b, 0x10);
            this.lblUser.TabIndex = 1;
            this.lblUser.Text = "Username";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tbAlldataUser.Enabled = false;
            this.tbAlldataUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbAlldataUser.ForeColor = System.Drawing.Color.Blue;
            this.tbAlldataUser.Location = new System.Drawing.Point(0x71, 0x24);
            this.tbAlldataUser.MaxLength = 0x10;
            this.tbAlldataUser.Name = "tbAlldataUser";
            this.tbAlldataUser.Size = new System.Drawing.Size(0x7e, 0x16);
            this.tbAlldataUser.TabIndex = 2;
            this.tbAlldataUser.TextChanged += new System.EventHandler(this.tbAlldataUser_TextChanged);
            this.tbAlldataUser.Enter += new System.EventHandler(this.tbAlldataUser_Enter);
            this.tbAlldataUser.Leave += new System.EventHandler(this.tbAlldataUser_Leave);
            base.AcceptButton = this.btSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.CancelButton = this.btClose;
            base.ClientSize = new System.Drawing.Size(510, 0x22d);
            base.Controls.Add(this.pnlMisc);
            base.Controls.Add(this.pnlRight);
            base.Controls.Add(this.pnlBottom);
            base.Controls.Add(this.pnlTop);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            base.Icon = (System.Drawing.Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "fPLSettings";
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parts & Labor Settings";
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPLSettings_FormClosing);
            base.Load += new System.EventHandler(this.fPLSettings_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlMisc.ResumeLayout(false);
            this.pnlMisc.PerformLayout();
            this.gbTireConnect.ResumeLayout(false);
            this.gbTireConnect.PerformLayout();
            this.gbEpicor.ResumeLayout(false);
            this.gbEpicor.PerformLayout();
            this.gbRealTime.ResumeLayout(false);
            this.gbRealTime.PerformLayout();
            this.gbExport.ResumeLayout(false);
            this.gbExport.PerformLayout();
            this.gbAlldata.ResumeLayout(false);
            this.gbAlldata.PerformLayout();
            base.ResumeLayout(false);
#endregion
        }
    }
}
