/*
 * Sends a supplier invoice or supplier credit from an export record to QuickBooks, either to the
 * desktop product through a QBFC session or to QuickBooks Online through an Intuit data service,
 * as a bill or a vendor credit. Each of the four methods builds one expense line per category
 * whose count is non-zero and posts that category's total to the account number held in the export
 * settings. Each method takes a session or service by ref and opens its own when given null,
 * closing or dropping only the one it opened. Each sends inside a loop that runs at most twice: if
 * QuickBooks rejects the vendor, the supplier is exported through cAcctExport.ExportSuppliers and
 * the document is sent once more. Desktop requests go through the shared requestMsgSet and
 * responseMsgSet members, and ResetQBMsgSetDesktop is called after opening a session and before a
 * retry.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Data.OleDb;
using QBFC13Lib;

using rw.dll.Properties;
using static rw.dll.pub;

namespace rw.dll
{
    public partial class cQuickBooks
    {
        #region Methods
        /// <summary>
        /// Returns true only when QuickBooks answers the bill with status code 0. A non-zero status
        /// is shown in a message box, and an exception is passed to TrapError; both give false.
        /// When sessionManager is null a session is opened here, closed before returning and the
        /// ref set back to null. A session supplied by the caller is left open, and the bill is
        /// appended to requestMsgSet as it currently stands.
        /// </summary>
        public bool CreateInvoiceDesktop(int CID, int CompanyID, cAcctExport.AcctExportInvoice acctExportInv, ref QBSessionManager sessionManager,
            cAcctExport.AccountExportSettings acctExpSet, OleDbConnection cnn)
        {
            // Stays false on every path except a zero status code, so a connect failure, a
            // QuickBooks error and an exception all return false.
            bool QBCreate = false;
            // Set once a session is opened here and kept across the retry pass, so the session
            // from the first pass is still the one closed at the end.
            bool CreateOwnConnection = false;
            string err = null;
            // Limits the vendor export to one attempt, so the loop runs at most twice; a second
            // vendor rejection falls through to the error message.
            bool vendorRetried = false;

            while (true)
            {
                if (sessionManager == null)
                {
                    // A failed connect returns false at once, before any request or retry, and
                    // leaves sessionManager as it was.
                    if (!ConnectToQuickBooksDesktop(ref sessionManager)) { return false; }
                    CreateOwnConnection = true;
                    // On the retry pass sessionManager is no longer null, so this branch runs only
                    // on the first pass; the retry calls ResetQBMsgSetDesktop itself.
                    ResetQBMsgSetDesktop(ref sessionManager);
                }

                try
                {
                    // The bill request is appended to the shared requestMsgSet, which DoRequests
                    // sends below; on a retry it is appended again after the reset.
                    IBillAdd billAdd = requestMsgSet.AppendBillAddRq();

                    // The ListID is set only when the supplier has a stored QuickBooks ID, while
                    // FullName below is set in every case, so a supplier without an ID is referred
                    // to by company name alone. Only stat[0] is read, so supp.stat needs at least
                    // one entry or the exception ends in the catch.
                    if (acctExportInv.supp.stat[0].QBID != null && acctExportInv.supp.stat[0].QBID != "")
                    {
                        billAdd.VendorRef.ListID.SetValue(acctExportInv.supp.stat[0].QBID);
                    }

                    billAdd.VendorRef.FullName.SetValue(acctExportInv.supp.CoName);

                    billAdd.RefNumber.SetValue(acctExportInv.InvNo);
                    // Convert.ToDateTime parses the text with the current culture; a date that
                    // does not parse throws, and the catch runs before any request is sent.
                    DateTime dt = Convert.ToDateTime(acctExportInv.Date);
                    billAdd.TxnDate.SetValue(dt);

                    IResponse response;
                    int statusCode;
                    string myStatus;
                    string sevStatus;

                    // Each category with a non-zero count adds one line; a zero count adds nothing
                    // even if its total is not zero. The order here, parts, sublet, fluids, misc
                    // parts, tires, is the order of lines on the bill.
                    if (acctExportInv.PartCount != 0)
                    {
                        IORItemLineAdd orItemLineAdd3 = billAdd.ORItemLineAddList.Append();
                        // OverrideItemAccountRef names the expense account directly, using the
                        // account text that ParseAcctNo derives from the PartsC setting for the
                        // configured accounting software.
                        orItemLineAdd3.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.PartsC));
                        orItemLineAdd3.ItemLineAdd.Cost.SetValue(Convert.ToDouble(acctExportInv.PartTotal.ToString("f")));
                        orItemLineAdd3.ItemLineAdd.Quantity.SetValue(1.0);
                        orItemLineAdd3.ItemLineAdd.Desc.SetValue(Resources.sParts);
                    }
                    // Same shape as the parts line, posting the sublet total to the SubletC
                    // account.
                    if (acctExportInv.SubletCount != 0)
                    {
                        IORItemLineAdd orItemLineAdd3 = billAdd.ORItemLineAddList.Append();
                        orItemLineAdd3.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.SubletC));
                        orItemLineAdd3.ItemLineAdd.Cost.SetValue(Convert.ToDouble(acctExportInv.SubletTotal.ToString("f")));
                        orItemLineAdd3.ItemLineAdd.Quantity.SetValue(1.0);
                        orItemLineAdd3.ItemLineAdd.Desc.SetValue(Resources.sSublet);
                    }
                    // Same shape, posting the fluids total to the FluidsC account.
                    if (acctExportInv.FluidCount != 0)
                    {
                        IORItemLineAdd orItemLineAdd3 = billAdd.ORItemLineAddList.Append();
                        orItemLineAdd3.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.FluidsC));
                        orItemLineAdd3.ItemLineAdd.Cost.SetValue(Convert.ToDouble(acctExportInv.FluidTotal.ToString("f")));
                        orItemLineAdd3.ItemLineAdd.Quantity.SetValue(1.0);
                        orItemLineAdd3.ItemLineAdd.Desc.SetValue(Resources.sFluids);
                    }
                    // Same shape, posting the misc parts total to the MiscPartsC account.
                    if (acctExportInv.MPCount != 0)
                    {
                        IORItemLineAdd orItemLineAdd3 = billAdd.ORItemLineAddList.Append();
                        orItemLineAdd3.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.MiscPartsC));
                        orItemLineAdd3.ItemLineAdd.Cost.SetValue(Convert.ToDouble(acctExportInv.MPTotal.ToString("f")));
                        orItemLineAdd3.ItemLineAdd.Quantity.SetValue(1.0);
                        orItemLineAdd3.ItemLineAdd.Desc.SetValue(Resources.sMiscParts);
                    }
                    // Same shape, posting the tires total to the TiresC account; this is the last
                    // line on the bill.
                    if (acctExportInv.TireCount != 0)
                    {
                        IORItemLineAdd orItemLineAdd3 = billAdd.ORItemLineAddList.Append();
                        orItemLineAdd3.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.TiresC));
                        orItemLineAdd3.ItemLineAdd.Cost.SetValue(Convert.ToDouble(acctExportInv.TireTotal.ToString("f")));
                        orItemLineAdd3.ItemLineAdd.Quantity.SetValue(1.0);
                        orItemLineAdd3.ItemLineAdd.Desc.SetValue(Resources.sTires);
                    }

                    //receive response
                    responseMsgSet = sessionManager.DoRequests(requestMsgSet);
                    // Only the first response is read, so the bill has to be the first request in
                    // requestMsgSet for this status to belong to it.
                    response = responseMsgSet.ResponseList.GetAt(0);
                    statusCode = response.StatusCode;
                    myStatus = response.StatusMessage;
                    sevStatus = response.StatusSeverity;

                    // A vendor rejection is recognised only by this English text in the status
                    // message, matched with a case-sensitive, culture-sensitive IndexOf. Example:
                    // on the first pass with that text present, the supplier is exported, the set
                    // reset and the loop restarted; on the second pass vendorRetried is true, so
                    // the same rejection is shown as an error and false is returned.
                    if (!vendorRetried && response.StatusMessage.IndexOf("invalid reference to QuickBooks Vendor") != -1)
                    {
                        vendorRetried = true;
                        // ExportSuppliers takes an array by ref, so the one supplier is wrapped in
                        // a single-element array.
                        cSupplier.Supplier[] supp = new cSupplier.Supplier[1];
                        supp[0] = acctExportInv.supp;
                        // Errors from the export land in the local err, which this method does not
                        // return; whether the export helped is learned only from the response to
                        // the resent bill.
                        pub.cAcctExport.ExportSuppliers(CID, CompanyID, cAcctExport.enQuickBooksType.DesktopDependent, ref supp, true, acctExpSet, cnn, false, ref err);

                        // Runs before continue so the next pass appends the bill after
                        // ResetQBMsgSetDesktop has run on requestMsgSet; the session is kept, and
                        // the connect branch is skipped because sessionManager is not null.
                        ResetQBMsgSetDesktop(ref sessionManager);
                        continue;
                    }

                    // Status code 0 is the only success; any other code is shown to the user over
                    // pub.app.Owner with its message and leaves QBCreate false.
                    if (response.StatusCode != 0){ MessageBox.Show(pub.app.Owner, "QB Error: " + response.StatusCode + " - " + response.StatusMessage); }
                    else { QBCreate = true; }

                    // Only a session this method opened is closed. After an exception, control
                    // jumps past this line, so the own session is ended in the catch below instead.
                    if (CreateOwnConnection) { sessionManager.EndSession(); sessionManager.CloseConnection(); sessionManager = null; }
                }
                catch (Exception ex)
                {
                    // Exceptions from building, sending or reading the request go to TrapError
                    // with the local err; the message box above is not shown for them.
                    pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
                    // Ends and closes only a session opened here, ignoring any failure while
                    // closing, and sets the ref to null so the caller does not get back a closed
                    // session.
                    if (CreateOwnConnection && sessionManager != null) { try { sessionManager.EndSession(); sessionManager.CloseConnection(); } catch { } sessionManager = null; }
                }

                // Reached after success, a QuickBooks error or an exception; only the vendor retry
                // uses continue to run the loop again.
                break;
            }

            return QBCreate;
        }

        /// <summary>
        /// Creates a QuickBooks Online bill and returns true as soon as service.Add returns. Any
        /// exception other than a first vendor rejection goes to TrapError with Web and err, and
        /// false is returned. Unlike the desktop version it reports errors through the ref err, not
        /// a message box, and it needs accts so GetAccountID can turn account numbers from the
        /// settings into Online account IDs.
        /// </summary>
        public bool CreateInvoiceOnline(int CID, int CompanyID, cQuickBooks.QBAccounts[] accts, cAcctExport.AcctExportInvoice acctExportInv, ref Intuit.Ipp.DataService.DataService service,
            cAcctExport.AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            // True only when the service is created here; on success the ref is then set back to
            // null.
            bool CreateOwnConnection = false;
            // Also reset at the start of each pass, so a retry does not add the first pass's
            // amounts a second time.
            decimal total = 0;
            bool vendorRetried = false;

            while (true)
            {
                if (service == null)
                {
                    // The connection settings come from acctExpSet and errors are written to err;
                    // a failed connect returns false with no retry.
                    if (!ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err)) { return false; }
                    CreateOwnConnection = true;
                }

                try
                {
                    Intuit.Ipp.Data.Bill bill = new Intuit.Ipp.Data.Bill();
                    total = 0;

                    bill.DocNumber = acctExportInv.InvNo;
                    DateTime dt = Convert.ToDateTime(acctExportInv.Date);
                    bill.TxnDate = dt;
                    // The due date is the transaction date plus the supplier's Terms in days, so
                    // with Terms of 30 the bill falls due 30 days after its date; only stat[0] is
                    // read.
                    bill.DueDate = dt.AddDays(acctExportInv.supp.stat[0].Terms);

                    bill.VendorRef = new Intuit.Ipp.Data.ReferenceType();
                    // Value carries the stored Online vendor ID when there is one, and name is set
                    // in every case; a send that fails with "VendorRef is missing" is the case the
                    // catch retries.
                    if (acctExportInv.supp.stat[0].QBID != null && acctExportInv.supp.stat[0].QBID != "")
                    {
                        bill.VendorRef.Value = acctExportInv.supp.stat[0].QBID;
                    }
                    bill.VendorRef.name = acctExportInv.supp.CoName;

                    bill.APAccountRef = new Intuit.Ipp.Data.ReferenceType();
                    // The AP account number from the settings is looked up in accts, and the
                    // resulting ID is sent as text.
                    bill.APAccountRef.Value = GetAccountID(accts, acctExpSet.acct.AP).ToString();

                    // The array length comes from GetBillLineCount, while the blocks below fill
                    // one slot for each non-zero count, so both must count the same categories: a
                    // smaller length throws IndexOutOfRangeException, a larger one leaves null
                    // slots at the end.
                    int lineCount = GetBillLineCount(acctExportInv);
                    bill.Line = new Intuit.Ipp.Data.Line[lineCount];

                    // Reused as both the next free slot and the line Id, so with only parts and
                    // tires present the lines get Ids "0" and "1".
                    lineCount = 0;

                    // Amount and running total get the same rounding through ToString("f"), so
                    // TotalAmt equals the sum of the line amounts. Example: totals of 10.004 and
                    // 5.006 become 10.00 and 5.01, and TotalAmt is 15.01.
                    if (acctExportInv.PartCount != 0)
                    {
                        Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                        line.Id = lineCount.ToString();
                        line.Amount = Convert.ToDecimal(acctExportInv.PartTotal.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = Resources.sParts;
                        line.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                        // The Specified flags mark Amount and DetailType as set; without them the
                        // serialised line leaves those values out.
                        line.DetailTypeSpecified = true;

                        Intuit.Ipp.Data.AccountBasedExpenseLineDetail det = new Intuit.Ipp.Data.AccountBasedExpenseLineDetail();
                        det.AccountRef = new Intuit.Ipp.Data.ReferenceType();
                        det.AccountRef.Value = GetAccountID(accts, acctExpSet.acct.PartsC).ToString();
                        // AnyIntuitObject carries the detail that DetailType names, here the
                        // expense account the line posts to.
                        line.AnyIntuitObject = det;

                        bill.Line[lineCount] = line;
                        total += Convert.ToDecimal(acctExportInv.PartTotal.ToString("f"));
                        lineCount++;
                    }

                    // Same shape as the parts line, posting the sublet total to the SubletC
                    // account.
                    if (acctExportInv.SubletCount != 0)
                    {
                        Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                        line.Id = lineCount.ToString();
                        line.Amount = Convert.ToDecimal(acctExportInv.SubletTotal.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = Resources.sSublet;
                        line.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                        line.DetailTypeSpecified = true;

                        Intuit.Ipp.Data.AccountBasedExpenseLineDetail det = new Intuit.Ipp.Data.AccountBasedExpenseLineDetail();
                        det.AccountRef = new Intuit.Ipp.Data.ReferenceType();
                        det.AccountRef.Value = GetAccountID(accts, acctExpSet.acct.SubletC).ToString();
                        line.AnyIntuitObject = det;

                        bill.Line[lineCount] = line;
                        total += Convert.ToDecimal(acctExportInv.SubletTotal.ToString("f"));
                        lineCount++;
                    }

                    // Same shape, posting the fluids total to the FluidsC account.
                    if (acctExportInv.FluidCount != 0)
                    {
                        Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                        line.Id = lineCount.ToString();
                        line.Amount = Convert.ToDecimal(acctExportInv.FluidTotal.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = Resources.sFluids;
                        line.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                        line.DetailTypeSpecified = true;

                        Intuit.Ipp.Data.AccountBasedExpenseLineDetail det = new Intuit.Ipp.Data.AccountBasedExpenseLineDetail();
                        det.AccountRef = new Intuit.Ipp.Data.ReferenceType();
                        det.AccountRef.Value = GetAccountID(accts, acctExpSet.acct.FluidsC).ToString();
                        line.AnyIntuitObject = det;

                        bill.Line[lineCount] = line;
                        total += Convert.ToDecimal(acctExportInv.FluidTotal.ToString("f"));
                        lineCount++;
                    }

                    // Same shape, posting the misc parts total to the MiscPartsC account.
                    if (acctExportInv.MPCount != 0)
                    {
                        Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                        line.Id = lineCount.ToString();
                        line.Amount = Convert.ToDecimal(acctExportInv.MPTotal.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = Resources.sMiscParts;
                        line.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                        line.DetailTypeSpecified = true;

                        Intuit.Ipp.Data.AccountBasedExpenseLineDetail det = new Intuit.Ipp.Data.AccountBasedExpenseLineDetail();
                        det.AccountRef = new Intuit.Ipp.Data.ReferenceType();
                        det.AccountRef.Value = GetAccountID(accts, acctExpSet.acct.MiscPartsC).ToString();
                        line.AnyIntuitObject = det;

                        bill.Line[lineCount] = line;
                        total += Convert.ToDecimal(acctExportInv.MPTotal.ToString("f"));
                        lineCount++;
                    }

                    // Same shape, posting the tires total to the TiresC account; lineCount ends
                    // equal to the number of filled slots.
                    if (acctExportInv.TireCount != 0)
                    {
                        Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                        line.Id = lineCount.ToString();
                        line.Amount = Convert.ToDecimal(acctExportInv.TireTotal.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = Resources.sTires;
                        line.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                        line.DetailTypeSpecified = true;

                        Intuit.Ipp.Data.AccountBasedExpenseLineDetail det = new Intuit.Ipp.Data.AccountBasedExpenseLineDetail();
                        det.AccountRef = new Intuit.Ipp.Data.ReferenceType();
                        det.AccountRef.Value = GetAccountID(accts, acctExpSet.acct.TiresC).ToString();
                        line.AnyIntuitObject = det;

                        bill.Line[lineCount] = line;
                        total += Convert.ToDecimal(acctExportInv.TireTotal.ToString("f"));
                        lineCount++;
                    }

                    // Sum of the rounded line amounts, or zero when no category has a count.
                    bill.TotalAmt = total;
                    // The returned bill is not read; a rejected bill surfaces as an exception,
                    // which the catch examines.
                    Intuit.Ipp.Data.Bill createdBill = service.Add<Intuit.Ipp.Data.Bill>(bill);

                    // Only a service created here is dropped; a service supplied by the caller
                    // stays available for further documents.
                    if (CreateOwnConnection) { service = null; }
                    return true;
                }
                catch (Exception ex)
                {
                    // The missing vendor is detected only through this text inside the inner
                    // exception. Any other failure, or a repeated one, is trapped and ends the loop.
                    if (!vendorRetried && ex.InnerException != null && ex.InnerException.ToString().IndexOf("VendorRef is missing") != -1)
                    {
                        // At most one retry, as in the desktop version.
                        vendorRetried = true;
                        cSupplier.Supplier[] supp = new cSupplier.Supplier[1];
                        supp[0] = acctExportInv.supp;
                        // The supplier is exported as OnlineUpdated, then read back from the same
                        // array by SupplierID and stored in acctExportInv.supp, so the next pass
                        // builds VendorRef from the supplier as the export left it.
                        pub.cAcctExport.ExportSuppliers(CID, CompanyID, cAcctExport.enQuickBooksType.OnlineUpdated, ref supp, true, acctExpSet, cnn, false, ref err);
                        acctExportInv.supp = cSupp.GetSupplierFromID(supp, acctExportInv.supp.SupplierID);
                        // service is still set, so the next pass reuses it without reconnecting.
                        continue;
                    }

                    // Any other exception, or a second vendor rejection, goes to TrapError with
                    // Web and err, and the loop then breaks.
                    pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                }

                break;
            }
            // Reached only after a trapped exception; success returns from inside the try.
            return false;
        }

        /// <summary>
        /// Creates a desktop vendor credit with the same session handling, status check and single
        /// vendor retry as CreateInvoiceDesktop. It differs in using CreditNo as the reference
        /// number and in adding a labor line ahead of the parts line.
        /// </summary>
        public bool CreateCreditMemoDesktop(int CID, int CompanyID, cAcctExport.AcctExportCredit acctExportCredit, ref QBSessionManager sessionManager,
            cAcctExport.AccountExportSettings acctExpSet, OleDbConnection cnn)
        {
            bool QBCreate = false;
            bool CreateOwnConnection = false;
            string err = null;
            // Limits the vendor export to one attempt, so the loop runs at most twice.
            bool vendorRetried = false;

            while (true)
            {
                if (sessionManager == null)
                {
                    // A failed connect returns false before any request, leaving sessionManager
                    // null.
                    if (!ConnectToQuickBooksDesktop(ref sessionManager)) { return false; }
                    CreateOwnConnection = true;
                    ResetQBMsgSetDesktop(ref sessionManager);
                }

                try
                {
                    // The vendor credit request is appended to the shared requestMsgSet that
                    // DoRequests sends below.
                    IVendorCreditAdd vendorCredit = requestMsgSet.AppendVendorCreditAddRq();

                    // ListID only when a QuickBooks ID is stored, FullName always; stat[0] has to
                    // exist.
                    if (acctExportCredit.supp.stat[0].QBID != null && acctExportCredit.supp.stat[0].QBID != "")
                    {
                        vendorCredit.VendorRef.ListID.SetValue(acctExportCredit.supp.stat[0].QBID);
                    }

                    vendorCredit.VendorRef.FullName.SetValue(acctExportCredit.supp.CoName);

                    vendorCredit.RefNumber.SetValue(acctExportCredit.CreditNo);
                    DateTime dt = Convert.ToDateTime(acctExportCredit.Date);
                    vendorCredit.TxnDate.SetValue(dt);

                    IResponse response;
                    int statusCode;
                    string myStatus;
                    string sevStatus;

                    // Labor comes first and posts to LaborC; the other categories follow in the
                    // same order and with the same rounding as in CreateInvoiceDesktop, one line
                    // per non-zero count. Example: a labor total of 7.499 is sent as a cost of
                    // 7.50.
                    if (acctExportCredit.LaborCount != 0)
                    {
                        IORItemLineAdd orItemLineAdd3 = vendorCredit.ORItemLineAddList.Append();
                        orItemLineAdd3.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.LaborC));
                        orItemLineAdd3.ItemLineAdd.Cost.SetValue(Convert.ToDouble(acctExportCredit.LaborTotal.ToString("f")));
                        orItemLineAdd3.ItemLineAdd.Quantity.SetValue(1.0);
                        orItemLineAdd3.ItemLineAdd.Desc.SetValue(Resources.sLabor);
                    }
                    if (acctExportCredit.PartCount != 0)
                    {
                        IORItemLineAdd orItemLineAdd3 = vendorCredit.ORItemLineAddList.Append();
                        orItemLineAdd3.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.PartsC));
                        orItemLineAdd3.ItemLineAdd.Cost.SetValue(Convert.ToDouble(acctExportCredit.PartTotal.ToString("f")));
                        orItemLineAdd3.ItemLineAdd.Quantity.SetValue(1.0);
                        orItemLineAdd3.ItemLineAdd.Desc.SetValue(Resources.sParts);
                    }
                    if (acctExportCredit.SubletCount != 0)
                    {
                        IORItemLineAdd orItemLineAdd3 = vendorCredit.ORItemLineAddList.Append();
                        orItemLineAdd3.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.SubletC));
                        orItemLineAdd3.ItemLineAdd.Cost.SetValue(Convert.ToDouble(acctExportCredit.SubletTotal.ToString("f")));
                        orItemLineAdd3.ItemLineAdd.Quantity.SetValue(1.0);
                        orItemLineAdd3.ItemLineAdd.Desc.SetValue(Resources.sSublet);
                    }
                    if (acctExportCredit.FluidCount != 0)
                    {
                        IORItemLineAdd orItemLineAdd3 = vendorCredit.ORItemLineAddList.Append();
                        orItemLineAdd3.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.FluidsC));
                        orItemLineAdd3.ItemLineAdd.Cost.SetValue(Convert.ToDouble(acctExportCredit.FluidTotal.ToString("f")));
                        orItemLineAdd3.ItemLineAdd.Quantity.SetValue(1.0);
                        orItemLineAdd3.ItemLineAdd.Desc.SetValue(Resources.sFluids);
                    }
                    if (acctExportCredit.MPCount != 0)
                    {
                        IORItemLineAdd orItemLineAdd3 = vendorCredit.ORItemLineAddList.Append();
                        orItemLineAdd3.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.MiscPartsC));
                        orItemLineAdd3.ItemLineAdd.Cost.SetValue(Convert.ToDouble(acctExportCredit.MPTotal.ToString("f")));
                        orItemLineAdd3.ItemLineAdd.Quantity.SetValue(1.0);
                        orItemLineAdd3.ItemLineAdd.Desc.SetValue(Resources.sMiscParts);
                    }
                    if (acctExportCredit.TireCount != 0)
                    {
                        IORItemLineAdd orItemLineAdd3 = vendorCredit.ORItemLineAddList.Append();
                        orItemLineAdd3.ItemLineAdd.OverrideItemAccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.TiresC));
                        orItemLineAdd3.ItemLineAdd.Cost.SetValue(Convert.ToDouble(acctExportCredit.TireTotal.ToString("f")));
                        orItemLineAdd3.ItemLineAdd.Quantity.SetValue(1.0);
                        orItemLineAdd3.ItemLineAdd.Desc.SetValue(Resources.sTires);
                    }

                    //receive response
                    responseMsgSet = sessionManager.DoRequests(requestMsgSet);
                    // Only the first response is read, so the credit has to be the first request
                    // in the set.
                    response = responseMsgSet.ResponseList.GetAt(0);
                    statusCode = response.StatusCode;
                    myStatus = response.StatusMessage;
                    sevStatus = response.StatusSeverity;

                    // Same single retry as the bill: the text match exports the supplier once and
                    // resends.
                    if (!vendorRetried && response.StatusMessage.IndexOf("invalid reference to QuickBooks Vendor") != -1)
                    {
                        vendorRetried = true;
                        cSupplier.Supplier[] supp = new cSupplier.Supplier[1];
                        supp[0] = acctExportCredit.supp;
                        // Export errors go to the local err and are not returned.
                        pub.cAcctExport.ExportSuppliers(CID, CompanyID, cAcctExport.enQuickBooksType.DesktopDependent, ref supp, true, acctExpSet, cnn, false, ref err);

                        // The reset runs before continue, and the open session is kept for the
                        // second pass.
                        ResetQBMsgSetDesktop(ref sessionManager);
                        continue;
                    }

                    // Status code 0 is the only success; any other code is shown to the user and
                    // gives false.
                    if (response.StatusCode != 0) { MessageBox.Show(pub.app.Owner, "QB Error: " + response.StatusCode + " - " + response.StatusMessage); }
                    else { QBCreate = true; }

                    if (CreateOwnConnection) { sessionManager.EndSession(); sessionManager.CloseConnection(); sessionManager = null; }
                }
                catch (Exception ex)
                {
                    pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
                    // Closes only a session opened here, ignoring failures while closing, and
                    // nulls the ref.
                    if (CreateOwnConnection && sessionManager != null) { try { sessionManager.EndSession(); sessionManager.CloseConnection(); } catch { } sessionManager = null; }
                }

                // Only the vendor retry skips this break.
                break;
            }

            return QBCreate;
        }

        /// <summary>
        /// Creates a QuickBooks Online vendor credit with the same connection handling, account
        /// lookup and single vendor retry as CreateInvoiceOnline, returning true once service.Add
        /// returns. Compared with the bill it sets no due date, and its lines start with labor.
        /// </summary>
        public bool CreateCreditMemoOnline(int CID, int CompanyID, cQuickBooks.QBAccounts[] accts, cAcctExport.AcctExportCredit acctExportCredit, ref Intuit.Ipp.DataService.DataService service, cAcctExport.AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            bool CreateOwnConnection = false;
            decimal total = 0;
            bool vendorRetried = false;

            while (true)
            {
                if (service == null)
                {
                    if (!ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err)) { return false; }
                    CreateOwnConnection = true;
                }

                try
                {
                    // Despite the local name this is a VendorCredit, and DocNumber carries the
                    // credit number.
                    Intuit.Ipp.Data.VendorCredit bill = new Intuit.Ipp.Data.VendorCredit();

                    bill.DocNumber = acctExportCredit.CreditNo;
                    DateTime dt = Convert.ToDateTime(acctExportCredit.Date);
                    // Parsed with the current culture; a bad date throws into the catch before
                    // anything is sent.
                    bill.TxnDate = dt;

                    bill.VendorRef = new Intuit.Ipp.Data.ReferenceType();
                    // Vendor ID only when one is stored; the name is always set, and stat[0] must
                    // exist.
                    if (acctExportCredit.supp.stat[0].QBID != null && acctExportCredit.supp.stat[0].QBID != "")
                    {
                        bill.VendorRef.Value = acctExportCredit.supp.stat[0].QBID;
                    }
                    bill.VendorRef.name = acctExportCredit.supp.CoName;

                    bill.APAccountRef = new Intuit.Ipp.Data.ReferenceType();
                    // The credit is posted against the same AP account as bills, looked up in
                    // accts.
                    bill.APAccountRef.Value = GetAccountID(accts, acctExpSet.acct.AP).ToString();

                    // GetCreditLineCount has to count the same six categories as the blocks below,
                    // labor included, or the array is too short or ends in null slots.
                    int lineCount = GetCreditLineCount(acctExportCredit);
                    bill.Line = new Intuit.Ipp.Data.Line[lineCount];

                    // Slot index and line Id: with only labor and fluids present, the lines get
                    // Ids "0" and "1".
                    lineCount = 0;

                    // Labor line, posted to the LaborC account looked up in accts; the amount is
                    // rounded through ToString("f") like the others.
                    if (acctExportCredit.LaborCount != 0)
                    {
                        Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                        line.Id = lineCount.ToString();
                        line.Amount = Convert.ToDecimal(acctExportCredit.LaborTotal.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = Resources.sLabor;
                        line.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                        line.DetailTypeSpecified = true;

                        Intuit.Ipp.Data.AccountBasedExpenseLineDetail det = new Intuit.Ipp.Data.AccountBasedExpenseLineDetail();
                        det.AccountRef = new Intuit.Ipp.Data.ReferenceType();
                        det.AccountRef.Value = GetAccountID(accts, acctExpSet.acct.LaborC).ToString();
                        line.AnyIntuitObject = det;

                        bill.Line[lineCount] = line;
                        total += Convert.ToDecimal(acctExportCredit.LaborTotal.ToString("f"));
                        lineCount++;
                    }

                    // Same shape, posting the parts total to the PartsC account.
                    if (acctExportCredit.PartCount != 0)
                    {
                        Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                        line.Id = lineCount.ToString();
                        line.Amount = Convert.ToDecimal(acctExportCredit.PartTotal.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = Resources.sParts;
                        line.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                        line.DetailTypeSpecified = true;

                        Intuit.Ipp.Data.AccountBasedExpenseLineDetail det = new Intuit.Ipp.Data.AccountBasedExpenseLineDetail();
                        det.AccountRef = new Intuit.Ipp.Data.ReferenceType();
                        det.AccountRef.Value = GetAccountID(accts, acctExpSet.acct.PartsC).ToString();
                        line.AnyIntuitObject = det;

                        bill.Line[lineCount] = line;
                        total += Convert.ToDecimal(acctExportCredit.PartTotal.ToString("f"));
                        lineCount++;
                    }

                    // Same shape, posting the sublet total to the SubletC account.
                    if (acctExportCredit.SubletCount != 0)
                    {
                        Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                        line.Id = lineCount.ToString();
                        line.Amount = Convert.ToDecimal(acctExportCredit.SubletTotal.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = Resources.sSublet;
                        line.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                        line.DetailTypeSpecified = true;

                        Intuit.Ipp.Data.AccountBasedExpenseLineDetail det = new Intuit.Ipp.Data.AccountBasedExpenseLineDetail();
                        det.AccountRef = new Intuit.Ipp.Data.ReferenceType();
                        det.AccountRef.Value = GetAccountID(accts, acctExpSet.acct.SubletC).ToString();
                        line.AnyIntuitObject = det;

                        bill.Line[lineCount] = line;
                        total += Convert.ToDecimal(acctExportCredit.SubletTotal.ToString("f"));
                        lineCount++;
                    }

                    // Same shape, posting the fluids total to the FluidsC account.
                    if (acctExportCredit.FluidCount != 0)
                    {
                        Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                        line.Id = lineCount.ToString();
                        line.Amount = Convert.ToDecimal(acctExportCredit.FluidTotal.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = Resources.sFluids;
                        line.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                        line.DetailTypeSpecified = true;

                        Intuit.Ipp.Data.AccountBasedExpenseLineDetail det = new Intuit.Ipp.Data.AccountBasedExpenseLineDetail();
                        det.AccountRef = new Intuit.Ipp.Data.ReferenceType();
                        det.AccountRef.Value = GetAccountID(accts, acctExpSet.acct.FluidsC).ToString();
                        line.AnyIntuitObject = det;

                        bill.Line[lineCount] = line;
                        total += Convert.ToDecimal(acctExportCredit.FluidTotal.ToString("f"));
                        lineCount++;
                    }

                    // Same shape, posting the misc parts total to the MiscPartsC account.
                    if (acctExportCredit.MPCount != 0)
                    {
                        Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                        line.Id = lineCount.ToString();
                        line.Amount = Convert.ToDecimal(acctExportCredit.MPTotal.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = Resources.sMiscParts;
                        line.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                        line.DetailTypeSpecified = true;

                        Intuit.Ipp.Data.AccountBasedExpenseLineDetail det = new Intuit.Ipp.Data.AccountBasedExpenseLineDetail();
                        det.AccountRef = new Intuit.Ipp.Data.ReferenceType();
                        det.AccountRef.Value = GetAccountID(accts, acctExpSet.acct.MiscPartsC).ToString();
                        line.AnyIntuitObject = det;

                        bill.Line[lineCount] = line;
                        total += Convert.ToDecimal(acctExportCredit.MPTotal.ToString("f"));
                        lineCount++;
                    }

                    // Same shape, posting the tires total to the TiresC account as the last line.
                    if (acctExportCredit.TireCount != 0)
                    {
                        Intuit.Ipp.Data.Line line = new Intuit.Ipp.Data.Line();
                        line.Id = lineCount.ToString();
                        line.Amount = Convert.ToDecimal(acctExportCredit.TireTotal.ToString("f"));
                        line.AmountSpecified = true;
                        line.Description = Resources.sTires;
                        line.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                        line.DetailTypeSpecified = true;

                        Intuit.Ipp.Data.AccountBasedExpenseLineDetail det = new Intuit.Ipp.Data.AccountBasedExpenseLineDetail();
                        det.AccountRef = new Intuit.Ipp.Data.ReferenceType();
                        det.AccountRef.Value = GetAccountID(accts, acctExpSet.acct.TiresC).ToString();
                        line.AnyIntuitObject = det;

                        bill.Line[lineCount] = line;
                        total += Convert.ToDecimal(acctExportCredit.TireTotal.ToString("f"));
                        lineCount++;
                    }

                    // The returned credit is not read; a rejected credit surfaces as an exception
                    // for the catch.
                    Intuit.Ipp.Data.VendorCredit createdBill = service.Add<Intuit.Ipp.Data.VendorCredit>(bill);

                    // Only a service created here is dropped; a caller's service stays open.
                    if (CreateOwnConnection) { service = null; }
                    return true;
                }
                catch (Exception ex)
                {
                    // A missing vendor is recognised only by this text in the inner exception, and
                    // only once.
                    if (!vendorRetried && ex.InnerException != null && ex.InnerException.ToString().IndexOf("VendorRef is missing") != -1)
                    {
                        vendorRetried = true;
                        cSupplier.Supplier[] supp = new cSupplier.Supplier[1];
                        supp[0] = acctExportCredit.supp;
                        pub.cAcctExport.ExportSuppliers(CID, CompanyID, cAcctExport.enQuickBooksType.OnlineUpdated, ref supp, true, acctExpSet, cnn, false, ref err);
                        // The supplier read back by SupplierID replaces the one on the credit, so
                        // the next pass rebuilds VendorRef from it.
                        acctExportCredit.supp = cSupp.GetSupplierFromID(supp, acctExportCredit.supp.SupplierID);
                        // service is still set, so the resend reuses it.
                        continue;
                    }

                    // Other errors go to TrapError with Web and err, and false is returned.
                    pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                }

                break;
            }
            // Reached only after a trapped exception.
            return false;
        }
        #endregion
    }
}
