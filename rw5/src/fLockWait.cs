using System;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// Shown before every record lock of the store is released: it counts down WAIT_SECONDS so
	/// that the other workstations can finish saving, then closes by itself. Continue closes it
	/// at once.
	/// </summary>
	public partial class fLockWait : Form {
		private const int WAIT_SECONDS = 10;
		private int seconds = 0;

		public fLockWait() {
			InitializeComponent();
		}

		private void fLockWait_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			pbWait.Maximum = WAIT_SECONDS;
			pbWait.Value = 0;
			tmrWait.Enabled = true;
		}

		private void tmrWait_Tick(object sender, EventArgs e) {
			seconds++;
			pbWait.Value = Math.Min(seconds, pbWait.Maximum);
			if (seconds >= WAIT_SECONDS) {
				tmrWait.Enabled = false;
				DialogResult = DialogResult.OK;
			}
		}

		private void btContinue_Click(object sender, EventArgs e) {
			tmrWait.Enabled = false;
			DialogResult = DialogResult.OK;
		}

		private void fLockWait_FormClosing(object sender, FormClosingEventArgs e) {
			tmrWait.Enabled = false;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
