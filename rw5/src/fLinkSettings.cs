/*
 * Lets the user edit the titles and addresses of nine links in the Links object passed in by the
 * caller. Load fills the text boxes while the skip flag is set. After that, each TextChanged
 * handler passes its box, a ref to the matching field of links and a ref to btSave to
 * pub.rw.TextBoxChanged. Save and the close prompt both go through SaveInfo, which writes with
 * pub.cLinks.SaveLinks on the connection made in the constructor and then makes the saved object
 * pub.set.links. btSave.Enabled doubles as the unsaved-changes flag for the close prompt.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The nine links of the Links window: a title and the web address or file each one opens.
	/// </summary>
	public partial class fLinkSettings : Form {
		/// <summary>
		/// Shared by F1 and the Help link, so both open the same page.
		/// </summary>
		private const string HELP_FILE = "set_links.aspx";
		/// <summary>
		/// The connection created here is replaced in the constructor by pub.cMain.SetCnn(false).
		/// SaveInfo is the only code that uses it.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// The object being edited. TextChanged handlers take refs to its fields, SaveInfo passes
		/// it by ref to SaveLinks, and after a good save it becomes pub.set.links.
		/// </summary>
		private rw.dll.cLinks.Links links;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;

		/// <summary>
		/// Links must not be null, because PopFields reads every one of its fields on Load.
		/// </summary>
		public fLinkSettings(rw.dll.cLinks.Links Links) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			links = Links;
		}

		/// <summary>
		/// Returning true consumes F1. Every other key goes to the base class unchanged.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fLinkSettings_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fLinkSettings_FormClosing(object sender, FormClosingEventArgs e) {
			// btSave.Enabled stands for unsaved edits. PopFields clears it, and btSave_Click
			// clears it after a good save.
			if (btSave.Enabled) {
				// Yes saves, No closes without saving, and any other result (Cancel or dismissing
				// the box) sets e.Cancel and keeps the form open.
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						// The early return also skips re-showing the settings window, because the
						// form is staying open.
						if (!SaveInfo()) {
							e.Cancel = true;
							return;
						}
						break;
					case DialogResult.No:
						break;
					default:
						e.Cancel = true;
						return;
				}
			}
			// Reached only when the close goes ahead, so the settings window reappears only once
			// this form is really closing.
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				// Save is disabled before the optional Close so that FormClosing sees no pending
				// edits and does not ask to save a second time.
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					// The label is refreshed with the Updated stamp that SaveInfo just wrote,
					// since the form stays open.
					pub.rw.SetUpdated(lblUpdated, links.Updated);
					btClose.Focus();
				}
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Shows the stored settings; Save starts disabled.
		/// </summary>
		private void PopFields() {
			// Setting Text raises TextChanged. With skip true, those handlers do nothing while the
			// stored values are loaded.
			skip = true;
			tbTitle1.Text = links.Title1;
			tbLink1.Text = links.Link1;
			tbTitle2.Text = links.Title2;
			tbLink2.Text = links.Link2;
			tbTitle3.Text = links.Title3;
			tbLink3.Text = links.Link3;
			tbTitle4.Text = links.Title4;
			tbLink4.Text = links.Link4;
			tbTitle5.Text = links.Title5;
			tbLink5.Text = links.Link5;
			tbTitle6.Text = links.Title6;
			tbLink6.Text = links.Link6;
			tbTitle7.Text = links.Title7;
			tbLink7.Text = links.Link7;
			tbTitle8.Text = links.Title8;
			tbLink8.Text = links.Link8;
			tbTitle9.Text = links.Title9;
			tbLink9.Text = links.Link9;
			pub.rw.SetUpdated(lblUpdated, links.Updated);
			// This comes after all the boxes are filled, so loading leaves Save disabled. skip is
			// cleared only after this, so later typing is handled.
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Saves the settings (for every location when an administrator of a multi-location shop
		/// asks so) and makes them the ones the program works with. False when the program has
		/// expired, the data is not valid, the location prompt is cancelled or the save fails.
		/// </summary>
		private bool SaveInfo() {
			// Checked first, so an expired program shows the message and nothing is prompted or
			// written.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			bool AllLoc = false;
			// Only multi-location setups with an administrator logged in are asked. Button 2 (No)
			// is the default. No leaves AllLoc false and the save goes on, while Cancel aborts
			// with false.
			if (pub.set.modules.ML && pub.login.Admin) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.linksAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			// The stamp is set before SaveLinks so the saved record carries it. DateTime.ToString
			// uses the current culture's format.
			links.Updated = DateTime.Now.ToString();
			// links goes by ref, so the object assigned to pub.set.links below is whatever
			// SaveLinks leaves in it. Errors are reported through pub.err.
			if (pub.cLinks.SaveLinks(pub.CID, pub.co.CompanyID, ref links, AllLoc, cnn, false, ref pub.err)) {
				// The program's working settings change only after a successful save.
				pub.set.links = links;
				// Confirmation is spoken when speech is enabled; otherwise the configured save
				// sound is played.
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.linksSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Opens the address typed in the same row, as the Links window will.
		/// </summary>
		private void llTest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// One handler serves all nine test labels. The row comes from the sender's name, for
			// example "llTest4" gives "4", so test labels must keep that naming.
			string row = ((Control)sender).Name.Substring("llTest".Length);
			// The search covers nested controls under pnlMain. Index 0 expects exactly the
			// matching tbLink box to exist.
			string link = pnlMain.Controls.Find("tbLink" + row, true)[0].Text;
			// An empty or all-space address is ignored with no message.
			if (link.Trim() == "") return;
			try {
				// Process.Start hands the text to the shell, so a web address or a file path opens
				// in its default program.
				System.Diagnostics.Process.Start(link);
			} catch (Exception ex) {
				// Any launch failure is logged through TrapError with the address as detail,
				// instead of leaving the click handler.
				pub.sr.TrapError(ex, pub.CID, pub.co.CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, link, false, ref pub.err);
			}
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// Clears every tip on the shared tooltip object so that only this form's tips
				// remain. Nothing is set when ShowToolTips is off.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttLinksSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttLinksClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(tbTitle1, ResourcesTT.ttLinksTitle);
				pub.set.tt.SetToolTip(tbLink1, ResourcesTT.ttLinksLink);
				pub.set.tt.SetToolTip(llTest1, ResourcesTT.ttLinksTest);
				pub.set.tt.SetToolTip(tbTitle2, ResourcesTT.ttLinksTitle);
				pub.set.tt.SetToolTip(tbLink2, ResourcesTT.ttLinksLink);
				pub.set.tt.SetToolTip(llTest2, ResourcesTT.ttLinksTest);
				pub.set.tt.SetToolTip(tbTitle3, ResourcesTT.ttLinksTitle);
				pub.set.tt.SetToolTip(tbLink3, ResourcesTT.ttLinksLink);
				pub.set.tt.SetToolTip(llTest3, ResourcesTT.ttLinksTest);
				pub.set.tt.SetToolTip(tbTitle4, ResourcesTT.ttLinksTitle);
				pub.set.tt.SetToolTip(tbLink4, ResourcesTT.ttLinksLink);
				pub.set.tt.SetToolTip(llTest4, ResourcesTT.ttLinksTest);
				pub.set.tt.SetToolTip(tbTitle5, ResourcesTT.ttLinksTitle);
				pub.set.tt.SetToolTip(tbLink5, ResourcesTT.ttLinksLink);
				pub.set.tt.SetToolTip(llTest5, ResourcesTT.ttLinksTest);
				pub.set.tt.SetToolTip(tbTitle6, ResourcesTT.ttLinksTitle);
				pub.set.tt.SetToolTip(tbLink6, ResourcesTT.ttLinksLink);
				pub.set.tt.SetToolTip(llTest6, ResourcesTT.ttLinksTest);
				pub.set.tt.SetToolTip(tbTitle7, ResourcesTT.ttLinksTitle);
				pub.set.tt.SetToolTip(tbLink7, ResourcesTT.ttLinksLink);
				pub.set.tt.SetToolTip(llTest7, ResourcesTT.ttLinksTest);
				pub.set.tt.SetToolTip(tbTitle8, ResourcesTT.ttLinksTitle);
				pub.set.tt.SetToolTip(tbLink8, ResourcesTT.ttLinksLink);
				pub.set.tt.SetToolTip(llTest8, ResourcesTT.ttLinksTest);
				pub.set.tt.SetToolTip(tbTitle9, ResourcesTT.ttLinksTitle);
				pub.set.tt.SetToolTip(tbLink9, ResourcesTT.ttLinksLink);
				pub.set.tt.SetToolTip(llTest9, ResourcesTT.ttLinksTest);
			}
		}

		/// <summary>
		/// The same Enter, Leave and TextChanged trio repeats for all eighteen boxes. Enter passes
		/// the configured focus color, and Leave undoes it through pub.rw.LeaveTextBox.
		/// </summary>
		private void tbTitle1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTitle1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTitle1_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTitle1);
		}

		private void tbTitle1_TextChanged(object sender, EventArgs e) {
			// The ref arguments let TextBoxChanged work directly on links.Title1 and on the Save
			// button. Every other TextChanged handler follows the same pattern with its own field.
			if (!skip) pub.rw.TextBoxChanged(tbTitle1, ref links.Title1, ref btSave);
		}

		private void tbLink1_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLink1, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLink1_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLink1);
		}

		private void tbLink1_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLink1, ref links.Link1, ref btSave);
		}

		private void tbTitle2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTitle2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTitle2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTitle2);
		}

		private void tbTitle2_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbTitle2, ref links.Title2, ref btSave);
		}

		private void tbLink2_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLink2, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLink2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLink2);
		}

		private void tbLink2_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLink2, ref links.Link2, ref btSave);
		}

		private void tbTitle3_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTitle3, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTitle3_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTitle3);
		}

		private void tbTitle3_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbTitle3, ref links.Title3, ref btSave);
		}

		private void tbLink3_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLink3, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLink3_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLink3);
		}

		private void tbLink3_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLink3, ref links.Link3, ref btSave);
		}

		private void tbTitle4_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTitle4, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTitle4_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTitle4);
		}

		private void tbTitle4_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbTitle4, ref links.Title4, ref btSave);
		}

		private void tbLink4_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLink4, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLink4_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLink4);
		}

		private void tbLink4_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLink4, ref links.Link4, ref btSave);
		}

		private void tbTitle5_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTitle5, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTitle5_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTitle5);
		}

		private void tbTitle5_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbTitle5, ref links.Title5, ref btSave);
		}

		private void tbLink5_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLink5, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLink5_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLink5);
		}

		private void tbLink5_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLink5, ref links.Link5, ref btSave);
		}

		private void tbTitle6_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTitle6, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTitle6_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTitle6);
		}

		private void tbTitle6_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbTitle6, ref links.Title6, ref btSave);
		}

		private void tbLink6_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLink6, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLink6_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLink6);
		}

		private void tbLink6_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLink6, ref links.Link6, ref btSave);
		}

		private void tbTitle7_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTitle7, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTitle7_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTitle7);
		}

		private void tbTitle7_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbTitle7, ref links.Title7, ref btSave);
		}

		private void tbLink7_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLink7, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLink7_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLink7);
		}

		private void tbLink7_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLink7, ref links.Link7, ref btSave);
		}

		private void tbTitle8_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTitle8, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTitle8_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTitle8);
		}

		private void tbTitle8_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbTitle8, ref links.Title8, ref btSave);
		}

		private void tbLink8_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLink8, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLink8_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLink8);
		}

		private void tbLink8_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLink8, ref links.Link8, ref btSave);
		}

		private void tbTitle9_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbTitle9, pub.set.av.colors.ControlFocus.color);
		}

		private void tbTitle9_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbTitle9);
		}

		private void tbTitle9_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbTitle9, ref links.Title9, ref btSave);
		}

		private void tbLink9_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbLink9, pub.set.av.colors.ControlFocus.color);
		}

		private void tbLink9_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbLink9);
		}

		private void tbLink9_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbLink9, ref links.Link9, ref btSave);
		}

	}
}
