/*
 * Edits one audio/visual settings object that the caller hands in. The constructor keeps that
 * object and a connection. Load fills the 28 icon lists with the given titles before PopFields
 * copies the object into the controls. Each change handler then passes its control, a ref to its
 * own field of the object, btSave and skip to a shared helper. SaveInfo is the only path that
 * writes to the store; a successful save publishes the object to the program's shared settings and
 * to the workstation copy. The enabled state of btSave decides whether closing asks to save first.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// Sounds (which play and their files), the 28 toolbar slots (the icon of each and whether
	/// the web client shows it), speech, visual styles and wide screen, saved in the audio/visual
	/// row; speech, styles and wide screen are also kept per workstation, where the program reads
	/// them at start. The colors open from here.
	/// </summary>
	public partial class fAudioVisual : Form {
		/// <summary>
		/// The designer part creates these controls. In the sounds box, each sound has a Play check
		/// box, a text box holding the file name and a browse link that fills that text box.
		/// </summary>
		private System.Windows.Forms.Panel pnlAV;
		private System.Windows.Forms.GroupBox gbSounds;
		private System.Windows.Forms.LinkLabel llBrowseCashReg;
		private System.Windows.Forms.LinkLabel llBrowseNUD;
		private System.Windows.Forms.LinkLabel llBrowseCombo;
		private System.Windows.Forms.LinkLabel llBrowseUnSel;
		private System.Windows.Forms.LinkLabel llBrowseSel;
		private System.Windows.Forms.LinkLabel llBrowseDel;
		private System.Windows.Forms.LinkLabel llBrowseNew;
		private System.Windows.Forms.LinkLabel llBrowseSave;
		private System.Windows.Forms.Label lblUnselect;
		private System.Windows.Forms.Label lblPlay;
		private System.Windows.Forms.Label lblFilename;
		private System.Windows.Forms.CheckBox chkCashReg;
		private System.Windows.Forms.CheckBox chkNUD;
		private System.Windows.Forms.CheckBox chkComboBox;
		private System.Windows.Forms.CheckBox chkSelect;
		private System.Windows.Forms.CheckBox chkDelete;
		private System.Windows.Forms.CheckBox chkNew;
		private System.Windows.Forms.CheckBox chkSave;
		private System.Windows.Forms.TextBox tbCashReg;
		private System.Windows.Forms.TextBox tbUnselect;
		private System.Windows.Forms.TextBox tbNUD;
		private System.Windows.Forms.TextBox tbComboBox;
		private System.Windows.Forms.TextBox tbSelect;
		private System.Windows.Forms.TextBox tbDelete;
		private System.Windows.Forms.TextBox tbNew;
		private System.Windows.Forms.TextBox tbSave;
		private System.Windows.Forms.Button btColors;
		/// <summary>
		/// Holds the 28 toolbar slots. Slot N pairs the combo cbIconN, whose selected index is the
		/// icon number, with the check box chkIconWebN.
		/// </summary>
		private System.Windows.Forms.GroupBox gbIcons;
		private System.Windows.Forms.CheckBox chkIconWeb27;
		private System.Windows.Forms.CheckBox chkIconWeb26;
		private System.Windows.Forms.CheckBox chkIconWeb25;
		private System.Windows.Forms.CheckBox chkIconWeb24;
		private System.Windows.Forms.CheckBox chkIconWeb23;
		private System.Windows.Forms.CheckBox chkIconWeb22;
		private System.Windows.Forms.CheckBox chkIconWeb21;
		private System.Windows.Forms.CheckBox chkIconWeb20;
		private System.Windows.Forms.CheckBox chkIconWeb19;
		private System.Windows.Forms.CheckBox chkIconWeb18;
		private System.Windows.Forms.CheckBox chkIconWeb17;
		private System.Windows.Forms.CheckBox chkIconWeb16;
		private System.Windows.Forms.CheckBox chkIconWeb15;
		private System.Windows.Forms.CheckBox chkIconWeb14;
		private System.Windows.Forms.CheckBox chkIconWeb13;
		private System.Windows.Forms.CheckBox chkIconWeb12;
		private System.Windows.Forms.CheckBox chkIconWeb11;
		private System.Windows.Forms.CheckBox chkIconWeb10;
		private System.Windows.Forms.CheckBox chkIconWeb9;
		private System.Windows.Forms.CheckBox chkIconWeb8;
		private System.Windows.Forms.CheckBox chkIconWeb7;
		private System.Windows.Forms.CheckBox chkIconWeb6;
		private System.Windows.Forms.CheckBox chkIconWeb5;
		private System.Windows.Forms.CheckBox chkIconWeb4;
		private System.Windows.Forms.CheckBox chkIconWeb3;
		private System.Windows.Forms.CheckBox chkIconWeb2;
		private System.Windows.Forms.CheckBox chkIconWeb1;
		private System.Windows.Forms.Label lblWeb4;
		private System.Windows.Forms.Label lblWeb3;
		private System.Windows.Forms.Label lblWeb2;
		private System.Windows.Forms.Label lblWeb1;
		private System.Windows.Forms.CheckBox chkIconWeb0;
		private System.Windows.Forms.PictureBox pb27;
		private System.Windows.Forms.PictureBox pb26;
		private System.Windows.Forms.PictureBox pb25;
		private System.Windows.Forms.PictureBox pb24;
		private System.Windows.Forms.PictureBox pb23;
		private System.Windows.Forms.PictureBox pb22;
		private System.Windows.Forms.PictureBox pb21;
		private System.Windows.Forms.PictureBox pb20;
		private System.Windows.Forms.PictureBox pb19;
		private System.Windows.Forms.PictureBox pb18;
		private System.Windows.Forms.PictureBox pb17;
		private System.Windows.Forms.PictureBox pb16;
		private System.Windows.Forms.PictureBox pb15;
		private System.Windows.Forms.PictureBox pb14;
		private System.Windows.Forms.PictureBox pb13;
		private System.Windows.Forms.PictureBox pb12;
		private System.Windows.Forms.PictureBox pb11;
		private System.Windows.Forms.PictureBox pb10;
		private System.Windows.Forms.PictureBox pb9;
		private System.Windows.Forms.PictureBox pb8;
		private System.Windows.Forms.PictureBox pb7;
		private System.Windows.Forms.PictureBox pb6;
		private System.Windows.Forms.PictureBox pb5;
		private System.Windows.Forms.PictureBox pb4;
		private System.Windows.Forms.PictureBox pb3;
		private System.Windows.Forms.PictureBox pb2;
		private System.Windows.Forms.PictureBox pb1;
		private System.Windows.Forms.PictureBox pb0;
		/// <summary>
		/// Declared from 27 down to 0, but IconCombos returns them in ascending order, so that
		/// order is the one the code relies on.
		/// </summary>
		private System.Windows.Forms.ComboBox cbIcon27;
		private System.Windows.Forms.ComboBox cbIcon26;
		private System.Windows.Forms.ComboBox cbIcon25;
		private System.Windows.Forms.ComboBox cbIcon24;
		private System.Windows.Forms.ComboBox cbIcon23;
		private System.Windows.Forms.ComboBox cbIcon22;
		private System.Windows.Forms.ComboBox cbIcon21;
		private System.Windows.Forms.ComboBox cbIcon20;
		private System.Windows.Forms.ComboBox cbIcon19;
		private System.Windows.Forms.ComboBox cbIcon18;
		private System.Windows.Forms.ComboBox cbIcon17;
		private System.Windows.Forms.ComboBox cbIcon16;
		private System.Windows.Forms.ComboBox cbIcon15;
		private System.Windows.Forms.ComboBox cbIcon14;
		private System.Windows.Forms.ComboBox cbIcon13;
		private System.Windows.Forms.ComboBox cbIcon12;
		private System.Windows.Forms.ComboBox cbIcon11;
		private System.Windows.Forms.ComboBox cbIcon10;
		private System.Windows.Forms.ComboBox cbIcon9;
		private System.Windows.Forms.ComboBox cbIcon8;
		private System.Windows.Forms.ComboBox cbIcon7;
		private System.Windows.Forms.ComboBox cbIcon6;
		private System.Windows.Forms.ComboBox cbIcon5;
		private System.Windows.Forms.ComboBox cbIcon4;
		private System.Windows.Forms.ComboBox cbIcon3;
		private System.Windows.Forms.ComboBox cbIcon2;
		private System.Windows.Forms.ComboBox cbIcon1;
		private System.Windows.Forms.ComboBox cbIcon0;
		private System.Windows.Forms.Label lblIcon28;
		private System.Windows.Forms.Label lblIcon27;
		private System.Windows.Forms.Label lblIcon26;
		private System.Windows.Forms.Label lblIcon25;
		private System.Windows.Forms.Label lblIcon24;
		private System.Windows.Forms.Label lblIcon23;
		private System.Windows.Forms.Label lblIcon22;
		private System.Windows.Forms.Label lblIcon21;
		private System.Windows.Forms.Label lblIcon20;
		private System.Windows.Forms.Label lblIcon19;
		private System.Windows.Forms.Label lblIcon18;
		private System.Windows.Forms.Label lblIcon17;
		private System.Windows.Forms.Label lblIcon16;
		private System.Windows.Forms.Label lblIcon15;
		private System.Windows.Forms.Label lblIcon14;
		private System.Windows.Forms.Label lblIcon13;
		private System.Windows.Forms.Label lblIcon12;
		private System.Windows.Forms.Label lblIcon11;
		private System.Windows.Forms.Label lblIcon10;
		private System.Windows.Forms.Label lblIcon9;
		private System.Windows.Forms.Label lblIcon8;
		private System.Windows.Forms.Label lblIcon7;
		private System.Windows.Forms.Label lblIcon6;
		private System.Windows.Forms.Label lblIcon5;
		private System.Windows.Forms.Label lblIcon4;
		private System.Windows.Forms.Label lblIcon3;
		private System.Windows.Forms.Label lblIcon2;
		private System.Windows.Forms.Label lblIcon1;
		private System.Windows.Forms.GroupBox gbMisc;
		private System.Windows.Forms.LinkLabel llSpeechSettings;
		private System.Windows.Forms.LinkLabel llTest;
		/// <summary>
		/// These three flags are also passed to SetAVLocalSettings after every successful save,
		/// besides going into the saved row.
		/// </summary>
		private System.Windows.Forms.CheckBox chkWideScreen;
		private System.Windows.Forms.CheckBox chkSpeech;
		private System.Windows.Forms.CheckBox chkVisualStyles;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Label lblUpdated;
		private System.Windows.Forms.Panel pnlRight;
		/// <summary>
		/// Its Enabled state is the form's only record of pending edits. PopFields and a successful
		/// save disable it, the change helpers receive it, and FormClosing asks to save only while
		/// it is enabled.
		/// </summary>
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btClose;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Both F1 and the help link append this page to the same help root, so they always open
		/// the same page.
		/// </summary>
		private const string HELP_FILE = "set_av.aspx";
		/// <summary>
		/// The constructor replaces this first connection with the one SetCnn(false) returns.
		/// SaveInfo hands that one to the save.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// The object being edited. Every change handler works on one of its fields by ref, and
		/// after a successful save pub.set.av is assigned from it.
		/// </summary>
		private rw.dll.cAudioVisual.AudioVisual av;
		/// <summary>
		/// The toolbar buttons a slot can hold, in the order of their icon numbers.
		/// </summary>
		private string[] ToolbarIconTitles = null;
		/// <summary>
		/// True only while PopFields fills the controls. Each change handler passes it to its
		/// helper, so edits made by the fill itself can be told apart from edits by the user.
		/// </summary>
		private bool skip = false;

		/// <summary>
		/// InitializeComponent must run first so the controls exist before SetUpForm. The icon
		/// lists are still empty here and get their items only in Load.
		/// </summary>
		public fAudioVisual(rw.dll.cAudioVisual.AudioVisual AV, string[] ToolbarIconTitles) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			av = AV;
			this.ToolbarIconTitles = ToolbarIconTitles;
			SetUpForm();
		}

		/// <summary>
		/// F1 is caught at form level before the focused control sees it, so help opens from any
		/// field. Returning true stops the key there; every other key goes on to the base handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Builds the array in slot order 0 to 27, so an array index equals the slot number. Load
		/// uses it to give every slot the same list of titles.
		/// </summary>
		private ComboBox[] IconCombos() {
			return new ComboBox[] { cbIcon0, cbIcon1, cbIcon2, cbIcon3, cbIcon4, cbIcon5, cbIcon6, cbIcon7, cbIcon8, cbIcon9, cbIcon10, cbIcon11, cbIcon12, cbIcon13, cbIcon14, cbIcon15, cbIcon16, cbIcon17, cbIcon18, cbIcon19, cbIcon20, cbIcon21, cbIcon22, cbIcon23, cbIcon24, cbIcon25, cbIcon26, cbIcon27 };
		}

		private void fAudioVisual_Load(object sender, EventArgs e) {
			// The shared font is applied before the lists are filled and the values loaded.
			pub.cMain.SetFont(this);
			// Items must exist before PopFields runs, because a stored icon number is selected
			// only when it is below the item count. If ToolbarIconTitles is null, every list stays
			// empty and every slot shows no selection.
			foreach (ComboBox cb in IconCombos()) {
				// Clearing first means a repeated Load replaces the titles instead of adding a
				// second copy.
				cb.Items.Clear();
				if (ToolbarIconTitles != null) cb.Items.AddRange(ToolbarIconTitles);
			}
			PopFields();
		}

		/// <summary>
		/// The colors screen hides this one; coming back sets this screen's tips again on the
		/// shared tooltip.
		/// </summary>
		private void fAudioVisual_Activated(object sender, EventArgs e) {
			// Runs on every activation, the first show included, so the tips are set whenever this
			// screen takes focus.
			SetToolTips();
		}

		private void fAudioVisual_FormClosing(object sender, FormClosingEventArgs e) {
			// An enabled Save button means there are unsaved edits. Yes saves, and a failed save
			// (for example when pub.Expired is set) cancels the close. No closes and drops the
			// edits in av. Cancel, or any other answer, keeps the form open.
			if (btSave.Enabled) {
				// Whether the prompt is spoken follows the saved flag in pub.set.av, not the check
				// box on this screen.
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						if (!SaveInfo()) { e.Cancel = true; return; }
						break;
					case DialogResult.No:
						break;
					default:
						e.Cancel = true;
						return;
				}
			}
			// Reached only when the form really closes. The shared reference to this form is
			// cleared, and the settings screen, if present, is made visible again.
			pub.fAV = null;
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Every assignment here raises a change handler while skip is true. Each icon number is
		/// checked against the item count first: with 10 titles, a stored 12 gives -1 (no
		/// selection) instead of an out-of-range error, while a stored 3 selects the fourth title.
		/// </summary>
		private void PopFields() {
			// Must be set before the first assignment and cleared only after the last one, or part
			// of the fill would be treated as a user edit.
			skip = true;
			chkSave.Checked = av.sound.Save.Play;
			tbSave.Text = av.sound.Save.Filename;
			chkNew.Checked = av.sound.New.Play;
			tbNew.Text = av.sound.New.Filename;
			chkDelete.Checked = av.sound.Delete.Play;
			tbDelete.Text = av.sound.Delete.Filename;
			chkSelect.Checked = av.sound.Select.Play;
			tbSelect.Text = av.sound.Select.Filename;
			chkComboBox.Checked = av.sound.ComboBox.Play;
			tbComboBox.Text = av.sound.ComboBox.Filename;
			chkNUD.Checked = av.sound.NumberUpDown.Play;
			tbNUD.Text = av.sound.NumberUpDown.Filename;
			chkCashReg.Checked = av.sound.CashRegister.Play;
			tbCashReg.Text = av.sound.CashRegister.Filename;
			tbUnselect.Text = av.sound.Unselect.Filename;
			cbIcon0.SelectedIndex = av.ico.Icon0 < cbIcon0.Items.Count ? av.ico.Icon0 : -1;
			chkIconWeb0.Checked = av.ico.IconWeb0;
			cbIcon1.SelectedIndex = av.ico.Icon1 < cbIcon1.Items.Count ? av.ico.Icon1 : -1;
			chkIconWeb1.Checked = av.ico.IconWeb1;
			cbIcon2.SelectedIndex = av.ico.Icon2 < cbIcon2.Items.Count ? av.ico.Icon2 : -1;
			chkIconWeb2.Checked = av.ico.IconWeb2;
			cbIcon3.SelectedIndex = av.ico.Icon3 < cbIcon3.Items.Count ? av.ico.Icon3 : -1;
			chkIconWeb3.Checked = av.ico.IconWeb3;
			cbIcon4.SelectedIndex = av.ico.Icon4 < cbIcon4.Items.Count ? av.ico.Icon4 : -1;
			chkIconWeb4.Checked = av.ico.IconWeb4;
			cbIcon5.SelectedIndex = av.ico.Icon5 < cbIcon5.Items.Count ? av.ico.Icon5 : -1;
			chkIconWeb5.Checked = av.ico.IconWeb5;
			cbIcon6.SelectedIndex = av.ico.Icon6 < cbIcon6.Items.Count ? av.ico.Icon6 : -1;
			chkIconWeb6.Checked = av.ico.IconWeb6;
			cbIcon7.SelectedIndex = av.ico.Icon7 < cbIcon7.Items.Count ? av.ico.Icon7 : -1;
			chkIconWeb7.Checked = av.ico.IconWeb7;
			cbIcon8.SelectedIndex = av.ico.Icon8 < cbIcon8.Items.Count ? av.ico.Icon8 : -1;
			chkIconWeb8.Checked = av.ico.IconWeb8;
			cbIcon9.SelectedIndex = av.ico.Icon9 < cbIcon9.Items.Count ? av.ico.Icon9 : -1;
			chkIconWeb9.Checked = av.ico.IconWeb9;
			cbIcon10.SelectedIndex = av.ico.Icon10 < cbIcon10.Items.Count ? av.ico.Icon10 : -1;
			chkIconWeb10.Checked = av.ico.IconWeb10;
			cbIcon11.SelectedIndex = av.ico.Icon11 < cbIcon11.Items.Count ? av.ico.Icon11 : -1;
			chkIconWeb11.Checked = av.ico.IconWeb11;
			cbIcon12.SelectedIndex = av.ico.Icon12 < cbIcon12.Items.Count ? av.ico.Icon12 : -1;
			chkIconWeb12.Checked = av.ico.IconWeb12;
			cbIcon13.SelectedIndex = av.ico.Icon13 < cbIcon13.Items.Count ? av.ico.Icon13 : -1;
			chkIconWeb13.Checked = av.ico.IconWeb13;
			cbIcon14.SelectedIndex = av.ico.Icon14 < cbIcon14.Items.Count ? av.ico.Icon14 : -1;
			chkIconWeb14.Checked = av.ico.IconWeb14;
			cbIcon15.SelectedIndex = av.ico.Icon15 < cbIcon15.Items.Count ? av.ico.Icon15 : -1;
			chkIconWeb15.Checked = av.ico.IconWeb15;
			cbIcon16.SelectedIndex = av.ico.Icon16 < cbIcon16.Items.Count ? av.ico.Icon16 : -1;
			chkIconWeb16.Checked = av.ico.IconWeb16;
			cbIcon17.SelectedIndex = av.ico.Icon17 < cbIcon17.Items.Count ? av.ico.Icon17 : -1;
			chkIconWeb17.Checked = av.ico.IconWeb17;
			cbIcon18.SelectedIndex = av.ico.Icon18 < cbIcon18.Items.Count ? av.ico.Icon18 : -1;
			chkIconWeb18.Checked = av.ico.IconWeb18;
			cbIcon19.SelectedIndex = av.ico.Icon19 < cbIcon19.Items.Count ? av.ico.Icon19 : -1;
			chkIconWeb19.Checked = av.ico.IconWeb19;
			cbIcon20.SelectedIndex = av.ico.Icon20 < cbIcon20.Items.Count ? av.ico.Icon20 : -1;
			chkIconWeb20.Checked = av.ico.IconWeb20;
			cbIcon21.SelectedIndex = av.ico.Icon21 < cbIcon21.Items.Count ? av.ico.Icon21 : -1;
			chkIconWeb21.Checked = av.ico.IconWeb21;
			cbIcon22.SelectedIndex = av.ico.Icon22 < cbIcon22.Items.Count ? av.ico.Icon22 : -1;
			chkIconWeb22.Checked = av.ico.IconWeb22;
			cbIcon23.SelectedIndex = av.ico.Icon23 < cbIcon23.Items.Count ? av.ico.Icon23 : -1;
			chkIconWeb23.Checked = av.ico.IconWeb23;
			cbIcon24.SelectedIndex = av.ico.Icon24 < cbIcon24.Items.Count ? av.ico.Icon24 : -1;
			chkIconWeb24.Checked = av.ico.IconWeb24;
			cbIcon25.SelectedIndex = av.ico.Icon25 < cbIcon25.Items.Count ? av.ico.Icon25 : -1;
			chkIconWeb25.Checked = av.ico.IconWeb25;
			cbIcon26.SelectedIndex = av.ico.Icon26 < cbIcon26.Items.Count ? av.ico.Icon26 : -1;
			chkIconWeb26.Checked = av.ico.IconWeb26;
			cbIcon27.SelectedIndex = av.ico.Icon27 < cbIcon27.Items.Count ? av.ico.Icon27 : -1;
			chkIconWeb27.Checked = av.ico.IconWeb27;
			chkSpeech.Checked = av.EnableSpeech;
			chkVisualStyles.Checked = av.UseVisualStyles;
			chkWideScreen.Checked = av.WideScreen;
			// At load, the test link follows the stored speech flag. From then on,
			// chkSpeech_CheckedChanged keeps it in step with the check box.
			llTest.Enabled = av.EnableSpeech;
			// Shows the stamp of the last save, which SaveInfo sets just before each save.
			pub.rw.SetUpdated(lblUpdated, av.Updated);
			// Done after all the assignments, so the fill leaves nothing pending whatever the
			// handlers did to btSave while it ran.
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Saves the row (for every location when an administrator of a multi-location shop asks
		/// so); the program plays the new sounds at once.
		/// </summary>
		private bool SaveInfo() {
			// Returns false without saving when pub.Expired is set. Both callers then behave as
			// for a failed save: the button stays enabled and the form stays open.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			bool AllLoc = false;
			// Asked only when the ML module is on and the login is an administrator. Yes saves for
			// every location, No saves only this one, and Cancel returns false. Button2 makes No
			// the default.
			if (pub.set.modules.ML && pub.login.Admin) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.avAllLoc, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					case DialogResult.Cancel:
						return false;
				}
			}
			// Set before the save so that the stored row and the label shown afterwards carry the
			// same time. The text uses the local clock and the current culture's format.
			av.Updated = DateTime.Now.ToString();
			// av goes by ref, so the shared settings below receive whatever object the save leaves
			// in it. On failure the method returns false and touches none of the shared settings.
			if (pub.cAV.SaveAudioVisual(pub.CID, pub.co.CompanyID, ref av, AllLoc, cnn, false, ref pub.err)) {
				// The shared settings take the new object first. Then the sound set used for
				// playing and the workstation copy are updated, so the feedback below already uses
				// the new values.
				pub.set.av = av;
				pub.rw.sound = av.sound;
				pub.cMain.SetAVLocalSettings(av);
				// The feedback follows the settings just saved: the success text is spoken when
				// speech is on. Otherwise the Save sound is played, with its Play flag passed
				// along with its file name.
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.avSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			return false;
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btSave_Click(object sender, EventArgs e) {
			// Disabling the button afterwards clears the pending state, so a close right after a
			// save gives no prompt. With AutoCloseSet the form closes; otherwise it shows the new
			// stamp and moves focus to Close.
			if (SaveInfo()) {
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					pub.rw.SetUpdated(lblUpdated, av.Updated);
					btClose.Focus();
				}
			}
		}

		/// <summary>
		/// The colors of the item kinds and of the focused control are edited on their own screen
		/// and saved there; the program and this screen take them back.
		/// </summary>
		private void btColors_Click(object sender, EventArgs e) {
			// The dialog starts from the current colors, and using disposes it. Only OK copies the
			// result back, into both av and pub.set.av, so EnterCombo uses the new focus color at
			// once. btSave is not touched, so a change of colors alone never triggers the close
			// prompt.
			using (fColors f = new fColors(av.colors)) {
				if (f.ShowDialog(this) == DialogResult.OK) {
					av.colors = f.colors;
					pub.set.av.colors = f.colors;
				}
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Opens the same page as F1.
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void llTest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// The link is enabled only while the speech box is checked, so a test is offered
			// before the speech setting is saved.
			pub.sdr_forms.Speak(Resources.avSSTestSpeech);
		}

		/// <summary>
		/// The voice and its speed are set in the system's speech settings.
		/// </summary>
		private void llSpeechSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			try {
				// Opens the system speech settings. If the process cannot start, any exception
				// becomes an information box rather than escaping the handler.
				System.Diagnostics.Process.Start("control.exe", "speech");
			} catch (Exception) {
				pub.sdr_forms.avMessageBox(this, Resources.avSpeechSet, Resources.avSpeechSetCap, MessageBoxButtons.OK, MessageBoxIcon.Information, pub.set.av.EnableSpeech);
			}
		}

		private void chkSpeech_CheckedChanged(object sender, EventArgs e) {
			// Besides updating the flag, the test link is kept in step with the box. Message boxes
			// on this screen go on using the saved flag in pub.set.av until the next save.
			pub.rw.CheckBoxChanged(chkSpeech, ref av.EnableSpeech, btSave, skip);
			llTest.Enabled = chkSpeech.Checked;
		}

		private void chkVisualStyles_CheckedChanged(object sender, EventArgs e) {
			// Same pattern as speech, without the link: the helper gets the box, a ref to the
			// flag, btSave and skip.
			pub.rw.CheckBoxChanged(chkVisualStyles, ref av.UseVisualStyles, btSave, skip);
		}

		private void chkWideScreen_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkWideScreen, ref av.WideScreen, btSave, skip);
		}

		/// <summary>
		/// Picks a sound file for the text box beside the link.
		/// </summary>
		private void BrowseSound(TextBox tb, string title) {
			// The dialog opens with the current text as the file name, and the wave filter comes
			// first, so it is the default. The text box is written only on OK; Cancel leaves it as
			// it was.
			using (OpenFileDialog ofd = new OpenFileDialog()) {
				ofd.Title = title;
				ofd.Filter = "Wave files|*.wav|All files|*.*";
				ofd.FileName = tb.Text;
				if (ofd.ShowDialog(this) == DialogResult.OK) tb.Text = ofd.FileName;
			}
		}

		private void chkSave_CheckedChanged(object sender, EventArgs e) {
			// Each sound's Play box works on its own entry of av.sound by ref. The helper gets
			// skip, so the fill in PopFields passes through the same path.
			pub.rw.CheckBoxChanged(chkSave, ref av.sound.Save.Play, btSave, skip);
		}

		private void chkNew_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkNew, ref av.sound.New.Play, btSave, skip);
		}

		private void chkDelete_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkDelete, ref av.sound.Delete.Play, btSave, skip);
		}

		private void chkSelect_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkSelect, ref av.sound.Select.Play, btSave, skip);
		}

		private void chkComboBox_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkComboBox, ref av.sound.ComboBox.Play, btSave, skip);
		}

		private void chkNUD_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkNUD, ref av.sound.NumberUpDown.Play, btSave, skip);
		}

		private void chkCashReg_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCashReg, ref av.sound.CashRegister.Play, btSave, skip);
		}

		private void llBrowseSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Each link passes its own text box and a resource title, so the dialog caption names
			// the sound being chosen.
			BrowseSound(tbSave, Resources.avSaveFile);
		}

		private void llBrowseNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseSound(tbNew, Resources.avNewFile);
		}

		private void llBrowseDel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseSound(tbDelete, Resources.avDelFile);
		}

		private void llBrowseSel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseSound(tbSelect, Resources.avSelFile);
		}

		private void llBrowseUnSel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseSound(tbUnselect, Resources.avUnSelFile);
		}

		private void llBrowseCombo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseSound(tbComboBox, Resources.avComboFile);
		}

		private void llBrowseNUD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseSound(tbNUD, Resources.avNUDFile);
		}

		private void llBrowseCashReg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			BrowseSound(tbCashReg, Resources.avCashierFile);
		}

		private void cbIcon0_SelectedIndexChanged(object sender, EventArgs e) {
			// Every slot repeats these five handlers. The selection goes to av.ico.IconN through
			// ComboBoxChanged, with the same false argument for every slot and btSave by ref.
			// Enter, Leave and KeyDown go to the combo helpers, and the web box works on IconWebN.
			pub.rw.ComboBoxChanged(cbIcon0, ref av.ico.Icon0, false, ref btSave, skip);
		}
		private void cbIcon0_Enter(object sender, EventArgs e) {
			// The focus color is read from pub.set.av at each Enter, so a color chosen through
			// btColors shows on the next focus without a save.
			pub.rw.EnterCombo(cbIcon0, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon0_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon0);
		}
		private void cbIcon0_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon0, e);
		}
		private void chkIconWeb0_CheckedChanged(object sender, EventArgs e) {
			// The web flag is separate from the icon choice, so a slot keeps its flag even while
			// its combo shows no selection.
			pub.rw.CheckBoxChanged(chkIconWeb0, ref av.ico.IconWeb0, btSave, skip);
		}

		private void cbIcon1_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon1, ref av.ico.Icon1, false, ref btSave, skip);
		}
		private void cbIcon1_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon1, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon1_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon1);
		}
		private void cbIcon1_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon1, e);
		}
		private void chkIconWeb1_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb1, ref av.ico.IconWeb1, btSave, skip);
		}

		private void cbIcon2_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon2, ref av.ico.Icon2, false, ref btSave, skip);
		}
		private void cbIcon2_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon2, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon2_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon2);
		}
		private void cbIcon2_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon2, e);
		}
		private void chkIconWeb2_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb2, ref av.ico.IconWeb2, btSave, skip);
		}

		private void cbIcon3_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon3, ref av.ico.Icon3, false, ref btSave, skip);
		}
		private void cbIcon3_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon3, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon3_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon3);
		}
		private void cbIcon3_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon3, e);
		}
		private void chkIconWeb3_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb3, ref av.ico.IconWeb3, btSave, skip);
		}

		private void cbIcon4_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon4, ref av.ico.Icon4, false, ref btSave, skip);
		}
		private void cbIcon4_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon4, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon4_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon4);
		}
		private void cbIcon4_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon4, e);
		}
		private void chkIconWeb4_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb4, ref av.ico.IconWeb4, btSave, skip);
		}

		private void cbIcon5_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon5, ref av.ico.Icon5, false, ref btSave, skip);
		}
		private void cbIcon5_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon5, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon5_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon5);
		}
		private void cbIcon5_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon5, e);
		}
		private void chkIconWeb5_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb5, ref av.ico.IconWeb5, btSave, skip);
		}

		private void cbIcon6_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon6, ref av.ico.Icon6, false, ref btSave, skip);
		}
		private void cbIcon6_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon6, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon6_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon6);
		}
		private void cbIcon6_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon6, e);
		}
		private void chkIconWeb6_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb6, ref av.ico.IconWeb6, btSave, skip);
		}

		private void cbIcon7_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon7, ref av.ico.Icon7, false, ref btSave, skip);
		}
		private void cbIcon7_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon7, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon7_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon7);
		}
		private void cbIcon7_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon7, e);
		}
		private void chkIconWeb7_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb7, ref av.ico.IconWeb7, btSave, skip);
		}

		private void cbIcon8_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon8, ref av.ico.Icon8, false, ref btSave, skip);
		}
		private void cbIcon8_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon8, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon8_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon8);
		}
		private void cbIcon8_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon8, e);
		}
		private void chkIconWeb8_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb8, ref av.ico.IconWeb8, btSave, skip);
		}

		private void cbIcon9_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon9, ref av.ico.Icon9, false, ref btSave, skip);
		}
		private void cbIcon9_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon9, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon9_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon9);
		}
		private void cbIcon9_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon9, e);
		}
		private void chkIconWeb9_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb9, ref av.ico.IconWeb9, btSave, skip);
		}

		private void cbIcon10_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon10, ref av.ico.Icon10, false, ref btSave, skip);
		}
		private void cbIcon10_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon10, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon10_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon10);
		}
		private void cbIcon10_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon10, e);
		}
		private void chkIconWeb10_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb10, ref av.ico.IconWeb10, btSave, skip);
		}

		private void cbIcon11_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon11, ref av.ico.Icon11, false, ref btSave, skip);
		}
		private void cbIcon11_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon11, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon11_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon11);
		}
		private void cbIcon11_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon11, e);
		}
		private void chkIconWeb11_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb11, ref av.ico.IconWeb11, btSave, skip);
		}

		private void cbIcon12_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon12, ref av.ico.Icon12, false, ref btSave, skip);
		}
		private void cbIcon12_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon12, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon12_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon12);
		}
		private void cbIcon12_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon12, e);
		}
		private void chkIconWeb12_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb12, ref av.ico.IconWeb12, btSave, skip);
		}

		private void cbIcon13_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon13, ref av.ico.Icon13, false, ref btSave, skip);
		}
		private void cbIcon13_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon13, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon13_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon13);
		}
		private void cbIcon13_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon13, e);
		}
		private void chkIconWeb13_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb13, ref av.ico.IconWeb13, btSave, skip);
		}

		/// <summary>
		/// In each block, the control, the av.ico field and the handler name must all carry the
		/// same slot number. A copy with mixed numbers would store one slot's choice in another
		/// slot.
		/// </summary>
		private void cbIcon14_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon14, ref av.ico.Icon14, false, ref btSave, skip);
		}
		private void cbIcon14_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon14, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon14_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon14);
		}
		private void cbIcon14_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon14, e);
		}
		private void chkIconWeb14_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb14, ref av.ico.IconWeb14, btSave, skip);
		}

		private void cbIcon15_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon15, ref av.ico.Icon15, false, ref btSave, skip);
		}
		private void cbIcon15_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon15, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon15_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon15);
		}
		private void cbIcon15_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon15, e);
		}
		private void chkIconWeb15_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb15, ref av.ico.IconWeb15, btSave, skip);
		}

		private void cbIcon16_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon16, ref av.ico.Icon16, false, ref btSave, skip);
		}
		private void cbIcon16_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon16, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon16_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon16);
		}
		private void cbIcon16_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon16, e);
		}
		private void chkIconWeb16_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb16, ref av.ico.IconWeb16, btSave, skip);
		}

		private void cbIcon17_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon17, ref av.ico.Icon17, false, ref btSave, skip);
		}
		private void cbIcon17_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon17, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon17_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon17);
		}
		private void cbIcon17_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon17, e);
		}
		private void chkIconWeb17_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb17, ref av.ico.IconWeb17, btSave, skip);
		}

		private void cbIcon18_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon18, ref av.ico.Icon18, false, ref btSave, skip);
		}
		private void cbIcon18_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon18, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon18_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon18);
		}
		private void cbIcon18_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon18, e);
		}
		private void chkIconWeb18_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb18, ref av.ico.IconWeb18, btSave, skip);
		}

		private void cbIcon19_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon19, ref av.ico.Icon19, false, ref btSave, skip);
		}
		private void cbIcon19_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon19, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon19_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon19);
		}
		private void cbIcon19_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon19, e);
		}
		private void chkIconWeb19_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb19, ref av.ico.IconWeb19, btSave, skip);
		}

		private void cbIcon20_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon20, ref av.ico.Icon20, false, ref btSave, skip);
		}
		private void cbIcon20_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon20, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon20_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon20);
		}
		private void cbIcon20_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon20, e);
		}
		private void chkIconWeb20_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb20, ref av.ico.IconWeb20, btSave, skip);
		}

		/// <summary>
		/// The helpers receive skip here too, so the fill in PopFields never counts as an edit of
		/// this slot.
		/// </summary>
		private void cbIcon21_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon21, ref av.ico.Icon21, false, ref btSave, skip);
		}
		private void cbIcon21_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon21, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon21_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon21);
		}
		private void cbIcon21_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon21, e);
		}
		private void chkIconWeb21_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb21, ref av.ico.IconWeb21, btSave, skip);
		}

		private void cbIcon22_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon22, ref av.ico.Icon22, false, ref btSave, skip);
		}
		private void cbIcon22_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon22, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon22_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon22);
		}
		private void cbIcon22_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon22, e);
		}
		private void chkIconWeb22_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb22, ref av.ico.IconWeb22, btSave, skip);
		}

		private void cbIcon23_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon23, ref av.ico.Icon23, false, ref btSave, skip);
		}
		private void cbIcon23_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon23, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon23_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon23);
		}
		private void cbIcon23_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon23, e);
		}
		private void chkIconWeb23_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb23, ref av.ico.IconWeb23, btSave, skip);
		}

		private void cbIcon24_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon24, ref av.ico.Icon24, false, ref btSave, skip);
		}
		private void cbIcon24_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon24, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon24_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon24);
		}
		private void cbIcon24_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon24, e);
		}
		private void chkIconWeb24_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb24, ref av.ico.IconWeb24, btSave, skip);
		}

		private void cbIcon25_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon25, ref av.ico.Icon25, false, ref btSave, skip);
		}
		private void cbIcon25_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon25, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon25_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon25);
		}
		private void cbIcon25_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon25, e);
		}
		private void chkIconWeb25_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb25, ref av.ico.IconWeb25, btSave, skip);
		}

		private void cbIcon26_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon26, ref av.ico.Icon26, false, ref btSave, skip);
		}
		private void cbIcon26_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon26, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon26_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon26);
		}
		private void cbIcon26_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon26, e);
		}
		private void chkIconWeb26_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb26, ref av.ico.IconWeb26, btSave, skip);
		}

		/// <summary>
		/// The last slot. A further slot would need its controls, an entry at its position in
		/// IconCombos, a pair of lines in PopFields and all five handlers. Without them its list
		/// stays empty or its choice never reaches av.
		/// </summary>
		private void cbIcon27_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbIcon27, ref av.ico.Icon27, false, ref btSave, skip);
		}
		private void cbIcon27_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbIcon27, pub.set.av.colors.ControlFocus.color);
		}
		private void cbIcon27_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbIcon27);
		}
		private void cbIcon27_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbIcon27, e);
		}
		/// <summary>
		/// The web flag of the last slot, saved with the rest of av.ico when SaveInfo runs.
		/// </summary>
		private void chkIconWeb27_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkIconWeb27, ref av.ico.IconWeb27, btSave, skip);
		}

	}
}
