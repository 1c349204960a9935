/*
 * Edits the web settings object passed in by the caller and stores it through the shared settings
 * layer. The constructor keeps that object and a connection. Load fills the controls through
 * PopFields, with the skip flag raised. Each text box and check box change handler passes its
 * matching field by reference, together with the Save button, to a shared helper. SaveInfo stamps
 * the update time, saves the object and, on success, makes it the program's current web settings.
 * Both the Save button and closing the form go through SaveInfo, and an enabled Save button is
 * what marks edits as unsaved.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// Where the web client is published and reached: its address, publish and literature folders, data source and printer.
	/// </summary>
	public partial class fWebSettings : Form {
		private const string HELP_FILE = "set_web.aspx";
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// The object being edited. Its fields are passed by ref to the change helpers, and
		/// SaveInfo passes it by ref to the save call before assigning it to pub.set.web.
		/// </summary>
		private rw.dll.cWebSet.WebSettings web;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;

		public fWebSettings(rw.dll.cWebSet.WebSettings Web) {
			InitializeComponent();
			// SaveInfo hands this connection to SaveWebSettings.
			cnn = pub.cMain.SetCnn(false);
			web = Web;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// F1 opens the same help page as the Help link wherever the focus is. Returning true
			// keeps the key from reaching the focused control.
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fWebSettings_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// In demo mode, or without the web client module, the whole group is disabled, so the
			// values show but cannot be edited.
			if (pub.set.modules.Demo || !pub.set.modules.WebClient) gbWeb.Enabled = false;
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fWebSettings_FormClosing(object sender, FormClosingEventArgs e) {
			// PopFields and a successful save both turn Save off, so an enabled Save here means
			// edits have not been saved.
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						if (!SaveInfo()) {
							e.Cancel = true;
							return;
						}
						break;
					case DialogResult.No:
						break;
					// Cancel, or dismissing the box without choosing, keeps the form open and
					// leaves the edits in place.
					default:
						e.Cancel = true;
						return;
				}
			}
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				// Save is turned off before Close, so FormClosing sees nothing unsaved and does
				// not ask again.
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					// The label shows the Updated value that SaveInfo has just stamped.
					pub.rw.SetUpdated(lblUpdated, web.Updated);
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
			skip = true;
			tbWebURL.Text = web.WebURL;
			tbPublishFolder.Text = web.PublishFolder;
			tbWebLit.Text = web.WebLit;
			tbDataSource.Text = web.DataSource;
			tbWebPrinter.Text = web.WebPrinter;
			chkRedirectSame.Checked = web.RedirectSame;
			chkSSL.Checked = web.UseSSL;
			pub.rw.SetUpdated(lblUpdated, web.Updated);
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Saves the settings (for every location when an administrator of a multi-location shop
		/// asks so) and makes them the ones the program works with. False when the program has
		/// expired, the data is not valid, the location prompt is cancelled or the save fails.
		/// </summary>
		private bool SaveInfo() {
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			bool AllLoc = false;
			// Only an administrator with the ML module is asked. Yes saves for every location, No
			// (the default button) saves for this one only, and Cancel stops the save.
			if (pub.set.modules.ML && pub.login.Admin) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.webSetAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			// DateTime.ToString uses the current culture's general format, for example "3/14/2024
			// 9:05:00 AM" under en-US.
			web.Updated = DateTime.Now.ToString();
			// pub.err goes to the save layer by ref. A false result returns false with no message
			// here, so FormClosing keeps the form open.
			if (pub.cWebSet.SaveWebSettings(pub.CID, pub.co.CompanyID, ref web, AllLoc, cnn, false, ref pub.err)) {
				// The program-wide settings take the edited values only after the save succeeds.
				pub.set.web = web;
				// With speech on, a spoken confirmation plays; otherwise the configured save sound
				// plays.
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.webSetSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		private void llBrowsePub_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseFolder(tbPublishFolder);
		}

		private void llBrowseLit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseFolder(tbWebLit);
		}

		/// <summary>
		/// Both Browse links share this method. The dialog starts at the path already in the box.
		/// Cancel leaves the text unchanged, while OK sets Text, which fires TextChanged with skip
		/// false and so counts as an edit.
		/// </summary>
		private void BrowseFolder(TextBox tb) {
			using (FolderBrowserDialog fbd = new FolderBrowserDialog()) {
				fbd.SelectedPath = tb.Text;
				if (fbd.ShowDialog(this) == DialogResult.OK) tb.Text = fbd.SelectedPath;
			}
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// The tooltip object is shared, so its existing tips are cleared before this
				// screen's tips are added.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttWebSetSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttWebSetClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(tbWebURL, ResourcesTT.ttWebSetURL);
				pub.set.tt.SetToolTip(tbPublishFolder, ResourcesTT.ttWebSetPub);
				pub.set.tt.SetToolTip(llBrowsePub, ResourcesTT.ttWebSetBrowse);
				pub.set.tt.SetToolTip(tbWebLit, ResourcesTT.ttWebSetLit);
				pub.set.tt.SetToolTip(tbDataSource, ResourcesTT.ttWebSetDataSource);
				pub.set.tt.SetToolTip(tbWebPrinter, ResourcesTT.ttWebSetPrinter);
				pub.set.tt.SetToolTip(chkRedirectSame, ResourcesTT.ttWebSetRedirect);
				pub.set.tt.SetToolTip(chkSSL, ResourcesTT.ttWebSetSSL);
			}
		}

		private void tbWebURL_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbWebURL, pub.set.av.colors.ControlFocus.color);
		}

		private void tbWebURL_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbWebURL);
		}

		private void tbWebURL_TextChanged(object sender, EventArgs e) {
			// While PopFields is filling the fields nothing is passed on. Otherwise the field and
			// the Save button go to the helper by ref, as in the other text boxes.
			if (!skip) pub.rw.TextBoxChanged(tbWebURL, ref web.WebURL, ref btSave);
		}

		private void tbPublishFolder_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPublishFolder, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPublishFolder_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPublishFolder);
		}

		private void tbPublishFolder_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbPublishFolder, ref web.PublishFolder, ref btSave);
		}

		private void tbWebLit_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbWebLit, pub.set.av.colors.ControlFocus.color);
		}

		private void tbWebLit_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbWebLit);
		}

		private void tbWebLit_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbWebLit, ref web.WebLit, ref btSave);
		}

		private void tbDataSource_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbDataSource, pub.set.av.colors.ControlFocus.color);
		}

		private void tbDataSource_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbDataSource);
		}

		private void tbDataSource_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbDataSource, ref web.DataSource, ref btSave);
		}

		private void tbWebPrinter_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbWebPrinter, pub.set.av.colors.ControlFocus.color);
		}

		private void tbWebPrinter_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbWebPrinter);
		}

		private void tbWebPrinter_TextChanged(object sender, EventArgs e) {
			if (!skip) pub.rw.TextBoxChanged(tbWebPrinter, ref web.WebPrinter, ref btSave);
		}

		private void chkRedirectSame_CheckedChanged(object sender, EventArgs e) {
			// The check box handlers pass skip to the helper instead of testing it here.
			pub.rw.CheckBoxChanged(chkRedirectSame, ref web.RedirectSame, btSave, skip);
		}

		private void chkSSL_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkSSL, ref web.UseSSL, btSave, skip);
		}

	}
}
