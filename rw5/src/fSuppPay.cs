using System;
using System.Data;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// A payment to a supplier. A new payment pays the chosen unpaid invoices (their remaining
	/// balances, the oldest first when the amount paid is less); an existing one is shown with
	/// its invoices and can be voided. OK means a payment was saved.
	/// </summary>
	public partial class fSuppPay : Form {
		private const string HELP_FILE = "supp_pay.aspx";
		private cSupplier.Supplier supp;
		private cSuppPay.SupplierPayment pay;
		private cInvoice.SupplierInvoice[] arrInv = null;
		private bool skip = false;

		public fSuppPay(cSupplier.Supplier Supp, cSuppPay.SupplierPayment Pay) {
			InitializeComponent();
			supp = Supp;
			pay = Pay;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fSuppPay_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			lblSupp.Text = supp.CoName;
			skip = true;
			if (pay.PaymentID == 0) {
				pay.supp = supp;
				pay.CompanyID = pub.co.CompanyID;
				pay.Date = DateTime.Now.ToShortDateString();
				pay.emp = pub.login.emp;
				arrInv = pub.cInvoice.GetInvoiceArray(pub.CID, pub.co.CompanyID, supp.SupplierID, true, pub.rwCnnHx.cnn, false, ref pub.err);
				chkVoid.Enabled = false;
			} else {
				arrInv = pub.cInvoice.GetInvoiceArrayFromPayment(pub.CID, pay.CompanyID, supp, pay.PaymentID, pub.rwCnnHx.cnn, false, ref pub.err);
				tbAmount.ReadOnly = true;
				dgv.Enabled = false;
			}
			pub.rw.SetDateTime(dtDate, pay.Date, false, pay.PaymentID);
			tbInfo.Text = pay.Info;
			chkVoid.Checked = pay.Void;
			PopGrid();
			tbAmount.Text = pay.Amount.ToString("f");
			skip = false;
			btPay.Enabled = pay.PaymentID == 0 && arrInv != null;
			tbBalance.Text = supp.stat[0].Balance.ToString("f");
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.SetToolTip(dgv, ResourcesTT.ttPaySuppInvoice);
				pub.set.tt.SetToolTip(tbAmount, ResourcesTT.ttPaySuppAmtPaid);
				pub.set.tt.SetToolTip(dtDate, ResourcesTT.ttPaySuppDate);
				pub.set.tt.SetToolTip(tbInfo, ResourcesTT.ttPaySuppInfo);
				pub.set.tt.SetToolTip(chkVoid, ResourcesTT.ttPaySuppVoid);
				pub.set.tt.SetToolTip(btPay, ResourcesTT.ttPaySuppPay);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPaySuppClose);
			}
		}

		private void PopGrid() {
			dgv.Rows.Clear();
			if (arrInv == null) return;
			foreach (cInvoice.SupplierInvoice inv in arrInv) {
				dgv.Rows.Add(pay.PaymentID == 0, inv.InvNo, pub.sr.FormatDate(inv.InvDate), inv.Total.ToString("f"), inv.RemBal.ToString("f"));
			}
			dgv.ClearSelection();
		}

		/// <summary>
		/// The total remaining on the ticked invoices.
		/// </summary>
		private decimal GetSelTotal() {
			decimal total = 0;
			for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
				if (Convert.ToBoolean(dgv.Rows[i].Cells["Pay"].Value)) total += arrInv[i].RemBal;
			}
			return total;
		}

		private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if (skip || e.RowIndex == -1) return;
			skip = true;
			pay.Amount = GetSelTotal();
			tbAmount.Text = pay.Amount.ToString("f");
			skip = false;
		}

		private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
			if (dgv.IsCurrentCellDirty) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private void btPay_Click(object sender, EventArgs e) {
			if (pay.Amount <= 0) {
				pub.sdr_forms.avMessageBox(this, Resources.msgInvalidData, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				tbAmount.Focus();
				return;
			}
			pay.InvTotal = GetSelTotal();
			pay.Complete = true;
			pay.Updated = DateTime.Now.ToString();
			if (!pub.cSuppPay.SaveSuppPay(pub.CID, pub.co.CompanyID, ref pay, pub.rwCnnHx.cnn, false, ref pub.err)) return;
			// The amount goes to the ticked invoices in their order until it is used up.
			decimal left = pay.Amount;
			for (int i = 0; i <= dgv.Rows.Count - 1 && left > 0; i++) {
				if (!Convert.ToBoolean(dgv.Rows[i].Cells["Pay"].Value)) continue;
				decimal applied = Math.Min(left, arrInv[i].RemBal);
				arrInv[i].RemBal -= applied;
				arrInv[i].Paid = arrInv[i].RemBal == 0;
				arrInv[i].PaymentID = pay.PaymentID;
				left -= applied;
				pub.cInvoice.SaveInvoice(pub.CID, arrInv[i].CompanyID, ref arrInv[i], pub.rwCnnHx.cnn, false, ref pub.err);
			}
			pub.suppPay = pay;
			pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
			DialogResult = DialogResult.OK;
			Close();
		}

		private void chkVoid_CheckedChanged(object sender, EventArgs e) {
			if (skip || pay.PaymentID == 0) return;
			pay.Void = chkVoid.Checked;
			pub.cSuppPay.SaveSuppPay(pub.CID, pay.CompanyID, ref pay, pub.rwCnnHx.cnn, false, ref pub.err);
			pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
			DialogResult = DialogResult.OK;
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void TextBox_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
		}

		private void TextBox_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox((TextBox)sender);
		}

		private void tbAmount_TextChanged(object sender, EventArgs e) {
			if (!skip && pub.sr.IsNumeric(tbAmount.Text)) pay.Amount = Convert.ToDecimal(tbAmount.Text);
		}

		private void tbInfo_TextChanged(object sender, EventArgs e) {
			if (!skip) pay.Info = tbInfo.Text;
		}

		private void dtDate_ValueChanged(object sender, EventArgs e) {
			if (!skip) pay.Date = dtDate.Value.ToShortDateString();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
