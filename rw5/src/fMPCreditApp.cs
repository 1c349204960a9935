using System;
using System.Windows.Forms;

namespace rw5 {
	public partial class fMPCreditApp : Form {
		rw.dll.cCust.Customer cust = new rw.dll.cCust.Customer();
		/// <summary>
		/// Has five slots, one per button, and GetCodeFromTitle reads all of them.
		/// </summary>
		rw.dll.cMerchPartners.CreditAppData[] mpCreditApp = new rw.dll.cMerchPartners.CreditAppData[5];
		const string HELP_FILE = "partners_mp_cc_credit_app.aspx";

		#region Constructors
		public fMPCreditApp(rw.dll.cCust.Customer Cust) {
			InitializeComponent();

			cust = Cust;

			SetUpForm();   // Set the form up for use
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// F1 opens the same help page as the Help link. Returning true marks the key as handled.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			Keys key = (keyData);
			switch (key) {
				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);

					return true;
			}

			return false;
		}
		#endregion

		#region Events
		private void btCreditApp1_Click(object sender, EventArgs e) {
			// Each button is checked under its own access key, from "creditApp1" to "creditApp5",
			// at the signed-in employee's access level. Nothing further happens if the check
			// fails.
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "creditApp1", rw.dll.Properties.Resources.merchPartSecCreditApp)) {
				string code = GetCodeFromTitle(btCreditApp1.Text);

				string xmlRequest = pub.merchPartners.GetShowCreditAppInit(pub.CID, pub.co.CompanyID, cust, code, pub.set.misc.CCID, pub.set.misc.CCSubID, pub.app.DebugPath, false, ref pub.err);

            string xmlResponse = null;
            // The "CFNA" code opens its own application screen. Every other code goes through the
            // general one.
            if (code == "CFNA") {
               xmlResponse = pub.atsSecurePostUI.ShowCFNACreditApplication(xmlRequest);
            }
            else {
               xmlResponse = pub.atsSecurePostUI.ShowCreditApplication(xmlRequest);
            }

            // Starts at 0, so the dialog closes only when ReadShowCreditAppResponse sets it to
            // exactly 1. Any other value leaves the form open for another try.
            int postOK = 0;
				// The button text is passed as the title, so it must still match what SetUpForm
				// assigned.
				pub.merchPartners.ReadShowCreditAppResponse(pub.CID, pub.co.CompanyID, xmlResponse, ref cust, btCreditApp1.Text, ref postOK, pub.app.DebugPath, false, ref pub.err);

				if (postOK == 1) {
					// The customer is saved before it is published to pub.cust, so other code only
					// sees the record after the save has run.
					pub.cCust.SaveCust(pub.CID, cust.CompanyID, ref cust, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

					pub.cust = cust;
					// DialogResult is set before Close so the caller receives OK rather than the
					// Cancel of btClose.
					DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		private void btCreditApp2_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "creditApp2", rw.dll.Properties.Resources.merchPartSecCreditApp)) {
				string code = GetCodeFromTitle(btCreditApp2.Text);

				string xmlRequest = pub.merchPartners.GetShowCreditAppInit(pub.CID, pub.co.CompanyID, cust, code, pub.set.misc.CCID, pub.set.misc.CCSubID, pub.app.DebugPath, false, ref pub.err);

            string xmlResponse = null;
            if (code == "CFNA") {
               xmlResponse = pub.atsSecurePostUI.ShowCFNACreditApplication(xmlRequest);
            }
            else {
               xmlResponse = pub.atsSecurePostUI.ShowCreditApplication(xmlRequest);
            }

            int postOK = 0;
            pub.merchPartners.ReadShowCreditAppResponse(pub.CID, pub.co.CompanyID, xmlResponse, ref cust, btCreditApp2.Text, ref postOK, pub.app.DebugPath, false, ref pub.err);

            if (postOK == 1) {
					pub.cCust.SaveCust(pub.CID, cust.CompanyID, ref cust, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

					pub.cust = cust;
					DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		private void btCreditApp3_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "creditApp3", rw.dll.Properties.Resources.merchPartSecCreditApp)) {
				string code = GetCodeFromTitle(btCreditApp3.Text);

				string xmlRequest = pub.merchPartners.GetShowCreditAppInit(pub.CID, pub.co.CompanyID, cust, code, pub.set.misc.CCID, pub.set.misc.CCSubID, pub.app.DebugPath, false, ref pub.err);

            string xmlResponse = null;
            if (code == "CFNA") {
               xmlResponse = pub.atsSecurePostUI.ShowCFNACreditApplication(xmlRequest);
            }
            else {
               xmlResponse = pub.atsSecurePostUI.ShowCreditApplication(xmlRequest);
            }

            int postOK = 0;
            pub.merchPartners.ReadShowCreditAppResponse(pub.CID, pub.co.CompanyID, xmlResponse, ref cust, btCreditApp3.Text, ref postOK, pub.app.DebugPath, false, ref pub.err);

            if (postOK == 1) {
					pub.cCust.SaveCust(pub.CID, cust.CompanyID, ref cust, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

					pub.cust = cust;
					DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		private void btCreditApp4_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "creditApp4", rw.dll.Properties.Resources.merchPartSecCreditApp)) {
				string code = GetCodeFromTitle(btCreditApp4.Text);

				string xmlRequest = pub.merchPartners.GetShowCreditAppInit(pub.CID, pub.co.CompanyID, cust, code, pub.set.misc.CCID, pub.set.misc.CCSubID, pub.app.DebugPath, false, ref pub.err);

            string xmlResponse = null;
            if (code == "CFNA") {
               xmlResponse = pub.atsSecurePostUI.ShowCFNACreditApplication(xmlRequest);
            }
            else {
               xmlResponse = pub.atsSecurePostUI.ShowCreditApplication(xmlRequest);
            }

            int postOK = 0;
            pub.merchPartners.ReadShowCreditAppResponse(pub.CID, pub.co.CompanyID, xmlResponse, ref cust, btCreditApp4.Text, ref postOK, pub.app.DebugPath, false, ref pub.err);

            if (postOK == 1) {
					pub.cCust.SaveCust(pub.CID, cust.CompanyID, ref cust, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

					pub.cust = cust;
					DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		private void btCreditApp5_Click(object sender, EventArgs e) {
			if (pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "creditApp5", rw.dll.Properties.Resources.merchPartSecCreditApp)) {
				string code = GetCodeFromTitle(btCreditApp5.Text);

				string xmlRequest = pub.merchPartners.GetShowCreditAppInit(pub.CID, pub.co.CompanyID, cust, code, pub.set.misc.CCID, pub.set.misc.CCSubID, pub.app.DebugPath, false, ref pub.err);

            string xmlResponse = null;
            if (code == "CFNA") {
               xmlResponse = pub.atsSecurePostUI.ShowCFNACreditApplication(xmlRequest);
            }
            else {
               xmlResponse = pub.atsSecurePostUI.ShowCreditApplication(xmlRequest);
            }

            int postOK = 0;
            pub.merchPartners.ReadShowCreditAppResponse(pub.CID, pub.co.CompanyID, xmlResponse, ref cust, btCreditApp5.Text, ref postOK, pub.app.DebugPath, false, ref pub.err);

            if (postOK == 1) {
					pub.cCust.SaveCust(pub.CID, cust.CompanyID, ref cust, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);

					pub.cust = cust;
					DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		private void fMPCreditApp_FormClosing(object sender, FormClosingEventArgs e) {
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void fMPCreditApp_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);

			// Runs on Load, after the constructor has already set the button titles, so each
			// tooltip includes the partner name.
			SetToolTips();  // Set the form tool tips
		}

		private void llHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}
		#endregion

		#region Private Support Functions
		/// <summary>
		/// Maps a button's text back to its partner code by looking for an equal title among the
		/// five slots. The first match wins, so duplicate titles always resolve to the lower slot.
		/// Returns null when no title matches.
		/// </summary>
		private string GetCodeFromTitle(string Title) {
			string code = null;

			for (int x = 0; x <= 4; x++) {
				if (mpCreditApp[x].Title == Title) {
					code = mpCreditApp[x].Code;
					break;
				}
			}

			return code;
		}

		private void SetToolTips() {
			if (pub.set.opt.ShowToolTips) {
				// The tooltip object is shared, so tips left by other forms are cleared first.
				pub.set.tt.RemoveAll();

				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.merchPartnersClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
				pub.set.tt.SetToolTip(btCreditApp1, rw.dll.Properties.ResourcesTT.merchPartnersCreditApp1 + btCreditApp1.Text + rw.dll.Properties.ResourcesTT.merchPartnersCreditApp2);
				pub.set.tt.SetToolTip(btCreditApp2, rw.dll.Properties.ResourcesTT.merchPartnersCreditApp1 + btCreditApp2.Text + rw.dll.Properties.ResourcesTT.merchPartnersCreditApp2);
				pub.set.tt.SetToolTip(btCreditApp3, rw.dll.Properties.ResourcesTT.merchPartnersCreditApp1 + btCreditApp3.Text + rw.dll.Properties.ResourcesTT.merchPartnersCreditApp2);
				pub.set.tt.SetToolTip(btCreditApp4, rw.dll.Properties.ResourcesTT.merchPartnersCreditApp1 + btCreditApp4.Text + rw.dll.Properties.ResourcesTT.merchPartnersCreditApp2);
				pub.set.tt.SetToolTip(btCreditApp5, rw.dll.Properties.ResourcesTT.merchPartnersCreditApp1 + btCreditApp5.Text + rw.dll.Properties.ResourcesTT.merchPartnersCreditApp2);
			}
		}

		/// <summary>
		/// Packs the entries whose Show flag is set into the front of mpCreditApp, keeping their 1
		/// to 5 order, so button N shows the Nth shown entry. For example, if only entries 2 and 4
		/// are shown, slots 0 and 1 hold them and buttons 1 and 2 carry their titles.
		/// </summary>
		private void SetUpForm() {
			int index = 0;
			if (pub.set.misc.creditApp1.Show) {
				mpCreditApp[index] = pub.set.misc.creditApp1;
				index++;
			}
			if (pub.set.misc.creditApp2.Show) {
				mpCreditApp[index] = pub.set.misc.creditApp2;
				index++;
			}
			if (pub.set.misc.creditApp3.Show) {
				mpCreditApp[index] = pub.set.misc.creditApp3;
				index++;
			}
			if (pub.set.misc.creditApp4.Show) {
				mpCreditApp[index] = pub.set.misc.creditApp4;
				index++;
			}
			if (pub.set.misc.creditApp5.Show) {
				mpCreditApp[index] = pub.set.misc.creditApp5;
				index++;
			}

			btCreditApp1.Text = mpCreditApp[0].Title;
			btCreditApp2.Text = mpCreditApp[1].Title;
			btCreditApp3.Text = mpCreditApp[2].Title;
			btCreditApp4.Text = mpCreditApp[3].Title;
			btCreditApp5.Text = mpCreditApp[4].Title;

			// Buttons are hidden from the bottom up, and each hidden one takes 55 pixels off both
			// the form and the panel. With three entries shown, buttons 4 and 5 are hidden and
			// both heights drop by 110.
			if (!mpCreditApp[4].Show) {
				btCreditApp5.Visible = false;
				this.Height -= 55;
				pnlMain.Height -= 55;
			}

			if (!mpCreditApp[3].Show) {
				btCreditApp4.Visible = false;
				this.Height -= 55;
				pnlMain.Height -= 55;
			}

			if (!mpCreditApp[2].Show) {
				btCreditApp3.Visible = false;
				this.Height -= 55;
				pnlMain.Height -= 55;
			}

			if (!mpCreditApp[1].Show) {
				btCreditApp2.Visible = false;
				this.Height -= 55;
				pnlMain.Height -= 55;
			}

			if (!mpCreditApp[0].Show) {
				btCreditApp1.Visible = false;
				this.Height -= 55;
				pnlMain.Height -= 55;
			}
		}
		#endregion

	}
}
