using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// The cashier: a customer's payment for the finished orders left unpaid (all ticked; the amount goes to them in
	/// their order), or on the account when none is ticked. What is tendered above the balance due is the change. A
	/// card goes through the card processor and nothing is saved unless it approves. The payment (cPayment.SavePayment,
	/// with its statement row) lowers each order's remaining balance, marks it paid when nothing remains, and the
	/// customer's balance is read again from the statement; cash and checks go into the cash drawer. Opened from the
	/// cashier list (fCustSel in cashier mode), which is read again when this closes, and fCustEdit's Cashier.
	/// </summary>
	public partial class fCashier : Form {
		private const string PRINT_DOC_PAY = "Payment.pdf";
		private cCust.Customer cust;
		private cRO.ROList[] arrRO = null;
		// a field, not a local: the payment holds an order (44 KB), near Mono's interpreter limit of 64 KB of locals
		private cPayment.Payment pay;
		private bool skip = false;

		public fCashier(cCust.Customer Cust) {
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

		private void fCashier_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgv.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgv.RowTemplate.Height = pub.RowHeight;
			lblCust.Text = pub.cCust.GetCustString(cust, pub.set.opt.FirstLast);
			pub.cPayMethod.PopPayMethodCombo(cbPayMethod, pub.set.arrPayMethod);
			pub.cEmp.PopEmpCombo(cbEmp, pub.arrEmp, pub.co.CompanyID, true, true, false, false, pub.set.opt.FirstLast);
			cust.Balance = pub.cHistoryList.GetCustBalance(pub.CID, cust.CompanyID, cust.CustID, pub.rwCnnHx.cnn, false, ref pub.err);
			tbCurrent.Text = cust.Balance.ToString("f");
			arrRO = pub.cRO.GetCustInvoiceArray(pub.CID, pub.co.CompanyID, cust, false, false, 0, pub.rwCnnHx.cnn, false, ref pub.err);
			skip = true;
			for (int i = 0; arrRO != null && i <= arrRO.Length - 1; i++) {
				string inv = arrRO[i].ROID != 0 ? Resources.sRONum + arrRO[i].ROID : arrRO[i].CTID != 0 ? Resources.sCTNum + arrRO[i].CTID : Resources.sEstNum + arrRO[i].EstID;
				string date = string.IsNullOrEmpty(arrRO[i].DatePosted) ? arrRO[i].DateOut : arrRO[i].DatePosted;
				dgv.Rows.Add(true, inv, pub.sr.FormatDate(date), arrRO[i].Total.ToString("f"), arrRO[i].RemBal.ToString("f"));
			}
			dgv.ClearSelection();
			if (pub.set.opt.DefaultBalanceToCashier) tbAmtPaid.Text = GetDue().ToString("f");
			skip = false;
			ShowAmounts();
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.SetToolTip(lblCust, ResourcesTT.ttCashierCust);
				pub.set.tt.SetToolTip(tbCurrent, ResourcesTT.ttCashierCurrent);
				pub.set.tt.SetToolTip(dgv, ResourcesTT.ttCashierInvoice);
				pub.set.tt.SetToolTip(cbPayMethod, ResourcesTT.ttCashierPayMethod);
				pub.set.tt.SetToolTip(cbEmp, ResourcesTT.ttCashierEmp);
				pub.set.tt.SetToolTip(tbAmtPaid, ResourcesTT.ttCashierAmtPaid);
				pub.set.tt.SetToolTip(tbChange, ResourcesTT.ttCashierChange);
				pub.set.tt.SetToolTip(tbNewBal, ResourcesTT.ttCashierNewBal);
				pub.set.tt.SetToolTip(btSave, ResourcesTT.ttCashierSave);
				pub.set.tt.SetToolTip(btClose, ResourcesTT.ttCashierClose);
				pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
			}
		}

		private void fCashier_FormClosing(object sender, FormClosingEventArgs e) {
			if (pub.fCustSel != null && !pub.fCustSel.IsDisposed) {
				pub.fCustSel.PopGrid();
				pub.fCustSel.Visible = true;
			}
			if (pub.fCashier == this) pub.fCashier = null;
		}

		/// <summary>
		/// The rows of the ticked orders.
		/// </summary>
		private int[] GetTicked() {
			int[] ticked = new int[0];
			for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
				if (Convert.ToBoolean(dgv.Rows[i].Cells["Pay"].Value)) {
					Array.Resize(ref ticked, ticked.Length + 1);
					ticked[ticked.Length - 1] = i;
				}
			}
			return ticked;
		}

		/// <summary>
		/// What the ticked orders have left to pay; with none ticked, the customer's balance.
		/// </summary>
		private decimal GetDue() {
			int[] ticked = GetTicked();
			if (ticked.Length == 0) return cust.Balance;
			decimal due = 0;
			foreach (int i in ticked) due += arrRO[i].RemBal;
			return pub.sr.Round2(due);
		}

		/// <summary>
		/// What is tendered above the balance due is handed back; with nothing due it is all paid in (a credit).
		/// </summary>
		private decimal GetChange(decimal Amount) {
			decimal due = GetDue();
			return Amount > due && due > 0 ? Amount - due : 0;
		}

		private void ShowAmounts() {
			decimal amount = pub.sr.GetNumericValueDecimal(tbAmtPaid.Text);
			decimal change = GetChange(amount);
			tbChange.Text = change.ToString("f");
			tbNewBal.Text = (cust.Balance - (amount - change)).ToString("f");
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Hand, pub.set.av.EnableSpeech);
				return;
			}
			decimal amount = pub.sr.GetNumericValueDecimal(tbAmtPaid.Text);
			if (cbPayMethod.Text == "") {
				pub.sdr_forms.avMessageBox(this, Resources.cashierPayMethodReq, Resources.cashierPayMethodReqCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				cbPayMethod.Focus();
				return;
			}
			if (amount - GetChange(amount) == 0) {
				pub.sdr_forms.avMessageBox(this, Resources.cashierPayNonZero, Resources.cashierPayNonZeroCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				tbAmtPaid.Focus();
				return;
			}
			if (pub.set.opt.ReqEmpCashier && cbEmp.Text == "") {
				pub.sdr_forms.avMessageBox(this, Resources.cashierReqEmp, Resources.cashierReqEmpCap, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				cbEmp.Focus();
				return;
			}
			int[] ticked = GetTicked();
			pay = new cPayment.Payment();
			pay.cust = cust;
			pay.Date = DateTime.Now.ToShortDateString();
			pay.payMethod = pub.cPayMethod.GetPayMethodFromTitle(pub.set.arrPayMethod, cbPayMethod.Text);
			pay.Amount = amount;
			pay.emp = cbEmp.Text != "" ? pub.cEmp.GetEmpFromCode(pub.arrEmp, cbEmp.Text) : pub.login.emp;
			pay.Updated = DateTime.Now.ToString();
			if (ticked.Length == 1) pay.roList = arrRO[ticked[0]];
			if ((pay.payMethod.PayType == 3 || pay.payMethod.PayType == 4) && !ChargeCard()) return;
			pay.Change = GetChange(pay.Amount);
			ApplyPayment(ticked);
			if (!pub.cPayment.SavePayment(pub.CID, pub.co.CompanyID, ref pay, pub.set.arrPayMethodAll, pub.rwCnnHx.cnn, false, ref pub.err)) return;
			if (pay.roList.ROListID != 0) {
				pay.roList.PaymentID = pay.PaymentID;
				pub.cRO.UpdateROList(pub.CID, pay.roList.CompanyID, pay.roList, pub.rwCnnHx.cnn, false, ref pub.err);
			}
			for (int i = 0; pay.arrROList != null && i <= pay.arrROList.Length - 1; i++) {
				pay.arrROList[i].PaymentID = pay.PaymentID;
				pub.cRO.UpdateROList(pub.CID, pay.arrROList[i].CompanyID, pay.arrROList[i], pub.rwCnnHx.cnn, false, ref pub.err);
			}
			cust.Balance = pub.cHistoryList.GetCustBalance(pub.CID, cust.CompanyID, cust.CustID, pub.rwCnnHx.cnn, false, ref pub.err);
			pub.cCust.SaveCust(pub.CID, pub.co.CompanyID, ref cust, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
			pay.cust.Balance = cust.Balance;
			if (pay.payMethod.PayType == 1 || pay.payMethod.PayType == 2) {
				SaveCashTrans();
				pub.cMain.OpenCashDrawer(pub.set.price.CashCommPort);
			}
			pub.sdr_forms.PlaySound(pub.set.av.sound.CashRegister.Play, pub.set.av.sound.CashRegister.Filename);
			if (pub.set.opt.PrintCashierReceipt) PrintReceipt();
			Close();
		}

		/// <summary>
		/// The card processor charges the amount; only its approval lets the payment be saved. Its answer fills the
		/// payment's card fields (and the card's pay method when it names one); any other answer is shown as it comes.
		/// </summary>
		private bool ChargeCard() {
			string request = pub.merchPartners.GetShowCreditCardFormInit(pub.CID, pub.co.CompanyID, pay, pub.set.misc.CCID, pub.set.misc.CCSubID, pub.app.DebugPath, false, ref pub.err);
			string response = pub.atsSecurePostUI.ShowCreditCardForm(request);
			string sig = null;
			int status = 0;
			bool partial = false;
			pub.merchPartners.ReadShowCreditCardFormResponse(pub.CID, pub.co.CompanyID, response, ref pay, ref sig, ref status, ref partial, pub.app.DebugPath, false, ref pub.err);
			if (status != 1) {
				pub.sdr_forms.avMessageBox(this, response, Resources.sMerchPartners, MessageBoxButtons.OK, MessageBoxIcon.Warning, pub.set.av.EnableSpeech);
				return false;
			}
			pay.PaySig = sig;
			cPayMethod.PaymentMethod card = pub.cPayMethod.GetPayMethodFromID(pub.set.arrPayMethodAll, pay.payMethod.PayMethodID);
			if (card.PayMethodID != 0) pay.payMethod = card;
			return true;
		}

		/// <summary>
		/// The amount less the change goes to the ticked orders in their order, the last taking what is left: each
		/// one's remaining balance drops, it is paid when nothing remains, and it is posted when the shop counts it
		/// complete by now (misc.ROComplete 1: a payment made, 2: paid; 0 posted it when finished). One order is the
		/// payment's order, several are its list of orders.
		/// </summary>
		private void ApplyPayment(int[] ticked) {
			decimal left = pay.Amount - pay.Change;
			cRO.ROList[] arr = new cRO.ROList[ticked.Length];
			for (int i = 0; i <= ticked.Length - 1; i++) {
				arr[i] = arrRO[ticked[i]];
				decimal applied = i == ticked.Length - 1 ? left : Math.Min(left, arr[i].RemBal);
				arr[i].RemBal = pub.sr.Round2(arr[i].RemBal - applied);
				arr[i].PaymentMade = true;
				arr[i].Paid = arr[i].RemBal == 0;
				if (string.IsNullOrEmpty(arr[i].DatePosted) && (pub.set.misc.ROComplete == 1 || arr[i].Paid)) arr[i].DatePosted = pay.Date;
				left -= applied;
			}
			if (arr.Length == 1) pay.roList = arr[0];
			else if (arr.Length > 1) pay.arrROList = arr;
		}

		/// <summary>
		/// Cash and checks paid in go into the cash drawer (what stays in it: the amount less the change).
		/// </summary>
		private void SaveCashTrans() {
			cCashTrans.CashTransaction cash = new cCashTrans.CashTransaction();
			cash.pay.PaymentID = pay.PaymentID;
			cash.pay.Date = pay.Date;
			cash.pay.Amount = pay.Amount;
			cash.pay.Change = pay.Change;
			cash.pay.emp = pay.emp;
			cash.pay.Other = lblCust.Text;
			cash.Updated = pay.Updated;
			pub.cCashTrans.SaveCashTrans(pub.CID, pub.co.CompanyID, ref cash, pub.rwCnnHx.cnn, false, ref pub.err);
		}

		private void PrintReceipt() {
			cPayment.ReceiptReport rpt = pub.cPayment.GetReceiptRpt(pay, pub.set.printSettings.ReceiptCopies, false, pub.set.opt.FirstLast, pub.set.misc.SigCapture, false);
			rw.dll.pPrint.PrintDocSettings pd = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, pub.set.printSettings.PreviewReceipts, pub.app.TmpPath + PRINT_DOC_PAY, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			pub.pCust.PrintReceipt(rpt, ref pd, false, ref pub.err);
		}

		private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if (skip || e.RowIndex == -1) return;
			if (pub.set.opt.DefaultBalanceToCashier) tbAmtPaid.Text = GetDue().ToString("f");
			ShowAmounts();
		}

		private void dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
			if (dgv.IsCurrentCellDirty) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private void tbAmtPaid_TextChanged(object sender, EventArgs e) {
			if (!skip) ShowAmounts();
		}

		private void TextBox_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
		}

		private void TextBox_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox((TextBox)sender);
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, Resources.cashierHP);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
