/*
 * Sets up the QuickBooks records that the accounting export needs, for either QuickBooks Desktop
 * through a QBFC session or QuickBooks Online through an Intuit DataService. AddQBRequirements
 * opens one connection and fetches the existing items, payment methods and accounts. It then
 * creates each missing payment method, a default customer and a fixed set of items. It shares that
 * one connection with the per-record CreateItem and CreatePayMethod overloads, and it advances a
 * status window when not running for the web. The standalone overloads open and close their own
 * connection around a single create. The readers fill arrays one slot at a time, and the lookup
 * helpers match titles exactly within those arrays. Desktop requests go through the shared
 * requestMsgSet and responseMsgSet fields, which are reset before each request so that response 0
 * belongs to the request just sent.
 */
using System.Data.OleDb;

namespace rw.dll
{
    using Intuit.Ipp.Core;
    using Intuit.Ipp.DataService;
    using Intuit.Ipp.Security;
    using QBFC13Lib;
    using System;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class cQuickBooks
    {
        /// <summary>
        /// Returns true only when the connect and the three fetches succeed and no exception
        /// reaches the outer catch. Failures of individual payment method, customer or item creates
        /// are trapped or ignored along the way and do not change the result. Web set to true
        /// suppresses every WinForms window, cursor change and message pump in this method.
        /// </summary>
        public bool AddQBRequirements(int Software, int CID, int CompanyID, cAcctExport.AccountExportSettings acctExpSet, OleDbConnection cnn, bool Web, ref string err)
        {
            QBSessionManager sessionManager = null;
            DataService dataservice = null;
            QBItems[] items = null;
            QBPaymentMethods[] qbpayMethods = null;
            QBAccounts[] accts = null;
            // These flags record which connection this method opened, so the closing steps at the
            // end touch only that one.
            bool desktopOpen = false;
            bool onlineOpen = false;
            if (!Web)
            {
                pub.fStatus = new fStatus(true) {
                    MdiParent = pub.app.Owner
                };
                pub.fStatus.Show();
                // Maximum is one step per arrPayMethod entry plus 19 fixed steps: four after the
                // connect and fetch stages, one after the customer, and fourteen CreateItem calls.
                // The tire program adds six more. For example, 3 pay methods with the tire program
                // give 3 + 19 + 6 = 28.
                pub.fStatus.pbCurrent.Maximum = acctExpSet.arrPayMethod.Length + 0x13;
                // Lets the status window paint before the blocking QuickBooks calls start.
                Application.DoEvents();
                if (acctExpSet.TireProgram)
                {
                    pub.fStatus.pbCurrent.Maximum += 6;
                }
                // Wait cursor stays on until the success path or EndQBRequirements restores it.
                Cursor.Current = Cursors.WaitCursor;
                pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
            }
            try
            {
                switch (Software)
                {
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        // Connect failure closes the status window here. The fetch failures below
                        // close the session and the window through EndQBRequirements.
                        if (!this.ConnectToQuickBooksDesktop(ref sessionManager))
                        {
                            if (!Web)
                            {
                                pub.fStatus.Close();
                                pub.fStatus.Dispose();
                                pub.fStatus = null;
                            }
                            return false;
                        }
                        desktopOpen = true;
                        // Binds the shared request message set to this session before the first
                        // fetch uses it.
                        this.ResetQBMsgSetDesktop(ref sessionManager);
                        break;

                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        if (!this.ConnectToQuickBooksOnline(ref dataservice, acctExpSet.acct.qbConnect, Web, ref err))
                        {
                            if (!Web)
                            {
                                pub.fStatus.Close();
                                pub.fStatus.Dispose();
                                pub.fStatus = null;
                            }
                            return false;
                        }
                        onlineOpen = true;
                        break;
                }
                if (!Web)
                {
                    // Each stage ends with the same progress step: the value goes up by one, the
                    // text box shows the count and the label shows the rounded percentage, e.g. 5
                    // of 28 is 17.86, shown as "18%".
                    pub.fStatus.pbCurrent.Value += 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    pub.fStatus.lblCurrentPercent.Text = (((float) pub.fStatus.pbCurrent.Value) / ((float) pub.fStatus.pbCurrent.Maximum) * 100f).ToString("0") + "%";
                    Application.DoEvents();
                }
                switch (Software)
                {
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        // The session is already open here, so GetItemsDesktop reuses it and
                        // leaves it open for the following stages.
                        if (!this.GetItemsDesktop(ref items, ref sessionManager))
                        {
                            this.EndQBRequirements(desktopOpen, ref sessionManager, Web);
                            return false;
                        }
                        break;

                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        if (!this.GetItemsOnline(ref items, ref dataservice, acctExpSet.acct.qbConnect, Web, ref err))
                        {
                            // On the online path desktopOpen is false, so EndQBRequirements only
                            // closes the status window and restores the cursor.
                            this.EndQBRequirements(desktopOpen, ref sessionManager, Web);
                            return false;
                        }
                        break;
                }
                if (!Web)
                {
                    pub.fStatus.pbCurrent.Value += 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    pub.fStatus.lblCurrentPercent.Text = (((float) pub.fStatus.pbCurrent.Value) / ((float) pub.fStatus.pbCurrent.Maximum) * 100f).ToString("0") + "%";
                    Application.DoEvents();
                }
                switch (Software)
                {
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        // Existing payment methods are fetched so CreatePayMethod can skip titles
                        // that are already present.
                        if (!this.GetPayMethodsDesktop(ref qbpayMethods, ref sessionManager))
                        {
                            this.EndQBRequirements(desktopOpen, ref sessionManager, Web);
                            return false;
                        }
                        break;

                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        if (!this.GetPayMethodsOnline(ref qbpayMethods, ref dataservice, acctExpSet.acct.qbConnect, Web, ref err))
                        {
                            this.EndQBRequirements(desktopOpen, ref sessionManager, Web);
                            return false;
                        }
                        break;
                }
                if (!Web)
                {
                    pub.fStatus.pbCurrent.Value += 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    pub.fStatus.lblCurrentPercent.Text = (((float) pub.fStatus.pbCurrent.Value) / ((float) pub.fStatus.pbCurrent.Maximum) * 100f).ToString("0") + "%";
                    Application.DoEvents();
                }
                switch (Software)
                {
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                        // Accounts are fetched once so every CreateItem call below can resolve its
                        // account without another query.
                        if (!this.GetAccountsDesktop(ref accts, ref sessionManager))
                        {
                            this.EndQBRequirements(desktopOpen, ref sessionManager, Web);
                            return false;
                        }
                        break;

                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        if (!this.GetAccountsOnline(ref accts, ref dataservice, acctExpSet.acct.qbConnect, Web, ref err))
                        {
                            this.EndQBRequirements(desktopOpen, ref sessionManager, Web);
                            return false;
                        }
                        break;
                }
                if (!Web)
                {
                    pub.fStatus.pbCurrent.Value += 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    pub.fStatus.lblCurrentPercent.Text = (((float) pub.fStatus.pbCurrent.Value) / ((float) pub.fStatus.pbCurrent.Maximum) * 100f).ToString("0") + "%";
                    Application.DoEvents();
                }
                for (int i = 0; i <= (acctExpSet.arrPayMethod.Length - 1); i++)
                {
                    // Entries with PayType 0 or below are skipped entirely; because
                    // CreatePayMethod is not called for them, they do not advance the progress
                    // bar.
                    if (acctExpSet.arrPayMethod[i].PayType > 0)
                    {
                        bool creditCard = false;
                        // Pay types 3 and 4 count as credit cards; only the online create uses
                        // this flag.
                        if ((acctExpSet.arrPayMethod[i].PayType == 3) || (acctExpSet.arrPayMethod[i].PayType == 4))
                        {
                            creditCard = true;
                        }
                        // AllAtOnce true makes CreatePayMethod advance the progress bar, and the
                        // fetched qbpayMethods list makes it skip existing titles.
                        this.CreatePayMethod(Software, true, acctExpSet.arrPayMethod[i].Title, creditCard, ref sessionManager, ref dataservice, acctExpSet, qbpayMethods, Web, ref err);
                    }
                }
                switch (Software)
                {
                    case (int)cGlobalData.accountingProgram.QuickBooks:
                    {
                        // Desktop resets requestMsgSet before appending, so only this customer
                        // add goes out here.
                        this.ResetQBMsgSetDesktop(ref sessionManager);
                        // Name and company name are both the resource first name, a space and the
                        // resource last name; the sales tax code is set by full name to "Non".
                        ICustomerAdd add = this.requestMsgSet.AppendCustomerAddRq();
                        add.Name.SetValue(rw.dll.Properties.Resources.acctFirstName + " " + rw.dll.Properties.Resources.acctLastName);
                        add.CompanyName.SetValue(rw.dll.Properties.Resources.acctFirstName + " " + rw.dll.Properties.Resources.acctLastName);
                        add.FirstName.SetValue(rw.dll.Properties.Resources.acctFirstName);
                        add.LastName.SetValue(rw.dll.Properties.Resources.acctLastName);
                        add.SalesTaxCodeRef.FullName.SetValue("Non");
                        // The response is kept in responseMsgSet but its status is not read here,
                        // so the run goes on to the items whatever the result.
                        this.responseMsgSet = sessionManager.DoRequests(this.requestMsgSet);
                        break;
                    }
                    case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        try
                        {
                            // Taxable is sent only because TaxableSpecified is true; without that
                            // flag the false value would not be serialised.
                            Intuit.Ipp.Data.Customer entity = new Intuit.Ipp.Data.Customer {
                                CompanyName = rw.dll.Properties.Resources.acctFirstName + " " + rw.dll.Properties.Resources.acctLastName,
                                GivenName = rw.dll.Properties.Resources.acctFirstName,
                                FamilyName = rw.dll.Properties.Resources.acctLastName,
                                TaxableSpecified = true,
                                Taxable = false
                            };
                            Intuit.Ipp.Data.Customer customer2 = dataservice.Add<Intuit.Ipp.Data.Customer>(entity);
                            // The new customer's Id is written into the account settings and saved
                            // at once through SaveAccount, so it persists with the account record.
                            acctExpSet.acct.QBCustDailyID = customer2.Id.ToString();
                            pub.cAcctSet.SaveAccount(CID, CompanyID, ref acctExpSet.acct, false, cnn, Web, ref err);
                        }
                        catch (System.Exception exception)
                        {
                            // Trapped locally, so a failed online customer add is logged but item
                            // creation still follows.
                            pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                        }
                        break;
                }
                if (!Web)
                {
                    pub.fStatus.pbCurrent.Value += 1;
                    pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                    pub.fStatus.lblCurrentPercent.Text = (((float) pub.fStatus.pbCurrent.Value) / ((float) pub.fStatus.pbCurrent.Maximum) * 100f).ToString("0") + "%";
                    Application.DoEvents();
                }
                // Eleven calls here plus Discount, Tax and ZeroTicket below make the fourteen
                // fixed steps. Each call advances the bar once, whether or not an item is created.
                // Titles Var1 to Var5 come from acctExpSet.var, and an empty title or account
                // makes CreateItem skip that entry.
                this.CreateItem(Software, true, rw.dll.Properties.Resources.sParts, acctExpSet.acct.PartsR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                this.CreateItem(Software, true, rw.dll.Properties.Resources.sLabor, acctExpSet.acct.LaborR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                this.CreateItem(Software, true, rw.dll.Properties.Resources.sSublet, acctExpSet.acct.SubletR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                this.CreateItem(Software, true, rw.dll.Properties.Resources.sFluids, acctExpSet.acct.FluidsR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                this.CreateItem(Software, true, rw.dll.Properties.Resources.sMiscParts, acctExpSet.acct.MiscPartsR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                this.CreateItem(Software, true, rw.dll.Properties.Resources.sHazWaste, acctExpSet.acct.HazWasteR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                this.CreateItem(Software, true, acctExpSet.var.Var1, acctExpSet.acct.Var1R, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                this.CreateItem(Software, true, acctExpSet.var.Var2, acctExpSet.acct.Var2R, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                this.CreateItem(Software, true, acctExpSet.var.Var3, acctExpSet.acct.Var3R, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                this.CreateItem(Software, true, acctExpSet.var.Var4, acctExpSet.acct.Var4R, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                this.CreateItem(Software, true, acctExpSet.var.Var5, acctExpSet.acct.Var5R, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                // Six tire items, matching the six extra steps added to the progress maximum.
                if (acctExpSet.TireProgram)
                {
                    this.CreateItem(Software, true, rw.dll.Properties.Resources.sTires, acctExpSet.acct.TiresR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                    this.CreateItem(Software, true, rw.dll.Properties.Resources.sRdHaz, acctExpSet.acct.RdHazR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                    this.CreateItem(Software, true, rw.dll.Properties.Resources.sStDisp, acctExpSet.acct.StDispR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                    this.CreateItem(Software, true, rw.dll.Properties.Resources.sDispFee, acctExpSet.acct.DispFeeR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                    this.CreateItem(Software, true, rw.dll.Properties.Resources.sFET, acctExpSet.acct.FETR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                    this.CreateItem(Software, true, acctExpSet.TireVarCap, acctExpSet.acct.TireVarR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                }
                this.CreateItem(Software, true, rw.dll.Properties.Resources.sDiscount, acctExpSet.acct.Discount, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                this.CreateItem(Software, true, rw.dll.Properties.Resources.sTax, acctExpSet.acct.SalesTax, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                // The zero-ticket item posts to the same account as labor, LaborR.
                this.CreateItem(Software, true, rw.dll.Properties.Resources.sZeroTicket, acctExpSet.acct.LaborR, ref sessionManager, ref dataservice, items, accts, Web, ref err);
                // On success the desktop session opened at the start is ended and then closed; the
                // order is EndSession before CloseConnection, as in every close in this code.
                if (desktopOpen)
                {
                    desktopOpen = false;
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }
                // The online service has no close call; dropping the reference is the whole
                // cleanup.
                if (onlineOpen)
                {
                    onlineOpen = false;
                    dataservice = null;
                }
                if (!Web)
                {
                    pub.fStatus.Close();
                    pub.fStatus.Dispose();
                    pub.fStatus = null;
                    Cursor.Current = Cursors.Default;
                }
                return true;
            }
            catch (System.Exception exception)
            {
                // Any exception that escapes the stages above is logged through TrapError with Web
                // and err, and the method returns false.
                pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Cleanup for early returns after a successful connect. It ends and closes the desktop
        /// session only when this run opened it and the reference is still set, and clears the
        /// caller's variable through ref. When not on the web, it then closes the status window and
        /// restores the cursor. It tolerates fStatus already being null.
        /// </summary>
        private void EndQBRequirements(bool desktopOpen, ref QBSessionManager sessionManager, bool Web)
        {
            if (desktopOpen && (sessionManager != null))
            {
                sessionManager.EndSession();
                sessionManager.CloseConnection();
                sessionManager = null;
            }
            if (!Web && (pub.fStatus != null))
            {
                pub.fStatus.Close();
                pub.fStatus.Dispose();
                pub.fStatus = null;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Exact title match using string ==, which is ordinal and case-sensitive, stopping at the
        /// first hit. A null array, which the readers leave when nothing was found, means the item
        /// does not exist.
        /// </summary>
        private bool CheckItemExists(QBItems[] items, string Title)
        {
            bool exists = false;
            if (items != null)
            {
                for (int i = 0; i <= (items.Length - 1); i++)
                {
                    if (Title == items[i].Title)
                    {
                        exists = true;
                        break;
                    }
                }
            }
            return exists;
        }

        /// <summary>
        /// Creates one item on its own connection. It connects for the chosen software, reads
        /// accounts, then calls the full overload with AllAtOnce false and no item list. With no
        /// list there is no duplicate check, and with AllAtOnce false there is no progress step.
        /// The connection opened here is closed before returning, and a failed connect returns
        /// false before anything is created.
        /// </summary>
        public bool CreateItem(int Software, string Title, string AcctNo, cAcctExport.AccountExportSettings acctExpSet, bool Web, ref string err)
        {
            bool created = false;
            QBSessionManager sessionManager = null;
            DataService dataservice = null;
            bool desktopOpen = false;
            bool onlineOpen = false;
            switch (Software)
            {
                case (int)cGlobalData.accountingProgram.QuickBooks:
                    if (!this.ConnectToQuickBooksDesktop(ref sessionManager))
                    {
                        return false;
                    }
                    desktopOpen = true;
                    this.ResetQBMsgSetDesktop(ref sessionManager);
                    break;

                case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                    if (!this.ConnectToQuickBooksOnline(ref dataservice, acctExpSet.acct.qbConnect, Web, ref err))
                    {
                        return false;
                    }
                    onlineOpen = true;
                    break;
            }
            QBAccounts[] accts = null;
            // The online create needs these accounts to turn the parsed account number into an
            // income account id.
            this.GetAccountsOnline(ref accts, ref dataservice, acctExpSet.acct.qbConnect, Web, ref err);
            created = this.CreateItem(Software, false, Title, AcctNo, ref sessionManager, ref dataservice, null, accts, Web, ref err);
            if (desktopOpen)
            {
                desktopOpen = false;
                sessionManager.EndSession();
                sessionManager.CloseConnection();
                sessionManager = null;
            }
            if (onlineOpen)
            {
                onlineOpen = false;
                dataservice = null;
            }
            return created;
        }

        /// <summary>
        /// Does nothing and returns false when Title is null or empty, when AcctNo is empty, or
        /// when items already holds the title; passing items as null turns the duplicate check off.
        /// The caller supplies an open session or service and keeps ownership of it. Returns true
        /// only for a desktop status code of 0, or an online Add that does not throw.
        /// </summary>
        public bool CreateItem(int Software, bool AllAtOnce, string Title, string AcctNo, ref QBSessionManager sessionManager, ref DataService service, QBItems[] items, QBAccounts[] accts, bool Web, ref string err)
        {
            bool desktopOpen = false;
            bool created = false;
            if (((Title != null) && (Title.Length > 0)) && (AcctNo.Length > 0) && !this.CheckItemExists(items, Title))
            {
                try
                {
                    switch (Software)
                    {
                        case (int)cGlobalData.accountingProgram.QuickBooks:
                        {
                            this.ResetQBMsgSetDesktop(ref sessionManager);
                            // Desktop creates an Other Charge item. Its sales account is
                            // referenced by full name, taken from ParseAcctNo applied to the
                            // stored account number, and its description is the sRW resource, a
                            // space and the title.
                            IItemOtherChargeAdd add = this.requestMsgSet.AppendItemOtherChargeAddRq();
                            add.Name.SetValue(Title);
                            add.IsActive.SetValue(true);
                            add.ORSalesPurchase.SalesOrPurchase.AccountRef.FullName.SetValue(pub.cAcctExport.ParseAcctNo(Software, AcctNo));
                            add.ORSalesPurchase.SalesOrPurchase.Desc.SetValue(rw.dll.Properties.Resources.sRW + " " + Title);
                            this.responseMsgSet = sessionManager.DoRequests(this.requestMsgSet);
                            // After the reset the request set holds only this add, so response 0
                            // is its reply. A non-zero status shows a message box and leaves
                            // created false.
                            IResponse response = this.responseMsgSet.ResponseList.GetAt(0);
                            int statusCode = response.StatusCode;
                            string statusMessage = response.StatusMessage;
                            string statusSeverity = response.StatusSeverity;
                            if (response.StatusCode != 0)
                            {
                                MessageBox.Show(pub.app.Owner, "QB Error: " + response.StatusCode + " - " + response.StatusMessage);
                            }
                            else
                            {
                                created = true;
                            }
                            // desktopOpen is never set in this method, so the caller's session is never
                            // closed here. The caller owns the session.
                            if (desktopOpen)
                            {
                                sessionManager.EndSession();
                                sessionManager.CloseConnection();
                                sessionManager = null;
                            }
                            break;
                        }
                        case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        {
                            // Online creates a Service item; TypeSpecified and ActiveSpecified
                            // must be true or Type and Active are not sent.
                            Intuit.Ipp.Data.Item entity = new Intuit.Ipp.Data.Item {
                                Name = Title,
                                TypeSpecified = true,
                                Type = Intuit.Ipp.Data.ItemTypeEnum.Service,
                                ActiveSpecified = true,
                                Active = true,
                                Description = rw.dll.Properties.Resources.sRW + " " + Title,
                                IncomeAccountRef = new Intuit.Ipp.Data.ReferenceType()
                            };
                            // GetAccountID looks up the parsed account number in accts, and its
                            // result becomes the income account reference value as a string.
                            entity.IncomeAccountRef.Value = this.GetAccountID(accts, pub.cAcctExport.ParseAcctNo(Software, AcctNo)).ToString();
                            // The returned entity is discarded; success means only that Add did
                            // not throw.
                            service.Add<Intuit.Ipp.Data.Item>(entity);
                            created = true;
                            break;
                        }
                    }
                }
                catch (System.Exception exception)
                {
                    // Errors from either back end are logged with the title as context and leave
                    // created false.
                    pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, Title, Web, ref err);
                }
            }
            // The bar advances even when the item was skipped or failed, keeping it in step with
            // the fixed count set in AddQBRequirements.
            if (AllAtOnce && !Web)
            {
                pub.fStatus.pbCurrent.Value += 1;
                pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                pub.fStatus.lblCurrentPercent.Text = (((float) pub.fStatus.pbCurrent.Value) / ((float) pub.fStatus.pbCurrent.Maximum) * 100f).ToString("0") + "%";
                Application.DoEvents();
            }
            return created;
        }

        /// <summary>
        /// Returns the numeric ID of the first exact title match, or 0 when the list is null or has
        /// no match. Only the online reader fills ID; the desktop reader fills sID instead, so
        /// desktop lists give 0 here.
        /// </summary>
        private int GetItemID(QBItems[] items, string Title)
        {
            int id = 0;
            if (items != null)
            {
                for (int i = 0; i <= (items.Length - 1); i++)
                {
                    if (Title == items[i].Title)
                    {
                        id = items[i].ID;
                        break;
                    }
                }
            }
            return id;
        }

        /// <summary>
        /// Calls the reader on pub.cQB but passes this instance's sessionManager and service fields
        /// by ref. When a field is null, the reader opens its own connection and sets the field
        /// back to null afterwards. The reader's bool is dropped, so the outcome shows only in
        /// items.
        /// </summary>
        public void GetItems(int Software, ref QBItems[] items, cQuickBooks.QBConnectInfo qbConnect, bool Web, ref string err)
        {
            switch (Software)
            {
                case (int)cGlobalData.accountingProgram.QuickBooks:
                    pub.cQB.GetItemsDesktop(ref items, ref this.sessionManager);
                    return;

                case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                    pub.cQB.GetItemsOnline(ref items, ref this.service, qbConnect, Web, ref err);
                    return;
            }
        }

        /// <summary>
        /// Reads the Other Charge items into items, taking sID from ListID and Title from Name.
        /// Opens a session only when none is passed and closes only that one, so a caller's session
        /// stays open. Returns true for status codes 0 and 1 and false otherwise or on an
        /// exception. items is cleared first, so it stays null when nothing comes back.
        /// </summary>
        public bool GetItemsDesktop(ref QBItems[] items, ref QBSessionManager sessionManager)
        {
            bool openedHere = false;
            bool succeeded = false;
            string err = null;
            items = null;
            if (sessionManager == null)
            {
                if (!this.ConnectToQuickBooksDesktop(ref sessionManager))
                {
                    return false;
                }
                openedHere = true;
            }
            try
            {
                this.ResetQBMsgSetDesktop(ref sessionManager);
                // No filters are set on the query, so it asks for all Other Charge items.
                IItemOtherChargeQuery query = this.requestMsgSet.AppendItemOtherChargeQueryRq();
                this.responseMsgSet = sessionManager.DoRequests(this.requestMsgSet);
                IResponse response = this.responseMsgSet.ResponseList.GetAt(0);
                IItemOtherChargeRetList detail = (IItemOtherChargeRetList) response.Detail;
                int statusCode = response.StatusCode;
                string statusMessage = response.StatusMessage;
                string statusSeverity = response.StatusSeverity;
                // Status 1 is accepted like 0, with no message box. Any other code shows the
                // message and makes the method return false, although any detail returned is still
                // copied below.
                if ((response.StatusCode != 0) && (response.StatusCode != 1))
                {
                    MessageBox.Show(pub.app.Owner, "QB Error: " + response.StatusCode + " - " + response.StatusMessage);
                }
                else
                {
                    succeeded = true;
                }
                // The array grows by one slot per record; three results resize it to lengths 1, 2
                // and 3. Fields are written straight into the new last slot with no constructor
                // call, which works only if QBItems is a value type.
                if ((detail != null) && (detail.Count != 0))
                {
                    for (int i = 0; i <= (detail.Count - 1); i++)
                    {
                        if (items == null)
                        {
                            items = new QBItems[1];
                        }
                        else
                        {
                            Array.Resize<QBItems>(ref items, items.Length + 1);
                        }
                        IItemOtherChargeRet ret = detail.GetAt(i);
                        items[items.Length - 1].sID = ret.ListID.GetValue();
                        items[items.Length - 1].Title = ret.Name.GetValue();
                    }
                }
                if (openedHere)
                {
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }
            }
            catch (System.Exception exception)
            {
                // err is a local here, so TrapError's message is not passed back to any caller,
                // and the logging call passes Web as false.
                pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }
            return succeeded;
        }

        /// <summary>
        /// Reads items from QuickBooks Online, taking ID from Id and Title from Name. Connects only
        /// when service is null and then sets service back to null, leaving a passed-in service as
        /// it was. Returns true even when there are no items, with items then null. Returns false
        /// when the connect fails or an exception is trapped.
        /// </summary>
        public bool GetItemsOnline(ref QBItems[] items, ref DataService service, cQuickBooks.QBConnectInfo qbConnect, bool Web, ref string err)
        {
            bool openedHere = false;
            items = null;
            if (service == null)
            {
                if (!this.ConnectToQuickBooksOnline(ref service, qbConnect, Web, ref err))
                {
                    return false;
                }
                openedHere = true;
            }
            try
            {
                Intuit.Ipp.Data.Item criteriaEntity = new Intuit.Ipp.Data.Item();
                // One FindAll call starting at position 1 with up to 500 results, and no further
                // pages are requested, so at most 500 items are read.
                System.Collections.Generic.List<Intuit.Ipp.Data.Item> list = service.FindAll<Intuit.Ipp.Data.Item>(criteriaEntity, 1, 500).ToList<Intuit.Ipp.Data.Item>();
                if (list.Count != 0)
                {
                    for (int i = 0; i <= (list.Count - 1); i++)
                    {
                        if (items == null)
                        {
                            items = new QBItems[1];
                        }
                        else
                        {
                            Array.Resize<QBItems>(ref items, items.Length + 1);
                        }
                        // Convert.ToInt32 throws on an Id that is not numeric; the catch then
                        // returns false, with items holding the records copied so far.
                        items[items.Length - 1].ID = Convert.ToInt32(list[i].Id);
                        items[items.Length - 1].Title = list[i].Name;
                    }
                }
                if (openedHere)
                {
                    service = null;
                }
                return true;
            }
            catch (System.Exception exception)
            {
                pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Same exact, case-sensitive first-match lookup as CheckItemExists, run over payment
        /// methods; null means none exist.
        /// </summary>
        private bool CheckPayMethodExists(QBPaymentMethods[] payMethods, string Title)
        {
            bool exists = false;
            if (payMethods != null)
            {
                for (int i = 0; i <= (payMethods.Length - 1); i++)
                {
                    if (Title == payMethods[i].Title)
                    {
                        exists = true;
                        break;
                    }
                }
            }
            return exists;
        }

        /// <summary>
        /// Creates one payment method on its own connection and closes that connection before
        /// returning. A failed connect returns false before anything is created.
        /// </summary>
        public bool CreatePayMethod(int Software, string Title, bool CreditCard, cAcctExport.AccountExportSettings acctExpSet, bool Web, ref string err)
        {
            bool created = false;
            QBSessionManager sessionManager = null;
            DataService dataservice = null;
            bool desktopOpen = false;
            bool onlineOpen = false;
            switch (Software)
            {
                case (int)cGlobalData.accountingProgram.QuickBooks:
                    if (!this.ConnectToQuickBooksDesktop(ref sessionManager))
                    {
                        return false;
                    }
                    desktopOpen = true;
                    this.ResetQBMsgSetDesktop(ref sessionManager);
                    break;

                case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                    if (!this.ConnectToQuickBooksOnline(ref dataservice, acctExpSet.acct.qbConnect, Web, ref err))
                    {
                        return false;
                    }
                    onlineOpen = true;
                    break;
            }
            QBAccounts[] accts = null;
            this.GetAccountsOnline(ref accts, ref dataservice, acctExpSet.acct.qbConnect, Web, ref err);
            // Null for the existing list means no duplicate check, and AllAtOnce false means no
            // progress step.
            created = this.CreatePayMethod(Software, false, Title, CreditCard, ref sessionManager, ref dataservice, acctExpSet, null, Web, ref err);
            if (desktopOpen)
            {
                desktopOpen = false;
                sessionManager.EndSession();
                sessionManager.CloseConnection();
                sessionManager = null;
            }
            if (onlineOpen)
            {
                onlineOpen = false;
                dataservice = null;
            }
            return created;
        }

        /// <summary>
        /// Creates one payment method on the caller's open session or service. It is skipped,
        /// returning false, when the title already exists in payMethods. Unless acctExpSet.ML is
        /// true, it is also skipped when the title equals the sIntraCompany or sInterCompany
        /// resource. CreditCard is read only on the online path.
        /// </summary>
        public bool CreatePayMethod(int Software, bool AllAtOnce, string Title, bool CreditCard, ref QBSessionManager sessionManager, ref DataService service, cAcctExport.AccountExportSettings acctExpSet, QBPaymentMethods[] payMethods, bool Web, ref string err)
        {
            bool desktopOpen = false;
            bool created = false;
            // For example, with ML false a title equal to sInterCompany is never created; with ML
            // true it is created like any other missing title.
            if ((acctExpSet.ML || ((Title != rw.dll.Properties.Resources.sIntraCompany) && (Title != rw.dll.Properties.Resources.sInterCompany))) && !this.CheckPayMethodExists(payMethods, Title))
            {
                try
                {
                    switch (Software)
                    {
                        case (int)cGlobalData.accountingProgram.QuickBooks:
                        {
                            this.ResetQBMsgSetDesktop(ref sessionManager);
                            // Desktop sets only the name and the active flag; after the reset,
                            // response 0 is this add's reply.
                            IPaymentMethodAdd add = this.requestMsgSet.AppendPaymentMethodAddRq();
                            add.Name.SetValue(Title);
                            add.IsActive.SetValue(true);
                            this.responseMsgSet = sessionManager.DoRequests(this.requestMsgSet);
                            IResponse response = this.responseMsgSet.ResponseList.GetAt(0);
                            int statusCode = response.StatusCode;
                            string statusMessage = response.StatusMessage;
                            string statusSeverity = response.StatusSeverity;
                            if (response.StatusCode != 0)
                            {
                                MessageBox.Show(pub.app.Owner, "QB Error: " + response.StatusCode + " - " + response.StatusMessage);
                            }
                            else
                            {
                                created = true;
                            }
                            // As in CreateItem, desktopOpen stays false in this method, so the
                            // caller's session is not closed here.
                            if (desktopOpen)
                            {
                                sessionManager.EndSession();
                                sessionManager.CloseConnection();
                                sessionManager = null;
                            }
                            break;
                        }
                        case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                        {
                            Intuit.Ipp.Data.PaymentMethod entity = new Intuit.Ipp.Data.PaymentMethod {
                                Name = Title
                            };
                            if (CreditCard)
                            {
                                // Type is set only for credit cards; other payment methods are
                                // sent with Type left unset.
                                entity.Type = "CREDIT_CARD";
                            }
                            entity.ActiveSpecified = true;
                            entity.Active = true;
                            // Success means only that Add did not throw; the returned entity is
                            // not kept.
                            service.Add<Intuit.Ipp.Data.PaymentMethod>(entity);
                            created = true;
                            break;
                        }
                    }
                }
                catch (System.Exception exception)
                {
                    pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, Title, Web, ref err);
                }
            }
            // Advances even for skipped or failed titles, so each pay method passed in from
            // AddQBRequirements takes exactly one step.
            if (AllAtOnce && !Web)
            {
                pub.fStatus.pbCurrent.Value += 1;
                pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                pub.fStatus.lblCurrentPercent.Text = (((float) pub.fStatus.pbCurrent.Value) / ((float) pub.fStatus.pbCurrent.Maximum) * 100f).ToString("0") + "%";
                Application.DoEvents();
            }
            return created;
        }

        /// <summary>
        /// First exact title match's numeric ID, or 0 when the list is null or has no match;
        /// desktop lists fill sID rather than ID, so they give 0 here.
        /// </summary>
        private int GetPayMethodID(QBPaymentMethods[] payMethods, string Title)
        {
            int id = 0;
            if (payMethods != null)
            {
                for (int i = 0; i <= (payMethods.Length - 1); i++)
                {
                    if (Title == payMethods[i].Title)
                    {
                        id = payMethods[i].ID;
                        break;
                    }
                }
            }
            return id;
        }

        /// <summary>
        /// Same dispatch as GetItems: pub.cQB runs the reader on this instance's sessionManager and
        /// service fields, and the reader's bool is dropped.
        /// </summary>
        public void GetPayMathods(int Software, ref QBPaymentMethods[] payMethods, cQuickBooks.QBConnectInfo qbConnect, bool Web, ref string err)
        {
            switch (Software)
            {
                case (int)cGlobalData.accountingProgram.QuickBooks:
                    pub.cQB.GetPayMethodsDesktop(ref payMethods, ref this.sessionManager);
                    return;

                case (int)cGlobalData.accountingProgram.QuickBooksOnline:
                    pub.cQB.GetPayMethodsOnline(ref payMethods, ref this.service, qbConnect, Web, ref err);
                    return;
            }
        }

        /// <summary>
        /// Reads all payment methods into payMethods, taking sID from ListID and Title from Name. A
        /// session is opened and closed here only when none is passed. Returns true for status
        /// codes 0 and 1. payMethods is cleared first, so it is null when nothing is returned.
        /// </summary>
        public bool GetPayMethodsDesktop(ref QBPaymentMethods[] payMethods, ref QBSessionManager sessionManager)
        {
            bool openedHere = false;
            bool succeeded = false;
            string err = null;
            payMethods = null;
            if (sessionManager == null)
            {
                if (!this.ConnectToQuickBooksDesktop(ref sessionManager))
                {
                    return false;
                }
                openedHere = true;
            }
            try
            {
                this.ResetQBMsgSetDesktop(ref sessionManager);
                IPaymentMethodQuery query = this.requestMsgSet.AppendPaymentMethodQueryRq();
                this.responseMsgSet = sessionManager.DoRequests(this.requestMsgSet);
                IResponse response = this.responseMsgSet.ResponseList.GetAt(0);
                IPaymentMethodRetList detail = (IPaymentMethodRetList) response.Detail;
                int statusCode = response.StatusCode;
                string statusMessage = response.StatusMessage;
                string statusSeverity = response.StatusSeverity;
                // Status 1 is accepted like 0 without a message box; other codes show the message
                // and return false, while any detail returned is still copied.
                if ((response.StatusCode != 0) && (response.StatusCode != 1))
                {
                    MessageBox.Show(pub.app.Owner, "QB Error: " + response.StatusCode + " - " + response.StatusMessage);
                }
                else
                {
                    succeeded = true;
                }
                // Grows by one slot per record and writes fields straight into the new last slot,
                // the same way as GetItemsDesktop.
                if ((detail != null) && (detail.Count != 0))
                {
                    for (int i = 0; i <= (detail.Count - 1); i++)
                    {
                        if (payMethods == null)
                        {
                            payMethods = new QBPaymentMethods[1];
                        }
                        else
                        {
                            Array.Resize<QBPaymentMethods>(ref payMethods, payMethods.Length + 1);
                        }
                        IPaymentMethodRet ret = detail.GetAt(i);
                        payMethods[payMethods.Length - 1].sID = ret.ListID.GetValue();
                        payMethods[payMethods.Length - 1].Title = ret.Name.GetValue();
                    }
                }
                if (openedHere)
                {
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }
            }
            catch (System.Exception exception)
            {
                // err is local, so the trapped message is not passed back to any caller.
                pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }
            return succeeded;
        }

        /// <summary>
        /// Reads payment methods from QuickBooks Online, taking ID from Id and Title from Name.
        /// Connects only when service is null and clears it again afterwards. Returns true even for
        /// an empty result, with payMethods then null.
        /// </summary>
        public bool GetPayMethodsOnline(ref QBPaymentMethods[] payMethods, ref DataService service, cQuickBooks.QBConnectInfo qbConnect, bool Web, ref string err)
        {
            bool openedHere = false;
            payMethods = null;
            if (service == null)
            {
                if (!this.ConnectToQuickBooksOnline(ref service, qbConnect, Web, ref err))
                {
                    return false;
                }
                openedHere = true;
            }
            try
            {
                Intuit.Ipp.Data.PaymentMethod criteriaEntity = new Intuit.Ipp.Data.PaymentMethod();
                // Only the first page of up to 500 payment methods is requested.
                System.Collections.Generic.List<Intuit.Ipp.Data.PaymentMethod> list = service.FindAll<Intuit.Ipp.Data.PaymentMethod>(criteriaEntity, 1, 500).ToList<Intuit.Ipp.Data.PaymentMethod>();
                if (list.Count != 0)
                {
                    for (int i = 0; i <= (list.Count - 1); i++)
                    {
                        if (payMethods == null)
                        {
                            payMethods = new QBPaymentMethods[1];
                        }
                        else
                        {
                            Array.Resize<QBPaymentMethods>(ref payMethods, payMethods.Length + 1);
                        }
                        // A non-numeric Id throws here; the catch returns false with the methods
                        // copied so far left in payMethods.
                        payMethods[payMethods.Length - 1].ID = Convert.ToInt32(list[i].Id);
                        payMethods[payMethods.Length - 1].Title = list[i].Name;
                    }
                }
                if (openedHere)
                {
                    service = null;
                }
                return true;
            }
            catch (System.Exception exception)
            {
                pub.sr.TrapError(exception, this.ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }
    }
}
