/*
 * Edits one set of print settings: the printers, label template, preview zoom, PDF viewer path,
 * copy counts, normal and preview margins for each group of documents, and a preview flag for each
 * kind of document. Load fills the printer, template and zoom lists, then PopFields copies the
 * settings into the controls with skip set, so that filling them does not count as an edit. Each
 * change handler passes its control, the matching field of print by reference, the Save button and
 * usually skip to a pub.rw helper, so the helper can write the edit straight into print. The
 * Enabled state of btSave is the unsaved-changes flag that FormClosing checks. SaveInfo stores
 * print through pub.cPrint and then makes it the program's current settings.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The printers and label template, copies, margins of each kind of document, and which documents show a preview before printing. The printers are also kept per workstation, where the program reads them at start.
	/// </summary>
	public partial class fPrinting : Form {
		/// <summary>
		/// The help page name used by both the F1 key and the help link, each time passed to
		/// ShowHelp together with pub.app.HelpURLRoot.
		/// </summary>
		private const string HELP_FILE = "set_print.aspx";
		/// <summary>
		/// The connection handed to SavePrinting; the constructor assigns the one returned by
		/// pub.cMain.SetCnn to this field.
		/// </summary>
		private OleDbConnection cnn = new OleDbConnection();
		/// <summary>
		/// The settings being edited. Every change handler writes into its fields by reference, and
		/// after a successful save SaveInfo assigns it to pub.set.printSettings and to the
		/// workstation settings.
		/// </summary>
		private rw.dll.cPrinting.PrintSettings print;
		/// <summary>
		/// True while PopFields fills the controls, so the change handlers do not mark the screen
		/// as changed.
		/// </summary>
		private bool skip = false;

		/// <summary>
		/// Only keeps the settings and a connection; the controls stay empty until Load runs
		/// PopFields, so the lists exist before any value is selected.
		/// </summary>
		public fPrinting(rw.dll.cPrinting.PrintSettings Print) {
			InitializeComponent();
			cnn = pub.cMain.SetCnn(false);
			print = Print;
		}

		/// <summary>
		/// F1 is caught at form level so help opens whichever control has focus; returning true
		/// marks the key handled, and every other key takes the normal path.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// The order matters: the printer, template and zoom lists must be filled before PopFields,
		/// because PopFields selects entries by text and checks stored indexes against Items.Count.
		/// </summary>
		private void fPrinting_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			// Each installed printer name goes into all three printer lists, so any printer can be
			// chosen for any of the three roles.
			foreach (string p in System.Drawing.Printing.PrinterSettings.InstalledPrinters) {
				cbInvPrinter.Items.Add(p);
				cbRptPrinter.Items.Add(p);
				cbLabelPrinter.Items.Add(p);
			}
			// Filled before PopFields because the template index check uses this list's Count;
			// with an empty list any stored index of 0 or more shows as no selection.
			pub.cPrint.PopLabelTemplate(cbLabelTemplate);
			pub.cPrint.PopZoom(cbPreviewZoom);
			PopFields();
			SetToolTips();
		}

		/// <summary>
		/// Unsaved changes are offered for saving; a failed save or Cancel keeps the screen open.
		/// </summary>
		private void fPrinting_FormClosing(object sender, FormClosingEventArgs e) {
			// Save is disabled by PopFields and after a successful save, so an enabled Save button
			// means there are edits that were never stored.
			if (btSave.Enabled) {
				// Yes is the default button, so pressing Enter saves before closing.
				switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						if (!SaveInfo()) {
							e.Cancel = true;
							return;
						}
						break;
					// No closes the form and leaves unsaved edits unstored; they stay only in
					// print.
					case DialogResult.No:
						break;
					// Cancel, and any other result, keeps the form open without saving.
					default:
						e.Cancel = true;
						return;
				}
			}
			// Shows pub.fSettings again when it exists, whatever was chosen above, once the close
			// goes ahead.
			if (pub.fSettings != null) pub.fSettings.Visible = true;
			// Forces a full collection and waits for finalizers as the form closes.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// Save and Close share SaveInfo; a failed save leaves Save enabled, so the edits are still
		/// offered for saving when the form closes.
		/// </summary>
		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo()) {
				// Disabled first, so that an automatic Close right after this finds nothing to
				// save and does not ask again.
				btSave.Enabled = false;
				if (pub.set.opt.AutoCloseSet)
					Close();
				else {
					// print.Updated was just stamped by SaveInfo, so the label now shows the time
					// of this save.
					pub.rw.SetUpdated(lblUpdated, print.Updated);
					btClose.Focus();
				}
			}
		}

		/// <summary>
		/// Same help page as F1.
		/// </summary>
		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Shows the stored settings; Save starts disabled.
		/// </summary>
		private void PopFields() {
			// Set before the first control is touched: each assignment below fires that control's
			// change event, and the handlers pass skip on so the load is not taken as an edit.
			skip = true;
			cbInvPrinter.Text = print.InvPrinter;
			cbRptPrinter.Text = print.RptPrinter;
			cbLabelPrinter.Text = print.LabelPrinter;
			// Stored indexes from -1 up to Count - 1 are shown as they are; any other value shows
			// no selection. With 5 templates, an ID of 3 selects the fourth entry and an ID of 7
			// gives -1.
			cbLabelTemplate.SelectedIndex = (print.LabelTemplateID >= -1 && print.LabelTemplateID < cbLabelTemplate.Items.Count) ? print.LabelTemplateID : -1;
			tbPDFViewer.Text = print.PDFViewer;
			// The stored count is clamped to the control's range, since a NumericUpDown throws
			// when Value is set outside Minimum..Maximum. With Minimum 1 and Maximum 10, a stored
			// 25 shows as 10 and a stored 0 as 1.
			nudROCopies.Value = Math.Max(nudROCopies.Minimum, Math.Min(nudROCopies.Maximum, print.ROCopies));
			nudCTCopies.Value = Math.Max(nudCTCopies.Minimum, Math.Min(nudCTCopies.Maximum, print.CTCopies));
			nudEstCopies.Value = Math.Max(nudEstCopies.Minimum, Math.Min(nudEstCopies.Maximum, print.EstCopies));
			nudTireEstCopies.Value = Math.Max(nudTireEstCopies.Minimum, Math.Min(nudTireEstCopies.Maximum, print.TireEstCopies));
			nudReceiptCopies.Value = Math.Max(nudReceiptCopies.Minimum, Math.Min(nudReceiptCopies.Maximum, print.ReceiptCopies));
			// Same range rule as the label template: an index outside -1..Count - 1 shows no
			// selection.
			cbPreviewZoom.SelectedIndex = (print.PreviewZoom >= -1 && print.PreviewZoom < cbPreviewZoom.Items.Count) ? print.PreviewZoom : -1;
			// Margins are shown through LeaveTextBox with the stored value and "f", passing false
			// as the last argument where the Leave handlers pass pub.set.opt.Plus2Numbers.
			pub.rw.LeaveTextBox(tbInvLM, print.InvLM, "f", false);
			pub.rw.LeaveTextBox(tbInvRM, print.InvRM, "f", false);
			pub.rw.LeaveTextBox(tbInvTM, print.InvTM, "f", false);
			pub.rw.LeaveTextBox(tbInvBM, print.InvBM, "f", false);
			pub.rw.LeaveTextBox(tbInvPrevLM, print.InvPrevLM, "f", false);
			pub.rw.LeaveTextBox(tbInvPrevRM, print.InvPrevRM, "f", false);
			pub.rw.LeaveTextBox(tbInvPrevTM, print.InvPrevTM, "f", false);
			pub.rw.LeaveTextBox(tbInvPrevBM, print.InvPrevBM, "f", false);
			pub.rw.LeaveTextBox(tbRptLM, print.RptLM, "f", false);
			pub.rw.LeaveTextBox(tbRptRM, print.RptRM, "f", false);
			pub.rw.LeaveTextBox(tbRptTM, print.RptTM, "f", false);
			pub.rw.LeaveTextBox(tbRptBM, print.RptBM, "f", false);
			pub.rw.LeaveTextBox(tbRptPrevLM, print.RptPrevLM, "f", false);
			pub.rw.LeaveTextBox(tbRptPrevRM, print.RptPrevRM, "f", false);
			pub.rw.LeaveTextBox(tbRptPrevTM, print.RptPrevTM, "f", false);
			pub.rw.LeaveTextBox(tbRptPrevBM, print.RptPrevBM, "f", false);
			pub.rw.LeaveTextBox(tbRemLM, print.RemLM, "f", false);
			pub.rw.LeaveTextBox(tbRemRM, print.RemRM, "f", false);
			pub.rw.LeaveTextBox(tbRemTM, print.RemTM, "f", false);
			pub.rw.LeaveTextBox(tbRemBM, print.RemBM, "f", false);
			pub.rw.LeaveTextBox(tbRemPrevLM, print.RemPrevLM, "f", false);
			pub.rw.LeaveTextBox(tbRemPrevRM, print.RemPrevRM, "f", false);
			pub.rw.LeaveTextBox(tbRemPrevTM, print.RemPrevTM, "f", false);
			pub.rw.LeaveTextBox(tbRemPrevBM, print.RemPrevBM, "f", false);
			pub.rw.LeaveTextBox(tbStatLM, print.StatLM, "f", false);
			pub.rw.LeaveTextBox(tbStatRM, print.StatRM, "f", false);
			pub.rw.LeaveTextBox(tbStatTM, print.StatTM, "f", false);
			pub.rw.LeaveTextBox(tbStatBM, print.StatBM, "f", false);
			pub.rw.LeaveTextBox(tbStatPrevLM, print.StatPrevLM, "f", false);
			pub.rw.LeaveTextBox(tbStatPrevRM, print.StatPrevRM, "f", false);
			pub.rw.LeaveTextBox(tbStatPrevTM, print.StatPrevTM, "f", false);
			pub.rw.LeaveTextBox(tbStatPrevBM, print.StatPrevBM, "f", false);
			pub.rw.LeaveTextBox(tbPdfLM, print.PdfLM, "f", false);
			pub.rw.LeaveTextBox(tbPdfRM, print.PdfRM, "f", false);
			pub.rw.LeaveTextBox(tbPdfTM, print.PdfTM, "f", false);
			pub.rw.LeaveTextBox(tbPdfBM, print.PdfBM, "f", false);
			// One flag per kind of document; the CheckedChanged handlers get skip, so these
			// assignments are not taken as edits.
			chkPreviewRO.Checked = print.PreviewRO;
			chkPreviewCT.Checked = print.PreviewCT;
			chkPreviewEst.Checked = print.PreviewEst;
			chkPreviewTireEst.Checked = print.PreviewTireEst;
			chkPreviewTechWorksheet.Checked = print.PreviewTechWorksheet;
			chkPreviewCustStat.Checked = print.PreviewCustStat;
			chkPreviewServRem.Checked = print.PreviewServRem;
			chkPreviewSuppActivity.Checked = print.PreviewSuppActivity;
			chkPreviewReports.Checked = print.PreviewReports;
			chkPreviewReceipts.Checked = print.PreviewReceipts;
			chkPreviewPartKits.Checked = print.PreviewPartKits;
			chkPreviewInspect.Checked = print.PreviewInspect;
			chkPreviewSmog.Checked = print.PreviewSmog;
			chkPreviewRecall.Checked = print.PreviewRecall;
			chkPreviewTSBS.Checked = print.PreviewTSBS;
			chkPreviewSchedule.Checked = print.PreviewSchedule;
			chkPreviewImage.Checked = print.PreviewImage;
			chkPreviewPO.Checked = print.PreviewPO;
			chkPreviewSuppInv.Checked = print.PreviewSuppInv;
			chkPreviewCreditMemo.Checked = print.PreviewCreditMemo;
			chkPreviewPartCore.Checked = print.PreviewPartCore;
			chkPreviewDR.Checked = print.PreviewDR;
			chkPreviewARReport.Checked = print.PreviewARReport;
			chkPreviewAcctPreExport.Checked = print.PreviewAcctPreExport;
			chkPreviewAcctExport.Checked = print.PreviewAcctExport;
			chkPreviewPDF.Checked = print.PreviewPDF;
			// Shows when the settings were last saved, taken from print.Updated.
			pub.rw.SetUpdated(lblUpdated, print.Updated);
			// Disabled after every control is set, so the form opens with nothing to save.
			btSave.Enabled = false;
			// Cleared last; from here on every change event is a user edit.
			skip = false;
		}

		/// <summary>
		/// Saves the settings (for every location when an administrator of a multi-location shop
		/// asks so) and makes them the ones the program works with. False when the program has
		/// expired, the data is not valid, the location prompt is cancelled or the save fails.
		/// </summary>
		private bool SaveInfo() {
			// Checked before any prompt, so an expired program never asks about locations.
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return false;
			}
			bool AllLoc = false;
			// The all-locations question is asked only when the ML module is on and the user is an
			// administrator; everyone else saves for the current location. No is the default, so
			// Enter does not save for all locations.
			if (pub.set.modules.ML && pub.login.Admin) {
				switch (pub.sdr_forms.avMessageBox(this, Resources.printMsgAllLocPrint, Resources.sAllLoc, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech)) {
					case DialogResult.Yes:
						AllLoc = true;
						break;
					// Cancel returns before print.Updated is stamped; No falls out of the switch
					// with AllLoc still false.
					case DialogResult.Cancel:
						return false;
				}
			}
			// Stamped before the call so the stored record carries the save time. The text uses
			// DateTime.ToString, which follows the current culture's format.
			print.Updated = DateTime.Now.ToString();
			// print and pub.err go by reference, so SavePrinting can change the settings it was
			// given and report an error through pub.err. The last false argument is passed as it
			// stands.
			if (pub.cPrint.SavePrinting(pub.CID, pub.co.CompanyID, ref print, AllLoc, cnn, false, ref pub.err)) {
				// Only after a successful store do the settings become the program's current ones
				// and get written to the workstation's local settings.
				pub.set.printSettings = print;
				pub.cMain.SetPrintLocalSettings(print);
				// With speech on the success is spoken, otherwise the configured save sound plays.
				if (pub.set.av.EnableSpeech)
					pub.sdr_forms.Speak(Resources.printSSSavedSuccess);
				else pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
				return true;
			}
			// On failure print keeps the edits and the new Updated stamp, and Save stays enabled.
			return false;
		}

		private void llPDFBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// The dialog is disposed when the block ends, whether or not a file was chosen.
			using (OpenFileDialog ofd = new OpenFileDialog()) {
				ofd.FileName = tbPDFViewer.Text;
				// Only OK writes the path. Setting Text raises TextChanged, and since skip is
				// false then, tbPDFViewer_TextChanged passes the new path to TextBoxChanged like a
				// typed edit.
				if (ofd.ShowDialog(this) == DialogResult.OK) tbPDFViewer.Text = ofd.FileName;
			}
		}

		private void SetToolTips() {
			// Tips are set only when the option is on; otherwise this screen sets none.
			if (pub.set.opt.ShowToolTips) {
				// pub.set.tt is shared, so tips set by other screens are removed before this
				// screen's tips are added.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttPrintSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPrintClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(cbInvPrinter, ResourcesTT.ttPrintInv);
				pub.set.tt.SetToolTip(cbRptPrinter, ResourcesTT.ttPrintRpt);
				pub.set.tt.SetToolTip(cbLabelPrinter, ResourcesTT.ttPrintLabel);
				pub.set.tt.SetToolTip(cbLabelTemplate, ResourcesTT.ttPrintLabelTemplate);
				pub.set.tt.SetToolTip(tbPDFViewer, ResourcesTT.ttPrintPDFViewer);
				pub.set.tt.SetToolTip(llPDFBrowse, ResourcesTT.ttPrintPDFBrowse);
				pub.set.tt.SetToolTip(nudROCopies, ResourcesTT.ttPrintRON);
				pub.set.tt.SetToolTip(nudCTCopies, ResourcesTT.ttPrintCTN);
				pub.set.tt.SetToolTip(nudEstCopies, ResourcesTT.ttPrintEstN);
				pub.set.tt.SetToolTip(nudTireEstCopies, ResourcesTT.ttPrintTireEstN);
				pub.set.tt.SetToolTip(nudReceiptCopies, ResourcesTT.ttPrintReceiptN);
				pub.set.tt.SetToolTip(cbPreviewZoom, ResourcesTT.ttPrintZoom);
			}
		}

		/// <summary>
		/// The printer name goes into print.InvPrinter by reference; the Enter, Leave and KeyDown
		/// handlers below hand the same combo to the shared focus-colour and key helpers.
		/// </summary>
		private void cbInvPrinter_SelectedIndexChanged(object sender, EventArgs e) {
			pub.rw.ComboBoxChanged(cbInvPrinter, ref print.InvPrinter, ref btSave, skip);
		}

		private void cbInvPrinter_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbInvPrinter, pub.set.av.colors.ControlFocus.color);
		}

		private void cbInvPrinter_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbInvPrinter);
		}

		private void cbInvPrinter_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbInvPrinter, e);
		}

		/// <summary>
		/// Same pattern as the Inv printer, bound to print.RptPrinter.
		/// </summary>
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

		/// <summary>
		/// Same pattern, bound to print.LabelPrinter.
		/// </summary>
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
			// The template is kept by index, so this overload takes the int field and an extra
			// false argument, like the zoom combo.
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

		/// <summary>
		/// The PDF viewer path has no numeric format, so its Leave handler uses the one-argument
		/// LeaveTextBox.
		/// </summary>
		private void tbPDFViewer_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPDFViewer, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPDFViewer_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPDFViewer);
		}

		private void tbPDFViewer_TextChanged(object sender, EventArgs e) {
			// Unlike the other handlers, this one checks skip itself instead of passing it to the
			// helper.
			if (!skip) pub.rw.TextBoxChanged(tbPDFViewer, ref print.PDFViewer, ref btSave);
		}

		/// <summary>
		/// The copy counts all use the same three NumberUpDown helpers with the focus colour from
		/// pub.set.av.colors.
		/// </summary>
		private void nudROCopies_Enter(object sender, EventArgs e) {
			pub.rw.NumberUpDownEnter(nudROCopies, pub.set.av.colors.ControlFocus.color);
		}

		private void nudROCopies_Leave(object sender, EventArgs e) {
			pub.rw.NumberUpDownLeave(nudROCopies);
		}

		private void nudROCopies_ValueChanged(object sender, EventArgs e) {
			// btSave is passed by value here, where the combo and text box helpers take it by ref;
			// the helper still gets the same Button object.
			pub.rw.NumberUpDownValueChanged(nudROCopies, ref print.ROCopies, btSave, skip);
		}

		private void nudCTCopies_Enter(object sender, EventArgs e) {
			pub.rw.NumberUpDownEnter(nudCTCopies, pub.set.av.colors.ControlFocus.color);
		}

		private void nudCTCopies_Leave(object sender, EventArgs e) {
			pub.rw.NumberUpDownLeave(nudCTCopies);
		}

		private void nudCTCopies_ValueChanged(object sender, EventArgs e) {
			pub.rw.NumberUpDownValueChanged(nudCTCopies, ref print.CTCopies, btSave, skip);
		}

		private void nudEstCopies_Enter(object sender, EventArgs e) {
			pub.rw.NumberUpDownEnter(nudEstCopies, pub.set.av.colors.ControlFocus.color);
		}

		private void nudEstCopies_Leave(object sender, EventArgs e) {
			pub.rw.NumberUpDownLeave(nudEstCopies);
		}

		private void nudEstCopies_ValueChanged(object sender, EventArgs e) {
			pub.rw.NumberUpDownValueChanged(nudEstCopies, ref print.EstCopies, btSave, skip);
		}

		private void nudTireEstCopies_Enter(object sender, EventArgs e) {
			pub.rw.NumberUpDownEnter(nudTireEstCopies, pub.set.av.colors.ControlFocus.color);
		}

		private void nudTireEstCopies_Leave(object sender, EventArgs e) {
			pub.rw.NumberUpDownLeave(nudTireEstCopies);
		}

		private void nudTireEstCopies_ValueChanged(object sender, EventArgs e) {
			pub.rw.NumberUpDownValueChanged(nudTireEstCopies, ref print.TireEstCopies, btSave, skip);
		}

		private void nudReceiptCopies_Enter(object sender, EventArgs e) {
			pub.rw.NumberUpDownEnter(nudReceiptCopies, pub.set.av.colors.ControlFocus.color);
		}

		private void nudReceiptCopies_Leave(object sender, EventArgs e) {
			pub.rw.NumberUpDownLeave(nudReceiptCopies);
		}

		private void nudReceiptCopies_ValueChanged(object sender, EventArgs e) {
			pub.rw.NumberUpDownValueChanged(nudReceiptCopies, ref print.ReceiptCopies, btSave, skip);
		}

		private void cbPreviewZoom_SelectedIndexChanged(object sender, EventArgs e) {
			// Zoom is kept by index, like the label template, and filled by pub.cPrint.PopZoom at
			// Load.
			pub.rw.ComboBoxChanged(cbPreviewZoom, ref print.PreviewZoom, false, ref btSave, skip);
		}

		private void cbPreviewZoom_Enter(object sender, EventArgs e) {
			pub.rw.EnterCombo(cbPreviewZoom, pub.set.av.colors.ControlFocus.color);
		}

		private void cbPreviewZoom_Leave(object sender, EventArgs e) {
			pub.rw.LeaveCombo(cbPreviewZoom);
		}

		private void cbPreviewZoom_KeyDown(object sender, KeyEventArgs e) {
			pub.rw.KeyDownCombo(cbPreviewZoom, e);
		}

		/// <summary>
		/// Each margin box has an Enter, Leave and TextChanged handler bound to its own field of
		/// print; the groups below repeat this for the Inv, Rpt, Rem, Stat and Pdf margins.
		/// </summary>
		private void tbInvLM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInvLM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInvLM_Leave(object sender, EventArgs e) {
			// On Leave the box is refilled from the stored field, not from its own text, with "f"
			// and the Plus2Numbers option.
			pub.rw.LeaveTextBox(tbInvLM, print.InvLM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbInvLM_TextChanged(object sender, EventArgs e) {
			// Each edit goes into print.InvLM by reference; skip is passed so the helper can tell
			// a load from a user edit.
			pub.rw.TextBoxChanged(tbInvLM, ref print.InvLM, ref btSave, skip);
		}

		private void tbInvRM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInvRM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInvRM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbInvRM, print.InvRM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbInvRM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbInvRM, ref print.InvRM, ref btSave, skip);
		}

		private void tbInvTM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInvTM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInvTM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbInvTM, print.InvTM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbInvTM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbInvTM, ref print.InvTM, ref btSave, skip);
		}

		private void tbInvBM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInvBM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInvBM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbInvBM, print.InvBM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbInvBM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbInvBM, ref print.InvBM, ref btSave, skip);
		}

		/// <summary>
		/// Preview margins are separate fields from the printed ones, so the same group can have
		/// different margins on screen and on paper.
		/// </summary>
		private void tbInvPrevLM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInvPrevLM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInvPrevLM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbInvPrevLM, print.InvPrevLM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbInvPrevLM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbInvPrevLM, ref print.InvPrevLM, ref btSave, skip);
		}

		private void tbInvPrevRM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInvPrevRM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInvPrevRM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbInvPrevRM, print.InvPrevRM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbInvPrevRM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbInvPrevRM, ref print.InvPrevRM, ref btSave, skip);
		}

		private void tbInvPrevTM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInvPrevTM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInvPrevTM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbInvPrevTM, print.InvPrevTM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbInvPrevTM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbInvPrevTM, ref print.InvPrevTM, ref btSave, skip);
		}

		private void tbInvPrevBM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbInvPrevBM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbInvPrevBM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbInvPrevBM, print.InvPrevBM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbInvPrevBM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbInvPrevBM, ref print.InvPrevBM, ref btSave, skip);
		}

		/// <summary>
		/// Rpt margins, printed then preview, bound the same way as the Inv group.
		/// </summary>
		private void tbRptLM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRptLM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRptLM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRptLM, print.RptLM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRptLM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRptLM, ref print.RptLM, ref btSave, skip);
		}

		private void tbRptRM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRptRM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRptRM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRptRM, print.RptRM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRptRM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRptRM, ref print.RptRM, ref btSave, skip);
		}

		private void tbRptTM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRptTM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRptTM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRptTM, print.RptTM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRptTM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRptTM, ref print.RptTM, ref btSave, skip);
		}

		private void tbRptBM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRptBM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRptBM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRptBM, print.RptBM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRptBM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRptBM, ref print.RptBM, ref btSave, skip);
		}

		private void tbRptPrevLM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRptPrevLM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRptPrevLM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRptPrevLM, print.RptPrevLM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRptPrevLM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRptPrevLM, ref print.RptPrevLM, ref btSave, skip);
		}

		private void tbRptPrevRM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRptPrevRM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRptPrevRM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRptPrevRM, print.RptPrevRM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRptPrevRM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRptPrevRM, ref print.RptPrevRM, ref btSave, skip);
		}

		private void tbRptPrevTM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRptPrevTM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRptPrevTM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRptPrevTM, print.RptPrevTM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRptPrevTM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRptPrevTM, ref print.RptPrevTM, ref btSave, skip);
		}

		private void tbRptPrevBM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRptPrevBM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRptPrevBM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRptPrevBM, print.RptPrevBM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRptPrevBM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRptPrevBM, ref print.RptPrevBM, ref btSave, skip);
		}

		/// <summary>
		/// Rem margins, printed then preview, bound the same way.
		/// </summary>
		private void tbRemLM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRemLM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRemLM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRemLM, print.RemLM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRemLM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRemLM, ref print.RemLM, ref btSave, skip);
		}

		private void tbRemRM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRemRM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRemRM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRemRM, print.RemRM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRemRM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRemRM, ref print.RemRM, ref btSave, skip);
		}

		private void tbRemTM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRemTM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRemTM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRemTM, print.RemTM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRemTM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRemTM, ref print.RemTM, ref btSave, skip);
		}

		private void tbRemBM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRemBM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRemBM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRemBM, print.RemBM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRemBM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRemBM, ref print.RemBM, ref btSave, skip);
		}

		private void tbRemPrevLM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRemPrevLM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRemPrevLM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRemPrevLM, print.RemPrevLM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRemPrevLM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRemPrevLM, ref print.RemPrevLM, ref btSave, skip);
		}

		private void tbRemPrevRM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRemPrevRM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRemPrevRM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRemPrevRM, print.RemPrevRM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRemPrevRM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRemPrevRM, ref print.RemPrevRM, ref btSave, skip);
		}

		private void tbRemPrevTM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRemPrevTM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRemPrevTM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRemPrevTM, print.RemPrevTM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRemPrevTM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRemPrevTM, ref print.RemPrevTM, ref btSave, skip);
		}

		private void tbRemPrevBM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbRemPrevBM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbRemPrevBM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbRemPrevBM, print.RemPrevBM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbRemPrevBM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbRemPrevBM, ref print.RemPrevBM, ref btSave, skip);
		}

		/// <summary>
		/// Stat margins, printed then preview, bound the same way.
		/// </summary>
		private void tbStatLM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStatLM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStatLM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStatLM, print.StatLM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStatLM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStatLM, ref print.StatLM, ref btSave, skip);
		}

		private void tbStatRM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStatRM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStatRM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStatRM, print.StatRM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStatRM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStatRM, ref print.StatRM, ref btSave, skip);
		}

		private void tbStatTM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStatTM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStatTM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStatTM, print.StatTM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStatTM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStatTM, ref print.StatTM, ref btSave, skip);
		}

		private void tbStatBM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStatBM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStatBM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStatBM, print.StatBM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStatBM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStatBM, ref print.StatBM, ref btSave, skip);
		}

		private void tbStatPrevLM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStatPrevLM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStatPrevLM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStatPrevLM, print.StatPrevLM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStatPrevLM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStatPrevLM, ref print.StatPrevLM, ref btSave, skip);
		}

		private void tbStatPrevRM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStatPrevRM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStatPrevRM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStatPrevRM, print.StatPrevRM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStatPrevRM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStatPrevRM, ref print.StatPrevRM, ref btSave, skip);
		}

		private void tbStatPrevTM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStatPrevTM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStatPrevTM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStatPrevTM, print.StatPrevTM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStatPrevTM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStatPrevTM, ref print.StatPrevTM, ref btSave, skip);
		}

		private void tbStatPrevBM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbStatPrevBM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbStatPrevBM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbStatPrevBM, print.StatPrevBM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbStatPrevBM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbStatPrevBM, ref print.StatPrevBM, ref btSave, skip);
		}

		/// <summary>
		/// Pdf margins have no preview set; only the four printed margins exist.
		/// </summary>
		private void tbPdfLM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPdfLM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPdfLM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPdfLM, print.PdfLM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbPdfLM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbPdfLM, ref print.PdfLM, ref btSave, skip);
		}

		private void tbPdfRM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPdfRM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPdfRM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPdfRM, print.PdfRM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbPdfRM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbPdfRM, ref print.PdfRM, ref btSave, skip);
		}

		private void tbPdfTM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPdfTM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPdfTM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPdfTM, print.PdfTM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbPdfTM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbPdfTM, ref print.PdfTM, ref btSave, skip);
		}

		private void tbPdfBM_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox(tbPdfBM, pub.set.av.colors.ControlFocus.color);
		}

		private void tbPdfBM_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox(tbPdfBM, print.PdfBM, "f", pub.set.opt.Plus2Numbers);
		}

		private void tbPdfBM_TextChanged(object sender, EventArgs e) {
			pub.rw.TextBoxChanged(tbPdfBM, ref print.PdfBM, ref btSave, skip);
		}

		/// <summary>
		/// Each preview check box maps one-to-one to a flag in print; btSave goes by value, as with
		/// the copy counts.
		/// </summary>
		private void chkPreviewRO_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewRO, ref print.PreviewRO, btSave, skip);
		}

		private void chkPreviewCT_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewCT, ref print.PreviewCT, btSave, skip);
		}

		private void chkPreviewEst_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewEst, ref print.PreviewEst, btSave, skip);
		}

		private void chkPreviewTireEst_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewTireEst, ref print.PreviewTireEst, btSave, skip);
		}

		private void chkPreviewTechWorksheet_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewTechWorksheet, ref print.PreviewTechWorksheet, btSave, skip);
		}

		private void chkPreviewCustStat_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewCustStat, ref print.PreviewCustStat, btSave, skip);
		}

		private void chkPreviewServRem_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewServRem, ref print.PreviewServRem, btSave, skip);
		}

		private void chkPreviewSuppActivity_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewSuppActivity, ref print.PreviewSuppActivity, btSave, skip);
		}

		private void chkPreviewReports_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewReports, ref print.PreviewReports, btSave, skip);
		}

		private void chkPreviewReceipts_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewReceipts, ref print.PreviewReceipts, btSave, skip);
		}

		private void chkPreviewPartKits_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewPartKits, ref print.PreviewPartKits, btSave, skip);
		}

		private void chkPreviewInspect_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewInspect, ref print.PreviewInspect, btSave, skip);
		}

		private void chkPreviewSmog_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewSmog, ref print.PreviewSmog, btSave, skip);
		}

		private void chkPreviewRecall_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewRecall, ref print.PreviewRecall, btSave, skip);
		}

		private void chkPreviewTSBS_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewTSBS, ref print.PreviewTSBS, btSave, skip);
		}

		private void chkPreviewSchedule_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewSchedule, ref print.PreviewSchedule, btSave, skip);
		}

		private void chkPreviewImage_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewImage, ref print.PreviewImage, btSave, skip);
		}

		private void chkPreviewPO_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewPO, ref print.PreviewPO, btSave, skip);
		}

		private void chkPreviewSuppInv_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewSuppInv, ref print.PreviewSuppInv, btSave, skip);
		}

		private void chkPreviewCreditMemo_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewCreditMemo, ref print.PreviewCreditMemo, btSave, skip);
		}

		private void chkPreviewPartCore_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewPartCore, ref print.PreviewPartCore, btSave, skip);
		}

		private void chkPreviewDR_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewDR, ref print.PreviewDR, btSave, skip);
		}

		private void chkPreviewARReport_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewARReport, ref print.PreviewARReport, btSave, skip);
		}

		private void chkPreviewAcctPreExport_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewAcctPreExport, ref print.PreviewAcctPreExport, btSave, skip);
		}

		private void chkPreviewAcctExport_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewAcctExport, ref print.PreviewAcctExport, btSave, skip);
		}

		/// <summary>
		/// The last preview flag; PopFields sets all of these flags in this same order.
		/// </summary>
		private void chkPreviewPDF_CheckedChanged(object sender, EventArgs e) {
			pub.rw.CheckBoxChanged(chkPreviewPDF, ref print.PreviewPDF, btSave, skip);
		}

	}
}
