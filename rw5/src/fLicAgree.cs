/*
 * Shows the licence text read from an embedded resource and can print it. In Init mode ticking the
 * accept box enables OK, which ends the dialog with OK. Printing keeps its state in arrLine and
 * iLine across PrintPage calls: the first page wraps the whole text into lines, each page draws as
 * many as fit, and the array is cleared after the last page so a later print starts over.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// Shows the licence agreement (the embedded rw5.license.txt). At startup (Init) it must be
	/// accepted: OK stays disabled until the box is checked, and Close ends the program. From the
	/// About window it is only shown.
	/// </summary>
	public partial class fLicAgree : Form {
		private const string HELP_FILE = "main_license_agreement.aspx";
		/// <summary>
		/// Manifest resource name read by ReadLicenseAgree; it must match the embedded resource's
		/// full name.
		/// </summary>
		private const string LICENSE_FILE = "rw5.license.txt";
		private bool init = false;
		/// <summary>
		/// True during Load so the accept box's handler plays no sound.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Wrapped lines of the current print job; null between jobs, which tells pDocLic_PrintPage
		/// to wrap the text again.
		/// </summary>
		private string[] arrLine = null;
		/// <summary>
		/// Index of the next line to print, carried from one page to the next.
		/// </summary>
		private int iLine = 0;

		public fLicAgree(bool Init) {
			InitializeComponent();
			init = Init;
			if (!init) {
				// Shown from About: nothing to accept, Close is the only way out.
				chkAccept.Visible = false;
				btOK.Visible = false;
				// Close moves up into OK's place.
				btClose.Top = btOK.Top;
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fLicAgree_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			skip = true;
			ReadLicenseAgree();
			// OK starts disabled until the box is ticked.
			btOK.Enabled = false;
			skip = false;
			SetToolTips();
		}

		private void fLicAgree_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void chkAccept_CheckedChanged(object sender, EventArgs e) {
			// OK follows the tick, so unticking disables it again.
			btOK.Enabled = chkAccept.Checked;
			if (!skip) {
				pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAccept.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
			}
		}

		private void btOK_Click(object sender, EventArgs e) {
			// Setting DialogResult closes the modal dialog with OK.
			DialogResult = DialogResult.OK;
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			PrintDialog dlgPrint = new PrintDialog();
			try {
				PrintDocument pDoc = new PrintDocument();
				pDoc.PrintPage += new PrintPageEventHandler(pDocLic_PrintPage);
				dlgPrint.Document = pDoc;
				// Printing goes ahead only when the print dialog is confirmed; the chosen printer
				// settings are copied to the document.
				if (dlgPrint.ShowDialog(this) == DialogResult.OK) {
					pDoc.PrinterSettings = dlgPrint.PrinterSettings;
					pDoc.Print();
				}
				pDoc.Dispose();
			} catch (Exception ex) {
				pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}
			dlgPrint.Dispose();
		}

		/// <summary>
		/// Prints the agreement wrapped to the page width, one 20-point line after another, and
		/// carries on on the next page where the last one stopped.
		/// </summary>
		private void pDocLic_PrintPage(object sender, PrintPageEventArgs e) {
			int top = 50;
			int left = 50;
			// Margins are 50 from the top and left and 75 from the right and bottom, in the
			// page-bounds units.
			int right = e.PageBounds.Width - 75;
			int bottom = e.PageBounds.Height - 75;
			if (arrLine == null) {
				int count = pub.print.GetMultiLineCount(e, top, tbLic.Text, pub.print.FONT_12, left, right, false, ref pub.err);
				// The line count comes first and sizes the array; zero lines gives an empty array
				// and one blank page.
				arrLine = count == 0 ? new string[0] : pub.print.GetMultiLineArray(e, top, tbLic.Text, pub.print.FONT_12, left, right, count, false, ref pub.err);
				iLine = 0;
			}
			int y = top;
			// A line is drawn while y < bottom - 20, e.g. height 1100 gives bottom 1025, so lines
			// go at 50, 70, … 990: 48 a page.
			while (iLine < arrLine.Length && y < bottom - 20) {
				e.Graphics.DrawString(arrLine[iLine], pub.print.FONT_12, Brushes.Black, left, y);
				iLine++;
				y += 20;
			}
			// More pages while lines remain; after the last, arrLine is cleared so the next print
			// wraps afresh.
			e.HasMorePages = iLine < arrLine.Length;
			if (!e.HasMorePages) arrLine = null;
		}

		/// <summary>
		/// A missing resource is trapped and leaves the box empty.
		/// </summary>
		private void ReadLicenseAgree() {
			try {
				using (Stream f = Assembly.GetExecutingAssembly().GetManifestResourceStream(LICENSE_FILE))
				using (StreamReader sr = new StreamReader(f)) {
					// CRLF first becomes LF so it is not doubled, then every LF becomes
					// Environment.NewLine, so mixed line ends show alike.
					tbLic.Text = sr.ReadToEnd().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
				}
				// Puts the caret at the start of the text.
				tbLic.SelectionStart = 0;
			} catch (Exception ex) {
				pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
			}
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// The ToolTip is shared by the program's forms, so other forms' tips are cleared
				// first.
				pub.set.tt.RemoveAll();
				pub.set.tt.SetToolTip(tbLic, rw.dll.Properties.ResourcesTT.ttLicInfo);
				pub.set.tt.SetToolTip(chkAccept, rw.dll.Properties.ResourcesTT.ttLicAccept);
				pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttLicOK);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttLicClose);
				pub.set.tt.SetToolTip(llPrint, rw.dll.Properties.ResourcesTT.ttLicPrint);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
