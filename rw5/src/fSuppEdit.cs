/*
 * Fills and lays out the supplier edit form: the supplier's own fields, a history grid whose rows
 * and columns depend on the current `type`, and a grid of per-location supplier data. PopFields
 * copies `supp` and its first stat entry into the controls through the `pub.rw` helpers. PopGrid
 * loads a DataSet and DataView for the chosen history kind, binds `dgv` to it and then calls
 * FormatGrid, which looks columns up by name and so must run after binding. The Get… methods read
 * the selected history row's CompanyID and record ID and load the full record into a shared `pub`
 * object. The `skip` flag is held true while controls are being set in code and cleared at the
 * end.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace rw5
{
	public partial class fSuppEdit : Form
	{

		/// <summary>
		/// Sets headers, widths and formats on `dgv` for the current `type`. Columns are looked up
		/// by name, so this must follow PopGrid's binding; for type 0 it also relies on the
		/// Payment, Charge and Balance columns that PopGrid adds after binding.
		/// </summary>
		private void FormatGrid()
		{
			skip = true;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			// The CompanyID column is shown only when history from all locations is included,
			// because only then can rows come from more than one location.
			if (chkAllLocHx.Checked)
			{
				dgv.Columns["CompanyID"].Visible = true;
				pub.sdr_forms.SetDGVColumn(dgv, "CompanyID", rw.dll.Properties.Resources.sNum,
					true, true, true, 40, 1, null);
			}
			else
			{
				dgv.Columns["CompanyID"].Visible = false;
			}
			// The free-text column gives up 40 pixels when the 40-wide CompanyID column is
			// visible, so the total width stays the same; for type 0, Description is 315 unchecked
			// and 275 checked.
			int width = 0;
			switch (type)
			{
				// Type 0 is the combined history list: the record IDs and Amount are hidden, and
				// the three added columns carry the figures.
				case 0:
					dgv.Columns["HistoryListID"].Visible = false;
					dgv.Columns["InvoiceID"].Visible = false;
					dgv.Columns["PaymentID"].Visible = false;
					dgv.Columns["CreditMemoID"].Visible = false;
					dgv.Columns["Amount"].Visible = false;
					pub.sdr_forms.SetDGVColumn(dgv, "TransDate", rw.dll.Properties.Resources.sDate,
						true, false, false, 90, 2, "MM/dd/yy");
					width = chkAllLocHx.Checked ? 275 : 315;
					pub.sdr_forms.SetDGVColumn(dgv, "Description", rw.dll.Properties.Resources.sDesc,
						true, false, false, width, 0, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Payment", rw.dll.Properties.Resources.sPayCredD,
						true, false, false, 80, 2, "f");
					pub.sdr_forms.SetDGVColumn(dgv, "Charge", rw.dll.Properties.Resources.sChargeD,
						true, false, false, 80, 2, "f");
					pub.sdr_forms.SetDGVColumn(dgv, "Balance", rw.dll.Properties.Resources.sBalanceD,
						true, false, false, 90, 2, "f");
					break;
				// Type 1 lists invoices; the supplier name and void flag are hidden because every
				// row belongs to this supplier.
				case 1:
					dgv.Columns["InvoiceID"].Visible = false;
					dgv.Columns["CoName"].Visible = false;
					dgv.Columns["Void"].Visible = false;
					pub.sdr_forms.SetDGVColumn(dgv, "Paid", rw.dll.Properties.Resources.sPaid,
						true, false, false, 70, 1, null);
					pub.sdr_forms.SetDGVColumn(dgv, "InvDate", rw.dll.Properties.Resources.sDate,
						true, false, false, 90, 2, "MM/dd/yy");
					pub.sdr_forms.SetDGVColumn(dgv, "InvNo", rw.dll.Properties.Resources.sInvoiceNo,
						true, false, false, 150, 0, null);
					pub.sdr_forms.SetDGVColumn(dgv, "Total", rw.dll.Properties.Resources.sTotalD,
						true, false, false, 80, 2, "f");
					width = chkAllLocHx.Checked ? 145 : 185;
					pub.sdr_forms.SetDGVColumn(dgv, "Comments", rw.dll.Properties.Resources.sComments,
						true, false, false, width, 0, null);
					pub.sdr_forms.SetDGVColumn(dgv, "RemBal", rw.dll.Properties.Resources.sRemainingD,
						true, false, false, 80, 2, "f");
					break;
				// Type 2 lists payments; Info gets the leftover width, 445 or 405 when CompanyID
				// is shown.
				case 2:
					dgv.Columns["PaymentID"].Visible = false;
					dgv.Columns["Void"].Visible = false;
					pub.sdr_forms.SetDGVColumn(dgv, "TransDate", rw.dll.Properties.Resources.sDate,
						true, false, false, 90, 2, "MM/dd/yy");
					pub.sdr_forms.SetDGVColumn(dgv, "Amount", rw.dll.Properties.Resources.sAmountD,
						true, false, false, 120, 2, "f");
					width = chkAllLocHx.Checked ? 405 : 445;
					pub.sdr_forms.SetDGVColumn(dgv, "Info", rw.dll.Properties.Resources.sInfo,
						true, false, false, width, 0, null);
					break;
				// Type 3 lists credit memos, with Comments taking 325 or 285 pixels.
				case 3:
					dgv.Columns["CreditMemoID"].Visible = false;
					dgv.Columns["CoName"].Visible = false;
					dgv.Columns["Void"].Visible = false;
					pub.sdr_forms.SetDGVColumn(dgv, "Complete", rw.dll.Properties.Resources.sComplete,
						true, false, false, 70, 1, null);
					pub.sdr_forms.SetDGVColumn(dgv, "CreditNo", rw.dll.Properties.Resources.sCreditNo,
						true, false, false, 90, 0, null);
					pub.sdr_forms.SetDGVColumn(dgv, "CreditDate", rw.dll.Properties.Resources.sDate,
						true, false, false, 90, 2, "MM/dd/yy");
					pub.sdr_forms.SetDGVColumn(dgv, "Amount", rw.dll.Properties.Resources.sAmountD,
						true, false, false, 80, 2, "f");
					width = chkAllLocHx.Checked ? 285 : 325;
					pub.sdr_forms.SetDGVColumn(dgv, "Comments", rw.dll.Properties.Resources.sComments,
						true, false, false, width, 0, null);
					break;
			}
			// The shared grid formatting runs after the per-type column settings.
			this.SetGridFormat();
			skip = false;
		}
		/// <summary>
		/// Lays out the per-location grid bound by PopMLData. CID and SupplierID are hidden.
		/// CompanyID is the only column passed true as the first flag; every other column passes
		/// false for all three flags.
		/// </summary>
		private void FormatMLGrid()
		{
			pub.sdr_forms.GetDataGridViewStyle(dgvMLData);
			dgvMLData.Columns["CID"].Visible = false;
			dgvMLData.Columns["SupplierID"].Visible = false;
			pub.sdr_forms.SetDGVColumn(dgvMLData, "CompanyID", rw.dll.Properties.Resources.sNum, true, false, false, 50, 1, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Contact", rw.dll.Properties.Resources.sContact, false, false, false, 150, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Add1", rw.dll.Properties.Resources.sAdd1, false, false, false, 150, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Add2", rw.dll.Properties.Resources.sAdd2, false, false, false, 80, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "City", rw.dll.Properties.Resources.sCity, false, false, false, 120, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "State", rw.dll.Properties.Resources.sState, false, false, false, 50, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Zip", rw.dll.Properties.Resources.sZip, false, false, false, 70, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Country", rw.dll.Properties.Resources.sCountry, false, false, false, 50, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Phone", rw.dll.Properties.Resources.sMain, false, false, false, 140, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Ext", rw.dll.Properties.Resources.sExt, false, false, false, 50, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Alt", rw.dll.Properties.Resources.sAlt, false, false, false, 140, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Fax", rw.dll.Properties.Resources.sFax, false, false, false, 140, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Email", rw.dll.Properties.Resources.sEmail, false, false, false, 180, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "URL", rw.dll.Properties.Resources.sWebsite, false, false, false, 180, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Account", rw.dll.Properties.Resources.sAccountNo, false, false, false, 100, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "BegBal", rw.dll.Properties.Resources.sBegBal, false, false, false, 90, 2, "f");
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Balance", rw.dll.Properties.Resources.sBalance, false, false, false, 90, 2, "f");
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Active", rw.dll.Properties.Resources.sActive, false, false, false, 70, 1, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "DropDown", rw.dll.Properties.Resources.sDropDown, false, false, false, 70, 1, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Notes", rw.dll.Properties.Resources.sNotes, false, false, false, 150, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "EOrderMethod", rw.dll.Properties.Resources.sEOrder, false, false, false, 80, 1, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "EData1", rw.dll.Properties.Resources.sEData1, false, false, false, 100, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "EData2", rw.dll.Properties.Resources.sEData2, false, false, false, 100, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "EData3", rw.dll.Properties.Resources.sEData3, false, false, false, 100, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "EData4", rw.dll.Properties.Resources.sEData4, false, false, false, 100, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "EData5", rw.dll.Properties.Resources.sEData5, false, false, false, 100, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "ExternalSuppID", rw.dll.Properties.Resources.sExtSuppID, false, false, false, 100, 1, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "EOrderRGB", rw.dll.Properties.Resources.sEOrderRGB, false, false, false, 100, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "EOrderCompare", rw.dll.Properties.Resources.sCompare, false, false, false, 60, 1, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "EOrderSearch", rw.dll.Properties.Resources.sSearch, false, false, false, 60, 1, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Terms", rw.dll.Properties.Resources.sTerms, false, false, false, 60, 1, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "AcctCode", rw.dll.Properties.Resources.sAcctCode, false, false, false, 100, 0, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "AcctExport", rw.dll.Properties.Resources.sAcctExport, false, false, false, 60, 1, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "AcctExportDate", rw.dll.Properties.Resources.sAcctExportDate, false, false, false, 100, 2, "MM/dd/yy");
			pub.sdr_forms.SetDGVColumn(dgvMLData, "AcctBatchNo", rw.dll.Properties.Resources.sAcctBatchNo, false, false, false, 100, 1, null);
			pub.sdr_forms.SetDGVColumn(dgvMLData, "Updated", rw.dll.Properties.Resources.sUpdated, false, false, false, 160, 0, null);
		}

		/// <summary>
		/// Loads the credit memo for the first selected row into `pub.credit`. A row must be
		/// selected, or `SelectedRows[0]` throws. CompanyID and CreditMemoID are written onto the
		/// current object only to pass them as arguments, and the object is then replaced by the
		/// one that is returned.
		/// </summary>
		private void GetCreditMemo(bool Order)
		{
			// `Record` keeps the row index for later use by the form.
			Record = dgv.SelectedRows[0].Index;
			pub.credit.CompanyID = Convert.ToInt32(dgv.Rows[Record].Cells["CompanyID"].Value);
			pub.credit.CreditMemoID = Convert.ToInt32(dgv.Rows[Record].Cells["CreditMemoID"].Value);
			pub.credit = pub.cCredit.GetCreditMemo(pub.CID, pub.credit.CompanyID, pub.credit.CreditMemoID, cnn, false, ref pub.err);
			// Order lines are fetched only on request, with kind 2 for credit memos (invoices use
			// 1).
			if (Order)
			{
				pub.credit.order = pub.cOrder.GetOrderArray(pub.CID, pub.credit.CompanyID, pub.credit.CreditMemoID, 2, cnn, false, ref pub.err);
			}
		}

		/// <summary>
		/// Same pattern as GetCreditMemo, for invoices: it takes the first selected row's CompanyID
		/// and InvoiceID, reloads `pub.inv`, and fetches order lines of kind 1 when Order is true.
		/// </summary>
		private void GetInvoice(bool Order)
		{
			Record = dgv.SelectedRows[0].Index;
			pub.inv.CompanyID = Convert.ToInt32(dgv.Rows[Record].Cells["CompanyID"].Value);
			pub.inv.InvoiceID = Convert.ToInt32(dgv.Rows[Record].Cells["InvoiceID"].Value);
			pub.inv = pub.cInvoice.GetInvoice(pub.CID, pub.inv.CompanyID, pub.inv.InvoiceID, cnn, false, ref pub.err);
			if (Order)
			{
				pub.inv.order = pub.cOrder.GetOrderArray(pub.CID, pub.inv.CompanyID, pub.inv.InvoiceID, 1, cnn, false, ref pub.err);
			}
		}

		/// <summary>
		/// Returns which record kind the selected row is: 1 invoice, 2 payment, 3 credit memo, or 0
		/// when nothing is selected. These are the same numbers used for `type`.
		/// </summary>
		private int GetItemType()
		{
			int result = 0;
			if (dgv.SelectedRows.Count > 0)
			{
				switch (type)
				{
					// In the combined list the first nonzero ID decides, checked in the order
					// payment, credit memo, invoice. A row with PaymentID 0, CreditMemoID 7 and
					// InvoiceID 4 gives 3, and a row with all three IDs 0 gives 0.
					case 0:
						if (Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["PaymentID"].Value) != 0)
						{
							result = 2;
						}
						else if (Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["CreditMemoID"].Value) != 0)
						{
							result = 3;
						}
						else if (Convert.ToInt32(dgv.Rows[dgv.SelectedRows[0].Index].Cells["InvoiceID"].Value) != 0)
						{
							result = 1;
						}
						break;
					// In a single-kind list every row has the list's own kind.
					case 1:
						result = 1;
						break;
					case 2:
						result = 2;
						break;
					case 3:
						result = 3;
						break;
				}
			}
			return result;
		}

		/// <summary>
		/// For a new supplier (SupplierID 0), pre-fills one field from the selection form's search
		/// text, choosing the field by that grid's sorted column, and moves focus to a sensible
		/// next box.
		/// </summary>
		private void GetSelInfo()
		{
			if (supp.SupplierID == 0)
			{
				switch (pub.fSuppSel.dgv.SortedColumn.Name)
				{
					case "CoName":
						if (pub.fSuppSel.tbSearch.Text != "")
						{
							tbCoName.Text = pub.fSuppSel.tbSearch.Text;
							tbContact.Focus();
						}
						else
						{
							tbCoName.Focus();
						}
						break;
					case "Contact":
						if (pub.fSuppSel.tbSearch.Text != "")
						{
							tbContact.Text = pub.fSuppSel.tbSearch.Text;
							tbCoName.Focus();
						}
						else
						{
							tbContact.Focus();
						}
						break;
					// The search text is split at the first slash into main number and extension:
					// "555-1234 / 12" puts "12" in tbExt and "555-1234" in mtbMain. In this case
					// focus is not moved.
					case "PhoneExt":
						{
							int slash = pub.fSuppSel.tbSearch.Text.IndexOf("/");
							if (slash != -1)
							{
								tbExt.Text = pub.fSuppSel.tbSearch.Text.Substring(slash + 1, pub.fSuppSel.tbSearch.Text.Length - (slash + 1)).Trim();
								mtbMain.Text = pub.fSuppSel.tbSearch.Text.Substring(0, slash).Trim();
							}
							else if (pub.fSuppSel.tbSearch.Text != "")
							{
								mtbMain.Text = pub.fSuppSel.tbSearch.Text;
								tbCoName.Focus();
							}
							else
							{
								tbCoName.Focus();
							}
							break;
						}
					// Numeric text becomes a balance shown with two decimals ("12.5" becomes
					// "12.50"). Any other non-empty text is taken to be a company name.
					case "Balance":
						if (pub.sr.IsNumeric(pub.fSuppSel.tbSearch.Text))
						{
							float balance = (float)Convert.ToDecimal(pub.fSuppSel.tbSearch.Text);
							tbBalance.Text = balance.ToString("f");
						}
						else if (pub.fSuppSel.tbSearch.Text == "")
						{
							tbCoName.Focus();
						}
						else
						{
							tbCoName.Text = pub.fSuppSel.tbSearch.Text;
							tbContact.Focus();
						}
						break;
				}
			}
		}

		/// <summary>
		/// Reloads `pub.suppHxList` from the selected row's CompanyID and HistoryListID. Like the
		/// other row readers, it needs a selected row.
		/// </summary>
		private void GetSuppHxList()
		{
			Record = dgv.SelectedRows[0].Index;
			pub.suppHxList.CompanyID = Convert.ToInt32(dgv.Rows[Record].Cells["CompanyID"].Value);
			pub.suppHxList.HistoryListID = Convert.ToInt32(dgv.Rows[Record].Cells["HistoryListID"].Value);
			pub.suppHxList = pub.cSuppHxList.GetSuppHistoryList(pub.CID, pub.suppHxList.CompanyID, pub.suppHxList.HistoryListID, 0, cnn, false, ref pub.err);
		}

		/// <summary>
		/// Takes the supplier from the selection form's grid at row `pub.cSupp.Record`, not from
		/// this form's selection. It loads that supplier for the current company and sets
		/// `pub.supp` to it.
		/// </summary>
		private void GetSupplier()
		{
			supp.SupplierID = Convert.ToInt32(pub.fSuppSel.dgv.Rows[pub.cSupp.Record].Cells["SupplierID"].Value);
			supp = pub.cSupp.GetSupplier(pub.CID, pub.co.CompanyID, supp.SupplierID, cnn, false, ref pub.err);
			pub.supp = this.supp;
		}

		/// <summary>
		/// After loading the payment, its supplier is replaced by the entry in `pub.arrSupp` that
		/// matches the SupplierID on the loaded payment.
		/// </summary>
		private void GetSuppPayment()
		{
			Record = dgv.SelectedRows[0].Index;
			pub.suppPay.CompanyID = Convert.ToInt32(dgv.Rows[Record].Cells["CompanyID"].Value);
			pub.suppPay.PaymentID = Convert.ToInt32(dgv.Rows[Record].Cells["PaymentID"].Value);
			pub.suppPay = pub.cSuppPay.GetSuppPay(pub.CID, pub.suppPay.CompanyID, pub.suppPay.PaymentID, cnn, false, ref pub.err);
			pub.suppPay.supp = pub.cSupp.GetSupplierFromID(pub.arrSupp, pub.suppPay.supp.SupplierID);
		}

		/// <summary>
		/// Copies `supp` and `supp.stat[0]` into the edit controls. Each helper receives the lock
		/// state and the admin and access levels along with the value.
		/// </summary>
		private void PopFields()
		{
			skip = true;
			// A new supplier gets the default settings written into stat[0] before any field is
			// shown. Existing suppliers hide the all-locations option.
			if (supp.SupplierID == 0)
			{
				pub.cSupp.GetSupplierDefatuls(pub.set.def, ref supp.stat[0]);
			}
			else
			{
				chkAllLoc.Visible = false;
			}
			lblInfo.Text = supp.CoName;
			pub.rw.SetCheckBoxLocked(chkLocked, supp.Locked, false, false, false, 0, admin, accessEdit, access);
			pub.rw.SetCheckBox(chkActive, supp.stat[0].Active, supp.Locked, false, false, 0, admin, accessEdit, access);
			pub.rw.SetCheckBox(chkDropDown, supp.stat[0].DropDown, supp.Locked, false, false, 0, admin, accessEdit, access);
			pub.rw.SetTextBox(tbCoName, supp.CoName, true, supp.SupplierID, supp.Locked, false, false, 0, this.admin, 0, accessEdit, access);
			pub.rw.SetTextBox(tbContact, supp.stat[0].Contact, false, supp.SupplierID, supp.Locked, false, false, 0, this.admin, 0, accessEdit, access);
			pub.rw.SetTextBox(tbAdd1, supp.stat[0].Add1, false, supp.SupplierID, supp.Locked, false, false, 0, this.admin, 0, accessEdit, access);
			pub.rw.SetTextBox(tbAdd2, supp.stat[0].Add2, false, supp.SupplierID, supp.Locked, false, false, 0, this.admin, 0, accessEdit, access);
			pub.rw.SetTextBox(tbCity, supp.stat[0].City, false, supp.SupplierID, supp.Locked, false, false, 0, this.admin, 0, accessEdit, access);
			pub.rw.SetComboBox(cbState, supp.stat[0].State, supp.SupplierID, supp.Locked, false, false, 0, this.admin, 0, accessEdit, access);
			pub.rw.SetMaskedTextBox(mtbZip, supp.stat[0].Zip, pub.set.misc.mask.ZipCode, false, supp.SupplierID, supp.Locked, false, false, 0, admin, 0, accessEdit, access);
			pub.rw.SetComboBox(cbCountry, supp.stat[0].Country, supp.SupplierID, supp.Locked, false, false, 0, this.admin, 0, accessEdit, access);
			pub.rw.SetTextBox(tbEmail, supp.stat[0].Email, false, supp.SupplierID, supp.Locked, false, false, 0, this.admin, 0, accessEdit, access);
			pub.rw.SetTextBox(tbWebsite, supp.stat[0].URL, false, supp.SupplierID, supp.Locked, false, false, 0, admin, 0, accessEdit, access);
			pub.rw.SetMaskedTextBox(mtbMain, supp.stat[0].Phone, pub.set.misc.mask.PhoneNo, false, supp.SupplierID, supp.Locked, false, false, 0, admin, 0, accessEdit, access);
			pub.rw.SetTextBox(tbExt, supp.stat[0].Ext, false, supp.SupplierID, supp.Locked, false, false, 0, admin, 0, accessEdit, access);
			pub.rw.SetMaskedTextBox(mtbFax, supp.stat[0].Fax, pub.set.misc.mask.PhoneNo, false, supp.SupplierID, supp.Locked, false, false, 0, admin, 0, accessEdit, access);
			pub.rw.SetMaskedTextBox(mtbAlt, supp.stat[0].Alt, pub.set.misc.mask.PhoneNo, false, supp.SupplierID, supp.Locked, false, false, 0, admin, 0, accessEdit, access);
			// The balance is recalculated and shown only for a new supplier or when `accessView`
			// does not exceed `access`; otherwise both balance boxes keep whatever they already
			// hold.
			if (supp.SupplierID == 0 || !(accessView > access))
			{
				supp.stat[0].Balance = pub.cSuppHxList.GetSupplierBalance(pub.CID, pub.co.CompanyID, supp.SupplierID, supp.stat[0].BegBal, cnn, false, ref pub.err);
				tbBalanceHx.Text = supp.stat[0].Balance.ToString("f");
				pub.rw.SetTextBox(tbBalance, supp.stat[0].Balance.ToString("f"), false, supp.SupplierID, supp.Locked, false, false, 0, admin, 0, accessEdit, access);
			}
			pub.rw.SetTextBox(tbAccount, supp.stat[0].Account, false, supp.SupplierID, supp.Locked, false, false, 0, admin, 0, accessEdit, access);
			pub.rw.SetTextBox(tbNotes, supp.stat[0].Notes, false, supp.SupplierID, supp.Locked, false, false, 0, admin, 0, accessEdit, access);
			pub.rw.SetNumberUpDown(nudTerms, supp.stat[0].Terms.ToString(), supp.SupplierID, supp.Locked, admin, accessEdit, access);
			pub.rw.SetTextBox(tbAcctCode, supp.stat[0].AcctCode, false, supp.SupplierID, supp.Locked, false, false, 0, admin, 0, accessEdit, access);
			// The QBID and QBEditToken values are assigned directly rather than through the
			// access-aware helpers.
			tbQBID.Text = supp.stat[0].QBID;
			tbQBEditToken.Text = supp.stat[0].QBEditToken;
			pub.rw.SetTextBox(tbStat, supp.stat[0].AcctExport.ToString(), false, supp.SupplierID, supp.Locked, false, false, 0, admin, 0, accessEdit, access);
			pub.rw.SetComboBox(cbEOrder, supp.stat[0].EOrderMethod, true, supp.SupplierID, supp.Locked, false, false, 0, admin, 0, accessEdit, access);
			pnlColor.BackColor = supp.stat[0].EOrderColor.color;
			pub.rw.SetTextBox(tbData1, supp.stat[0].EData1, false,
				this.supp.SupplierID, this.supp.Locked, false, false,
				0, this.admin, 0, this.accessEdit, this.access);
			pub.rw.SetTextBox(this.tbData2, this.supp.stat[0].EData2, false,
				this.supp.SupplierID, this.supp.Locked, false, false,
				0, this.admin, 0, this.accessEdit, this.access);
			pub.rw.SetTextBox(this.tbData3, this.supp.stat[0].EData3, false,
				this.supp.SupplierID, this.supp.Locked, false, false,
				0, this.admin, 0, this.accessEdit, this.access);
			pub.rw.SetTextBox(this.tbData4, this.supp.stat[0].EData4, false,
				this.supp.SupplierID, this.supp.Locked, false, false,
				0, this.admin, 0, this.accessEdit, this.access);
			pub.rw.SetTextBox(this.tbData5, this.supp.stat[0].EData5, false,
				this.supp.SupplierID, this.supp.Locked, false, false,
				0, this.admin, 0, this.accessEdit, this.access);
			pub.rw.SetTextBox(this.tbExtSuppID, this.supp.stat[0].ExternalSuppID, false,
				this.supp.SupplierID, this.supp.Locked, false, false,
				0, this.admin, 0, this.accessEdit, this.access);
			pub.rw.SetCheckBox(this.chkCompare, this.supp.stat[0].Compare, this.supp.Locked, false, false, 0, this.admin, this.accessEdit, this.access);
			pub.rw.SetCheckBox(this.chkSearch, this.supp.stat[0].EOrderSearch, this.supp.Locked, false, false, 0, this.admin, this.accessEdit, this.access);
			// The per-location grid and its add-row combo are filled only when the ML module is
			// on. The selection is cleared so that no row starts out highlighted.
			if (pub.set.modules.ML)
			{
				this.PopMLData();
				pub.cCo.PopAddRowCombo(this.cbAddRow, pub.arrCo, this.dgvMLData);
				this.dgvMLData.ClearSelection();
			}
			pub.rw.SetUpdated(this.lblUpdated, this.supp.Updated);
			// For an existing supplier, Save starts disabled and the balance is read-only and
			// greyed, so the balance can be typed only for a new supplier.
			if (this.supp.SupplierID != 0)
			{
				this.btSave.Enabled = false;
				this.tbBalance.ReadOnly = true;
				this.tbBalance.BackColor = SystemColors.ControlLight;
				this.chkAllLoc.Visible = false;
			}
			this.skip = false;
		}

		/// <summary>
		/// Rebuilds `dgv` for the current `type`. Columns are cleared first so that columns from an
		/// earlier type, including the three added for type 0, do not remain.
		/// </summary>
		public void PopGrid()
		{
			dgv.Columns.Clear();
			switch (type)
			{
				case 0:
					// Combined history is read over the history connection `pub.rwCnnHx.cnn`; the
					// other kinds use `cnn`.
					supp.stat[0].stat.hxListBalance = pub.cSuppHxList.GetSuppHistoryListBalances(pub.CID, supp.stat[0].CompanyID, supp.stat[0].SupplierID, pub.rwCnnHx.cnn, false, ref pub.err);
					if (supp.stat[0].stat.hxListBalance != null)
					{
						// The last entry in the balance list supplies the supplier's current
						// balance.
						supp.stat[0].Balance = supp.stat[0].stat.hxListBalance[supp.stat[0].stat.hxListBalance.Length - 1].balance;
					}
					// With a date range, the opening balance is worked out from the balance list
					// at the start date; with all dates, the stored opening balance is used.
					if (!chkAll.Checked)
					{
						supp.stat[0].stat.BegBal = pub.cHistoryList.GetBegBal(supp.stat[0].stat.hxListBalance, dtStart.Value);
					}
					else
					{
						supp.stat[0].stat.BegBal = supp.stat[0].BegBal;
					}
					pub.cSuppHxList.PopSuppHistoryListDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, supp.SupplierID, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), chkAllLocHx.Checked, pub.rwCnnHx.cnn);
					// The sort puts rows with the same date in order by payment, then credit memo,
					// then invoice ID.
					dv.Sort = "[TransDate],[PaymentID],[CreditMemoID],[InvoiceID]";
					break;
				case 1:
					pub.cInvoice.PopInvoiceDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, supp.SupplierID, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), chkAllLocHx.Checked, cnn, false, ref pub.err);
					dv.Sort = "[InvDate],[InvNo],[CompanyID],[InvoiceID]";
					break;
				case 2:
					pub.cSuppPay.PopSuppPayDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, supp.SupplierID, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), chkAllLocHx.Checked, cnn);
					dv.Sort = "[TransDate],[TransDate],[CompanyID],[PaymentID]";
					break;
				case 3:
					pub.cCredit.PopCreditMemoDGV(pub.CID, pub.co.CompanyID, ref ds, ref dv, supp.SupplierID, chkAll.Checked, dtStart.Value.ToShortDateString(), dtEnd.Value.ToShortDateString(), chkAllLocHx.Checked, cnn);
					dv.Sort = "[CreditDate],[CreditNo],[CompanyID],[CreditMemoID]";
					break;
			}
			// The CurrencyManager is taken from the form's BindingContext for the same DataView
			// the grid is then bound to, so both track the same position.
			cm = (CurrencyManager)dgv.BindingContext[dv];
			dgv.DataSource = dv;
			// `dv.Table.Rows.Count` counts the rows in the underlying table, not the rows the view
			// shows.
			RecCount = dv.Table.Rows.Count;
			switch (type)
			{
				// The combined list gets three extra text columns that FormatGrid then lays out.
				case 0:
					dgv.Columns.Add(new DataGridViewTextBoxColumn
					{
						Name = "Payment"
					});
					dgv.Columns.Add(new DataGridViewTextBoxColumn
					{
						Name = "Charge"
					});
					dgv.Columns.Add(new DataGridViewTextBoxColumn
					{
						Name = "Balance"
					});
					break;
				case 1:
					pub.cInvoice.RecCount = dv.Table.Rows.Count;
					break;
				case 2:
					pub.cSuppPay.RecCount = dv.Table.Rows.Count;
					break;
				case 3:
					pub.cCredit.RecCount = dv.Table.Rows.Count;
					break;
			}
			// An empty result disables the grid and shows the no-history panel. A message is set
			// only for types 1 to 3; for type 0, `lblNoHx` keeps its current text.
			if (dv.Table.Rows.Count != 0)
			{
				dgv.Enabled = true;
				pnlNoHx.Visible = false;
			}
			else
			{
				dgv.Enabled = false;
				pnlNoHx.Visible = true;
				switch (type)
				{
					case 1:
						lblNoHx.Text = rw.dll.Properties.Resources.suppNoInvHx;
						break;
					case 2:
						lblNoHx.Text = rw.dll.Properties.Resources.suppNoPayHx;
						break;
					case 3:
						lblNoHx.Text = rw.dll.Properties.Resources.suppNoCreditHx;
						break;
				}
			}
			// Buttons are reset before FormatGrid applies the column layout to the newly bound
			// grid.
			this.SetButtons(false);
			this.FormatGrid();
		}

		/// <summary>
		/// Restores the history date range and the all-dates flag from user settings, with `skip`
		/// set while the controls change. The date pickers are disabled when all dates are chosen;
		/// otherwise their Enabled state is left as it is.
		/// </summary>
		private void PopHistoryDates()
		{
			this.skip = true;
			this.dtEnd.Text = rw5.Properties.Settings.Default.suppEnd;
			this.dtStart.Text = rw5.Properties.Settings.Default.suppStart;
			this.chkAll.Checked = rw5.Properties.Settings.Default.suppAll;
			this.skip = false;
			if (this.chkAll.Checked)
			{
				this.dtEnd.Enabled = false;
				this.dtStart.Enabled = false;
			}
		}

		/// <summary>
		/// Loads the per-location rows for this supplier into a new DataSet and DataView on each
		/// call, binds them, applies FormatMLGrid's layout, and disables `llSave` until something
		/// changes.
		/// </summary>
		public void PopMLData()
		{
			DataView dataView = new DataView();
			DataSet dataSet = new DataSet();
			pub.cSupp.GetSupplierStatDGV(pub.CID, ref dataSet, ref dataView, this.supp.SupplierID, this.cnn);
			this.dgvMLData.DataSource = dataView;
			this.FormatMLGrid();
			this.llSave.Enabled = false;
		}
	}

}
