/*
 * Lets the user edit this workstation's appearance, marketing-prompt, option and printer settings.
 * The constructor keeps four settings objects; PopFields copies them into the controls, and each
 * change handler writes one control's value back into its field and enables Save. The skip flag is
 * raised while PopFields runs so that filling the controls can be told apart from user edits.
 * SaveInfo writes the four objects and reloads the running settings, and closing while Save is
 * enabled asks whether to save first. Reset swaps the four objects for freshly loaded ones and
 * fills the controls again.
 */
using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The settings kept on this workstation (rw5.Properties.Settings): appearance and speech, the
	/// marketing prompts at closing, the per-workstation options and the printers. The program
	/// reads them at start over the shop's settings (cMain.GetLocalSettings). Reset takes the
	/// shop's values again.
	/// </summary>
	public partial class fLocalSettings : Form {
		private const string HELP_FILE = "set_local.aspx";
		/// <summary>
		/// These four objects are what the change handlers write into and what SaveInfo hands on.
		/// The constructor stores the caller's objects, and btReset_Click replaces them.
		/// </summary>
		private rw.dll.cAudioVisual.AudioVisual av;
		private rw.dll.cCRM.CRMSettings crm;
		private rw.dll.cOptions.Options opt;
		private rw.dll.cPrinting.PrintSettings print;
		/// <summary>
		/// True only for the length of PopFields. It is passed to every change helper, and the PDF
		/// viewer handler checks it directly.
		/// </summary>
		private bool skip = false;

		public fLocalSettings(rw.dll.cAudioVisual.AudioVisual AV, rw.dll.cCRM.CRMSettings CRM, rw.dll.cOptions.Options Opt, rw.dll.cPrinting.PrintSettings Print) {
			InitializeComponent();
			av = AV;
			crm = CRM;
			opt = Opt;
			print = Print;
		}

		/// <summary>
		/// F1 opens the same help page as llHelp. Returning true keeps the key from reaching the
		/// focused control.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fLocalSettings_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// The three printer lists are filled before PopFields, so the stored printer names are
			// set against a full list.
			foreach (string p in System.Drawing.Printing.PrinterSettings.InstalledPrinters) {
				cbInvPrinter.Items.Add(p);
				cbRptPrinter.Items.Add(p);
				cbLabelPrinter.Items.Add(p);
			}
			// Templates must be loaded before PopFields, because its bounds check on
			// LabelTemplateID uses cbLabelTemplate.Items.Count.
			pub.cPrint.PopLabelTemplate(cbLabelTemplate);
			PopFields();
			SetToolTips();
		}

		private void fLocalSettings_FormClosing(object sender, FormClosingEventArgs e) {
			// btSave.Enabled serves as the unsaved-changes flag: the handlers and Reset turn it
			// on, while PopFields and btSave_Click turn it off. Yes saves and No discards. Cancel,
			// or dismissing the box, cancels the close and returns before the collection below.
			if (btSave.Enabled) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						SaveInfo();
						break;
					case DialogResult.No:
						break;
					default:
						e.Cancel = true;
						return;
				}
			}
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btSave_Click(object sender, EventArgs e) {
			SaveInfo();
			// Disabled after saving so that the closing prompt does not ask again.
			btSave.Enabled = false;
			// This reads the running options, which SaveInfo has just reloaded. When the option is
			// set the form closes at once; otherwise it refreshes the last-updated label and moves
			// focus to Close.
			if (pub.set.opt.AutoCloseSet)
				Close();
			else {
				pub.rw.SetUpdated(lblUpdated, rw5.Properties.Settings.Default.setLocalUpdated);
				btClose.Focus();
			}
		}

		/// <summary>
		/// Shows the shop's settings again; saving then makes them this workstation's.
		/// </summary>
		private void btReset_Click(object sender, EventArgs e) {
			// The default button is No (Button2), so pressing Enter leaves the edited values as
			// they are.
			if (pub.sdr_forms.avMessageBox(this, Resources.localSetReset, Resources.localSetResetCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) != DialogResult.Yes) return;
			// All four loads use the current company and connection, and they report errors
			// through pub.err.
			av = pub.cAV.GetAudioVisual(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
			crm = pub.cCRM.GetCRM(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
			opt = pub.cOpt.GetOptions(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
			print = pub.cPrint.GetPrinting(pub.CID, pub.co.CompanyID, pub.rwCnn.cnn, false, ref pub.err);
			PopFields();
			// PopFields ends by disabling Save, so Save is enabled again here. That way the reset
			// values count as unsaved, and closing will prompt for them.
			btSave.Enabled = true;
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Copies the four settings objects into the controls. Because skip is raised, these
		/// assignments are not treated as user edits.
		/// </summary>
		private void PopFields() {
			skip = true;
			chkUseVisualStyles.Checked = av.UseVisualStyles;
			chkWideScreen.Checked = av.WideScreen;
			chkEnableSpeech.Checked = av.EnableSpeech;
			chkCRMDF.Checked = crm.DFPromptOnExit;
			chkCRMMechNet.Checked = crm.MechNetPromptOnExit;
			chkShowReminderList.Checked = opt.ShowReminderListOnOpen;
			chkShowNavOnOpen.Checked = opt.ShowNavOnOpen;
			chkPromptToBackup.Checked = opt.PromptToBackup;
			chkPromptDailyReports.Checked = opt.PromptDailyReports;
			chkPromptCloseDay.Checked = opt.PromptCloseDay;
			chkToolTips.Checked = opt.ShowToolTips;
			chkGridToolTips.Checked = opt.ShowGridToolTips;
			chkPlus2Currency.Checked = opt.Plus2Currency;
			chkPlus2Numbers.Checked = opt.Plus2Numbers;
			chkEnableBalEdit.Checked = opt.EnableBalanceEdit;
			chkShowEmpDollar.Checked = opt.ShowEmpDollar;
			chkTabToZip.Checked = opt.TabToZip;
			chkAllowInvEdit.Checked = opt.AllowInvEdit;
			cbInvPrinter.Text = print.InvPrinter;
			cbRptPrinter.Text = print.RptPrinter;
			cbLabelPrinter.Text = print.LabelPrinter;
			// Only an ID from -1 up to Items.Count - 1 is used, because an out-of-range
			// SelectedIndex throws. With 5 templates, an ID of 3 selects the fourth item, while 7
			// or -2 becomes -1 and clears the selection.
			cbLabelTemplate.SelectedIndex = (print.LabelTemplateID >= -1 && print.LabelTemplateID < cbLabelTemplate.Items.Count) ? print.LabelTemplateID : -1;
			tbPDFViewer.Text = print.PDFViewer;
			// Shows when the local settings were last saved.
			pub.rw.SetUpdated(lblUpdated, rw5.Properties.Settings.Default.setLocalUpdated);
			// Turned off last, so the form starts with nothing unsaved whatever the assignments
			// above triggered.
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Writes the local settings and gives the running program the same values it reads at
		/// start: the shop's settings with this workstation's over them.
		/// </summary>
		private void SaveInfo() {
			// All four writes must come before GetLocalSettings. The reload then lays the newly
			// saved workstation values over the shop's.
			pub.cMain.SetAVLocalSettings(av);
			pub.cMain.SetCRMLocalSettings(crm);
			pub.cMain.SetOptLocalSettings(opt);
			pub.cMain.SetPrintLocalSettings(print);
			pub.cMain.GetLocalSettings();
			// This reads pub.set after the reload, so a speech setting saved just now already
			// decides between speaking and playing the save sound.
			if (pub.set.av.EnableSpeech)
				pub.sdr_forms.Speak(Resources.sSuccess);
			else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
		}

		private void SetToolTips() {
			// Uses the running option, not the checkbox, so unchecking ShowToolTips takes effect
			// only after saving. RemoveAll clears whatever the shared ToolTip held before this
			// form's tips are added.
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttLocalSettingsSave);
				pub.set.tt.SetToolTip(btReset, ResourcesTT.ttLocalSettingsReset);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttLocalSettingsClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(chkCRMDF, ResourcesTT.ttLocalSettingsCRMDF);
				pub.set.tt.SetToolTip(chkCRMMechNet, ResourcesTT.ttLocalSettingsCRMMechNet);
			}
		}

		private void chkUseVisualStyles_CheckedChanged(object sender, EventArgs e) {
			// Every checkbox handler passes its control, a ref to its field, the Save button and
			// skip to the same helper. The ref lets the helper write the new state straight into
			// the settings object.
			pub.rw.CheckBoxChanged(chkUseVisualStyles, ref av.UseVisualStyles, btSave, skip);
		}

		private void chkWideScreen_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkWideScreen, ref av.WideScreen, btSave, skip);
		}

		private void chkEnableSpeech_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkEnableSpeech, ref av.EnableSpeech, btSave, skip);
		}

		private void chkCRMDF_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCRMDF, ref crm.DFPromptOnExit, btSave, skip);
		}

		private void chkCRMMechNet_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkCRMMechNet, ref crm.MechNetPromptOnExit, btSave, skip);
		}

		private void chkShowReminderList_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkShowReminderList, ref opt.ShowReminderListOnOpen, btSave, skip);
		}

		private void chkShowNavOnOpen_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkShowNavOnOpen, ref opt.ShowNavOnOpen, btSave, skip);
		}

		private void chkPromptToBackup_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPromptToBackup, ref opt.PromptToBackup, btSave, skip);
		}

		private void chkPromptDailyReports_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPromptDailyReports, ref opt.PromptDailyReports, btSave, skip);
		}

		private void chkPromptCloseDay_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPromptCloseDay, ref opt.PromptCloseDay, btSave, skip);
		}

		private void chkToolTips_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkToolTips, ref opt.ShowToolTips, btSave, skip);
		}

		private void chkGridToolTips_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkGridToolTips, ref opt.ShowGridToolTips, btSave, skip);
		}

		private void chkPlus2Currency_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPlus2Currency, ref opt.Plus2Currency, btSave, skip);
		}

		private void chkPlus2Numbers_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPlus2Numbers, ref opt.Plus2Numbers, btSave, skip);
		}

		private void chkEnableBalEdit_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkEnableBalEdit, ref opt.EnableBalanceEdit, btSave, skip);
		}

		private void chkShowEmpDollar_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkShowEmpDollar, ref opt.ShowEmpDollar, btSave, skip);
		}

		private void chkTabToZip_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkTabToZip, ref opt.TabToZip, btSave, skip);
		}

		private void chkAllowInvEdit_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkAllowInvEdit, ref opt.AllowInvEdit, btSave, skip);
		}

		private void cbInvPrinter_SelectedIndexChanged(object sender, EventArgs e) {
			// The printer handlers pass a string field and btSave by ref, using the combo box
			// overload of the helper.
			pub.rw.ComboBoxChanged(cbInvPrinter, ref print.InvPrinter, ref btSave, skip);
		}

		private void cbInvPrinter_Enter(object sender, EventArgs e) {
			// Each Enter colours the control with the current focus colour and is paired with a
			// Leave call on the same control.
			pub.rw.EnterCombo(cbInvPrinter, pub.set.av.colors.ControlFocus.color);
		}

		private void cbInvPrinter_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbInvPrinter);
		}

		private void cbInvPrinter_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbInvPrinter, e);
		}

		private void cbRptPrinter_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbRptPrinter, ref print.RptPrinter, ref btSave, skip);
		}

		private void cbRptPrinter_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbRptPrinter, pub.set.av.colors.ControlFocus.color);
		}

		private void cbRptPrinter_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbRptPrinter);
		}

		private void cbRptPrinter_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbRptPrinter, e);
		}

		private void cbLabelPrinter_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbLabelPrinter, ref print.LabelPrinter, ref btSave, skip);
		}

		private void cbLabelPrinter_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbLabelPrinter, pub.set.av.colors.ControlFocus.color);
		}

		private void cbLabelPrinter_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbLabelPrinter);
		}

		private void cbLabelPrinter_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbLabelPrinter, e);
		}

		private void cbLabelTemplate_SelectedIndexChanged(object sender, EventArgs e) {
			// LabelTemplateID is an int field, so this call uses the overload that takes the extra
			// false argument.
			pub.rw.ComboBoxChanged(cbLabelTemplate, ref print.LabelTemplateID, false, ref btSave, skip);
		}

		private void cbLabelTemplate_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbLabelTemplate, pub.set.av.colors.ControlFocus.color);
		}

		private void cbLabelTemplate_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbLabelTemplate);
		}

		private void cbLabelTemplate_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbLabelTemplate, e);
		}

		private void tbPDFViewer_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPDFViewer, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPDFViewer_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPDFViewer);
		}

		private void tbPDFViewer_TextChanged(object sender, EventArgs e) {
			// Unlike the other handlers, this one checks skip itself rather than passing it to the
			// helper.
			if (!skip) pub.rw.TextBoxChanged(tbPDFViewer, ref print.PDFViewer, ref btSave);
		}

	}
}
