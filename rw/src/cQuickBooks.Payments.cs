/*
 * Posts customer payments to QuickBooks, either to the desktop product through a QBFC session
 * manager or to QuickBooks Online through an Intuit data service. Desktop methods reuse a session
 * the caller passes in, or open one, fill the shared requestMsgSet field and send it with
 * DoRequests. They then read the first entry of the shared responseMsgSet field, and close the
 * session only if they opened it. Online methods build Intuit.Ipp.Data objects, look up QuickBooks
 * IDs through GetAccountID and GetPayMethodID, and post with service.Add. Journal methods debit
 * each payment method's account and credit the AR journal account with the total. The file also
 * holds line-count helpers, fixed-value test posts, an account query and a customer-add builder.
 */
using System;

namespace rw.dll
{
    public partial class cQuickBooks
    {
        /// <summary>
        /// Posts one payment as a desktop receive-payment request. Returns false if no session can
        /// be opened or an exception is trapped. Returns true once DoRequests completes, even when
        /// QuickBooks reports a non-zero status, which is only shown in a message box.
        /// </summary>
        public bool CreatePaymentDetailDesktop(cPayment.Payment pay, ref QBFC13Lib.QBSessionManager sessionManager, cAcctExport.AccountExportSettings acctExpSet)
        {
            var isNewSession = false;
            var message = default(string);
            // A caller that passes an open session keeps it open across calls. A null session is
            // opened here, used for this single request and closed before returning.
            if ((sessionManager == null)) {
                if (!ConnectToQuickBooksDesktop(ref sessionManager)) {
                    return false;
                }

                isNewSession = true;
                // ResetQBMsgSetDesktop is called only for a session opened here. With a caller's
                // session, the request is appended to whatever requestMsgSet already holds.
                ResetQBMsgSetDesktop(ref sessionManager);
            }

            try {
                // creates the bundle message
                var addReqPayment = requestMsgSet.AppendReceivePaymentAddRq();

                // The deposit account is the payment method's own account, converted by
                // ParseAcctNo according to the configured accounting software.
                addReqPayment.DepositToAccountRef.FullName.SetValue(rw.dll.pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, pay.payMethod.AcctNo) );

                addReqPayment.PaymentMethodRef.FullName.SetValue(pay.payMethod.Title);
                // A non-empty offset account on the payment method overrides the default AR
                // account from the export settings. Both null and "" fall back to the default.
                if ((pay.payMethod.AcctNoOffset != null) && (pay.payMethod.AcctNoOffset != "")) {
                    addReqPayment.ARAccountRef.FullName.SetValue(rw.dll.pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, pay.payMethod.AcctNoOffset) );
                }
                else {
                    addReqPayment.ARAccountRef.FullName.SetValue(rw.dll.pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.AR) );
                }

                // The customer is matched by full name, so GetCustString must produce the same
                // name used when the customer was added (see MakeQBCustObjectDesktop, which uses
                // the same call and FirstLast flag).
                addReqPayment.CustomerRef.FullName.SetValue(rw.dll.pub.cCust.GetCustString(pay.cust, acctExpSet.FirstLast) );
                // Formatting with "f" and parsing back rounds the amount to two decimals, for
                // example 19.999 becomes "20.00" and then 20.0.
                addReqPayment.TotalAmount.SetValue(Convert.ToDouble(pay.Amount.ToString("f")));
                // Auto-apply lets QuickBooks distribute the payment over the customer's open
                // invoices instead of naming a specific invoice here.
                addReqPayment.ORApplyPayment.IsAutoApply.SetValue(true);

                var date = Convert.ToDateTime(pay.Date);
                addReqPayment.TxnDate.SetValue(date);


                // executes the bundle (queries the data from QuickBooks)
                responseMsgSet = sessionManager.DoRequests(requestMsgSet);

                // Only the first response is inspected, which matches the single request appended
                // when the message set was freshly reset.
                var response = responseMsgSet.ResponseList.GetAt(0);

                var code = response.StatusCode;
                var info = response.StatusMessage;
                var status = response.StatusSeverity;

                // A QuickBooks error is reported to the user but does not change the return value.
                if (response.StatusCode != 0) {
                    System.Windows.Forms.MessageBox.Show(pub.app.Owner, "QB Error: " + response.StatusCode + " - " + response.StatusMessage);
                }

                // The session is closed only on the success path and the ref parameter is cleared,
                // so the caller sees null again.
                if (isNewSession) {
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }

                return true;
            }
            catch (System.Exception ex) {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref message);
            }
            return false;
        }

        /// <summary>
        /// Posts one payment to QuickBooks Online and links it to the invoice recorded for the
        /// payment's repair-order line. Account and payment-method IDs are looked up in the accts
        /// and payMethods arrays the caller supplies. Errors are written into err by
        /// ConnectToQuickBooksOnline or TrapError, and the method returns false.
        /// </summary>
        public bool CreatePaymentDetailOnline(int CID, cQuickBooks.QBPaymentMethods[] payMethods, cQuickBooks.QBAccounts[] accts, cPayment.Payment pay, ref Intuit.Ipp.DataService.DataService service, cAcctExport.AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            var isNewSession = false;


            // If no service is passed in, one is connected from the qbConnect settings. It is
            // dropped again after the post so the caller's reference goes back to null.
            if ((service == null)) {
                if (!ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err)) {
                    return false;
                }
                isNewSession = true;
            }

            try {

                var newPayment = new Intuit.Ipp.Data.Payment();
                newPayment.CustomerRef = new Intuit.Ipp.Data.ReferenceType();
                // Online customers are referenced by their stored QuickBooks ID, not by name as in
                // the desktop path.
                newPayment.CustomerRef.Value = pay.cust.QBID;

                var date = Convert.ToDateTime(pay.Date);
                newPayment.TxnDate = date;
                newPayment.TxnDateSpecified = true;
                // TotalAmt uses the same "f" round-trip as the desktop path, giving two decimals.
                // The *Specified flags must be set or the value is left out of the request.
                newPayment.TotalAmt = Convert.ToDecimal(pay.Amount.ToString("f"));
                newPayment.TotalAmtSpecified = true;
                newPayment.ARAccountRef = new Intuit.Ipp.Data.ReferenceType();
                // The same rule as the desktop path applies: a non-empty offset account wins,
                // otherwise the default AR account from the export settings is used.
                if ((pay.payMethod.AcctNoOffset != null) && (pay.payMethod.AcctNoOffset != "")) {
                    newPayment.ARAccountRef.Value = GetAccountID(accts, pay.payMethod.AcctNoOffset).ToString();
                }
                else {
                    newPayment.ARAccountRef.Value = GetAccountID(accts, acctExpSet.acct.AR).ToString();
                }

                newPayment.DepositToAccountRef = new Intuit.Ipp.Data.ReferenceType();
                // Unlike the journal methods, the raw account number is passed to GetAccountID
                // here without ParseAcctNo.
                newPayment.DepositToAccountRef.Value = GetAccountID(accts, pay.payMethod.AcctNo).ToString();
                newPayment.PaymentMethodRef = new Intuit.Ipp.Data.ReferenceType();
                // The payment method is resolved by its title against the payMethods list.
                newPayment.PaymentMethodRef.Value = GetPayMethodID(payMethods, pay.payMethod.Title).ToString();

                // get RO-LIne
                var QBID = pub.cRO.GetQB(CID, pay.CompanyID, pay.roList.ROListID, cnn, Web, ref err);


                var inv = GetInvoiceOnline(QBID, ref service, acctExpSet, Web, ref err);
                var paymentLine = new Intuit.Ipp.Data.Line();
                // The line carries pay.Amount as is, while TotalAmt above was rounded through "f".
                paymentLine.Amount = pay.Amount;
                paymentLine.AmountSpecified = true;
                paymentLine.LineNum = "0";
                var invcLinkedTxn = new Intuit.Ipp.Data.LinkedTxn();
                // Linking the line to the invoice's Id with TxnType "Invoice" is what applies this
                // payment to that invoice.
                invcLinkedTxn.TxnId = inv.Id;
                invcLinkedTxn.TxnType = "Invoice";
                paymentLine.LinkedTxn = new Intuit.Ipp.Data.LinkedTxn[1];
                paymentLine.LinkedTxn[0] = new Intuit.Ipp.Data.LinkedTxn();
                paymentLine.LinkedTxn[0] = invcLinkedTxn;
                newPayment.Line = new Intuit.Ipp.Data.Line[1];
                newPayment.Line[0] = paymentLine;

                // The created payment returned by Add is not used further. Success is signalled
                // only by reaching the return.
                var response = service.Add<Intuit.Ipp.Data.Payment>(newPayment);
                if ((isNewSession)) {
                    service = null;
                }
                return true;

            }
            catch (System.Exception ex) {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Sends one desktop journal entry that summarises a batch of payments. There is one debit
        /// line per payment method and one balancing credit to the AR journal account for their
        /// sum. The session handling and return rules match CreatePaymentDetailDesktop.
        /// </summary>
        public bool CreatePaymentJournalDesktop(cAcctExport.AcctExportPayValues acctExportValues, ref QBFC13Lib.QBSessionManager sessionManager, cAcctExport.AccountExportSettings acctExpSet)
        {
            var isNewSession = false;
            var message = default(string);
            if ((sessionManager == null)) {
                if (!ConnectToQuickBooksDesktop(ref sessionManager)) {
                    return false;
                }

                isNewSession = true;
                ResetQBMsgSetDesktop(ref sessionManager);
            }

            try {

                // A single journal-entry request is appended. All lines below are added to it
                // before anything is sent.
                var JournalAdd = requestMsgSet.AppendJournalEntryAddRq();

                // Every entry gets the same reference number taken from the resources.
                JournalAdd.RefNumber.SetValue(rw.dll.Properties.Resources.sRWPayment);

                JournalAdd.TxnDate.SetValue(Convert.ToDateTime(acctExportValues.Date));


                // lCount counts the debit lines, and ARAccTotal accumulates their rounded amounts
                // for the credit line.
                var lCount = 0;
                double ARAccTotal = 0;

                var response = default(QBFC13Lib.IResponse);
                int statusCode;
                string statusMessage;
                string statusSeverity;

                // When payMethods is null no lines are added, but the journal request is still
                // sent with only its reference number and date.
                if (acctExportValues.payMethods != null) {
                    // Add Expense
                    for (int i = 0; i <= (acctExportValues.payMethods.Length - 1); i++) {

                        // Each payment method debits its own parsed account, with a memo built
                        // from the resource prefix, the method title and the formatted date.
                        var Expenses = JournalAdd.ORJournalLineList.Append().JournalDebitLine;
                        Expenses.AccountRef.FullName.SetValue(rw.dll.pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExportValues.payMethods[i].payMethod.AcctNo)
                            );
                        Expenses.Amount.SetValue(Convert.ToDouble(acctExportValues.payMethods[i].Amount.ToString("f")));
                        Expenses.Memo.SetValue(rw.dll.Properties.Resources.sRW + " " + acctExportValues.payMethods[i].payMethod.Title + " " + rw.dll.pub.sr.FormatDate2(acctExportValues.Date)
                            );

                        // The total is built from the same two-decimal values written to the debit
                        // lines, so debits and credit agree.
                        ARAccTotal += Convert.ToDouble(acctExportValues.payMethods[i].Amount.ToString("f"));

                        lCount = (lCount + 1);
                    }
                    // The credit line is added only when at least one debit line exists. An empty
                    // payMethods array therefore produces an entry with no lines.
                    if ((lCount != 0)) {
                        // Add Income amt
                        var Income = JournalAdd.ORJournalLineList.Append().JournalCreditLine;
                        Income.AccountRef.FullName.SetValue(rw.dll.pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.ARJournal));
                        // The sum is rounded again with "f" to remove floating-point residue, for
                        // example 10.10 + 20.20 gives 30.299999… and is written as "30.30".
                        Income.Amount.SetValue(Convert.ToDouble(ARAccTotal.ToString("f")));
                        Income.Memo.SetValue(rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sAR + " " + rw.dll.pub.sr.FormatDate2(acctExportValues.Date));
                    }
                }
                // executes the bundle (queries the data from QuickBooks)
                responseMsgSet = sessionManager.DoRequests(requestMsgSet);





                // The first response corresponds to the journal request when the message set was
                // freshly reset.
                response = responseMsgSet.ResponseList.GetAt(0);

                statusCode = response.StatusCode;
                statusMessage = response.StatusMessage;
                statusSeverity = response.StatusSeverity;

                // A non-zero status is only displayed; the method still returns true below.
                if (response.StatusCode != 0) {
                    System.Windows.Forms.MessageBox.Show(pub.app.Owner, "QB Error: " + response.StatusCode + " - " + response.StatusMessage);
                }

                if (isNewSession) {
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }

                return true;
            }
            catch (System.Exception ex) {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref message);
            }
            return false;
        }

        /// <summary>
        /// Online counterpart of CreatePaymentJournalDesktop. It builds a JournalEntry with one
        /// debit line per payment method and a credit line for their total to the AR journal
        /// account, then posts it with service.Add. The caller's service is reused or a temporary
        /// one is connected and then dropped.
        /// </summary>
        public bool CreatePaymentJournalOnline(cQuickBooks.QBAccounts[] accts, cAcctExport.AcctExportPayValues acctExportValues, ref Intuit.Ipp.DataService.DataService service, cAcctExport.AccountExportSettings acctExpSet, bool Web, ref string err)
        {
            var isNewSession = false;

            if ((service == null)) {
                if (!ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err)) {
                    return false;
                }

                isNewSession = true;
            }

            try {

                // The entry's document number is the same resource text used as RefNumber on the
                // desktop side.
                var newJournal = new Intuit.Ipp.Data.JournalEntry();

                var date = Convert.ToDateTime(acctExportValues.Date);
                newJournal.TxnDate = date;
                newJournal.TxnDateSpecified = true;
                newJournal.DocNumber = rw.dll.Properties.Resources.sRWPayment;


                var lCount = 0;
                double ARAccTotal = 0;

                // The Line array is sized for every debit line plus one credit line. For two
                // methods of 40.00 and 60.00, lines with Ids "0" and "1" debit 40.00 and 60.00,
                // and line "2" credits 100.00.
                if (acctExportValues.payMethods != null) {
                    // Add Expense
                    newJournal.Line = new Intuit.Ipp.Data.Line[acctExportValues.payMethods.Length + 1];
                    for (int i = 0; i <= (acctExportValues.payMethods.Length - 1); i++) {

                        var Expenses = new Intuit.Ipp.Data.Line();
                        // The line Id is the running index, so debit lines are numbered from 0 and
                        // the credit line follows the last debit.
                        Expenses.Id = lCount.ToString();
                        Expenses.Amount = Convert.ToDecimal(acctExportValues.payMethods[i].Amount.ToString("f"));
                        Expenses.AmountSpecified = true;
                        Expenses.Description = rw.dll.Properties.Resources.sRW + " " + acctExportValues.payMethods[i].payMethod.Title + " " + rw.dll.pub.sr.FormatDate2(acctExportValues.Date);
                        Expenses.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.JournalEntryLineDetail;
                        Expenses.DetailTypeSpecified = true;

                        var detail = new Intuit.Ipp.Data.JournalEntryLineDetail();
                        detail.PostingTypeSpecified = true;
                        detail.PostingType = Intuit.Ipp.Data.PostingTypeEnum.Debit;
                        // The account number is converted with ParseAcctNo before the ID lookup,
                        // so accts must be keyed the same way.
                        detail.AccountRef = new Intuit.Ipp.Data.ReferenceType() { Value = GetAccountID(accts, rw.dll.pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExportValues.payMethods[i].payMethod.AcctNo)).ToString() };
                        Expenses.AnyIntuitObject = detail;

                        newJournal.Line[lCount] = Expenses;

                        // The total is summed as double from the rounded text and converted to
                        // decimal with another "f" round-trip when the credit line is written.
                        ARAccTotal += Convert.ToDouble(acctExportValues.payMethods[i].Amount.ToString("f"));

                        lCount = (lCount + 1);
                    }
                    // No credit line is written when no debit lines were added.
                    if (lCount != 0) {
                        // Add Income amt
                        var Income = new Intuit.Ipp.Data.Line();
                        Income.Id = lCount.ToString();
                        Income.Amount = Convert.ToDecimal(ARAccTotal.ToString("f"));
                        Income.AmountSpecified = true;
                        Income.Description = rw.dll.Properties.Resources.sRW + " " + rw.dll.Properties.Resources.sAR + " " + rw.dll.pub.sr.FormatDate2(acctExportValues.Date);
                        Income.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.JournalEntryLineDetail;
                        Income.DetailTypeSpecified = true;

                        var Detail2 = new Intuit.Ipp.Data.JournalEntryLineDetail();
                        Detail2.PostingTypeSpecified = true;
                        Detail2.PostingType = Intuit.Ipp.Data.PostingTypeEnum.Credit;
                        // The credit posts to the AR journal account from the export settings,
                        // resolved through the same parse-then-lookup as the debit lines.
                        Detail2.AccountRef = new Intuit.Ipp.Data.ReferenceType() { Value = GetAccountID(accts, rw.dll.pub.cAcctExport.ParseAcctNo(acctExpSet.acct.Software, acctExpSet.acct.ARJournal)).ToString() };
                        Income.AnyIntuitObject = Detail2;

                        newJournal.Line[lCount] = Income;

                    }
                }
                // add journal entry
                var response = service.Add<Intuit.Ipp.Data.JournalEntry>(newJournal);

                // A service connected here is released by nulling the caller's ref. A passed-in
                // service is left as it was.
                if ((isNewSession)) {
                    service = null;
                }
                return true;

            }
            catch (System.Exception ex) {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Counts how many of the five bill categories (parts, sublet, fluids, MP, tires) have a
        /// non-zero count, giving 0 to 5. For example, parts 3, fluids 2 and the rest 0 gives 2.
        /// </summary>
        public int GetBillLineCount(cAcctExport.AcctExportInvoice acctExportInv)
        {
            var count = 0;
            if ((acctExportInv.PartCount != 0)) {
                count++;
            }
            if ((acctExportInv.SubletCount != 0)) {
                count++;
            }
            if ((acctExportInv.FluidCount != 0)) {
                count++;
            }
            if ((acctExportInv.MPCount != 0)) {
                count++;
            }
            if ((acctExportInv.TireCount != 0)) {
                count++;
            }

            return count;
        }

        /// <summary>
        /// Same rule as GetBillLineCount, but labor is included as a sixth category, so the result
        /// ranges from 0 to 6.
        /// </summary>
        public int GetCreditLineCount(cAcctExport.AcctExportCredit acctExportCredit)
        {
            var count = 0;
            if ((acctExportCredit.LaborCount != 0)) {
                count++;
            }
            if ((acctExportCredit.PartCount != 0)) {
                count++;
            }
            if ((acctExportCredit.SubletCount != 0)) {
                count++;
            }
            if ((acctExportCredit.FluidCount != 0)) {
                count++;
            }
            if ((acctExportCredit.MPCount != 0)) {
                count++;
            }
            if ((acctExportCredit.TireCount != 0)) {
                count++;
            }

            return count;
        }
        /// <summary>
        /// Posts a fixed sample bill to QuickBooks Online using the class-level service field
        /// rather than a parameter, and shows "Done" on success. All vendor, account, amount and
        /// date values are hard-coded.
        /// </summary>
        public void TestOnlineQBBill(cQuickBooks.QBConnectInfo qbConnect, bool Web, ref string err)
        {
            // The connection is stored in the shared service field and is not cleared afterwards,
            // so later calls that use that field see it.
            if (ConnectToQuickBooksOnline(ref service, qbConnect, Web, ref err)) {

                try {
                    var NewBill = new Intuit.Ipp.Data.Bill();
                    NewBill.DocNumber = "12345z";
                    var date = Convert.ToDateTime("2017-12-16");
                    NewBill.TxnDate = date;
                    NewBill.VendorRef = new Intuit.Ipp.Data.ReferenceType();
                    NewBill.VendorRef.name = "Example Vendor";
                    NewBill.VendorRef.Value = "226";
                    NewBill.APAccountRef = new Intuit.Ipp.Data.ReferenceType();
                    NewBill.APAccountRef.name = "AP";
                    NewBill.APAccountRef.Value = "103";
                    NewBill.TotalAmt = 100;
                    date = Convert.ToDateTime("2017-12-30");
                    NewBill.DueDate = date;

                    NewBill.Line = new Intuit.Ipp.Data.Line[1];
                    var Line0 = new Intuit.Ipp.Data.Line();
                    Line0.Id = "1";
                    Line0.Amount = 50;
                    Line0.AmountSpecified = true;
                    Line0.Description = "Inv 123";
                    Line0.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                    Line0.DetailTypeSpecified = true;
                    var detail = new Intuit.Ipp.Data.AccountBasedExpenseLineDetail();
                    detail.AccountRef = new Intuit.Ipp.Data.ReferenceType() { Value = "83" };
                    Line0.AnyIntuitObject = detail;

                    NewBill.Line[0] = Line0;



                    var response = service.Add<Intuit.Ipp.Data.Bill>(NewBill);

                    System.Windows.Forms.MessageBox.Show("Done");
                }
                catch (System.Exception ex) {
                    pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                }
            }
        }

        /// <summary>
        /// Posts a fixed two-line sample journal entry with one debit and one credit of 50 each,
        /// using the shared service field and hard-coded account references.
        /// </summary>
        public void TestOnlineQBJournal(cQuickBooks.QBConnectInfo qbConnect, bool Web, ref string err)
        {
            if (ConnectToQuickBooksOnline(ref service, qbConnect, Web, ref err)) {

                try {

                    var newJournal = new Intuit.Ipp.Data.JournalEntry();

                    var date = Convert.ToDateTime("12/13/2013");
                    newJournal.TxnDate = date;
                    newJournal.PrivateNote = "Jeneral Journal";

                    newJournal.Line = new Intuit.Ipp.Data.Line[2];

                    var Line0 = new Intuit.Ipp.Data.Line();
                    Line0.Id = "0";

                    Line0.Description = "Part Cost Debit";
                    Line0.AmountSpecified = true;
                    Line0.Amount = 50;

                    Line0.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.JournalEntryLineDetail;
                    Line0.DetailTypeSpecified = true;
                    var detail = new Intuit.Ipp.Data.JournalEntryLineDetail();
                    detail.PostingTypeSpecified = true;
                    detail.PostingType = Intuit.Ipp.Data.PostingTypeEnum.Debit;
                    detail.AccountRef = new Intuit.Ipp.Data.ReferenceType() { name = "Part Cost", Value = "213" };
                    Line0.AnyIntuitObject = detail;

                    newJournal.Line[0] = Line0;

                    var Line1 = new Intuit.Ipp.Data.Line();
                    Line1.Id = "1";

                    Line1.Description = "Labor Cost Credit";
                    Line1.AmountSpecified = true;
                    Line1.Amount = 50;

                    //Credit
                    Line1.DetailType = Intuit.Ipp.Data.LineDetailTypeEnum.JournalEntryLineDetail;
                    Line1.DetailTypeSpecified = true;
                    var Detail2 = new Intuit.Ipp.Data.JournalEntryLineDetail();
                    Detail2.PostingTypeSpecified = true;
                    Detail2.PostingType = Intuit.Ipp.Data.PostingTypeEnum.Credit;
                    Detail2.AccountRef = new Intuit.Ipp.Data.ReferenceType() { name = "Labor Cost", Value = "211" };
                    Line1.AnyIntuitObject = Detail2;

                    newJournal.Line[1] = Line1;

                    newJournal.Adjustment = false;

                    var response = service.Add<Intuit.Ipp.Data.JournalEntry>(newJournal);

                    System.Windows.Forms.MessageBox.Show("Done");
                }
                catch (System.Exception ex) {
                    pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                }
            }
        }

        /// <summary>
        /// Posts a fixed sample payment for a hard-coded customer reference with a total of 10 and
        /// no lines, using the shared service field.
        /// </summary>
        public void TestOnlineQBPayment(cQuickBooks.QBConnectInfo qbConnect, bool Web, ref string err)
        {
            if (ConnectToQuickBooksOnline(ref service, qbConnect, Web, ref err)) {

                try {
                    var newPayment = new Intuit.Ipp.Data.Payment();
                    newPayment.CustomerRef = new Intuit.Ipp.Data.ReferenceType();
                    newPayment.CustomerRef.Value = "66";

                    var date = Convert.ToDateTime("12/13/2013");
                    newPayment.TxnDate = date;

                    newPayment.PrivateNote = "hello world";

                    newPayment.TotalAmtSpecified = true;
                    newPayment.TotalAmt = 10;
                    var response = service.Add<Intuit.Ipp.Data.Payment>(newPayment);

                    System.Windows.Forms.MessageBox.Show("Done");

                }
                catch (System.Exception ex) {
                    pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                }
            }
        }

        /// <summary>
        /// Sends an account query over the class-level sessionManager field and walks the returned
        /// account list. Returns true when the request completes, whatever its status code; only an
        /// exception or a failed connect returns false.
        /// </summary>
        public bool ReadAccountsDesktop()
        {
            var isNewSession = false;
            var message = default(string);
            // This checks the shared field, not a parameter, so an already open class session is
            // reused and left open.
            if ((sessionManager == null)) {
                if (!ConnectToQuickBooksDesktop(ref sessionManager)) {
                    return false;
                }

                isNewSession = true;
                ResetQBMsgSetDesktop(ref sessionManager);
            }

            try {

                var accQ = requestMsgSet.AppendAccountQueryRq();

                responseMsgSet = sessionManager.DoRequests(requestMsgSet);

                var response = responseMsgSet.ResponseList.GetAt(0);

                // The first response's Detail is cast to the account list type the query returns.
                var accRetList = (QBFC13Lib.IAccountRetList)response.Detail;

                if ((accRetList.Count != 0)) {
                    for (int i = 0; i <= (accRetList.Count - 1); i++) {

                        var Acct = accRetList.GetAt(i);
                        var acctName = Acct.Name.GetValue();
                    }
                }

                var code = response.StatusCode;
                var info = response.StatusMessage;
                var status = response.StatusSeverity;

                if (code == 0) {
                }
                else {
                    // Concatenating onto the null default yields just the appended text, so the
                    // message starts with "Error #: ".
                    var MsgToDisplay = default(string);
                    MsgToDisplay = MsgToDisplay + "Error #: " + code + "\r\n";
                    MsgToDisplay = MsgToDisplay + info + "\r\n";
                    MsgToDisplay = MsgToDisplay + "Severity: " + status;
                    System.Windows.Forms.MessageBox.Show(MsgToDisplay);
                }


                if (isNewSession) {
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }

                // Cleanup happens only on the success path, as in the other desktop methods.
                return true;

            }
            catch (System.Exception ex) {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref message);
            }
            return false;
        }

        /// <summary>
        /// Fills a caller-supplied QBFC customer-add request from a customer record. Each text
        /// field is cut to a fixed maximum length with TrimData, for example 41 characters for
        /// names and address lines and 25 for first and last names. Fields equal to "" are skipped.
        /// Exceptions go to TrapError, and the method returns nothing either way.
        /// </summary>
        public void MakeQBCustObjectDesktop(cCust.Customer cust, ref QBFC13Lib.ICustomerAdd custAdd, bool FirstLast)
        {
            var message = default(string);
            try {
                // The customer's QuickBooks name is the same GetCustString result that
                // CreatePaymentDetailDesktop uses to reference the customer, so both must use the
                // same FirstLast flag.
                custAdd.Name.SetValue(TrimData(rw.dll.pub.cCust.GetCustString(cust, FirstLast), 41));
                if ((cust.First != "")) {
                    custAdd.FirstName.SetValue(TrimData(cust.First, 25));
                }
                if ((cust.Mid != "")) {
                    custAdd.MiddleName.SetValue(TrimData(cust.Mid, 5));
                }
                if ((cust.Last != "")) {
                    custAdd.LastName.SetValue(TrimData(cust.Last, 25));
                }
                if ((cust.Co != "")) {
                    custAdd.CompanyName.SetValue(TrimData(cust.Co, 41));
                }

                // The billing block puts the display name in Addr1 and shifts the two street lines
                // into Addr2 and Addr3.
                custAdd.BillAddress.Addr1.SetValue(TrimData(rw.dll.pub.cCust.GetCustString(cust, FirstLast), 41));
                if ((cust.Add1 != "")) {
                    custAdd.BillAddress.Addr2.SetValue(TrimData(cust.Add1, 41));
                }
                if ((cust.Add2 != "")) {
                    custAdd.BillAddress.Addr3.SetValue(TrimData(cust.Add2, 41));
                }

                if ((cust.City != "")) {
                    custAdd.BillAddress.City.SetValue(TrimData(cust.City, 31));
                }

                if ((cust.State != "")) {
                    custAdd.BillAddress.State.SetValue(TrimData(cust.State, 21));
                }

                if ((cust.Zip != "")) {
                    custAdd.BillAddress.PostalCode.SetValue(TrimData(cust.Zip, 13));
                }

                if ((cust.Country != "")) {
                    custAdd.BillAddress.Country.SetValue(TrimData(cust.Country, 29));
                }

                // With ShipSameAs set, the shipping address repeats the billing layout. Otherwise
                // it is built from the separate ship fields, with ShipName in Addr1.
                if (cust.ShipSameAs) {
                    custAdd.ShipAddress.Addr1.SetValue(TrimData(rw.dll.pub.cCust.GetCustString(cust, FirstLast), 41));
                    if ((cust.Add1 != "")) {
                        custAdd.ShipAddress.Addr2.SetValue(TrimData(cust.Add1, 41));
                    }
                    if ((cust.Add2 != "")) {
                        custAdd.ShipAddress.Addr3.SetValue(TrimData(cust.Add2, 41));
                    }
                    if ((cust.City != "")) {
                        custAdd.ShipAddress.City.SetValue(TrimData(cust.City, 31));
                    }

                    if ((cust.State != "")) {
                        custAdd.ShipAddress.State.SetValue(TrimData(cust.State, 21));
                    }

                    if ((cust.Zip != "")) {
                        custAdd.ShipAddress.PostalCode.SetValue(TrimData(cust.Zip, 13));
                    }

                    if ((cust.Country != "")) {
                        custAdd.ShipAddress.Country.SetValue(TrimData(cust.Country, 29));
                    }
                }

                else {
                    // ShipName is written without the empty check applied to the other ship
                    // fields.
                    custAdd.ShipAddress.Addr1.SetValue(TrimData(cust.ShipName, 41));
                    if ((cust.ShipAdd1 != "")) {
                        custAdd.ShipAddress.Addr2.SetValue(TrimData(cust.ShipAdd1, 41));
                    }
                    if ((cust.ShipAdd2 != "")) {
                        custAdd.ShipAddress.Addr3.SetValue(TrimData(cust.ShipAdd2, 41));
                    }

                    if ((cust.ShipCity != "")) {
                        custAdd.ShipAddress.City.SetValue(TrimData(cust.ShipCity, 31));
                    }

                    if ((cust.ShipState != "")) {
                        custAdd.ShipAddress.State.SetValue(TrimData(cust.ShipState, 21));
                    }

                    if ((cust.ShipZip != "")) {
                        custAdd.ShipAddress.PostalCode.SetValue(TrimData(cust.ShipZip, 13));
                    }

                    if ((cust.ShipCountry != "")) {
                        custAdd.ShipAddress.Country.SetValue(TrimData(cust.ShipCountry, 29));
                    }

                }

                // GetQBCustPhone fills up to two numbers through the ref strings; any left as ""
                // are not written.
                var phone = "";
                var phone2 = "";
                GetQBCustPhone(cust, ref phone, ref phone2);
                if ((phone != "")) {
                    custAdd.Phone.SetValue(TrimData(phone, 21));
                }
                if ((phone2 != "")) {
                    custAdd.AltPhone.SetValue(TrimData(phone2, 21));
                }

                if ((cust.Notes != "")) {
                    custAdd.Notes.SetValue(TrimData(cust.Notes, 255));
                }

                custAdd.IsActive.SetValue(cust.Active);
                if ((cust.Email != "")) {
                    custAdd.Email.SetValue(TrimData(cust.Email, 255));
                }


                // Every customer added here gets the fixed sales tax code "Non".
                custAdd.SalesTaxCodeRef.FullName.SetValue("Non");
            }
            catch (System.Exception ex) {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref message);

            }
        }



    }
}
