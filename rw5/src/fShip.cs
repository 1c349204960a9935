/*
 * Edits the ship-to fields of one customer object in place, with the form as a thin view over it.
 * Load fills the state and country lists and the zip and phone masks, then PopFields writes the
 * customer into the controls while the skip flag is raised. The check box and text handlers go the
 * other way, from controls into the customer, and both set changed. Closing hands the edited
 * object to pub.cust whatever button is used.
 */
using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The customer's ship-to address. "Same as" takes the customer's own name and address.
	/// Changes go into the customer at once and come back through pub.cust; OK means something
	/// changed.
	/// </summary>
	public partial class fShip : Form {
		private const string HELP_FILE = "cust_edit.aspx";
		private const string PRINT_DOC_LABEL = "ShipLabel.pdf";
		/// <summary>
		/// Every handler reads and writes this field; FormClosing is the only place it leaves the
		/// form.
		/// </summary>
		private cCust.Customer cust;
		/// <summary>
		/// True only inside PopFields, so the CheckedChanged and TextChanged events its assignments
		/// raise return at once; without it, just opening the form would set changed and Close
		/// would report OK.
		/// </summary>
		private bool skip = false;
		/// <summary>
		/// Never reset once set, so it means at least one edit happened, even if the user later
		/// typed the old values back.
		/// </summary>
		private bool changed = false;

		public fShip(cCust.Customer Cust) {
			InitializeComponent();
			cust = Cust;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#ship");
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fShip_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			pub.cState.PopStateCombo(cbShipState, pub.set.state, true);
			pub.cCountry.PopCountryCombo(cbShipCountry, pub.set.country, 2);
			mtbShipZip.Mask = pub.set.misc.mask.ZipCode;
			mtbShipPhone.Mask = pub.set.misc.mask.PhoneNo;
			// Runs after the lists and masks are set, so the customer's text goes into controls
			// that already have their items and masks.
			PopFields();
			SetToolTips();
		}

		private void PopFields() {
			skip = true;
			chkShipSameAs.Checked = cust.ShipSameAs;
			tbShipName.Text = cust.ShipName;
			tbShipCo.Text = cust.ShipCo;
			tbShipAdd1.Text = cust.ShipAdd1;
			tbShipAdd2.Text = cust.ShipAdd2;
			tbShipCity.Text = cust.ShipCity;
			cbShipState.Text = cust.ShipState;
			mtbShipZip.Text = cust.ShipZip;
			cbShipCountry.Text = cust.ShipCountry;
			mtbShipPhone.Text = cust.ShipPhone;
			// While "same as" is on, the fields mirror the customer's own address and cannot be
			// edited.
			pnlShip.Enabled = !cust.ShipSameAs;
			skip = false;
		}

		private void fShip_FormClosing(object sender, FormClosingEventArgs e) {
			pub.cust = cust;
		}

		private void chkShipSameAs_CheckedChanged(object sender, EventArgs e) {
			if (skip) return;
			// Unchecking only clears the flag; the copied values stay as the ship-to address until
			// edited.
			cust.ShipSameAs = chkShipSameAs.Checked;
			if (cust.ShipSameAs) {
				// The customer's own name and address are copied into the ship-to fields.
				cust.ShipName = pub.cCust.GetCustString(cust, true);
				cust.ShipCo = cust.Co;
				cust.ShipAdd1 = cust.Add1;
				cust.ShipAdd2 = cust.Add2;
				cust.ShipCity = cust.City;
				cust.ShipState = cust.State;
				cust.ShipZip = cust.Zip;
				cust.ShipCountry = cust.Country;
				cust.ShipPhone = pub.cCust.GetCustFirstPhone(cust);
			}
			changed = true;
			// Refreshes the controls from cust under skip, so the copied values appear without
			// Field_TextChanged copying them straight back.
			PopFields();
		}

		private void Field_TextChanged(object sender, EventArgs e) {
			if (skip) return;
			// Shared by all fields, it copies every control rather than only the sender, so any
			// one keystroke rewrites all nine ship-to values from the screen.
			cust.ShipName = tbShipName.Text;
			cust.ShipCo = tbShipCo.Text;
			cust.ShipAdd1 = tbShipAdd1.Text;
			cust.ShipAdd2 = tbShipAdd2.Text;
			cust.ShipCity = tbShipCity.Text;
			cust.ShipState = cbShipState.Text;
			cust.ShipZip = mtbShipZip.Text;
			cust.ShipCountry = cbShipCountry.Text;
			cust.ShipPhone = mtbShipPhone.Text;
			changed = true;
		}

		private void TextBox_Enter(object sender, EventArgs e) {
			// Any sender that is neither a TextBox nor a ComboBox is cast to MaskedTextBox, so
			// only those three control types may be wired to this handler and to TextBox_Leave.
			if (sender is TextBox) pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
			else if (sender is ComboBox) pub.rw.EnterCombo((ComboBox)sender, pub.set.av.colors.ControlFocus.color);
			else pub.rw.EnterMaskedTextBox((MaskedTextBox)sender, null, pub.set.av.colors.ControlFocus.color);
		}

		private void TextBox_Leave(object sender, EventArgs e) {
			if (sender is TextBox) pub.rw.LeaveTextBox((TextBox)sender);
			else if (sender is ComboBox) pub.rw.LeaveCombo((ComboBox)sender);
			else pub.rw.LeaveMaskedTextBox((MaskedTextBox)sender, null);
		}

		private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// The shipping label: name, company, address, city, state and zip.
			string label = cust.ShipName + '\t';
			// The company part is added only when set. With no company the label is name, tab,
			// combined address, tab, then "city, state zip".
			if (!string.IsNullOrEmpty(cust.ShipCo)) label += cust.ShipCo + '\t';
			label += pub.cCust.CombineAddress(cust.ShipAdd1, cust.ShipAdd2) + '\t' + cust.ShipCity + ", " + cust.ShipState + " " + cust.ShipZip;
			pub.label.ShowLabelWizard(new string[] { label }, false, false, PRINT_DOC_LABEL, pub.set.printSettings.LabelPrinter, pub.set.printSettings.LabelTemplateID, pub.app.ExePath);
		}

		private void btClose_Click(object sender, EventArgs e) {
			// Leaving with Esc or the title bar sets no result here, yet FormClosing still passes
			// the edits on.
			DialogResult = changed ? DialogResult.OK : DialogResult.Cancel;
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, "#ship");
		}

		private void SetToolTips() {
			// With tooltips turned off, none are attached.
			if (!pub.set.opt.ShowToolTips) return;
			pub.set.tt.SetToolTip(chkShipSameAs, ResourcesTT.ttCustShipSameAs);
			pub.set.tt.SetToolTip(tbShipName, ResourcesTT.ttCustShipName);
			pub.set.tt.SetToolTip(tbShipCo, ResourcesTT.ttCustShipCo);
			pub.set.tt.SetToolTip(tbShipAdd1, ResourcesTT.ttCustShipAdd1);
			pub.set.tt.SetToolTip(tbShipAdd2, ResourcesTT.ttCustShipAdd2);
			pub.set.tt.SetToolTip(tbShipCity, ResourcesTT.ttCustShipCity);
			pub.set.tt.SetToolTip(cbShipState, ResourcesTT.ttCustShipState);
			pub.set.tt.SetToolTip(mtbShipZip, ResourcesTT.ttCustShipZip);
			pub.set.tt.SetToolTip(cbShipCountry, ResourcesTT.ttCustShipCountry);
			pub.set.tt.SetToolTip(mtbShipPhone, ResourcesTT.ttCustShipPhone);
			pub.set.tt.SetToolTip(llPrint, ResourcesTT.ttCustShipPrint);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttCustShipClose);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
