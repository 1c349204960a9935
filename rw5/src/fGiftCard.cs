using System;
using System.Windows.Forms;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// Gift cards through the card processor's secure-post screen: issue, add value, balance
	/// inquiry and deactivate. Issuing, adding and deactivating ask for their own access.
	/// </summary>
	public partial class fGiftCard : Form {
		public fGiftCard() {
			InitializeComponent();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				llHelp_LinkClicked(null, null);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fGiftCard_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
		}

		/// <summary>
		/// Action: 1 issue, 2 add value, 3 balance inquiry, 4 deactivate. The processor's answer
		/// is shown as it comes.
		/// </summary>
		private void GiftCard(int Action) {
			string request = pub.merchPartners.GetShowGiftCardInit(pub.CID, pub.co.CompanyID, Action, pub.set.misc.CCID, pub.set.misc.CCSubID, pub.app.DebugPath, false, ref pub.err);
			string response = pub.atsSecurePostUI.ShowGiftCard(request);
			tbResult.Text = response;
		}

		private void btIssue_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "giftCardIssue", Resources.merchPartSecIssue)) GiftCard(1);
		}

		private void btAdd_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "giftCardAdd", Resources.merchPartSecAdd)) GiftCard(2);
		}

		private void btBalance_Click(object sender, EventArgs e) {
			GiftCard(3);
		}

		private void btDeactivate_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "giftCardDeactivate", Resources.merchPartSecDeactivate)) GiftCard(4);
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, Resources.merchPartnersGiftCardHP);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
