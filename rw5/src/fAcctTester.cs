using System;
using System.Windows.Forms;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// Tries the accounting link of the account settings: Desktop reads the chart of accounts of
	/// the desktop package, Online sends test documents to the online service with the shop's
	/// keys. The accounting settings screen comes back when this one closes.
	/// </summary>
	public partial class fAcctTester : Form {
		private const string HELP_FILE = "set_acct.aspx";

		public fAcctTester() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fAcctTester_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			btDesktop.Enabled = pub.set.acct.Software == 2;
			btOnline.Enabled = pub.set.acct.Software == 3;
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttAcctTester);
			}
		}

		private void fAcctTester_FormClosing(object sender, FormClosingEventArgs e) {
			if (pub.fAcctSet != null) pub.fAcctSet.Visible = true;
		}

		private void Log(string line) {
			tbLog.AppendText(DateTime.Now.ToLongTimeString() + "  " + line + Environment.NewLine);
		}

		private void btDesktop_Click(object sender, EventArgs e) {
			Cursor.Current = Cursors.WaitCursor;
			Log(btDesktop.Text.Replace("&", "") + ": " + (pub.cQB.ReadAccountsDesktop() ? Resources.sSuccess : Resources.acctExportNoQBDesktop));
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// A bill, a journal entry and a payment, each reported with the error it met.
		/// </summary>
		private void btOnline_Click(object sender, EventArgs e) {
			Cursor.Current = Cursors.WaitCursor;
			string err = null;
			pub.cQB.TestOnlineQBBill(pub.set.acct.qbConnect, false, ref err);
			Log("Bill: " + (string.IsNullOrEmpty(err) ? Resources.sSuccess : err));
			err = null;
			pub.cQB.TestOnlineQBJournal(pub.set.acct.qbConnect, false, ref err);
			Log("Journal: " + (string.IsNullOrEmpty(err) ? Resources.sSuccess : err));
			err = null;
			pub.cQB.TestOnlineQBPayment(pub.set.acct.qbConnect, false, ref err);
			Log("Payment: " + (string.IsNullOrEmpty(err) ? Resources.sSuccess : err));
			Cursor.Current = Cursors.Default;
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}
	}
}
