using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// Moves a customer to another store: shows the current store and lets the user pick the
	/// new one. OK hands the new store's CompanyID back through pub.NewCustLocCoID.
	/// </summary>
	public partial class fChangeLoc : Form {
		private cCust.Customer cust;

		public fChangeLoc(cCust.Customer Cust) {
			InitializeComponent();
			cust = Cust;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				llHelp_LinkClicked(null, null);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fChangeLoc_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			pub.NewCustLocCoID = 0;
			lblCust.Text = pub.cCust.GetCustString(cust, pub.set.opt.FirstLast);
			foreach (cCompany.Company co in pub.arrCo) {
				if (co.CompanyID == cust.CompanyID) tbCurrent.Text = co.CompanyID + " - " + co.CoName;
			}
			pub.cCo.PopCompanyCombo(cbNew, pub.arrCo);
			btChange.Enabled = false;
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.SetToolTip(tbCurrent, ResourcesTT.ttCustChangeLocCurrent);
				pub.set.tt.SetToolTip(cbNew, ResourcesTT.ttCustChangeLocNew);
				pub.set.tt.SetToolTip(btChange, ResourcesTT.ttCustChangeLocChange);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttCustChangeLocClose);
			}
		}

		private void cbNew_SelectedIndexChanged(object sender, EventArgs e) {
			btChange.Enabled = cbNew.SelectedIndex != -1;
		}

		private void btChange_Click(object sender, EventArgs e) {
			pub.NewCustLocCoID = pub.arrCo[cbNew.SelectedIndex].CompanyID;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, Resources.custChangeLocHP);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
