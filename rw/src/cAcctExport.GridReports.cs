/*
 * Builds accounting-export report objects and collects the records picked in Windows Forms grids
 * for export or printing. The report builders copy their flags and settings onto a new report
 * object and work out totals: repair-order sums, net payment amounts, and supplier subtotals for
 * invoices and credits. The FromDGV readers walk the grid rows and choose rows by tick boxes or by
 * a Type selector. They reload each chosen record by the IDs in its cells over the OleDb
 * connection and grow their result array one slot at a time, returning null when nothing is
 * chosen. The ForPrint readers load every row's record, filter by export date, batch number or
 * supplier name, and show progress on the shared pub.fStatus form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.SqlServer.Management;
using Microsoft.SqlServer.Management.Smo;

namespace rw.dll
{
	public partial class cAcctExport
	{

		/// <summary>
		/// Copies the inputs onto a new AcctExportROReport, derives TotalAR from the value fields
		/// in vals, and sums four amounts across the RO list. A null arrROList leaves Subtotal,
		/// Discount, Tax and Total at their initial values, while TotalAR is still computed.
		/// </summary>
		public AcctExportROReport GetAcctExpRORpt(cRO.ROList[] arrROList, bool HxRpt, int ROCOmplete, bool TireProg, AcctExportROValues vals, AccountExportSettings acctExpSet)
		{
			AcctExportROReport rpt = new AcctExportROReport();
			rpt.arrROList = arrROList;
			rpt.vals = vals;
			rpt.HxRpt = HxRpt;
			rpt.ROComplete = ROCOmplete;
			rpt.TireProg = TireProg;
			rpt.acctExpSet = acctExpSet;
			// TotalAR adds every revenue field, subtracts Discount, adds SalesTax and passes the
			// sum once through Round2. For example, PartsR 100, LaborR 50, Discount 10 and
			// SalesTax 9.60, with every other field zero, give 149.60.
			decimal val = pub.sr.Round2(vals.PartsR + vals.LaborR + vals.SubletR + vals.FluidsR + vals.MiscPartsR + vals.HazWasteR + vals.Var1R + vals.Var2R + vals.Var3R + vals.Var4R + vals.Var5R + vals.TiresR + vals.RdHazR + vals.StDispR + vals.DispFeeR + vals.FETR + vals.TireVarR - vals.Discount + vals.SalesTax);
			rpt.TotalAR = val;
			if(arrROList != null)
			{
				for(int x1 = 0; x1 <= arrROList.Length - 1; x1++)
				{
					// Each RO's amount goes through Round2 before it is added, so each total is a
					// sum of rounded per-RO values.
					rpt.Subtotal += pub.sr.Round2(arrROList[x1].Subtotal);
					rpt.Discount += pub.sr.Round2(arrROList[x1].discount.DiscountDollarTotal);
					rpt.Tax += pub.sr.Round2(arrROList[x1].Tax);
					rpt.Total += pub.sr.Round2(arrROList[x1].Total);
				}
			}
			return rpt;
		}
		/// <summary>
		/// Copies the inputs onto a new AcctExportPayReport, stores a net Total on each payment and
		/// adds those nets into TotalAR. With a null arrPay, TotalAR keeps its initial value.
		/// </summary>
		public AcctExportPayReport GetAcctExpPayRpt(cPayment.Payment[] arrPay, bool HxRpt, int ROCOmplete, bool FirstLast, AcctExportPayValues vals, AccountExportSettings acctExpSet)
		{
			AcctExportPayReport rpt = new AcctExportPayReport();
			rpt.arrPay = arrPay;
			rpt.vals = vals;
			rpt.HxRpt = HxRpt;
			rpt.ROComplete = ROCOmplete;
			rpt.FirstLast = FirstLast;
			rpt.acctExpSet = acctExpSet;
			if(arrPay != null)
			{
				for(int x1 = 0; x1 <= arrPay.Length - 1; x1++)
				{
					// The net of a payment is Amount minus Change. For example, 100 tendered with
					// 15 given back yields 85, which is also added to TotalAR.
					decimal val = pub.sr.Round2(arrPay[x1].Amount - arrPay[x1].Change);
					// rpt.arrPay refers to the same array object the caller passed in, so the
					// Total written here is also visible in the caller's array.
					rpt.arrPay[x1].Total = val;
					rpt.TotalAR += val;
				}
			}
			return rpt;
		}
		/// <summary>
		/// Builds per-supplier subtotals and a grand total for invoices. Grouping follows the order
		/// of arrAcctExpInv: a new SuppTotals entry starts each time the supplier ID differs from
		/// the previous row's. Supplier IDs 5, 5, 7, 5 therefore give three entries (5, 7, 5), so
		/// the input must be ordered by supplier to get one entry per supplier.
		/// </summary>
		public AcctExportInvoiceReport GetAcctExpInvRpt(AcctExportInvoice[] arrAcctExpInv, bool PreExport, bool HxRpt, AccountExportSettings acctExpSet)
		{
			AcctExportInvoiceReport rpt = new AcctExportInvoiceReport();
			rpt.arrAcctExpInv = arrAcctExpInv;
			rpt.PreExport = PreExport;
			rpt.HxRpt = HxRpt;
			rpt.acctExpSet = acctExpSet;
			int SupplierID = 0;
			if(arrAcctExpInv != null)
			{
				for(int x1 = 0; x1 <= arrAcctExpInv.Length - 1; x1++)
				{
					// SupplierID holds the supplier of the previous row. A change appends a slot
					// to suppTotals and records the new ID there.
					if(SupplierID != arrAcctExpInv[x1].supp.SupplierID)
					{
						if(rpt.suppTotals == null)
						{
							rpt.suppTotals = new SuppTotals[1];
						}
						else
						{
							Array.Resize(ref rpt.suppTotals, rpt.suppTotals.Length + 1);
						}
						// The new entry is filled in place in the last slot. It starts with
						// default values, so its Total begins at zero.
						rpt.suppTotals[rpt.suppTotals.Length - 1].SupplierID = arrAcctExpInv[x1].supp.SupplierID;
						SupplierID = arrAcctExpInv[x1].supp.SupplierID;
					}
					// A row flagged NoExport still opens its supplier's entry but adds nothing. A
					// supplier whose rows are all NoExport therefore shows a total of zero.
					if(arrAcctExpInv[x1].AcctExport != (int)cGlobalData.acctExport.NoExport)
					{
						decimal val = pub.sr.Round2(arrAcctExpInv[x1].Total);
						rpt.suppTotals[rpt.suppTotals.Length - 1].Total += val;
						rpt.GrandTotal += val;
					}
				}
			}
			return rpt;
		}
		/// <summary>
		/// Applies the same run-based grouping as GetAcctExpInvRpt to credits. Consecutive rows
		/// with one supplier ID share a SuppTotals entry, and only rows not flagged NoExport add
		/// their Total, after Round2, to that entry and to GrandTotal.
		/// </summary>
		public AcctExportCreditReport GetAcctExpCreditRpt(AcctExportCredit[] arrAcctExpCredit, bool PreExport, bool HxRpt, AccountExportSettings acctExpSet)
		{
			AcctExportCreditReport rpt = new AcctExportCreditReport();
			rpt.arrAcctExpCredit = arrAcctExpCredit;
			rpt.PreExport = PreExport;
			rpt.HxRpt = HxRpt;
			rpt.acctExpSet = acctExpSet;
			int SupplierID = 0;
			if(arrAcctExpCredit != null)
			{
				for(int x1 = 0; x1 <= arrAcctExpCredit.Length - 1; x1++)
				{
					if(SupplierID != arrAcctExpCredit[x1].supp.SupplierID)
					{
						if(rpt.suppTotals == null)
						{
							rpt.suppTotals = new SuppTotals[1];
						}
						else
						{
							Array.Resize(ref rpt.suppTotals, rpt.suppTotals.Length + 1);
						}
						rpt.suppTotals[rpt.suppTotals.Length - 1].SupplierID = arrAcctExpCredit[x1].supp.SupplierID;
						SupplierID = arrAcctExpCredit[x1].supp.SupplierID;
					}
					if(arrAcctExpCredit[x1].AcctExport != (int)cGlobalData.acctExport.NoExport)
					{
						decimal val = pub.sr.Round2(arrAcctExpCredit[x1].Total);
						rpt.suppTotals[rpt.suppTotals.Length - 1].Total += val;
						rpt.GrandTotal += val;
					}
				}
			}
			return rpt;
		}

	/// <summary>
	/// Wraps the supplier list and history flag in a report object without computing anything.
	/// </summary>
	public AcctExportSupplierReport GetAcctExpSuppRpt(cSupplier.Supplier[] arrSupp, bool HxRpt)
		{
			AcctExportSupplierReport rpt = new AcctExportSupplierReport();
			rpt.arrSupp = arrSupp;
			rpt.HxRpt = HxRpt;
			return rpt;
		}
		/// <summary>
		/// Wraps the customer list and the two flags in a report object without computing anything.
		/// </summary>
		public AcctExportCustomerReport GetAcctExpCustRpt(cCust.Customer[] arrCust, bool HxRpt, bool FirstLast)
		{
			AcctExportCustomerReport rpt = new AcctExportCustomerReport();
			rpt.arrCust = arrCust;
			rpt.HxRpt = HxRpt;
			rpt.FirstLast = FirstLast;
			return rpt;
		}
		/// <summary>
		/// Collects the invoices whose grid rows are ticked Export or NoExport, loading each full
		/// invoice and its order lines through cnn. Returns null when the grid has no rows or no
		/// row is ticked.
		/// </summary>
		public cInvoice.SupplierInvoice[] GetInvociesFromDGV(int CID, int CompanyID, DataGridView dgv, OleDbConnection cnn)
		{

			cInvoice.SupplierInvoice[] arrInv = null;
			string err = null;
			bool CnnOpen = false;

			if(dgv.Rows.Count != 0)
			{
				try
				{
					// OpenCnn and CloseCnn share the CnnOpen flag. CloseCnn sits in finally, so it
					// is reached after an error as well.
					pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, false);

					for(int x = 0; x <= dgv.Rows.Count - 1; x++)
					{
						if(Convert.ToBoolean(dgv.Rows[x].Cells["Export"].Value) || Convert.ToBoolean(dgv.Rows[x].Cells["NoExport"].Value))
						{
							if(arrInv == null)
							{
								arrInv = new cInvoice.SupplierInvoice[1];
							}
							else
							{
								// The array grows by one slot for each selected row.
								Array.Resize(ref arrInv, arrInv.Length + 1);
							}
							// The IDs read from the grid are set on the empty slot only so they
							// can be passed to GetInvoice, whose result then replaces the whole
							// slot.
							arrInv[arrInv.Length - 1].CompanyID = Convert.ToInt32(dgv.Rows[x].Cells["CompanyID"].Value);
							arrInv[arrInv.Length - 1].InvoiceID = Convert.ToInt32(dgv.Rows[x].Cells["InvoiceID"].Value);
							arrInv[arrInv.Length - 1] = pub.cInvoice.GetInvoice(CID, arrInv[arrInv.Length - 1].CompanyID, arrInv[arrInv.Length - 1].InvoiceID, cnn, false, ref err);
							// Order lines are requested with type 1 for invoices; the credit-memo
							// readers use 2. Errors from this call go to pub.err, not the local
							// err.
							arrInv[arrInv.Length - 1].order = pub.cOrder.GetOrderArray(CID, arrInv[arrInv.Length - 1].CompanyID, arrInv[arrInv.Length - 1].InvoiceID, 1, cnn, false, ref pub.err);
							// Export is read from the row after loading, so a row ticked only
							// NoExport yields an invoice whose Export is false.
							arrInv[arrInv.Length - 1].Export = Convert.ToBoolean(dgv.Rows[x].Cells["Export"].Value);
						}
					}
				}
				catch(Exception exc)
				{
					// Any exception ends the loop, and the rows collected up to that point are
					// returned.
					pub.sr.TrapError(exc, CID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
				}
				finally
				{
					pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, false);
				}
			}
			return arrInv;
		}
		/// <summary>
		/// Chooses rows by Type. 0 takes rows ticked Export or NoExport, 1 takes every row, 2 takes
		/// rows whose InvDate text equals Date, 3 takes rows with a matching AcctBatchNo, and 4
		/// takes rows whose CoName text equals CoName. Any other Type chooses nothing and returns
		/// null. Each chosen invoice gets its order lines, its supplier and its RO list, then is
		/// converted to an AcctExportInvoice.
		/// </summary>
		public AcctExportInvoice[] GetInvociesFromDGV(int CID, int CompanyID, int Type, string Date, int BatchNo, string CoName, cSupplier.Supplier[] arrSupp, DataGridView dgv, OleDbConnection cnn)
		{

			AcctExportInvoice[] arrInv = null;
			string err = null;
			bool CnnOpen = false;

			if(dgv.Rows.Count != 0)
			{
				try
				{
					pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, false);

					for(int x = 0; x <= dgv.Rows.Count - 1; x++)
					{
						bool Include = false;
						switch(Type)
						{
							case 0:
								if(Convert.ToBoolean(dgv.Rows[x].Cells["Export"].Value) || Convert.ToBoolean(dgv.Rows[x].Cells["NoExport"].Value))
								{
									Include = true;
								}
								break;
							case 1:
								Include = true;
								break;
							case 2:
								// This is plain string equality: the cell's ToString text must
								// match Date exactly. A different date format or an added time
								// part makes the row miss.
								if(dgv.Rows[x].Cells["InvDate"].Value.ToString() == Date)
								{
									Include = true;
								}
								break;
							case 3:
								if(Convert.ToInt32(dgv.Rows[x].Cells["AcctBatchNo"].Value) == BatchNo)
								{
									Include = true;
								}
								break;
							case 4:
								if(dgv.Rows[x].Cells["CoName"].Value.ToString() == CoName)
								{
									Include = true;
								}
								break;
						}

						if(Include)
						{
							if(arrInv == null)
							{
								arrInv = new AcctExportInvoice[1];
							}
							else
							{
								Array.Resize(ref arrInv, arrInv.Length + 1);
							}
							cInvoice.SupplierInvoice inv = new cInvoice.SupplierInvoice();
							inv.CompanyID = Convert.ToInt32(dgv.Rows[x].Cells["CompanyID"].Value);
							inv.InvoiceID = Convert.ToInt32(dgv.Rows[x].Cells["InvoiceID"].Value);
							inv = pub.cInvoice.GetInvoice(CID, inv.CompanyID, inv.InvoiceID, cnn, false, ref err);
							inv.order = pub.cOrder.GetOrderArray(CID, inv.CompanyID, inv.InvoiceID, 1, cnn, false, ref pub.err);
							// The supplier is looked up in the preloaded arrSupp by the ID on the
							// loaded invoice, not read again from the database.
							inv.supp = pub.cSupp.GetSupplierFromID(arrSupp, inv.supp.SupplierID);

							// The RO list is read with the method's CompanyID, while the invoice
							// itself was read with the CompanyID from its row.
							cRO.ROList roList = pub.cRO.GetROListReport(CID, CompanyID, inv.ROListID, cnn, false, ref err);

							arrInv[arrInv.Length - 1] = ConvertInvoiceToAcctExportInvoice(inv, roList);
						}
					}
				}
				catch(Exception exc)
				{
					pub.sr.TrapError(exc, CID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
				}
				finally
				{
					pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, false);
				}
			}
			return arrInv;
		}
		/// <summary>
		/// Chooses RO rows by Type. 0 tests DatePosted against Start and End through
		/// CheckDateInRange with All, 1 takes every row, 2 takes rows whose DatePosted text equals
		/// Start, and 3 takes rows with a matching AcctBatchNo. Other Type values choose nothing.
		/// Each chosen RO is reloaded in full with GetROList.
		/// </summary>
		public cRO.ROList[] GetROsFromDGV(int CID, int CompanyID, int Type, string Start, string End, bool All, int BatchNo, DataGridView dgv, OleDbConnection cnn)
		{

			cRO.ROList[] arrROs = null;
			string err = null;
			bool CnnOpen = false;

			// Start and End are parsed before the try. A string Convert.ToDateTime cannot parse
			// throws to the caller, even when Type makes no use of the range.
			DateTime dStart = Convert.ToDateTime(Start);
			DateTime dEnd = Convert.ToDateTime(End);

			if(dgv.Rows.Count != 0)
			{
				try
				{
					pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, false);

					for(int x = 0; x <= dgv.Rows.Count - 1; x++)
					{
						bool Include = false;
						switch(Type)
						{
							case 0:
								Include = CheckDateInRange(Convert.ToDateTime(dgv.Rows[x].Cells["DatePosted"].Value), dStart, dEnd, All);
								break;
							case 1:
								Include = true;
								break;
							case 2:
								if(dgv.Rows[x].Cells["DatePosted"].Value.ToString() == Start)
								{
									Include = true;
								}
								break;
							case 3:
								if(Convert.ToInt32(dgv.Rows[x].Cells["AcctBatchNo"].Value) == BatchNo)
								{
									Include = true;
								}
								break;
						}

						if(Include)
						{
							if(arrROs == null)
							{
								arrROs = new cRO.ROList[1];
							}
							else
							{
								Array.Resize(ref arrROs, arrROs.Length + 1);
							}
							arrROs[arrROs.Length - 1].CompanyID = Convert.ToInt32(dgv.Rows[x].Cells["CompanyID"].Value);
							arrROs[arrROs.Length - 1].ROListID = Convert.ToInt32(dgv.Rows[x].Cells["ROListID"].Value);
							// The slot holding only the two grid IDs is replaced by the record
							// GetROList returns.
							arrROs[arrROs.Length - 1] = pub.cRO.GetROList(CID, arrROs[arrROs.Length - 1].CompanyID, arrROs[arrROs.Length - 1].ROListID, true , cnn, false, ref err);
						}
					}
				}
				catch(Exception exc)
				{
					pub.sr.TrapError(exc, CID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
				}
				finally
				{
					pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, false);
				}
			}

			return arrROs;
		}
		/// <summary>
		/// Chooses payment rows with the same Type rules as GetROsFromDGV, but on TransDate. Each
		/// chosen payment is reloaded with arrPayMethod, and then its customer and RO list are
		/// replaced by fuller records.
		/// </summary>
		public cPayment.Payment[] GetPaymentsFromDGV(int CID, int CompanyID, int Type, string Start, string End, bool All, int BatchNo, DataGridView dgv, cPayMethod.PaymentMethod[] arrPayMethod, OleDbConnection cnn)
		{

			cPayment.Payment[] arrPay = null;
			string err = null;
			bool CnnOpen = false;

			DateTime dStart = Convert.ToDateTime(Start);
			DateTime dEnd = Convert.ToDateTime(End);

			if(dgv.Rows.Count != 0)
			{
				try
				{
					pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, false);

					for(int x = 0; x <= dgv.Rows.Count - 1; x++)
					{
						bool Include = false;

						switch(Type)
						{
							case 0:
								Include = CheckDateInRange(Convert.ToDateTime(dgv.Rows[x].Cells["TransDate"].Value), dStart, dEnd, All);
								break;
							case 1:
								Include = true;
								break;
							case 2:
								if(dgv.Rows[x].Cells["TransDate"].Value.ToString() == Start)
								{
									Include = true;
								}
								break;
							case 3:
								if(Convert.ToInt32(dgv.Rows[x].Cells["AcctBatchNo"].Value) == BatchNo)
								{
									Include = true;
								}
								break;
						}

						if(Include)
						{
							if(arrPay == null)
							{
								arrPay = new cPayment.Payment[1];
							}
							else
							{
								Array.Resize(ref arrPay, arrPay.Length + 1);
							}
							arrPay[arrPay.Length - 1].CompanyID = Convert.ToInt32(dgv.Rows[x].Cells["CompanyID"].Value);
							arrPay[arrPay.Length - 1].PaymentID = Convert.ToInt32(dgv.Rows[x].Cells["PaymentID"].Value);
							arrPay[arrPay.Length - 1] = pub.cPayment.GetPayment(CID, arrPay[arrPay.Length - 1].CompanyID, arrPay[arrPay.Length - 1].PaymentID, arrPayMethod, cnn, false, ref err);
							// The customer is reloaded with the company and customer IDs already
							// held in the loaded payment's cust. The RO list below uses the
							// payment's own CompanyID and the ROListID held in its roList.
							arrPay[arrPay.Length - 1].cust = pub.cCust.GetCust(CID, arrPay[arrPay.Length - 1].cust.CompanyID, arrPay[arrPay.Length - 1].cust.CustID, cnn, false, ref err);
							arrPay[arrPay.Length - 1].roList = pub.cRO.GetROListAcctExport(CID, arrPay[arrPay.Length - 1].CompanyID, arrPay[arrPay.Length - 1].roList.ROListID, cnn, false, ref err);
						}
					}

				}
				catch(Exception exc)
				{
					pub.sr.TrapError(exc, CID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
				}
				finally
				{
					pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, false);
				}
			}
			return arrPay;
		}
		/// <summary>
		/// Works like the first GetInvociesFromDGV but for credit memos. Rows ticked Export or
		/// NoExport are loaded by CreditMemoID, their order lines are requested with type 2, and
		/// Export is copied from the row.
		/// </summary>
		public cCredit.CreditMemo[] GetCreditMemosFromDGV(int CID, int CompanyID, DataGridView dgv, OleDbConnection cnn)
		{

			cCredit.CreditMemo[] arrCred = null;
			string err = null;
			bool CnnOpen = false;

			if(dgv.Rows.Count != 0)
			{
				try
				{
					pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, false);

					for(int x = 0; x <= dgv.Rows.Count - 1; x++)
					{
						if(Convert.ToBoolean(dgv.Rows[x].Cells["Export"].Value) || Convert.ToBoolean(dgv.Rows[x].Cells["NoExport"].Value))
						{
							if(arrCred == null)
							{
								arrCred = new cCredit.CreditMemo[1];
							}
							else
							{
								Array.Resize(ref arrCred, arrCred.Length + 1);
							}
							arrCred[arrCred.Length - 1].CompanyID = Convert.ToInt32(dgv.Rows[x].Cells["CompanyID"].Value);
							arrCred[arrCred.Length - 1].CreditMemoID = Convert.ToInt32(dgv.Rows[x].Cells["CreditMemoID"].Value);
							arrCred[arrCred.Length - 1] = pub.cCredit.GetCreditMemo(CID, arrCred[arrCred.Length - 1].CompanyID, arrCred[arrCred.Length - 1].CreditMemoID, cnn, false, ref err);
							arrCred[arrCred.Length - 1].order = pub.cOrder.GetOrderArray(CID, arrCred[arrCred.Length - 1].CompanyID, arrCred[arrCred.Length - 1].CreditMemoID, 2, cnn, false, ref pub.err);
							arrCred[arrCred.Length - 1].Export = Convert.ToBoolean(dgv.Rows[x].Cells["Export"].Value);
						}
					}
				}
				catch(Exception exc)
				{
					pub.sr.TrapError(exc, CID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
				}
				finally
				{
					pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, false);
				}
			}
			return arrCred;
		}
		/// <summary>
		/// Works like the Type-driven invoice reader but for credit memos, with Type 2 comparing
		/// the CreditDate text to Date. Each memo gets its supplier from arrSupp and its RO list
		/// under the method's CompanyID before conversion to AcctExportCredit.
		/// </summary>
		public AcctExportCredit[] GetCreditsFromDGV(int CID, int CompanyID, int Type, string Date, int BatchNo, string CoName, cSupplier.Supplier[] arrSupp, DataGridView dgv, OleDbConnection cnn)
		{

			AcctExportCredit[] arrCred = null;
			string err = null;
			bool CnnOpen = false;

			if(dgv.Rows.Count != 0)
			{
				try
				{
					pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, false);

					for(int x = 0; x <= dgv.Rows.Count - 1; x++)
					{
						bool Include = false;
						switch(Type)
						{
							case 0:
								if(Convert.ToBoolean(dgv.Rows[x].Cells["Export"].Value) || Convert.ToBoolean(dgv.Rows[x].Cells["NoExport"].Value))
								{
									Include = true;
								}
								break;
							case 1:
								Include = true;
								break;
							case 2:
								if(dgv.Rows[x].Cells["CreditDate"].Value.ToString() == Date)
								{
									Include = true;
								}
								break;
							case 3:
								if(Convert.ToInt32(dgv.Rows[x].Cells["AcctBatchNo"].Value) == BatchNo)
								{
									Include = true;
								}
								break;
							case 4:
								if(dgv.Rows[x].Cells["CoName"].Value.ToString() == CoName)
								{
									Include = true;
								}
								break;
						}

						if(Include)
						{
							if(arrCred == null)
							{
								arrCred = new AcctExportCredit[1];
							}
							else
							{
								Array.Resize(ref arrCred, arrCred.Length + 1);
							}
							cCredit.CreditMemo creditMemo = new cCredit.CreditMemo();
							creditMemo.CompanyID = Convert.ToInt32(dgv.Rows[x].Cells["CompanyID"].Value);
							creditMemo.CreditMemoID = Convert.ToInt32(dgv.Rows[x].Cells["CreditMemoID"].Value);
							creditMemo = pub.cCredit.GetCreditMemo(CID, creditMemo.CompanyID, creditMemo.CreditMemoID, cnn, false, ref err);
							creditMemo.order = pub.cOrder.GetOrderArray(CID, creditMemo.CompanyID, creditMemo.CreditMemoID, 2, cnn, false, ref pub.err);
							creditMemo.supp = pub.cSupp.GetSupplierFromID(arrSupp, creditMemo.supp.SupplierID);

							cRO.ROList roList = pub.cRO.GetROListReport(CID, CompanyID, creditMemo.ROListID, cnn, false, ref err);

							arrCred[arrCred.Length - 1] = ConvertCreditToAcctExportCredit(creditMemo, roList);
						}
					}
				}
				catch(Exception exc)
				{
					pub.sr.TrapError(exc, CID, ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
				}
				finally
				{
					pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, false);
				}
			}
			return arrCred;
		}
		public bool SendCustToAccounting(int CID, int CompanyID, cCust.Customer cust, OleDbConnection cnn, bool Web, ref string err)
		{

			return true;
		}
		public bool SendSuppToAccounting(int CID, int CompanyID, cSupplier.Supplier supp, OleDbConnection cnn, bool Web, ref string err)
		{

			return true;
		}
		/// <summary>
		/// Loads the customer on every grid row for printing while a progress form counts rows. A
		/// non-null Date keeps customers exported on that calendar day. Otherwise a nonzero BatchNo
		/// keeps customers in that batch, and with neither set, every customer is kept. Date wins
		/// when both are given.
		/// </summary>
		public cCust.Customer[] GetCustomersForPrint(int CID, int CompanyID, DataGridView dgv, string Date, int BatchNo, OleDbConnection cnn, bool Web, ref string err)
		{
			cCust.Customer[] arrCust = null;
			bool CnnOpen = false;
			try
			{
				// The connection is opened here only when it is closed. CnnOpen records that, so a
				// connection the caller left open is not closed by this method.
				if(cnn.State == ConnectionState.Closed)
				{
					Cursor.Current = Cursors.WaitCursor;
					cnn.Open();
					CnnOpen = true;
				}
				// The status form is shared through pub.fStatus. If an exception skips the Close
				// below, the catch closes the form and clears pub.fStatus.
				pub.fStatus = new fStatus(true);
				pub.fStatus.MdiParent = pub.app.Owner;
				pub.fStatus.Show();

				// The progress bar's maximum is the row count, so each loop pass moves it one
				// step.
				pub.fStatus.pbCurrent.Maximum = dgv.Rows.Count;
				pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();

				for (int row = 0; row <= dgv.Rows.Count - 1; row++)
				{
					int CustID = Convert.ToInt32(dgv.Rows[row].Cells["CustID"].Value);

					// Every row costs one GetCust read, even when the filter then drops the
					// customer.
					cCust.Customer cust = pub.cCust.GetCust(CID, CompanyID, CustID, cnn, Web, ref err);
					if(Date != null)
					{
						DateTime dCurrent = Convert.ToDateTime(Date);
						DateTime dInvoice = Convert.ToDateTime(cust.AcctExportDate);
						// Comparing the short-date texts ignores the time of day, so two times on
						// the same day match.
						if(dCurrent.ToShortDateString() == dInvoice.ToShortDateString())
						{
							if(arrCust == null)
							{
								arrCust = new cCust.Customer[1];
							}
							else
							{
								Array.Resize(ref arrCust, arrCust.Length + 1);
							}
							arrCust[arrCust.Length - 1] = cust;
						}
					}else if(BatchNo != 0)
					{
						if(cust.AcctBatchNo == BatchNo)
						{
							if(arrCust == null)
							{
								arrCust = new cCust.Customer[1];
							}
							else
							{
								Array.Resize(ref arrCust, arrCust.Length + 1);
							}
							arrCust[arrCust.Length - 1] = cust;
						}
					}
					else
					{
						if(arrCust == null)
						{
							arrCust = new cCust.Customer[1];
						}
						else
						{
							Array.Resize(ref arrCust, arrCust.Length + 1);
						}
						arrCust[arrCust.Length - 1] = cust;
					}

					pub.fStatus.pbCurrent.Value += 1;
					pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
					// The float casts avoid integer division, which would show 0% until the last
					// row. For example, after 1 of 3 rows, 1/3*100 is about 33.3, which formats as
					// "33%".
					pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + '%';
					// DoEvents lets the status form repaint and respond while this loop holds the
					// UI thread.
					Application.DoEvents();
				}

				pub.fStatus.Close();
				pub.fStatus.Dispose();
				pub.fStatus = null;

				if(CnnOpen)
				{
					cnn.Close();
				}
			}
			catch(Exception exc)
			{
				pub.sr.TrapError(exc, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
				if(pub.fStatus != null)
				{
					pub.fStatus.Close();
					pub.fStatus.Dispose();
					pub.fStatus = null;
				}
			}
			finally
			{
				// The wait cursor is restored only when CnnOpen is true, the same case in which it
				// was set.
				if(CnnOpen)
				{
					cnn.Close();
					Cursor.Current = Cursors.Default;
				}
			}
			return arrCust;
		}
		/// <summary>
		/// Works like GetCustomersForPrint but for suppliers. The export date and batch number used
		/// for filtering come from the first entry of the supplier's stat array.
		/// </summary>
		public cSupplier.Supplier[] GetSuppliersForPrint(int CID, int CompanyID, DataGridView dgv, string Date, int BatchNo, OleDbConnection cnn, bool Web, ref string err)
		{
			cSupplier.Supplier[] arrSupp = null;
			bool CnnOpen = false;
			try
			{
				if(cnn.State == ConnectionState.Closed)
				{
					Cursor.Current = Cursors.WaitCursor;
					cnn.Open();
					CnnOpen = true;
				}
				pub.fStatus = new fStatus(true);
				pub.fStatus.MdiParent = pub.app.Owner;
				pub.fStatus.Show();

				pub.fStatus.pbCurrent.Maximum = dgv.Rows.Count;
				pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();

				for (int row = 0; row <= dgv.Rows.Count - 1; row++)
				{
					int SupplierID = Convert.ToInt32(dgv.Rows[row].Cells["SupplierID"].Value);

					cSupplier.Supplier supp = pub.cSupp.GetSupplier(CID, CompanyID, SupplierID, cnn, Web, ref err);
					if(Date != null)
					{
						DateTime dCurrent = Convert.ToDateTime(Date);
						// Only stat[0] is consulted; any further status entries are ignored by
						// this filter.
						DateTime dInvoice = Convert.ToDateTime(supp.stat[0].AcctExportDate);
						if(dCurrent.ToShortDateString() == dInvoice.ToShortDateString())
						{
							if(arrSupp == null)
							{
								arrSupp = new cSupplier.Supplier[1];
							}
							else
							{
								Array.Resize(ref arrSupp, arrSupp.Length + 1);
							}
							arrSupp[arrSupp.Length - 1] = supp;
						}
					}else if(BatchNo != 0)
					{
						if(supp.stat[0].AcctBatchNo == BatchNo)
						{
							if(arrSupp == null)
							{
								arrSupp = new cSupplier.Supplier[1];
							}
							else
							{
								Array.Resize(ref arrSupp, arrSupp.Length + 1);
							}
							arrSupp[arrSupp.Length - 1] = supp;
						}
					}
					else
					{
						if(arrSupp == null)
						{
							arrSupp = new cSupplier.Supplier[1];
						}
						else
						{
							Array.Resize(ref arrSupp, arrSupp.Length + 1);
						}
						arrSupp[arrSupp.Length - 1] = supp;
					}

					pub.fStatus.pbCurrent.Value += 1;
					pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
					pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + '%';
					Application.DoEvents();
				}

				pub.fStatus.Close();
				pub.fStatus.Dispose();
				pub.fStatus = null;

				if(CnnOpen)
				{
					cnn.Close();
				}
			}
			catch(Exception exc)
			{
				pub.sr.TrapError(exc, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
				if(pub.fStatus != null)
				{
					pub.fStatus.Close();
					pub.fStatus.Dispose();
					pub.fStatus = null;
				}
			}
			finally
			{
				if(CnnOpen)
				{
					cnn.Close();
					Cursor.Current = Cursors.Default;
				}
			}
			return arrSupp;
		}
		/// <summary>
		/// Loads and converts the invoice on every grid row under the method's CompanyID, with
		/// progress shown. The first filter that applies decides the row: Date matches
		/// AcctExportDate on the same calendar day, otherwise a nonzero BatchNo matches
		/// AcctBatchNo, otherwise a non-null Supplier must equal the supplier's CoName, and
		/// otherwise every invoice is kept.
		/// </summary>
		public AcctExportInvoice[] GetInvoicesForPrint(int CID, int CompanyID, DataGridView dgv, string Date, int BatchNo, string Supplier, OleDbConnection cnn, bool Web, ref string err)
		{
			AcctExportInvoice[] arrAcctExpInv = null;
			bool CnnOpen = false;
			try
			{
				if(cnn.State == ConnectionState.Closed)
				{
					Cursor.Current = Cursors.WaitCursor;
					cnn.Open();
					CnnOpen = true;
				}
				pub.fStatus = new fStatus(true);
				pub.fStatus.MdiParent = pub.app.Owner;
				pub.fStatus.Show();

				pub.fStatus.pbCurrent.Maximum = dgv.Rows.Count;
				pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();

				for (int row = 0; row <= dgv.Rows.Count - 1; row++)
				{
					int InvoiceID = Convert.ToInt32(dgv.Rows[row].Cells["InvoiceID"].Value);

					cInvoice.SupplierInvoice inv = pub.cInvoice.GetInvoice(CID, CompanyID, InvoiceID, cnn, Web, ref err);

					cRO.ROList roList = pub.cRO.GetROListReport(CID, CompanyID, inv.ROListID, cnn, Web, ref err);

					// Conversion happens before filtering, so rows that are later dropped still
					// cost an RO list read and a conversion.
					AcctExportInvoice acctExpInv = ConvertInvoiceToAcctExportInvoice(inv, roList);

					if(Date != null)
					{
						DateTime dCurrent = Convert.ToDateTime(Date);
						DateTime dInvoice = Convert.ToDateTime(inv.AcctExportDate);
						if(dCurrent.ToShortDateString() == dInvoice.ToShortDateString())
						{
							if(arrAcctExpInv == null)
							{
								arrAcctExpInv = new AcctExportInvoice[1];
							}
							else
							{
								Array.Resize(ref arrAcctExpInv, arrAcctExpInv.Length + 1);
							}
							arrAcctExpInv[arrAcctExpInv.Length - 1] = acctExpInv;
						}
					}else if(BatchNo != 0)
					{
						if(inv.AcctBatchNo == BatchNo)
						{
							if(arrAcctExpInv == null)
							{
								arrAcctExpInv = new AcctExportInvoice[1];
							}
							else
							{
								Array.Resize(ref arrAcctExpInv, arrAcctExpInv.Length + 1);
							}
							arrAcctExpInv[arrAcctExpInv.Length - 1] = acctExpInv;
						}
					}
					else if(Supplier != null)
					{
						// The supplier name must match CoName exactly, with ordinary
						// case-sensitive string equality.
						if(inv.supp.CoName == Supplier)
						{
							if(arrAcctExpInv == null)
							{
								arrAcctExpInv = new AcctExportInvoice[1];
							}
							else
							{
								Array.Resize(ref arrAcctExpInv, arrAcctExpInv.Length + 1);
							}
							arrAcctExpInv[arrAcctExpInv.Length - 1] = acctExpInv;
						}
					}
					else
					{
						if(arrAcctExpInv == null)
						{
							arrAcctExpInv = new AcctExportInvoice[1];
						}
						else
						{
							Array.Resize(ref arrAcctExpInv, arrAcctExpInv.Length + 1);
						}
						arrAcctExpInv[arrAcctExpInv.Length - 1] = acctExpInv;
					}

					pub.fStatus.pbCurrent.Value += 1;
					pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
					pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + '%';
					Application.DoEvents();
				}

				pub.fStatus.Close();
				pub.fStatus.Dispose();
				pub.fStatus = null;

				if(CnnOpen)
				{
					cnn.Close();
				}
			}
			catch(Exception exc)
			{
				pub.sr.TrapError(exc, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
				if(pub.fStatus != null)
				{
					pub.fStatus.Close();
					pub.fStatus.Dispose();
					pub.fStatus = null;
				}
			}
			finally
			{
				if(CnnOpen)
				{
					cnn.Close();
					Cursor.Current = Cursors.Default;
				}
			}
			return arrAcctExpInv;
		}

	}
}
