/*
 * Connects to QuickBooks, either the desktop product through the QBFC session manager or
 * QuickBooks Online through the IPP DataService, then reads and creates accounts in the company
 * file. Callers either pass an open session or service handle into the worker methods, or let a
 * wrapper open one, run the work and close it again. Each desktop request starts by rebuilding the
 * shared requestMsgSet field through ResetQBMsgSetDesktop, and each reply is read through the
 * shared responseMsgSet field. CreateCOA drives the largest path: it connects, loads the existing
 * account list once, and then calls CreateAccount for every standard title, skipping titles
 * already present and advancing the shared status form.
 */
using System;
using System.Xml.Serialization;
using rw.dll.Properties;
using QBFC13Lib;
using Intuit.Ipp.DataService;
using Intuit.Ipp.Security;
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using System.Linq;
using System.Collections.Generic;

namespace rw.dll
{
    public partial class cQuickBooks
    {
        public bool ConnectToQuickBooksDesktop(ref QBSessionManager sessionManager)
        {
            // Only used as the ref error slot for TrapError; this method reports to the user
            // through message boxes, not through a caller's error string.
            string errRtn = null;
            // Create the session manager object       
            // (the interop class of CLSID 22E885D7-FB0B-49E3-B905-CCA6BD526B52: Mono activates no COM class by its ID)
            Type t = typeof(QBSessionManagerClass);
            // The instance is created before the try block, so a failure to create the COM object
            // is not caught here and propagates to the caller.
            sessionManager = (QBSessionManager)Activator.CreateInstance(t);

            try
            {
                // Open the connection and begin a session
                sessionManager.OpenConnection("", Resources.sRepairWriter5);
                // omDontCare lets the session open the company file in whichever single-user or
                // multi-user mode QuickBooks currently has it, instead of forcing one mode.
                sessionManager.BeginSession("", ENOpenMode.omDontCare);
                return true;
            }
            catch (Exception ex)
            {
                // Known failures are recognised by searching the exception message text for fixed
                // phrases, so the checks depend on the wording QuickBooks returns. A denied-access
                // or QuickBooks-not-open error only shows an information box and returns false.
                if (ex.Message.IndexOf("The QuickBooks user has denied access") != -1)
                    System.Windows.Forms.MessageBox.Show(Resources.msgQuickBooksDenied,
                        Resources.msgQuickBooksDeniedCap,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                else if (ex.Message.IndexOf("Could not start QuickBooks") != -1 ||
                    ex.Message.IndexOf("If the QuickBooks company data file is not open") != -1)
                    System.Windows.Forms.MessageBox.Show(Resources.msgQuickBooksClosed,
                        Resources.msgQuickBooksClosedCap,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                else
                {
                    // Any other failure is handed to pub.sr.TrapError with this class and method
                    // name; desktop connections always pass false for the web flag.
                    pub.sr.TrapError(ex, this.ToString(),
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        null,
                        false,
                        ref errRtn);

                    // The session is ended and the connection closed only in this branch; the two
                    // recognised failures above return without these calls.
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                }
            }

            // Reached after any caught exception, so false means no usable session was opened and
            // the caller must not send requests.
            return false;
        }

        /// <summary>
        /// Builds an OAuth-signed DataService for the company in qbConnect and proves it works with
        /// one live query. On success the service is returned through the ref argument for reuse.
        /// When Web is true, an authorisation failure goes into err instead of a message box, so
        /// the method can run without a desktop UI.
        /// </summary>
        public bool ConnectToQuickBooksOnline(ref DataService service,
            QBConnectInfo qbConnect,
            bool Web,
            ref string err)
        {
            try
            {
                // Set up parameters to create OAuth request validator and service context for QB request validation
                OAuthRequestValidator oauthValidator = new OAuthRequestValidator(qbConnect.AccessKey,
                    qbConnect.AccessSecret, qbConnect.ConsumerKey, qbConnect.ConsumerSecret);
                // The service context binds the app token and company ID to the QBO service type
                // and signs every request through the validator built just above.
                ServiceContext serviceContext = new ServiceContext(qbConnect.AppToken, qbConnect.CompanyID,
                    IntuitServicesType.QBO, oauthValidator);
                service = new DataService(serviceContext);

                // get all accounts via DataService
                var accounts = new Account();
                // The list itself is discarded; this query exists only to make a real round trip,
                // so bad keys or an expired token fail here rather than on the first real
                // operation.
                List<Account> accountList = service.FindAll(accounts, 1, 500).ToList();

                return true;
            }
            catch (Exception ex)
            {
                //is it an authorization thing
                if (ex.Message.IndexOf("401") != -1)
                {
                    // A 401 in the exception text is treated as an authorisation failure; Web
                    // decides whether the text goes to err or to a message box.
                    if (Web)
                        err = Resources.msgQuickBooksNoAuth;
                    else
                        System.Windows.Forms.MessageBox.Show(Resources.msgQuickBooksNoAuth,
                            Resources.msgQuickBooksDeniedCap,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Information);
                }
                else
                    pub.sr.TrapError(ex, this.ToString(),
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        null,
                        Web,
                        ref err);
            }

            // Reached only from the catch block. Note that service may already have been assigned
            // before the failing query, so callers should rely on the return value, not on service
            // being null.
            return false;
        }

        /// <summary>
        /// Prepares the shared requestMsgSet for a new desktop request and must be called before
        /// each Append…Rq call so earlier requests are not resent with the new one.
        /// </summary>
        public void ResetQBMsgSetDesktop(ref QBSessionManager sessionManager)
        {
            this.requestMsgSet = GetLatestMsgSetRequest(sessionManager);

            // With roeContinue, QuickBooks keeps processing the remaining requests in the set
            // after one of them fails, instead of stopping at the first error.
            this.requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

            //ErrorRecoveryID is always 38 chars long
            string strErrorRecoveryID = "{E74068B5-0D6D-454d-B0FD-BDDF93CE67C3}";
            // The recovery ID is set on every reset, but recovery itself is switched off on the
            // next line, so no recovery state is kept between calls.
            sessionManager.ErrorRecoveryID.SetValue(strErrorRecoveryID);

            sessionManager.EnableErrorRecovery = false;

            // Turning this off stops the session manager from saving every request set it sends.
            sessionManager.SaveAllMsgSetRequestInfo = false;
        }

        /// <summary>
        /// Returns true when any element of accts has a Title exactly equal to Title, using
        /// case-sensitive ordinal string equality. A null array returns false, so callers that pass
        /// no list never skip a title.
        /// </summary>
        private bool CheckAccountExists(QBAccounts[] accts,
            string Title)
        {
            bool AcctExists = false;
            if (accts != null)
            {
                for (int i = 0; i <= accts.Length - 1; i++)
                {
                    if (Title == accts[i].Title)
                    {
                        AcctExists = true;
                        break;
                    }
                }
            }

            return AcctExists;
        }

        /// <summary>
        /// Convenience overload that opens its own connection for one account, creates it and
        /// closes the connection. Software selects desktop or online; any other value leaves both
        /// handles null, so the inner call does nothing and false is returned.
        /// </summary>
        public bool CreateAccount(int Software,
            string Title,
            ENAccountType acctTypeDesktop,
            AccountTypeEnum acctTypeOnline,
            int OnlineType,
            cAcctExport.AccountExportSettings acctExpSet,
            bool Web,
            ref string err)
        {
            bool AcctCreate = false;
            QBSessionManager sessionManager = null;
            DataService service = null;
            bool D = false;
            bool O = false;

            // D and O record which connection this method opened so only that one is torn down
            // afterwards.
            switch (Software)
            {
                case (int)cGlobalData.accountingProgram.QuickBooks:
                    if (!ConnectToQuickBooksDesktop(ref sessionManager))
                        return false;
                    D = true;
                    // The inner overload calls ResetQBMsgSetDesktop again before appending its
                    // request, so this call only prepares the message set early.
                    ResetQBMsgSetDesktop(ref sessionManager);
                    break;
                case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                    if (!ConnectToQuickBooksOnline(ref service,
                        acctExpSet.acct.qbConnect,
                        Web,
                        ref err))
                        return false;
                    O = true;
                    break;
            }

            // AllAtOnce is false so the status form is not touched, and accts is null so no
            // duplicate check takes place and the account is always sent.
            AcctCreate = CreateAccount(Software,
                false,
                Title,
                acctTypeDesktop,
                acctTypeOnline,
                OnlineType,
                ref sessionManager,
                ref service,
                acctExpSet,
                null,
                Web,
                ref err);

            // Ends and closes the desktop session this method opened, whether or not creation
            // succeeded.
            if (D)
            {
                D = false;
                sessionManager.EndSession();
                sessionManager.CloseConnection();
                sessionManager = null;
            }
            // For the online path there is nothing to close; dropping the reference is the only
            // cleanup.
            if (O)
            {
                O = false;
                service = null;
            }

            return AcctCreate;
        }

        /// <summary>
        /// Creates one account on an already open connection. When the title is found in accts, the
        /// try block is skipped entirely, no request is sent and false is returned. Failures are
        /// reported through TrapError and also yield false. In all cases, if AllAtOnce is set and
        /// Web is not, the shared status form advances by one step.
        /// </summary>
        public bool CreateAccount(int Software,
            bool AllAtOnce,
            string Title,
            ENAccountType acctTypeDesktop,
            AccountTypeEnum acctTypeOnline,
            int OnlineType,
            ref QBSessionManager sessionManager,
            ref DataService service,
            cAcctExport.AccountExportSettings acctExpSet,
            QBAccounts[] accts,
            bool Web,
            ref string err)
        {
            bool AcctCreate = false;

            //check if account is already present
            bool acctDoesExist = CheckAccountExists(accts, Title);
            // This if governs the whole try/catch that follows, so a title already present skips
            // both the request and the error handling.
            if (!acctDoesExist)

            try
            {
                // Software chooses the path; a value matching neither case falls through with
                // AcctCreate still false.
                switch (Software)
                {
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        ResetQBMsgSetDesktop(ref sessionManager);
                        // Each call sends exactly one AccountAdd request, carrying only the name
                        // and the desktop account type.
                        IAccountAdd AcctAdd = requestMsgSet.AppendAccountAddRq();
                        AcctAdd.Name.SetValue(Title);
                        AcctAdd.AccountType.SetValue(acctTypeDesktop);

                        // DoRequests sends the set synchronously over the open session and the
                        // reply is kept in the shared responseMsgSet field.
                        responseMsgSet = sessionManager.DoRequests(requestMsgSet);

                        // Only the first response is read because the set holds a single request
                        // after the reset above.
                        IResponse response = responseMsgSet.ResponseList.GetAt(0);
                        int statusCode = response.StatusCode;
                        string statusMessage = response.StatusMessage;
                        string statusSeverity = response.StatusSeverity;
                        // A non-zero status shows the code and message over the owner window and
                        // leaves AcctCreate false; status 0 is the only success.
                        if (response.StatusCode != 0)
                            System.Windows.Forms.MessageBox.Show(pub.app.Owner, "QB Error: " +
                                    response.StatusCode + " - " + response.StatusMessage);
                        else AcctCreate = true;

                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        // AccountTypeSpecified must be true for the value-type AccountType to be
                        // serialized in the request; with false, the type would be left out.
                        var newAcct = new Account
                        {
                            Name = Title,
                            AccountTypeSpecified = true,
                            AccountType = acctTypeOnline
                        };
                        // OnlineType selects the QBO sub-type that goes with the main type; values
                        // 1 to 9 are mapped, and any other value leaves AccountSubType unset.
                        // CreateCOA pairs, for example, Bank with 3, so that account gets sub-type
                        // Checking.
                        switch (OnlineType)
                        {
                            case 1://"Other Operating Expenses";
                                newAcct.AccountSubType = "OtherMiscellaneousServiceCost";
                                break;
                            case 2://OtherInflowsTo18months
                                newAcct.AccountSubType = "OtherPrimaryIncome";
                                break;
                            case 3://Bank
                                newAcct.AccountSubType = "Checking";
                                break;
                            case 4://Accounts Receivable (A/R)
                                newAcct.AccountSubType = "AccountsReceivable";
                                break;
                            case 5://Accounts Payable (A/P)
                                newAcct.AccountSubType = "AccountsPayable";
                                break;
                            case 6://Depreciation, Amortization
                                newAcct.AccountSubType = "OtherMiscellaneousExpense";
                                break;
                            case 7://Earned Income
                                newAcct.AccountSubType = "OtherMiscellaneousIncome";
                                break;
                            case 8://OtherCurrentLiability
                                newAcct.AccountSubType = "OtherCurrentLiabilities";
                                break;
                            case 9://Other Current Assets
                                newAcct.AccountSubType = "OtherCurrentAssets";
                                break;
                        }

                        // The created entity returned by Add is not used; success is judged only
                        // by the call not throwing.
                        var add = service.Add(newAcct);

                        // Reaching this line means Add returned without an exception.
                        AcctCreate = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors from either path land here with the Web flag and err passed through, and
                // AcctCreate stays false.
                pub.sr.TrapError(ex, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    null,
                    Web,
                    ref err);
            }

            // Progress is counted for every title, including those skipped as existing or that
            // failed, so the bar tracks titles processed rather than accounts created.
            if (AllAtOnce && !Web)
            {
                pub.fStatus.pbCurrent.Value += 1;
                pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                // Percentage is value over maximum times 100, rounded by the "0" format; at step
                // 23 of 35 this gives 65.71, shown as "66%".
                pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value /
                    (float)pub.fStatus.pbCurrent.Maximum * 100f).ToString("0") + "%";
                System.Windows.Forms.Application.DoEvents();
            }

            return AcctCreate;
        }

        /// <summary>
        /// Builds the standard chart of accounts in one run. It opens a connection, reads the
        /// existing accounts once into accts, then calls CreateAccount for each fixed title, for
        /// the optional multi-location, variable and tire titles, and finally closes what it
        /// opened. Each call's result is ignored, so one failed title does not stop the rest, and
        /// true means the sequence ran to the end without an exception.
        /// </summary>
        public bool CreateCOA(int Software,
            cAcctExport.AccountExportSettings acctExpSet,
            bool Web,
            ref string err)
        {
            QBSessionManager sessionManager = null;
            DataService service = null;
            QBAccounts[] accts = null;
            bool D = false;
            bool O = false;

            // The status form is created only for desktop use; every later step that touches
            // pub.fStatus is guarded by the same !Web check.
            if (!Web)
            {
                //setup status
                pub.fStatus = new fStatus(true);
                pub.fStatus.MdiParent = pub.app.Owner;
                pub.fStatus.Show();
                // 35 covers the two progress steps for connecting and reading accounts, the 21
                // titles always created, the 2 multi-location titles and the 10 titles from Var1
                // to Var5.
                pub.fStatus.pbCurrent.Maximum = 35;
                System.Windows.Forms.Application.DoEvents();
                // The tire program adds 12 steps: ten fixed tire titles and two from TireVarCap,
                // making a maximum of 47.
                if (acctExpSet.TireProgram)
                    pub.fStatus.pbCurrent.Maximum += 12;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
            }

            try
            {
                switch (Software)
                {
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        // On a failed connection the status form is closed and released before
                        // returning, since nothing further will advance it.
                        if (!ConnectToQuickBooksDesktop(ref sessionManager))
                        {
                            if (!Web)
                            {
                                pub.fStatus.Close();
                                pub.fStatus.Dispose();
                                pub.fStatus = null;
                            }
                            return false;
                        }
                        D = true;
                        ResetQBMsgSetDesktop(ref sessionManager);
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        if (!ConnectToQuickBooksOnline(ref service,
                            acctExpSet.acct.qbConnect,
                            Web,
                            ref err))
                        { //unable to connect with QB
                            if (!Web)
                            {
                                pub.fStatus.Close();
                                pub.fStatus.Dispose();
                                pub.fStatus = null;
                            }
                            return false;
                        }
                        O = true;
                        break;
                }

                // First progress step, taken once the connection is open.
                if (!Web)
                {
                    pub.fStatus.pbCurrent.Value += 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value /
                        (float)pub.fStatus.pbCurrent.Maximum * 100f).ToString("0") + "%";
                    System.Windows.Forms.Application.DoEvents();
                }

                // The account list is read according to acctExpSet.acct.Software rather than the
                // Software argument; the Get methods open their own connection if the handle
                // passed in is still null.
                switch (acctExpSet.acct.Software)
                {
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        // Passing the open session lets GetAccountsDesktop reuse it without
                        // closing it, because it only closes sessions it opened itself.
                        if (!GetAccountsDesktop(ref accts,
                        ref sessionManager))
                        {
                            if (D)
                            {
                                sessionManager.EndSession();
                                sessionManager.CloseConnection();
                                sessionManager = null;
                            }
                            if (!Web)
                            {
                                pub.fStatus.Close();
                                pub.fStatus.Dispose();
                                pub.fStatus = null;
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                            return false;
                        }
                        break;
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        // Any failure to read the existing list stops the run before any account
                        // is created, since the duplicate check depends on that list.
                        if (!GetAccountsOnline(ref accts,
                        ref service,
                        acctExpSet.acct.qbConnect,
                        Web,
                        ref err))
                        {
                            // Both handles are released here because either connection may have
                            // been opened by the first switch.
                            if (D)
                            {
                                sessionManager.EndSession();
                                sessionManager.CloseConnection();
                                sessionManager = null;
                            }
                            if (O)
                                service = null;
                            if (!Web)
                            {
                                pub.fStatus.Close();
                                pub.fStatus.Dispose();
                                pub.fStatus = null;
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                            return false;
                        }
                        break;
                }

                // Second progress step, taken after the existing account list is loaded.
                if (!Web)
                {
                    pub.fStatus.pbCurrent.Value += 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value /
                        (float)pub.fStatus.pbCurrent.Maximum * 100f).ToString("0") + "%";
                    System.Windows.Forms.Application.DoEvents();
                }

                // Every call below passes the same accts list, so any title already present in the
                // company is skipped and only the missing ones are added.
                CreateAccount(Software,
                    true,
                    "Accounts Payable",
                    ENAccountType.atAccountsPayable,
                    AccountTypeEnum.AccountsPayable,
                    5,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "Accounts Receivable",
                    ENAccountType.atAccountsReceivable,
                    AccountTypeEnum.AccountsReceivable,
                    4,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                // Cost titles use type Expense with sub-type code 1 and retail titles use Income
                // with code 2; current assets use 9 and current liabilities use 8.
                CreateAccount(Software,
                    true,
                    "RW Accounts Receivable",
                    ENAccountType.atOtherCurrentAsset,
                    AccountTypeEnum.OtherCurrentAsset,
                    9,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                // Undeposited Funds and RW Accounts Receivable both go in as other current assets
                // under sub-type 9.
                CreateAccount(Software,
                    true,
                    "Undeposited Funds",
                    ENAccountType.atOtherCurrentAsset,
                    AccountTypeEnum.OtherCurrentAsset,
                    9,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "Bank Account",
                    ENAccountType.atBank,
                    AccountTypeEnum.Bank,
                    3,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                // Charge-offs are filed as other expense with sub-type 6, and discounts and other
                // items below as other income with sub-type 7.
                CreateAccount(Software,
                    true,
                    "RW Charge Off",
                    ENAccountType.atOtherExpense,
                    AccountTypeEnum.OtherExpense,
                    6,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Discount",
                    ENAccountType.atOtherIncome,
                    AccountTypeEnum.OtherIncome,
                    7,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Other",
                    ENAccountType.atOtherIncome,
                    AccountTypeEnum.OtherIncome,
                    7,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                // Sales tax is held as an other current liability with sub-type 8, the same
                // mapping the inter- and intra-company titles use.
                CreateAccount(Software,
                    true,
                    "RW Sales Tax",
                    ENAccountType.atOtherCurrentLiability,
                    AccountTypeEnum.OtherCurrentLiability,
                    8,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                // The two company-transfer titles are created only when acctExpSet.ML is set; the
                // progress maximum counts them either way.
                if (acctExpSet.ML)
                {
                    CreateAccount(Software,
                        true,
                    "RW Inter-Company",
                        ENAccountType.atOtherCurrentLiability,
                        AccountTypeEnum.OtherCurrentLiability,
                        8,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW Intra-Company",
                        ENAccountType.atOtherCurrentLiability,
                        AccountTypeEnum.OtherCurrentLiability,
                        8,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);
                }

                // From here titles come in cost and retail pairs, each cost as an expense and each
                // retail as income.
                CreateAccount(Software,
                    true,
                    "RW Fluid Cost",
                    ENAccountType.atExpense,
                    AccountTypeEnum.Expense,
                    1,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Fluid Retail",
                    ENAccountType.atIncome,
                    AccountTypeEnum.Income,
                    2,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Haz. Waste Cost",
                    ENAccountType.atExpense,
                    AccountTypeEnum.Expense,
                    1,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Haz. Waste Retail",
                    ENAccountType.atIncome,
                    AccountTypeEnum.Income,
                    2,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Labor Cost",
                    ENAccountType.atExpense,
                    AccountTypeEnum.Expense,
                    1,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Labor Retail",
                    ENAccountType.atIncome,
                    AccountTypeEnum.Income,
                    2,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Part Cost",
                    ENAccountType.atExpense,
                    AccountTypeEnum.Expense,
                    1,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Part Retail",
                    ENAccountType.atIncome,
                    AccountTypeEnum.Income,
                    2,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Shop Supply Cost",
                    ENAccountType.atExpense,
                    AccountTypeEnum.Expense,
                    1,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Shop Supply Retail",
                    ENAccountType.atIncome,
                    AccountTypeEnum.Income,
                    2,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Sublet Labor Cost",
                    ENAccountType.atExpense,
                    AccountTypeEnum.Expense,
                    1,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                CreateAccount(Software,
                    true,
                    "RW Sublet Labor Retail",
                    ENAccountType.atIncome,
                    AccountTypeEnum.Income,
                    2,
                    ref sessionManager,
                    ref service,
                    acctExpSet,
                    accts,
                    Web,
                    ref err);

                // Each of Var1 to Var5 that is non-empty adds a cost and a retail title built as
                // "RW " plus the value plus a resource suffix; with Var1 set to "Battery", the
                // first title is "RW Battery" followed by the acctCOACost text.
                if (acctExpSet.@var.Var1 != null && acctExpSet.@var.Var1 != "")
                {
                    CreateAccount(Software,
                        true,
                        "RW " + acctExpSet.@var.Var1 + Resources.acctCOACost,
                        ENAccountType.atExpense,
                        AccountTypeEnum.Expense,
                        1,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW " + acctExpSet.@var.Var1 + Resources.acctCOARetail,
                        ENAccountType.atIncome,
                        AccountTypeEnum.Income,
                        2,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);
                }

                if (acctExpSet.@var.Var2 != null && acctExpSet.@var.Var2 != "")
                {
                    CreateAccount(Software,
                        true,
                        "RW " + acctExpSet.@var.Var2 + Resources.acctCOACost,
                        ENAccountType.atExpense,
                        AccountTypeEnum.Expense,
                        1,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW " + acctExpSet.@var.Var2 + Resources.acctCOARetail,
                        ENAccountType.atIncome,
                        AccountTypeEnum.Income,
                        2,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);
                }

                if (acctExpSet.@var.Var3 != null && acctExpSet.@var.Var3 != "")
                {
                    CreateAccount(Software,
                        true,
                        "RW " + acctExpSet.@var.Var3 + Resources.acctCOACost,
                        ENAccountType.atExpense,
                        AccountTypeEnum.Expense,
                        1,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW " + acctExpSet.@var.Var3 + Resources.acctCOARetail,
                        ENAccountType.atIncome,
                        AccountTypeEnum.Income,
                        2,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);
                }

                if (acctExpSet.@var.Var4 != null && acctExpSet.@var.Var4 != "")
                {
                    CreateAccount(Software,
                        true,
                        "RW " + acctExpSet.@var.Var4 + Resources.acctCOACost,
                        ENAccountType.atExpense,
                        AccountTypeEnum.Expense,
                        1,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW " + acctExpSet.@var.Var4 + Resources.acctCOARetail,
                        ENAccountType.atIncome,
                        AccountTypeEnum.Income,
                        2,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);
                }

                if (acctExpSet.@var.Var5 != null && acctExpSet.@var.Var5 != "")
                {
                    CreateAccount(Software,
                        true,
                        "RW " + acctExpSet.@var.Var5 + Resources.acctCOACost,
                        ENAccountType.atExpense,
                        AccountTypeEnum.Expense,
                        1,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW " + acctExpSet.@var.Var5 + Resources.acctCOARetail,
                        ENAccountType.atIncome,
                        AccountTypeEnum.Income,
                        2,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);
                }

                // The tire block creates five more cost and retail pairs and, with TireVarCap set,
                // a sixth pair, matching the 12 steps added to the maximum earlier.
                if (acctExpSet.TireProgram)
                {
                    CreateAccount(Software,
                        true,
                        "RW Tire Cost",
                        ENAccountType.atExpense,
                        AccountTypeEnum.Expense,
                        1,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW Tire Retail",
                        ENAccountType.atIncome,
                        AccountTypeEnum.Income,
                        2,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW Rd. Haz. Cost",
                        ENAccountType.atExpense,
                        AccountTypeEnum.Expense,
                        1,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW Rd. Haz. Retail",
                        ENAccountType.atIncome,
                        AccountTypeEnum.Income,
                        2,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW St. Disp. Cost",
                        ENAccountType.atExpense,
                        AccountTypeEnum.Expense,
                        1,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW St. Disp. Retail",
                        ENAccountType.atIncome,
                        AccountTypeEnum.Income,
                        2,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW Disp. Fee Cost",
                        ENAccountType.atExpense,
                        AccountTypeEnum.Expense,
                        1,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW Disp. Fee Retail",
                        ENAccountType.atIncome,
                        AccountTypeEnum.Income,
                        2,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW F.E.T. Cost",
                        ENAccountType.atExpense,
                        AccountTypeEnum.Expense,
                        1,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    CreateAccount(Software,
                        true,
                        "RW F.E.T. Retail",
                        ENAccountType.atIncome,
                        AccountTypeEnum.Income,
                        2,
                        ref sessionManager,
                        ref service,
                        acctExpSet,
                        accts,
                        Web,
                        ref err);

                    // TireVarCap uses the same "RW " plus value plus suffix pattern as the Var
                    // fields and is skipped when null or empty.
                    if (acctExpSet.TireVarCap != null && acctExpSet.TireVarCap != "")
                    {
                        CreateAccount(Software,
                            true,
                            "RW " + acctExpSet.TireVarCap + Resources.acctCOACost,
                            ENAccountType.atExpense,
                            AccountTypeEnum.Expense,
                            1,
                            ref sessionManager,
                            ref service,
                            acctExpSet,
                            accts,
                            Web,
                            ref err);

                        CreateAccount(Software,
                            true,
                            "RW " + acctExpSet.TireVarCap + Resources.acctCOARetail,
                            ENAccountType.atIncome,
                            AccountTypeEnum.Income,
                            2,
                            ref sessionManager,
                            ref service,
                            acctExpSet,
                            accts,
                            Web,
                            ref err);
                    }
                }

                // Only the connection opened by this method is closed, as recorded in D and O.
                if (D)
                {
                    D = false;
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }
                if (O)
                {
                    O = false;
                    service = null;
                }

                // The wait cursor is restored here and where reading the account list fails.
                if (!Web)
                {
                    // The form is closed, disposed and the shared field cleared so a later run
                    // starts with a new status form.
                    pub.fStatus.Close();
                    pub.fStatus.Dispose();
                    pub.fStatus = null;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }

                // True does not mean every title was created, only that the whole sequence ran
                // without an exception.
                return true;
            }
            catch (Exception ex)
            {
                // An exception anywhere in the sequence is reported with the Web flag and err, and
                // the method returns false.
                pub.sr.TrapError(ex, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    null,
                    Web,
                    ref err);
            }

            return false;
        }

        /// <summary>
        /// Returns the ID of the first element whose Title equals Title exactly, or 0 when accts is
        /// null or no element matches.
        /// </summary>
        private int GetAccountID(QBAccounts[] accts, string Title)
        {
            int ID = 0;

            if (accts != null)
            {
                for (int i = 0; i <= accts.Length - 1; i++)
                {
                    if (Title == accts[i].Title)
                    {
                        ID = accts[i].ID;
                        break;
                    }
                }
            }

            return ID;
        }

        /// <summary>
        /// Dispatches to the desktop or online reader through the shared pub.cQB instance, passing
        /// this instance's sessionManager and service fields by ref. The Boolean results are
        /// discarded, so callers judge the outcome by accts and err.
        /// </summary>
        public void GetAccounts(int Software, ref QBAccounts[] accts,
            QBConnectInfo qbConnect,
            bool Web,
            ref string err)
        {
            switch (Software)
            {
                case (int)cGlobalData.accountingProgram.QuickBooks:
                    // When the field is null, GetAccountsDesktop opens its own session and sets
                    // the reference back to null before it returns.
                    pub.cQB.GetAccountsDesktop(ref accts, ref this.sessionManager);
                    break;
                case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                    // When the service field is null, GetAccountsOnline connects by itself and
                    // clears the reference again once it has read the list.
                    pub.cQB.GetAccountsOnline(ref accts,
                        ref service,
                        qbConnect,
                        Web,
                        ref err);
                    break;
            }
        }

        /// <summary>
        /// Reads every account from the desktop company into accts, reusing sessionManager when it
        /// is open or opening and closing a session of its own when it is null. Returns true when
        /// the query status is acceptable, even if the list is empty.
        /// </summary>
        public bool GetAccountsDesktop(ref QBAccounts[] accts, ref QBSessionManager sessionManager)
        {
            bool begSessn = false;
            bool retVal = false;
            string err = null;
            // accts is cleared first, so on any failure the caller sees null rather than a list
            // left over from an earlier call.
            accts = null;

            // begSessn records that this method owns the session so only then is it ended at the
            // end.
            if (sessionManager == null)
            {
                if (!ConnectToQuickBooksDesktop(ref sessionManager))
                    return false;
                begSessn = true;
            }

            try
            {
                // The reset empties the shared request set so the query goes out alone and is
                // found at response index 0.
                ResetQBMsgSetDesktop(ref sessionManager);
                IAccountQuery query = requestMsgSet.AppendAccountQueryRq();

                responseMsgSet = sessionManager.DoRequests(requestMsgSet);

                IResponse response = responseMsgSet.ResponseList.GetAt(0);
                // Detail is cast to the account list type; it can be null, which the check below
                // handles.
                IAccountRetList AcctList = (IAccountRetList)response.Detail;
                int statusCode = response.StatusCode;
                string statusMessage = response.StatusMessage;
                string statusSeverity = response.StatusSeverity;
                // Status 1, which QuickBooks uses for a query that matched no records, is accepted
                // alongside 0 so an empty result still counts as success.
                if (response.StatusCode != 0 &&
                    response.StatusCode != 1)
                    System.Windows.Forms.MessageBox.Show(pub.app.Owner, "QB Error: " +
                            response.StatusCode + " - " + response.StatusMessage);
                else retVal = true;

                // The list is read whether or not the status was accepted, but only when the reply
                // carries at least one account.
                if (AcctList != null && AcctList.Count != 0)
                {
                    for (int i = 0; i <= AcctList.Count - 1; i++)
                    {
                        // The array is created with one slot for the first account and grown by
                        // exactly one slot for each account after it.
                        if (accts == null)
                            accts = new QBAccounts[1];
                        else Array.Resize(ref accts, accts.Length + 1);

                        IAccountRet acct = AcctList.GetAt(i);
                        string acctNoString = null;
                        string parentAcct = null;

                        // The stored title is the account number with "...", then the parent name
                        // with ":", then the full name; with number 1200, no parent and full name
                        // "Bank Account", the title is "1200...Bank Account".
                        if (acct.AccountNumber != null)
                            acctNoString = acct.AccountNumber.GetValue() + "...";
                        if (acct.ParentRef != null && acct.ParentRef.FullName != null)
                            parentAcct = acct.ParentRef.FullName.GetValue() + ":";

                        // Desktop accounts store their ListID in sID; the integer ID field is not
                        // filled here, so GetAccountID gives 0 for these entries.
                        accts[accts.Length - 1].sID = acct.ListID.GetValue();
                        accts[accts.Length - 1].Title = acctNoString + parentAcct + acct.FullName.GetValue();
                    }
                }

                // Closes the session only when this method opened it, so a session passed in by a
                // caller stays open for that caller.
                if (begSessn)
                {
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported with the web flag false, because this reader works only for
                // the desktop product.
                pub.sr.TrapError(ex, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    null,
                    false,
                    ref err);
            }

            // retVal reflects only the status check; a caught exception leaves it false.
            return retVal;
        }

        /// <summary>
        /// Reads up to 500 accounts from QuickBooks Online into accts, reusing service when it is
        /// set or creating and then dropping its own when it is null.
        /// </summary>
        public bool GetAccountsOnline(ref QBAccounts[] accts,
            ref DataService service,
            QBConnectInfo qbConnect,
            bool Web,
            ref string err)
        {
            bool begSessn = false;
            // As in the desktop reader, accts starts as null so a failed call does not return
            // stale entries.
            accts = null;

            // A failed connection returns false at once; the connection method has already written
            // err or shown a message.
            if (service == null)
            {
                if (!ConnectToQuickBooksOnline(ref service, 
                    qbConnect,
                    Web,
                    ref err))
                    return false;
                begSessn = true;
            }

            try
            {
                // get all accounts via DataService
                var accounts = new Account();
                // Only the first page of at most 500 accounts is requested, so accounts beyond
                // that are not read.
                List<Account> accountList = service.FindAll(accounts, 1, 500).ToList();

                if (accountList.Count != 0)
                {
                    for (int i = 0; i <= accountList.Count - 1; i++)
                    {
                        // The array grows one slot per account in the same way as the desktop
                        // reader.
                        if (accts == null)
                            accts = new QBAccounts[1];
                        else Array.Resize(ref accts, accts.Length + 1);

                        // Online accounts fill the integer ID converted from the string Id, plus
                        // the plain Name as the title, with no number or parent prefix.
                        accts[accts.Length - 1].ID = Convert.ToInt32(accountList[i].Id);
                        accts[accts.Length - 1].Title = accountList[i].Name;
                    }
                }

                // A service created here is dropped before returning, leaving a caller's own
                // service untouched.
                if (begSessn)
                    service = null;

                // True is returned even when the company has no accounts, in which case accts
                // stays null.
                return true;
            }
            catch (Exception ex)
            {
                // Errors are reported with Web and err passed through, and the method returns
                // false.
                pub.sr.TrapError(ex, this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    null,
                    Web,
                    ref err);
            }

            return false;
        }
    }
}
