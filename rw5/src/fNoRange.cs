/*
 * Collects a start and end number for a report range. The constructor stores the type. Load uses
 * the type only to choose the group box caption, and any value other than 1 or 2 gets the
 * repair-order caption. OK checks both boxes, beeping and focusing the first bad one. Only when
 * both pass does it write the shared pub values and set DialogResult, which closes the form when
 * it was shown with ShowDialog. Close cancels through CancelButton and leaves pub untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// Asks for a range of numbers for a report: repair orders (type 0), estimates (1) or counter
	/// tickets (2). OK leaves the range in pub.iStart and pub.iEnd.
	/// </summary>
	public partial class fNoRange : Form {
		private const string HELP_FILE = "report_no_range.aspx";
		private int type = 0;

		public fNoRange(int Type) {
			InitializeComponent();
			type = Type;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fNoRange_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			switch (type) {
				case 1: gbRange.Text = rw.dll.Properties.Resources.noRangeEst; break;
				case 2: gbRange.Text = rw.dll.Properties.Resources.noRangeCT; break;
				default: gbRange.Text = rw.dll.Properties.Resources.noRangeRO; break;
			}
			SetToolTips();
		}

		private void fNoRange_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		/// <summary>
		/// Both numbers must be whole numbers and the range must not run backwards.
		/// </summary>
		private void btOK_Click(object sender, EventArgs e) {
			int start, end;
			// Surrounding spaces are trimmed first, and a number outside the int range fails
			// TryParse just like non-numeric text.
			if (!int.TryParse(tbStart.Text.Trim(), out start)) {
				System.Media.SystemSounds.Beep.Play();
				tbStart.Focus();
				return;
			}
			// Equal values pass, so 100 to 100 is a one-number range, while 200 to 100 beeps and
			// focuses End.
			if (!int.TryParse(tbEnd.Text.Trim(), out end) || end < start) {
				System.Media.SystemSounds.Beep.Play();
				tbEnd.Focus();
				return;
			}
			// These values are written only after both checks succeed, so a cancelled or invalid
			// entry never changes them.
			pub.iStart = start;
			pub.iEnd = end;
			DialogResult = DialogResult.OK;
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		/// <summary>
		/// Both boxes share these handlers: Enter tints the box with the configured focus colour
		/// and Leave restores the window colour.
		/// </summary>
		private void tb_Enter(object sender, EventArgs e) {
			((TextBox)sender).BackColor = pub.set.av.colors.ControlFocus.color;
		}

		private void tb_KeyDown(object sender, KeyEventArgs e) {
			// Leaves the judgement of which keys are invalid to the shared helper.
			pub.sdr_forms.BeepOnInvalidNumber(e);
		}

		private void tb_Leave(object sender, EventArgs e) {
			((TextBox)sender).BackColor = Color.FromKnownColor(KnownColor.Window);
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.SetToolTip(tbStart, rw.dll.Properties.ResourcesTT.ttNoRangeStart);
				pub.set.tt.SetToolTip(tbEnd, rw.dll.Properties.ResourcesTT.ttNoRangeEnd);
				pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttNoRangeOK);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttNoRangeClose);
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
