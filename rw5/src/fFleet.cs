/*
 * Edits a fleet customer's pricing fields in place. The load handler fills the controls from the
 * customer object while skip is raised. After that, each change handler writes the edited value
 * straight back into that same object and sets changed. Closing always hands the object to
 * pub.cust, and the close button turns changed into OK or Cancel. F1 and the help link open the
 * same help anchor.
 */
using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// A fleet customer's pricing: labor rate and discount, part and tire markups and discounts,
	/// the shop-supply and hazardous-waste charges, wholesale and outside-sales terms and the
	/// fleet notes. Changes go into the customer at once and come back through pub.cust; OK
	/// means something changed.
	/// </summary>
	public partial class fFleet : Form {
		private const string HELP_FILE = "cust_edit.aspx";
		private cCust.Customer cust;
		/// <summary>
		/// Raised while the load handler fills the controls, so the change handlers ignore those
		/// programmatic events and neither overwrite the customer nor mark it changed.
		/// </summary>
		private bool skip = false;

		public fFleet(cCust.Customer Cust) {
			InitializeComponent();
			cust = Cust;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#fleet");
				// Returning true consumes F1, so base key handling never sees it as well.
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fFleet_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			skip = true;
			Text = Resources.custFleet + " - " + pub.cCust.GetCustString(cust, pub.set.opt.FirstLast);
			tbLaborRate.Text = cust.LaborRate.ToString("f");
			tbLaborDisc.Text = cust.LaborDiscount.ToString("f");
			tbPartMU.Text = cust.PartMarkup.ToString("f");
			tbPartDisc.Text = cust.PartDiscount.ToString("f");
			tbTireMU.Text = cust.TireMarkup.ToString("f");
			tbTireDisc.Text = cust.TireDiscount.ToString("f");
			chkNoMP.Checked = cust.DontChargeMP;
			chkNoHazWaste.Checked = cust.DontChargeHazWaste;
			chkWholesale.Checked = cust.Wholesale;
			chkOutsideSales.Checked = cust.OutsideSales;
			tbSalesperson.Text = cust.Salesperson;
			tbNotes.Text = cust.FleetNotes;
			skip = false;
			SetToolTips();
		}

		private void fFleet_FormClosing(object sender, FormClosingEventArgs e) {
			// Runs on every close, Cancel included, so edits already written into cust reach
			// pub.cust either way.
			pub.cust = cust;
		}


		private void Decimal_TextChanged(object sender, EventArgs e) {
			if (skip) return;
			TextBox tb = (TextBox)sender;
			// Text that IsNumeric rejects, such as a box emptied mid-edit, becomes 0, so clearing
			// tbPartMU sets PartMarkup to 0 at once.
			decimal d = pub.sr.IsNumeric(tb.Text) ? Convert.ToDecimal(tb.Text) : 0;
			// Only LaborRate keeps decimal precision; the other five properties receive the value
			// narrowed to float.
			if (tb == tbLaborRate) cust.LaborRate = d;
			else if (tb == tbLaborDisc) cust.LaborDiscount = (float)d;
			else if (tb == tbPartMU) cust.PartMarkup = (float)d;
			else if (tb == tbPartDisc) cust.PartDiscount = (float)d;
			else if (tb == tbTireMU) cust.TireMarkup = (float)d;
			else if (tb == tbTireDisc) cust.TireDiscount = (float)d;
			changed = true;
		}

		private void Text_TextChanged(object sender, EventArgs e) {
			if (skip) return;
			// Any sender other than tbSalesperson is taken as tbNotes.
			if (sender == tbSalesperson) cust.Salesperson = tbSalesperson.Text;
			else cust.FleetNotes = tbNotes.Text;
			changed = true;
		}

		private void Check_CheckedChanged(object sender, EventArgs e) {
			if (skip) return;
			// All four flags are copied on every toggle, so one handler serves every check box.
			cust.DontChargeMP = chkNoMP.Checked;
			cust.DontChargeHazWaste = chkNoHazWaste.Checked;
			cust.Wholesale = chkWholesale.Checked;
			cust.OutsideSales = chkOutsideSales.Checked;
			changed = true;
		}

		/// <summary>
		/// Set by any handler once skip is off and never cleared, so changing a value and typing
		/// the old one back still yields OK.
		/// </summary>
		private bool changed = false;

		private void TextBox_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
		}

		private void TextBox_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox((TextBox)sender);
		}

		private void btClose_Click(object sender, EventArgs e) {
			DialogResult = changed ? DialogResult.OK : DialogResult.Cancel;
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#fleet");
		}

		private void SetToolTips() {
			// With tooltips switched off in the options, no control gets one.
			if (!pub.set.opt.ShowToolTips) return;
			pub.set.tt.SetToolTip(tbLaborRate, ResourcesTT.ttFleetLaborRate);
			pub.set.tt.SetToolTip(tbLaborDisc, ResourcesTT.ttFleetLaborDisc);
			pub.set.tt.SetToolTip(tbPartMU, ResourcesTT.ttFleetPartMU);
			pub.set.tt.SetToolTip(tbPartDisc, ResourcesTT.ttFleetPartDisc);
			pub.set.tt.SetToolTip(tbTireMU, ResourcesTT.ttFleetTireMU);
			pub.set.tt.SetToolTip(tbTireDisc, ResourcesTT.ttFleetTireDisc);
			pub.set.tt.SetToolTip(chkNoMP, ResourcesTT.ttFleetNoMP);
			pub.set.tt.SetToolTip(chkNoHazWaste, ResourcesTT.ttFleetNoHazWaste);
			pub.set.tt.SetToolTip(chkWholesale, ResourcesTT.ttFleetWholesale);
			pub.set.tt.SetToolTip(chkOutsideSales, ResourcesTT.ttFleetOutsideSales);
			pub.set.tt.SetToolTip(tbSalesperson, ResourcesTT.ttFleetSalesperson);
			pub.set.tt.SetToolTip(tbNotes, ResourcesTT.ttFleetNotes);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttFleetClose);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
