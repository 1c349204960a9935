/*
 * Builds repair-order invoices and sends them to desktop QuickBooks through the QBFC session
 * interfaces. A request message set created for the highest qbXML version the host reports, capped
 * at 6.0, is held in the shared requestMsgSet field. CreateRODetailDesktop appends one invoice
 * filled in by MakeQBRODetObject, sends it through the session manager and leaves the reply in
 * responseMsgSet for the caller. If the reply names an unknown customer, that customer is exported
 * and the invoice is sent once more. Smaller helpers format phone numbers, read a tab-separated
 * chart-of-accounts file, trim strings to field lengths, count non-zero amounts, and post sample
 * records to QuickBooks Online through DataService.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using Intuit.Ipp.Security;
using Intuit.Ipp.DataService;
using rw.dll;
using QBFC13Lib;

namespace rw.dll
{
	public partial class cQuickBooks
	{
		public string AppToken = "APP_TOKEN_PLACEHOLDER";					//Custom Connector tokens
		public string ConsumerKey = "CONSUMER_KEY_PLACEHOLDER";
		public string ConsumerSecret = "CONSUMER_SECRET_PLACEHOLDER";
		/// <summary>
		/// Both access values start as null and are filled in only outside the code here.
		/// </summary>
		public string AccessKey = null;
		public string AccessSecret = null;
		public string QBAuthURL = "https://auth.example/OauthManager.aspx";
		/// <summary>
		/// Shared request set: the reset method replaces it and CreateRODetailDesktop appends its
		/// invoice to it, so it must exist before an invoice is added.
		/// </summary>
		public IMsgSetRequest requestMsgSet = null;
		/// <summary>
		/// Holds the reply to the last DoRequests call, so a caller can read status text after
		/// CreateRODetailDesktop returns false.
		/// </summary>
		public IMsgSetResponse responseMsgSet = null;
		/// <summary>
		/// Session used by the parameterless reset method when it asks QuickBooks for its supported
		/// versions.
		/// </summary>
		public QBSessionManager sessionManager = null;
		/// <summary>
		/// Online data service, filled by ConnectToQuickBooksOnline through its ref argument and
		/// then used by the two test methods.
		/// </summary>
		DataService service = null;

		#region INVOICE REGISTER
		//=================================================================================================================
		/// <summary>
		/// Posts one repair order (ARType Main) or one day's orders (ARType AR) to desktop QuickBooks as
		/// an invoice built by MakeQBRODetObject, appended to the message set the caller reset. Returns
		/// true when the response status code is 0; the caller reads responseMsgSet for the error text.
		/// A customer QuickBooks does not know is exported once and the invoice sent again, as
		/// CreateRODetailOnline does.
		/// </summary>
		public bool CreateRODetailDesktop(int CID, int CompanyID, cRO.ROList roList, int ARType, ref QBSessionManager sessionManager, cAcctExport.AccountExportSettings acctExpSet, OleDbConnection cnn)
		{
			// Receives error text from ExportCustomers and TrapError.
			string err = null;
			// Ensures the customer is exported at most once, so the loop makes no more than two
			// send attempts.
			bool custExported = false;
			while (true)
			{
				try
				{
					// The invoice is appended to the shared set, not to a new one, which is why
					// the set is reset before any second attempt.
					IInvoiceAdd invAdd = requestMsgSet.AppendInvoiceAddRq();
					MakeQBRODetObject(roList, ref invAdd, ARType == cGlobalData.arType.AR, acctExpSet);
					// Sends every request now in the set; only the first response is read below.
					responseMsgSet = sessionManager.DoRequests(requestMsgSet);
					IResponse response = responseMsgSet.ResponseList.GetAt(0);
					// The unknown-customer case is found by searching the status message for this
					// text, not by status code, and only on the first pass.
					if (!custExported && response.StatusMessage.IndexOf("invalid reference to QuickBooks Customer") != -1)
					{
						cCust.Customer[] customers = new cCust.Customer[] { roList.cust };
						pub.cAcctExport.ExportCustomers(CID, CompanyID, cAcctExport.enQuickBooksType.DesktopDependent, ref customers, true, acctExpSet, cnn, false, ref err);
						// The exported copy replaces the order's customer, so the retried invoice
						// is built from the customer data ExportCustomers returned.
						roList.cust = customers[0];
						custExported = true;
						// The set is rebuilt before continuing, so the retry does not send the
						// failed invoice request a second time along with the new one.
						ResetQBMsgSetDesktop(ref sessionManager);
						continue;
					}
					// Status code 0 means QuickBooks accepted the request; any other code returns
					// false without retrying.
					return response.StatusCode == 0;
				}
				catch (Exception ex)
				{
					// Any exception, whether from building the invoice or from the session, is
					// reported through TrapError and ends the method with false.
					pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
					return false;
				}
			}
		}

		//=================================================================================================================
		public void MakeQBRODetObject( cRO.ROList roList, ref IInvoiceAdd invAdd, bool DailyDetail, cAcctExport.AccountExportSettings acctExpSet)
		{
			// The customer is referenced by its stored QuickBooks list ID and also by its display
			// name, formatted first-last or last-first according to the export settings.
			invAdd.CustomerRef.ListID.SetValue(roList.cust.QBID);
			invAdd.CustomerRef.FullName.SetValue(pub.cCust.GetCustString(roList.cust, acctExpSet.FirstLast));
			// The posted date is formatted and then parsed back into a DateTime for the
			// transaction date.
			invAdd.TxnDate.SetValue(Convert.ToDateTime(pub.sr.FormatDate(roList.DatePosted)));
			if (DailyDetail)
			{
				// A daily summary has no single order number, so the posted date itself becomes
				// the reference number.
				invAdd.RefNumber.SetValue(roList.DatePosted);
			}
			else
			{
				invAdd.RefNumber.SetValue(roList.ROID.ToString());
			}
				// The customer name fills the first address line, so street lines move down to the
				// second and third lines. Every value goes through TrimData, so surrounding spaces
				// are removed and longer text is cut to the given length.
				invAdd.BillAddress.Addr1.SetValue(TrimData(pub.cCust.GetCustString(roList.cust, acctExpSet.FirstLast), 41));
				// Empty address parts are not set, so QuickBooks gets no blank fields.
				if (roList.cust.Add1 != "")
					invAdd.BillAddress.Addr2.SetValue(TrimData(roList.cust.Add1, 41));
				if (roList.cust.Add2 != "")
					invAdd.BillAddress.Addr3.SetValue(TrimData(roList.cust.Add2, 41));
				if (roList.cust.City != "")
					invAdd.BillAddress.City.SetValue(TrimData(roList.cust.City, 31));
				if (roList.cust.State != "")
					invAdd.BillAddress.State.SetValue(TrimData(roList.cust.State, 21));
				if (roList.cust.Zip != "")
					invAdd.BillAddress.PostalCode.SetValue(TrimData(roList.cust.Zip, 13));
				if (roList.cust.Country != "")
					invAdd.BillAddress.Country.SetValue(TrimData(roList.cust.Country, 29));

			// Counts the lines added, so the fallback at the end can tell whether every amount was
			// zero.
			int itemCount = 0;
			// Each category below follows one pattern: a non-zero amount adds one line whose item
			// name comes from resources, with quantity 1 and rate equal to the amount. For
			// example, 125.5 becomes "125.50" through ToString("f") under a two-digit culture and
			// is parsed back to 125.5, so both rate and amount carry at most the culture's default
			// decimal digits.
			if (roList.PartsR != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sParts);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sParts);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.PartsR.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.PartsR.ToString("f")));
				itemCount++;
			}
			if (roList.LaborR != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sLabor);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sLabor);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.LaborR.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.LaborR.ToString("f")));
				itemCount++;
			}
			if (roList.SubletR != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sSublet);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sSublet);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.SubletR.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.SubletR.ToString("f")));
				itemCount++;
			}
			if (roList.FluidsR != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sFluids);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sFluids);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.FluidsR.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.FluidsR.ToString("f")));
				itemCount++;
			}
			if (roList.MiscPartsR != 0)	
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sMiscParts);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sMiscParts);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.MiscPartsR.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.MiscPartsR.ToString("f")));
				itemCount++;
			}
			if (roList.HazWasteR != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sHazWaste);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sHazWaste);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.HazWasteR.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.HazWasteR.ToString("f")));
				itemCount++;
			}
			// The five user-defined categories take both their item name and description from the
			// names in the export settings, so each name must match an item in QuickBooks.
			if (roList.Var1R != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(acctExpSet.var.Var1);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var1);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.Var1R.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.Var1R.ToString("f")));
				itemCount++;
			}
			if (roList.Var2R != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(acctExpSet.var.Var2);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var2);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.Var2R.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.Var2R.ToString("f")));
				itemCount++;
			}
			if (roList.Var3R != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(acctExpSet.var.Var3);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var3);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.Var3R.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.Var3R.ToString("f")));
				itemCount++;
			}
			if (roList.Var4R != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(acctExpSet.var.Var4);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var4);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.Var4R.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.Var4R.ToString("f")));
				itemCount++;
			}
			if (roList.Var5R != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(acctExpSet.var.Var5);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + acctExpSet.var.Var5);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.Var5R.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.Var5R.ToString("f")));
				itemCount++;
			}
			if (roList.TiresR != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sTires);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sTires);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.TiresR.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.TiresR.ToString("f")));
				itemCount++;
			}
			if (roList.RdHazR != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sRdHaz);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sRdHaz);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.RdHazR.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.RdHazR.ToString("f")));
				itemCount++;
			}
			if (roList.StDispR != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sStDisp);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sStDisp);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.StDispR.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.StDispR.ToString("f")));
				itemCount++;
			}
			if (roList.DispFeeR != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sDispFee);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sDispFee);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.DispFeeR.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.DispFeeR.ToString("f")));
				itemCount++;
			}
			if (roList.FETR != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sFET);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sFET);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.FETR.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.FETR.ToString("f")));
				itemCount++;
			}
			if (roList.TireVarR != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				// The tire variable line is named by the TireVarCap caption from the export
				// settings.
				InvoiceLineAdd.ItemRef.FullName.SetValue(acctExpSet.TireVarCap);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + acctExpSet.TireVarCap);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.TireVarR.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.TireVarR.ToString("f")));
				itemCount++;
			}
			// The discount total is stored as a positive figure and sent as a negative line, so a
			// discount of 15 becomes a rate and amount of -15 and lowers the invoice total.
			if (roList.discount.DiscountDollarTotal != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sDiscount);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sDiscount);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble((roList.discount.DiscountDollarTotal * -1).ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble((roList.discount.DiscountDollarTotal * -1).ToString("f")));
				itemCount++;
			}
			// Tax is posted as an ordinary line item rather than through QuickBooks sales-tax
			// settings.
			if (roList.Tax != 0)
			{
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sTax);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sTax);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(Convert.ToDouble(roList.Tax.ToString("f")));
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(roList.Tax.ToString("f")));
				itemCount++;
			}
			if (itemCount == 0)	//need at least one entry to have a valid invoice
			{
				// For example, an order whose amounts are all zero gets a single zero-ticket line
				// with rate and amount 0.
				IInvoiceLineAdd InvoiceLineAdd = invAdd.ORInvoiceLineAddList.Append().InvoiceLineAdd;
				InvoiceLineAdd.ItemRef.FullName.SetValue(rw.dll.Properties.Resources.sZeroTicket);
				InvoiceLineAdd.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sZeroTicket);
				InvoiceLineAdd.ORRatePriceLevel.Rate.SetValue(0);
				InvoiceLineAdd.Quantity.SetValue(1);	//must set quantity or subsequent entries that should have a rate not get recorded
				InvoiceLineAdd.Amount.SetValue(0);
			}
		}

		//=================================================================================================================
		public IMsgSetRequest GetLatestMsgSetRequest(QBSessionManager sessionManager)
		{
			//Find the newest version number that the QuickBooks version we're using supports
			double supportedVersion = 0;
			// Highest QuickBooks version is matched to a fixed ladder of request versions and
			// capped at 6.0. For example, a host reporting 13.0 gets 6.0, one reporting 5.5 gets
			// 5.0, and one reporting 1.1 gets 1.1.
			short majorVer = 0;
			short minorVer = 0;
			supportedVersion = QBLatestVersion(sessionManager);
			if (supportedVersion >= 6.0)
			{
				majorVer = 6;
				minorVer = 0;
			}
			else if (supportedVersion >= 5.0)
			{
				//use qbxml5.0
				majorVer = 5;
				minorVer = 0;
			}
			else if (supportedVersion >= 4.0)
			{
				//use qbxml4.0
				majorVer = 4;
				minorVer = 0;
			}
			else if (supportedVersion >= 3.0)
			{
				//use qbxml3.0
				majorVer = 3;
				minorVer = 0;
			}
			else if (supportedVersion >= 2.0)
			{
				//use qbxml2.0
				majorVer = 2;
				minorVer = 0;
			}
			else if (supportedVersion >= 1.1)
			{
				//use qbxml1.1
				majorVer = 1;
				minorVer = 1;
			}
			else
			{
				// Version is less than 1.1 and is not supported, error is returned
				majorVer = 1;
				minorVer = 0;
				// Below 1.1, including the 0 that QBLatestVersion returns for an empty list, the
				// user is warned, but a 1.0 request set is still returned.
				MessageBox.Show (rw.dll.Properties.Resources.acctQBVerProblem);
			}

			//Create the message set request object to hold our request
			return sessionManager.CreateMsgSetRequest("US", majorVer, minorVer);
		}
		//=================================================================================================================
		public void GetQBCustPhone( cCust.Customer cust, ref string s1, ref string s2)
		{
			// filled counts the slots already filled, 0 to 2. A later number lands in s1 only when
			// nothing has filled it yet.
			int filled = 0;
			if ( cust.Home.Length != 0 )
			{
				s1 = cust.Home + "\t";
				filled = 1;
			}

			if ( cust.Work.Length != 0 )
			{
				if ( filled == 0 )
				{
					s1 = pub.cCust.CombineWorkExt( cust.Work, cust.Ext);
					s1 =  s1 + "\t";
					filled = 1;
				}
				else
				{
					s2 = pub.cCust.CombineWorkExt( cust.Work, cust.Ext);
					s2 =  s2 + "\t";
					filled = 2;
				}
			}

			if ( filled != 2 && cust.Cell != "" )
			{
				if ( filled == 0 )
				{
					s1 = cust.Cell + "\t";
					filled = 1;
				}
				else
				{
					s2 = cust.Cell + "\t";
					filled = 2;
				}
			}

			// The alternate number is the last candidate, so filled does not need updating after it.
			if ( filled != 2 && cust.Alt != "" )
			{
				if ( filled == 0 ) s1 = cust.Alt + "\t";
				else s2 = cust.Alt + "\t";
			}
		}
		#endregion

		#region OTHER QB FUNCTIONS
		//=================================================================================================================
		public double QBLatestVersion(QBSessionManager SessionManager)
		{
			//Create minimal request set to determine supported version
			IMsgSetRequest requestMsgSet = SessionManager.CreateMsgSetRequest("US", 1, 0);
			// A host query in a 1.0 set is the only request, so only the first response is read.
			requestMsgSet.AppendHostQueryRq();

			IMsgSetResponse responseMsgSet = SessionManager.DoRequests(requestMsgSet);

			IResponse response = responseMsgSet.ResponseList.GetAt(0);
			// The detail is cast with as, so a reply without host data leaves hostRet null.
			IHostRet hostRet = response.Detail as IHostRet;

			//get the list of supported versions
			IBSTRList supportedVersions = hostRet.SupportedQBXMLVersionList;
			int i;

			double currVer;
			double maxVer = 0;
			string verStr = null;
			// Keeps the numeric maximum rather than the last entry, so "1.0", "13.0", "2.0" yields
			// 13.0. An empty list returns 0.
			for (i=0; i<=(supportedVersions.Count - 1); i++)
			{
				verStr = supportedVersions.GetAt(i);
				// Version strings are parsed with the invariant culture, so a culture that uses a
				// comma decimal still reads "13.0" the same way.
				currVer = Convert.ToDouble(verStr, System.Globalization.CultureInfo.InvariantCulture);
				if (currVer > maxVer)
				{
					maxVer = currVer;
				}
			}
			return maxVer;
		}

		//=================================================================================================================
		public string[] ReadQBChartOfAccounts(string file, bool Web, ref string err)
		{
			string[] a = null;
			string str;

			try
			{
				// The wait cursor is shown during both passes over the file and restored in the
				// finally block.
				Cursor.Current = Cursors.WaitCursor;

				// The first pass only counts lines so the array can be sized exactly before the
				// file is read again.
				StreamReader sr = new StreamReader(file);
				int numLines = 0;
				while((str=sr.ReadLine()) != null) numLines++;
				sr.Close();
				// An empty file leaves the array null, and null is what the caller gets.
				if (numLines > 0)
				{
					a = new string[numLines];
					numLines = 0;
					sr = new StreamReader(file);
					while((str=sr.ReadLine()) != null)
					{
						string sep = "\t";
						char[] seps = sep.ToCharArray();
						// Each line must have at least eight tab-separated fields. Otherwise
						// indexing field 7 throws, and the catch reports it through TrapError.
						string[] strs = str.Split(seps);
						if (strs[7] != null && strs[7] != "")
						{
							// When field 7 has text, the entry becomes field 7, three dots, then
							// field 1. For example, fields "Bank" at 1 and "1000" at 7 give
							// "1000...Bank". Otherwise the entry is field 1 alone.
							a[numLines] = strs[7] + "..." + strs[1];
						}
						else
						{
							a[numLines] = strs[1];
						}
						numLines++;
					}
					sr.Close();
					// Sorting uses the default string comparison, so a number-prefixed entry is
					// ordered by its prefix text.
					System.Array.Sort(a);
				}
				sr.Dispose();
				sr = null;
			}
			catch (System.Exception ex )
			{
				pub.sr.TrapError( ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			return a;
		}

		//=================================================================================================================
		public struct QBAccounts
		{
			/// <summary>
			/// ID and sID hold an integer key and a string key for the same account, with Title and
			/// No as its name and number.
			/// </summary>
			public int ID;
			public string sID;
			public string Title;
			public string No;
		}

		/// <summary>
		/// Carries the same key and title pair as QBAccounts, without an account number.
		/// </summary>
		public struct QBItems
		{
			public int ID;
			public string sID;
			public string Title;
		}

		public struct QBPaymentMethods
		{
			public int ID;
			public string sID;
			public string Title;
		}

		/// <summary>
		/// Carries the company ID and the key and secret pairs that are passed as one value to
		/// ConnectToQuickBooksOnline.
		/// </summary>
		public struct QBConnectInfo
		{
			public string CompanyID;
			public string AppToken;
			public string ConsumerKey;
			public string ConsumerSecret;
			public string AccessKey;
			public string AccessSecret;
		}

		//=================================================================================================================
		public void ResetQBMsgSetDesktop()
		{
			// Replaces the shared request set, discarding any requests already appended to the old
			// one.
			requestMsgSet = GetLatestMsgSetRequest(sessionManager);
			// With continue-on-error, QuickBooks still processes later requests in the set after
			// one of them fails.
			requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

			string ticket = "{E74068B5-0D6D-454d-B0FD-BDDF93CE67C3}";
			// An error-recovery ID is set on the session, but recovery and saving request info are
			// switched off on the next two lines.
			sessionManager.ErrorRecoveryID.SetValue(ticket);
			sessionManager.EnableErrorRecovery = false;
			sessionManager.SaveAllMsgSetRequestInfo = false;
		}

		//=================================================================================================================
		public string TrimData( string s, int MaxLength)
		{
            // Null passes through unchanged. Otherwise the text is trimmed and then cut to
            // MaxLength characters, so "  Main St  " with 41 stays "Main St", and a 50-character
            // name with 41 keeps its first 41 characters.
            string ret = s;
			if (ret != null)
			{
			    ret = ret.Trim();
				if (ret.Length > MaxLength)
				{
				    ret = ret.Substring(0, MaxLength);
				}
			}
			return ret;
		}

		public void TestOnlineQB(QBConnectInfo qbConnect, bool Web, ref string err)
		{
			// Nothing is sent when the connection fails; its error text is left in err.
			if (ConnectToQuickBooksOnline( ref service, qbConnect, Web, ref err) )
			{
				// A fixed sample customer is added with no try block here, so any exception from
				// Add reaches the caller.
				Customer customer = new Customer()
				{
					GivenName = "Love",
					Title = "I",
					FamilyName = "Sample"
				};

				Customer customerCreated = service.Add<Customer>(customer);
				MessageBox.Show("Done");
			}
		}
		public void TestOnlineQBRODet(QBConnectInfo qbConnect, bool Web, ref string err)
		{
			if( ConnectToQuickBooksOnline( ref service, qbConnect, Web, ref err) )
			{
				try
				{
					// The sample invoice refers to customer "3" and item "4" by ID, so both must
					// exist in the connected company for Add to succeed.
					Invoice invoice = new Invoice()
					{
						DocNumber = "1002",

						//Assigning customer
						CustomerRef = new ReferenceType() { Value = "3" },

						//Assigning invoice date
						TxnDate = Convert.ToDateTime("12/13/2013"),

						Line = new Line[1]
					};

					// The amount and detail type have matching Specified flags set to true, so the
					// serializer includes those values.
					Line líne = new Line()
					{
						Id = "1",
						Amount = 50,
						AmountSpecified = true,
						Description = "Parts",
						DetailType = LineDetailTypeEnum.SalesItemLineDetail,
						DetailTypeSpecified = true,
						AnyIntuitObject = new SalesItemLineDetail()
						{
							Qty = 1,
							QtySpecified = true,
							ItemRef = new ReferenceType() { Value = "4" }
						}
					};
					invoice.Line[0] = líne;
					Invoice invoiceCreated = service.Add<Invoice>(invoice);
					MessageBox.Show("Done");
				}
				catch( Exception ex )
				{
					// Failures from building or adding the invoice are reported through TrapError
					// into err rather than thrown.
					pub.sr.TrapError( ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
				}
			}
		}
		#endregion

		#region QUICK BOOKS ONLINE
		private int GetItemCount(cAcctExport.AcctExportROValues vals)
		{
			// Counts how many of the listed values are non-zero. For example, parts 100, sales tax
			// 8 and everything else zero gives 2.
			int itemCount = 0;
			if (vals.PartsR != 0)
				itemCount++;
			if (vals.LaborR != 0)
				itemCount++;
			if (vals.SubletR != 0)
				itemCount++;
			if (vals.FluidsR != 0)
				itemCount++;
			if (vals.MiscPartsR != 0)
				itemCount++;
			if (vals.HazWasteR != 0)
				itemCount++;
			if (vals.Var1R != 0)
				itemCount++;
			if (vals.Var2R != 0)
				itemCount++;
			if (vals.Var3R != 0)
				itemCount++;
			if (vals.TiresR != 0)
				itemCount++;
			if (vals.RdHazR != 0)
				itemCount++;
			if (vals.StDispR != 0)
				itemCount++;
			if (vals.DispFeeR != 0)
				itemCount++;
			if (vals.FETR != 0)
				itemCount++;
			if (vals.TireVarR != 0)
				itemCount++;
			if (vals.Discount != 0)
				itemCount++;
			if (vals.SalesTax != 0)
				itemCount++;
			return itemCount;
		}

		private int GetItemCount(cRO.ROList roList)
		{
			// Makes the same count for an order list, using the discount dollar total and Tax in
			// place of Discount and SalesTax.
			int itemCount = 0;
			if (roList.PartsR != 0)
				itemCount++;
			if (roList.LaborR != 0)
				itemCount++;
			if (roList.SubletR != 0)
				itemCount++;
			if (roList.FluidsR != 0)
				itemCount++;
			if (roList.MiscPartsR != 0)
				  itemCount++;
			if (roList.HazWasteR != 0)
				itemCount++;
			if (roList.Var1R != 0)
				itemCount++;
			if (roList.Var2R != 0)
				itemCount++;
			if (roList.Var3R != 0)
				itemCount++;
			if (roList.TiresR != 0)
				itemCount++;
			if (roList.RdHazR != 0)
				itemCount++;
			if (roList.StDispR != 0)
				itemCount++;
			if (roList.DispFeeR != 0)
				itemCount++;
			if (roList.FETR != 0)
				itemCount++;
			if (roList.TireVarR != 0)
				itemCount++;
			if (roList.discount.DiscountDollarTotal != 0)
				itemCount++;
			if (roList.Tax != 0)
				itemCount++;
			return itemCount;
		}

		public void ConnectUsingAuth( )
		{
		}
#endregion
	}
}
