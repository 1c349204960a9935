/*
 * Pushes one customer or supplier record from the application to QuickBooks, either Desktop
 * through a QBFC session or Online through an IPP DataService, and saves the returned QuickBooks
 * ID and edit token back to the local record. The Desktop methods add one request to the shared
 * requestMsgSet field, send it with DoRequests, and read the first entry of the shared
 * responseMsgSet field. The Online methods build an Intuit.Ipp.Data object and call Add or Update
 * on the service. Every method opens its own connection when the caller passes null, and drops it
 * at the end. Callers that pass a live session or service share it across calls.
 */
namespace rw.dll
{
    public partial class cQuickBooks
    {
        // CUSTOMERS ***********************************************************
        public bool CreateCustDesktop(int CID, int CompanyID, ref cCust.Customer cust, 
            ref QBFC13Lib.QBSessionManager sessionManager,
            cAcctExport.AccountExportSettings acctExpSet,
            OleDbConnection cnn, bool Web, ref string err)
        {
            // Sends a CustomerAdd request to QuickBooks Desktop and returns true when the first
            // response's status code is 0 or 3100. The ref cust gets the returned ListID and
            // EditSequence, so the caller sees them after the call. ConnectToQB records whether
            // this call opened the session, so that only a session this call opened is closed at
            // the end.
            bool ConnectToQB = false;
            bool blResult;

            blResult = false;
            err = null;
            // A null session means this call must connect on its own. A session passed in by the
            // caller is used as is and left open for later calls.
            if (sessionManager == null)
            {
                if (!ConnectToQuickBooksDesktop(ref sessionManager))
                {
                    return false;
                }
                ConnectToQB = true;
                // The request set is reset only for a session opened here. With a caller's
                // session, the request is appended to whatever requestMsgSet already holds, and
                // only response 0 is read below. The caller must therefore reset the set before
                // each call.
                ResetQBMsgSetDesktop(ref sessionManager);
            }

            // Any exception from here on, including from the QBFC COM calls, goes to TrapError,
            // and the method returns false.
            try
            {
                // Each field is passed through TrimData with a per-field limit argument: 41 for
                // names and address lines, 25 for first and last name, 5 for middle, 31 for city,
                // 21 for state and phone, 13 for postal code, 29 for country, and 255 for notes
                // and email.
                QBFC13Lib.ICustomerAdd CustomerAddRq = requestMsgSet.AppendCustomerAddRq();

                // The Name is built by GetCustString from the customer and the FirstLast export
                // setting, and it is always set, unlike the optional fields below.
                CustomerAddRq.Name.SetValue(TrimData(pub.cCust.GetCustString(cust, acctExpSet.FirstLast), 41));
                // Optional fields are set only when not equal to "", so empty values leave the
                // QuickBooks field unset. A null value is not caught by this test and reaches
                // TrimData.
                if (cust.First != "") CustomerAddRq.FirstName.SetValue(TrimData(cust.First, 25));
                if (cust.Mid != "") CustomerAddRq.MiddleName.SetValue(TrimData(cust.Mid, 5));
                if (cust.Last != "") CustomerAddRq.LastName.SetValue(TrimData(cust.Last, 25));
                if (cust.Co != "") CustomerAddRq.CompanyName.SetValue(TrimData(cust.Co, 41));
                // Addr1 repeats the customer display string, so the street lines move down one
                // slot. For example, Add1 "12 Main St" with an empty Add2 gives Addr1 the display
                // name, Addr2 "12 Main St", and no Addr3.
                CustomerAddRq.BillAddress.Addr1.SetValue(TrimData(pub.cCust.GetCustString(cust, acctExpSet.FirstLast), 41));
                if (cust.Add1 != "") CustomerAddRq.BillAddress.Addr2.SetValue(TrimData(cust.Add1, 41));
                if (cust.Add2 != "") CustomerAddRq.BillAddress.Addr3.SetValue(TrimData(cust.Add2, 41));
                if (cust.City != "") CustomerAddRq.BillAddress.City.SetValue(TrimData(cust.City, 31));
                if (cust.State != "") CustomerAddRq.BillAddress.State.SetValue(TrimData(cust.State, 21));
                if (cust.Zip != "") CustomerAddRq.BillAddress.PostalCode.SetValue(TrimData(cust.Zip, 13));
                if (cust.Country != "") CustomerAddRq.BillAddress.Country.SetValue(TrimData(cust.Country, 29));
                // When ShipSameAs is true, the shipping address is copied from the billing fields
                // with the same slot shift. Otherwise the separate Ship* fields are used.
                if (cust.ShipSameAs)
                {
                    CustomerAddRq.ShipAddress.Addr1.SetValue(TrimData(pub.cCust.GetCustString(cust, acctExpSet.FirstLast), 41));
                    if (cust.Add1 != "") CustomerAddRq.ShipAddress.Addr2.SetValue(TrimData(cust.Add1, 41));
                    if (cust.Add2 != "") CustomerAddRq.ShipAddress.Addr3.SetValue(TrimData(cust.Add2, 41));
                    if (cust.City != "") CustomerAddRq.ShipAddress.City.SetValue(TrimData(cust.City, 31));
                    if (cust.State != "") CustomerAddRq.ShipAddress.State.SetValue(TrimData(cust.State, 21));
                    if (cust.Zip != "") CustomerAddRq.ShipAddress.PostalCode.SetValue(TrimData(cust.Zip, 13));
                    if (cust.Country != "") CustomerAddRq.ShipAddress.Country.SetValue(TrimData(cust.Country, 29));
                }
                else
                {
                    // ShipName is set without an empty check, unlike the other ship fields.
                    CustomerAddRq.ShipAddress.Addr1.SetValue(TrimData(cust.ShipName, 41));
                    if (cust.ShipAdd1 != "") CustomerAddRq.ShipAddress.Addr2.SetValue(TrimData(cust.ShipAdd1, 41));
                    if (cust.ShipAdd2 != "") CustomerAddRq.ShipAddress.Addr3.SetValue(TrimData(cust.ShipAdd2, 41));
                    if (cust.ShipCity != "") CustomerAddRq.ShipAddress.City.SetValue(TrimData(cust.ShipCity, 31));
                    if (cust.ShipState != "") CustomerAddRq.ShipAddress.State.SetValue(TrimData(cust.ShipState, 21));
                    if (cust.ShipZip != "") CustomerAddRq.ShipAddress.PostalCode.SetValue(TrimData(cust.ShipZip, 13));
                    if (cust.ShipCountry != "") CustomerAddRq.ShipAddress.Country.SetValue(TrimData(cust.ShipCountry, 29));
                }

                // GetQBCustPhone fills the two strings from the customer record. Each one is sent
                // only if it comes back non-empty.
                string strPhone = "";
                string strAltPhone = "";
                GetQBCustPhone(cust, ref strPhone, ref strAltPhone);

                if (strPhone != "") CustomerAddRq.Phone.SetValue(TrimData(strPhone, 21));
                if (strAltPhone != "") CustomerAddRq.AltPhone.SetValue(TrimData(strAltPhone, 21));
                if (cust.Notes != "") CustomerAddRq.Notes.SetValue(TrimData(cust.Notes, 255));
                // IsActive is always sent, so an inactive local customer is created inactive.
                CustomerAddRq.IsActive.SetValue(cust.Active);
                // The sales tax code is chosen from the export settings, not from the customer:
                // NoTax false gives "Tax", and NoTax true gives "Non".
                if (!acctExpSet.acct.NoTax)
                {
                    CustomerAddRq.SalesTaxCodeRef.FullName.SetValue("Tax");
                }
                else
                {
                    CustomerAddRq.SalesTaxCodeRef.FullName.SetValue("Non");
                }
                if (cust.Email != "") CustomerAddRq.Email.SetValue(TrimData(cust.Email, 255));
                // DoRequests sends every request in requestMsgSet in one exchange and stores the
                // reply in the shared responseMsgSet field.
                responseMsgSet = sessionManager.DoRequests(requestMsgSet);

                //get the response and check what is the status
                QBFC13Lib.IResponse response = responseMsgSet.ResponseList.GetAt(0);
                // Detail is cast to ICustomerRet; the null check below covers the case where the
                // response carries no returned customer.
                QBFC13Lib.ICustomerRet CustomerRet = (QBFC13Lib.ICustomerRet)response.Detail;
                int statusCode = response.StatusCode;
                string statusMsg = response.StatusMessage;
                string statusSeverity = response.StatusSeverity;

                // Status 0 and 3100 both count as success here. The update methods accept only 0.
                if (response.StatusCode == 0 || response.StatusCode == 3100) blResult = true;
                else
                {
                    err = "QB Error: " + response.StatusCode + " - " + response.StatusMessage;
                    // In desktop use (Web false) the error is also shown in a message box owned by
                    // pub.app.Owner. In web use it is only returned through err.
                    if (Web == false) System.Windows.Forms.MessageBox.Show(pub.app.Owner, err);
                }

                // The ID and token are saved whenever a customer record came back, whatever the
                // status code.
                if (CustomerRet != null)
                {
                    cust.QBID = CustomerRet.ListID.GetValue();
                    cust.QBEditToken = CustomerRet.EditSequence.GetValue();
                    // The save is keyed by cust.CompanyID, not by the CompanyID parameter, and it
                    // may overwrite err through its ref argument.
                    pub.cCust.UpdateCustQBInfo(CID, cust.CompanyID, cust.CustID, cust.QBID, cust.QBEditToken, cnn, Web, ref err);
                }

                //end our session with QB
                if (ConnectToQB)
                {
                    // The session is closed and the ref set to null only when this call opened it.
                    // EndSession must come before CloseConnection.
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }
            }
            catch (System.Exception ex)
            {
                // TrapError receives the class and method name for its report, and the Web flag.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            // blResult is still false here when the status code was rejected or an exception was
            // trapped.
            return blResult;
        }

        /// <summary>
        /// Adds or, with Update true, updates a customer in QuickBooks Online through the IPP
        /// DataService. It returns the saved object through result. On success it writes the
        /// returned Id and SyncToken into the ref cust and the local database. Any exception is
        /// trapped, and the method returns false.
        /// </summary>
        public bool CreateCustOnline(int CID, int CompanyID, ref cCust.Customer cust, bool Update,
            ref Intuit.Ipp.Data.Customer result, ref Intuit.Ipp.DataService.DataService service,
           cAcctExport.AccountExportSettings acctExpSet,
            OleDbConnection cnn, bool Web, ref string err)
        {
            // ConnectToQB marks a service created by this call, so it is released at the end
            // instead of being left for the caller.
            bool ConnectToQB = false;
            bool blResult = false;

            if (service == null)
            {
                // The connection uses acctExpSet.acct.qbConnect. On failure, err is left to
                // ConnectToQuickBooksOnline and the method returns false before the try block.
                if (!ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err))
                {
                    return false;
                }
                ConnectToQB = true;
            }

            try
            {
                // A fresh Customer object is filled on each call, so properties left unset here
                // are absent from the request.
                Intuit.Ipp.Data.Customer cust1 = new Intuit.Ipp.Data.Customer();
                // An update needs the stored QuickBooks Id and SyncToken from the last add or
                // update. A stale SyncToken makes the service call throw, and the catch returns
                // false.
                if (Update)
                {
                    cust1.Id = cust.QBID;
                    cust1.SyncToken = cust.QBEditToken;
                }
                // The same empty-string tests and TrimData limits as the Desktop version apply.
                // Name parts map to GivenName, MiddleName and FamilyName.
                if (cust.First != "") cust1.GivenName = TrimData(cust.First, 25);
                if (cust.Mid != "") cust1.MiddleName = TrimData(cust.Mid, 5);
                if (cust.Last != "") cust1.FamilyName = TrimData(cust.Last, 25);
                if (cust.Co != "") cust1.CompanyName = TrimData(cust.Co, 41);

                // BillAddr follows the Desktop layout: Line1 is the GetCustString display name,
                // Add1 goes to Line2, Add2 to Line3, and State goes to CountrySubDivisionCode.
                cust1.BillAddr = new Intuit.Ipp.Data.PhysicalAddress();
                cust1.BillAddr.Line1 = TrimData(pub.cCust.GetCustString(cust, acctExpSet.FirstLast), 41);
                if (cust.Add1 != "") cust1.BillAddr.Line2 = TrimData(cust.Add1, 41);
                if (cust.Add2 != "") cust1.BillAddr.Line3 = TrimData(cust.Add2, 41);
                if (cust.City != "") cust1.BillAddr.City = TrimData(cust.City, 31);
                if (cust.State != "") cust1.BillAddr.CountrySubDivisionCode = TrimData(cust.State, 21);
                if (cust.Zip != "") cust1.BillAddr.PostalCode = TrimData(cust.Zip, 13);
                if (cust.Country != "") cust1.BillAddr.Country = TrimData(cust.Country, 29);
                // ShipAddr is always created. Its contents come from the billing fields when
                // ShipSameAs is true, and from the Ship* fields otherwise.
                cust1.ShipAddr = new Intuit.Ipp.Data.PhysicalAddress();
                if (cust.ShipSameAs)
                {
                    cust1.ShipAddr.Line1 = TrimData(pub.cCust.GetCustString(cust, acctExpSet.FirstLast), 41);
                    if (cust.Add1 != "") cust1.ShipAddr.Line2 = TrimData(cust.Add1, 41);
                    if (cust.Add2 != "") cust1.ShipAddr.Line3 = TrimData(cust.Add2, 41);
                    if (cust.City != "") cust1.ShipAddr.City = TrimData(cust.City, 31);
                    if (cust.State != "") cust1.ShipAddr.CountrySubDivisionCode = TrimData(cust.State, 21);
                    if (cust.Zip != "") cust1.ShipAddr.PostalCode = TrimData(cust.Zip, 13);
                    if (cust.Country != "") cust1.ShipAddr.Country = TrimData(cust.Country, 29);
                }
                else
                {
                    cust1.ShipAddr.Line1 = TrimData(cust.ShipName, 41);
                    if (cust.ShipAdd1 != "") cust1.ShipAddr.Line2 = TrimData(cust.ShipAdd1, 41);
                    if (cust.ShipAdd2 != "") cust1.ShipAddr.Line3 = TrimData(cust.ShipAdd2, 41);
                    if (cust.ShipCity != "") cust1.ShipAddr.City = TrimData(cust.ShipCity, 31);
                    if (cust.ShipState != "") cust1.ShipAddr.CountrySubDivisionCode = TrimData(cust.ShipState, 21);
                    if (cust.ShipZip != "") cust1.ShipAddr.PostalCode = TrimData(cust.ShipZip, 13);
                    if (cust.ShipCountry != "") cust1.ShipAddr.Country = TrimData(cust.ShipCountry, 29);
                }
                string strPhone = "";
                string strAltPhone = "";
                GetQBCustPhone(cust, ref strPhone, ref strAltPhone);

                // TelephoneNumber objects are created only for non-empty numbers, so an empty
                // phone leaves PrimaryPhone or AlternatePhone null.
                if (strPhone != "")
                {
                    cust1.PrimaryPhone = new Intuit.Ipp.Data.TelephoneNumber();
                    cust1.PrimaryPhone.FreeFormNumber = TrimData(strPhone, 21);
                }
                if (strAltPhone != "")
                {
                    cust1.AlternatePhone = new Intuit.Ipp.Data.TelephoneNumber();
                    cust1.AlternatePhone.FreeFormNumber = TrimData(strAltPhone, 21);
                }
                if (cust.Notes != "") cust1.Notes = TrimData(cust.Notes, 255);
                cust1.Active = cust.Active;
                // Taxable is always false online, whatever NoTax says. The Desktop methods set a
                // Tax or Non code instead.
                cust1.Taxable = false;
                // Update and Add both return the stored Customer, which is assigned to the
                // caller's result.
                if (Update)
                {
                    result = service.Update<Intuit.Ipp.Data.Customer>(cust1);
                }
                else
                {
                    result = service.Add<Intuit.Ipp.Data.Customer>(cust1);
                }
                // Id and SyncToken are read from the returned object, so a later update sends the
                // token the service issued last.
                cust.QBID = result.Id.ToString();
                cust.QBEditToken = result.SyncToken.ToString();
                pub.cCust.UpdateCustQBInfo(CID, cust.CompanyID, cust.CustID, cust.QBID, cust.QBEditToken, cnn, Web, ref err);

                //end our session with QB
                if (ConnectToQB)
                {
                    // Only a service this call created is released; a caller's service stays set
                    // for further calls.
                    service = null;
                }
                // Success is set only after the service call and the local save both ran without
                // an exception.
                blResult = true;
            }
            catch (System.Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                return false;
            }
            return blResult;
        }

        /// <summary>
        /// Sends a CustomerMod request to QuickBooks Desktop for the customer's stored ListID and
        /// EditSequence, with the same field mapping as CreateCustDesktop. Only status 0 counts as
        /// success here. A returned customer record still refreshes the stored ID and token.
        /// </summary>
        public bool UpdateCustDesktop(int CID, int CompanyID, ref cCust.Customer cust, ref QBFC13Lib.QBSessionManager sessionManager,
           cAcctExport.AccountExportSettings acctExpSet,
            OleDbConnection cnn, bool Web, ref string err)
        {
            bool ConnectToQB = false;
            bool blResult;

            blResult = false;
            // err is cleared first, so a non-null err after the call comes from this call's status
            // check, from TrapError, or from UpdateCustQBInfo.
            err = null;
            if (sessionManager == null)
            {
                if (!ConnectToQuickBooksDesktop(ref sessionManager))
                {
                    return false;
                }
                ConnectToQB = true;
                ResetQBMsgSetDesktop(ref sessionManager);
            }

            try
            {
                QBFC13Lib.ICustomerMod CustomerModRq = requestMsgSet.AppendCustomerModRq();
                // ListID and EditSequence select the record to change. EditSequence must match the
                // current value in QuickBooks for the change to be accepted.
                CustomerModRq.ListID.SetValue(cust.QBID);
                CustomerModRq.EditSequence.SetValue(cust.QBEditToken);

                // Name and the Addr1 lines are rebuilt from GetCustString on every update, so a
                // change of the FirstLast setting renames the customer.
                CustomerModRq.Name.SetValue(TrimData(pub.cCust.GetCustString(cust, acctExpSet.FirstLast), 41));
                if (cust.First != "") CustomerModRq.FirstName.SetValue(TrimData(cust.First, 25));
                if (cust.Mid != "") CustomerModRq.MiddleName.SetValue(TrimData(cust.Mid, 5));
                if (cust.Last != "") CustomerModRq.LastName.SetValue(TrimData(cust.Last, 25));
                if (cust.Co != "") CustomerModRq.CompanyName.SetValue(TrimData(cust.Co, 41));
                CustomerModRq.BillAddress.Addr1.SetValue(TrimData(pub.cCust.GetCustString(cust, acctExpSet.FirstLast), 41));
                if (cust.Add1 != "") CustomerModRq.BillAddress.Addr2.SetValue(TrimData(cust.Add1, 41));
                if (cust.Add2 != "") CustomerModRq.BillAddress.Addr3.SetValue(TrimData(cust.Add2, 41));
                if (cust.City != "") CustomerModRq.BillAddress.City.SetValue(TrimData(cust.City, 31));
                if (cust.State != "") CustomerModRq.BillAddress.State.SetValue(TrimData(cust.State, 21));
                if (cust.Zip != "") CustomerModRq.BillAddress.PostalCode.SetValue(TrimData(cust.Zip, 13));
                if (cust.Country != "") CustomerModRq.BillAddress.Country.SetValue(TrimData(cust.Country, 29));
                if (cust.ShipSameAs)
                {
                    CustomerModRq.ShipAddress.Addr1.SetValue(TrimData(pub.cCust.GetCustString(cust, acctExpSet.FirstLast), 41));
                    if (cust.Add1 != "") CustomerModRq.ShipAddress.Addr2.SetValue(TrimData(cust.Add1, 41));
                    if (cust.Add2 != "") CustomerModRq.ShipAddress.Addr3.SetValue(TrimData(cust.Add2, 41));
                    if (cust.City != "") CustomerModRq.ShipAddress.City.SetValue(TrimData(cust.City, 31));
                    if (cust.State != "") CustomerModRq.ShipAddress.State.SetValue(TrimData(cust.State, 21));
                    if (cust.Zip != "") CustomerModRq.ShipAddress.PostalCode.SetValue(TrimData(cust.Zip, 13));
                    if (cust.Country != "") CustomerModRq.ShipAddress.Country.SetValue(TrimData(cust.Country, 29));
                }
                else
                {
                    CustomerModRq.ShipAddress.Addr1.SetValue(TrimData(cust.ShipName, 41));
                    if (cust.ShipAdd1 != "") CustomerModRq.ShipAddress.Addr2.SetValue(TrimData(cust.ShipAdd1, 41));
                    if (cust.ShipAdd2 != "") CustomerModRq.ShipAddress.Addr3.SetValue(TrimData(cust.ShipAdd2, 41));
                    if (cust.ShipCity != "") CustomerModRq.ShipAddress.City.SetValue(TrimData(cust.ShipCity, 31));
                    if (cust.ShipState != "") CustomerModRq.ShipAddress.State.SetValue(TrimData(cust.ShipState, 21));
                    if (cust.ShipZip != "") CustomerModRq.ShipAddress.PostalCode.SetValue(TrimData(cust.ShipZip, 13));
                    if (cust.ShipCountry != "") CustomerModRq.ShipAddress.Country.SetValue(TrimData(cust.ShipCountry, 29));
                }
                string strPhone = "";
                string strAltPhone = "";
                GetQBCustPhone(cust, ref strPhone, ref strAltPhone);

                if (strPhone != "") CustomerModRq.Phone.SetValue(TrimData(strPhone, 21));
                if (strAltPhone != "") CustomerModRq.AltPhone.SetValue(TrimData(strAltPhone, 21));
                if (cust.Notes != "") CustomerModRq.Notes.SetValue(TrimData(cust.Notes, 255));
                CustomerModRq.IsActive.SetValue(cust.Active);
                // The tax code is resent on every update from NoTax, so changing that setting
                // changes existing customers' codes when they are next updated.
                if (!acctExpSet.acct.NoTax)
                {
                    CustomerModRq.SalesTaxCodeRef.FullName.SetValue("Tax");
                }
                else
                {
                    CustomerModRq.SalesTaxCodeRef.FullName.SetValue("Non");
                }
                if (cust.Email != "") CustomerModRq.Email.SetValue(TrimData(cust.Email, 255));
                // The request is sent and the first response read, as in CreateCustDesktop.
                responseMsgSet = sessionManager.DoRequests(requestMsgSet);

                //get the response and check what is the status
                QBFC13Lib.IResponse response = responseMsgSet.ResponseList.GetAt(0);
                QBFC13Lib.ICustomerRet CustomerRet = (QBFC13Lib.ICustomerRet)response.Detail;
                int statusCode = response.StatusCode;
                string statusMsg = response.StatusMessage;
                string statusSeverity = response.StatusSeverity;
                // Only status 0 is success for a modify, unlike the 0-or-3100 rule in the create
                // methods.
                if (response.StatusCode == 0) blResult = true;
                else
                {
                    err = "QB Error: " + response.StatusCode + " - " + response.StatusMessage;
                    if (Web == false) System.Windows.Forms.MessageBox.Show(pub.app.Owner, err);
                }

                // The new EditSequence returned by QuickBooks is stored, so the next update of
                // this customer sends the current token.
                if (CustomerRet != null)
                {
                    cust.QBID = CustomerRet.ListID.GetValue();
                    cust.QBEditToken = CustomerRet.EditSequence.GetValue();
                    pub.cCust.UpdateCustQBInfo(CID, cust.CompanyID, cust.CustID, cust.QBID, cust.QBEditToken, cnn, Web, ref err);
                }

                //end our session with QB
                if (ConnectToQB)
                {
                    // Teardown happens only on the normal path, and only for a session opened in
                    // this call.
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }
            }
            catch (System.Exception ex)
            {
                // The trapped exception leaves blResult false.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return blResult;
        }

        // SUPPLIERS ***********************************************************
        public bool CreateSuppDesktop(int CID, int CompanyID, cSupplier.Supplier supp, ref QBFC13Lib.QBSessionManager sessionManager,
            OleDbConnection cnn, bool Web, ref string err)
        {
            // Sends a VendorAdd request to QuickBooks Desktop for a supplier and returns true on
            // status 0 or 3100. All details except the company name come from supp.stat[0], so
            // stat must hold at least one entry. Otherwise the index throws, the exception is
            // trapped, and the method returns false.
            bool ConnectToQB = false;
            bool blResult;

            blResult = false;
            err = null;
            if (sessionManager == null)
            {
                if (!ConnectToQuickBooksDesktop(ref sessionManager))
                {
                    return false;
                }
                ConnectToQB = true;
                // The message set is reset only for a session opened here, as in the customer
                // methods.
                ResetQBMsgSetDesktop(ref sessionManager);
            }

            try
            {
                QBFC13Lib.IVendorAdd VendorAddRq = requestMsgSet.AppendVendorAddRq();
                // CoName fills Name, CompanyName and the first address line. Each use is passed to
                // TrimData with a limit of 41.
                VendorAddRq.Name.SetValue(TrimData(supp.CoName, 41));
                VendorAddRq.CompanyName.SetValue(TrimData(supp.CoName, 41));
                // Only the first entry of stat supplies contact, address, phone, fax, notes,
                // active flag and email; any other entries are not read here.
                if (supp.stat[0].Contact != "") VendorAddRq.Contact.SetValue(TrimData(supp.stat[0].Contact, 41));
                // As with customers, Addr1 holds the company name, so Add1 and Add2 go into Addr2
                // and Addr3.
                VendorAddRq.VendorAddress.Addr1.SetValue(TrimData(supp.CoName, 41));
                if (supp.stat[0].Add1 != "") VendorAddRq.VendorAddress.Addr2.SetValue(TrimData(supp.stat[0].Add1, 41));
                if (supp.stat[0].Add2 != "") VendorAddRq.VendorAddress.Addr3.SetValue(TrimData(supp.stat[0].Add2, 41));
                if (supp.stat[0].City != "") VendorAddRq.VendorAddress.City.SetValue(TrimData(supp.stat[0].City, 31));
                if (supp.stat[0].State != "") VendorAddRq.VendorAddress.State.SetValue(TrimData(supp.stat[0].State, 21));
                if (supp.stat[0].Zip != "") VendorAddRq.VendorAddress.PostalCode.SetValue(TrimData(supp.stat[0].Zip, 13));
                if (supp.stat[0].Country != "") VendorAddRq.VendorAddress.Country.SetValue(TrimData(supp.stat[0].Country, 29));
                // Phone and fax are sent only when non-empty, with a limit of 21.
                if (supp.stat[0].Phone != "") VendorAddRq.Phone.SetValue(TrimData(supp.stat[0].Phone, 21));
                if (supp.stat[0].Fax != "") VendorAddRq.Fax.SetValue(TrimData(supp.stat[0].Fax, 21));
                if (supp.stat[0].Notes != "") VendorAddRq.Notes.SetValue(TrimData(supp.stat[0].Notes, 255));
                VendorAddRq.IsActive.SetValue(supp.stat[0].Active);
                if (supp.stat[0].Email != "") VendorAddRq.Email.SetValue(TrimData(supp.stat[0].Email, 255));
                // One exchange with QuickBooks. Response 0 is read below as the vendor result.
                responseMsgSet = sessionManager.DoRequests(requestMsgSet);

                //get the response and check what is the status
                QBFC13Lib.IResponse response = responseMsgSet.ResponseList.GetAt(0);
                QBFC13Lib.IVendorRet VendorRet = (QBFC13Lib.IVendorRet)response.Detail;
                int statusCode = response.StatusCode;
                string statusMsg = response.StatusMessage;
                string statusSeverity = response.StatusSeverity;

                // Status 0 and 3100 count as success, matching CreateCustDesktop.
                if (response.StatusCode == 0 || response.StatusCode == 3100) blResult = true;
                else
                {
                    err = "QB Error: " + response.StatusCode + " - " + response.StatusMessage;
                    if (Web == false) System.Windows.Forms.MessageBox.Show(pub.app.Owner, err);
                }

                // The returned ListID and EditSequence are written into stat[0] and saved locally
                // whenever a vendor record came back.
                if (VendorRet != null)
                {
                    supp.stat[0].QBID = VendorRet.ListID.GetValue();
                    supp.stat[0].QBEditToken = VendorRet.EditSequence.GetValue();
                    // Unlike the customer path, this save uses the CompanyID parameter.
                    pub.cSupp.UpdateSupplierQBInfo(CID, CompanyID, supp.SupplierID, supp.stat[0].QBID, supp.stat[0].QBEditToken, cnn, Web, ref err);
                }

                //end our session with QB
                if (ConnectToQB)
                {
                    // This closes only a session this call opened.
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions, including a missing stat[0], end here with blResult false.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return blResult;
        }

        /// <summary>
        /// Adds or, with Update true, updates a supplier as a QuickBooks Online Vendor. It takes
        /// every field except the name from supp.stat[0], returns the saved Vendor through result,
        /// and stores its Id and SyncToken in stat[0] and the local database. Any exception is
        /// trapped, and the method returns false.
        /// </summary>
        public bool CreateSuppOnline(int CID, int CompanyID, cSupplier.Supplier supp,
            bool Update, ref Intuit.Ipp.Data.Vendor result,
            ref Intuit.Ipp.DataService.DataService service,
            cAcctExport.AccountExportSettings acctExpSet,
            OleDbConnection cnn,
            bool Web, ref string err)
        {
            bool ConnectToQB = false;
            bool blResult = false;

            // With a null service this call connects using acctExpSet.acct.qbConnect and releases
            // the service when done.
            if (service == null)
            {
                if (!ConnectToQuickBooksOnline(ref service, acctExpSet.acct.qbConnect, Web, ref err))
                {
                    return false;
                }
                ConnectToQB = true;
            }

            try
            {
                Intuit.Ipp.Data.Vendor supp1 = new Intuit.Ipp.Data.Vendor();
                // An update sends the stored Id and SyncToken from stat[0]. These must come from
                // the latest add or update for the service to accept the change.
                if (Update)
                {
                    supp1.Id = supp.stat[0].QBID;
                    supp1.SyncToken = supp.stat[0].QBEditToken;
                }
                // CompanyName and DisplayName both come from CoName with a limit of 41.
                supp1.CompanyName = TrimData(supp.CoName, 41);
                supp1.DisplayName = TrimData(supp.CoName, 41);
                if (supp.stat[0].Contact != "") supp1.ContactName = TrimData(supp.stat[0].Contact, 41);
                supp1.BillAddr = new Intuit.Ipp.Data.PhysicalAddress();
                // Line1 takes CoName directly, while the remaining lines go through TrimData with
                // the usual limits.
                supp1.BillAddr.Line1 = supp.CoName;
                if (supp.stat[0].Add1 != "") supp1.BillAddr.Line2 = TrimData(supp.stat[0].Add1, 41);
                if (supp.stat[0].Add2 != "") supp1.BillAddr.Line3 = TrimData(supp.stat[0].Add2, 41);
                if (supp.stat[0].City != "") supp1.BillAddr.City = TrimData(supp.stat[0].City, 31);
                if (supp.stat[0].State != "") supp1.BillAddr.CountrySubDivisionCode = TrimData(supp.stat[0].State, 21);
                if (supp.stat[0].Zip != "") supp1.BillAddr.PostalCode = TrimData(supp.stat[0].Zip, 13);
                if (supp.stat[0].Country != "") supp1.BillAddr.Country = TrimData(supp.stat[0].Country, 29);
                if (supp.stat[0].Phone != "")
                {
                    supp1.PrimaryPhone = new Intuit.Ipp.Data.TelephoneNumber();
                    supp1.PrimaryPhone.FreeFormNumber = TrimData(supp.stat[0].Phone, 21);
                }
                // The supplier's fax number is sent as the vendor's AlternatePhone, because it
                // goes into a TelephoneNumber like the primary phone.
                if (supp.stat[0].Fax != "")
                {
                    supp1.AlternatePhone = new Intuit.Ipp.Data.TelephoneNumber();
                    supp1.AlternatePhone.FreeFormNumber = TrimData(supp.stat[0].Fax, 21);
                }
                if (supp.stat[0].Notes != "") supp1.Notes = TrimData(supp.stat[0].Notes, 255);
                // Active is always sent from stat[0].
                supp1.Active = supp.stat[0].Active;
                // Update or Add returns the stored Vendor, whose Id and SyncToken are copied
                // below.
                if (Update)
                {
                    result = service.Update<Intuit.Ipp.Data.Vendor>(supp1);
                }
                else
                {
                    result = service.Add<Intuit.Ipp.Data.Vendor>(supp1);
                }
                // Storing the returned SyncToken keeps the next update in step with the service.
                supp.stat[0].QBID = result.Id.ToString();
                supp.stat[0].QBEditToken = result.SyncToken.ToString();
                // The local save is keyed by the CompanyID parameter and the supplier's
                // SupplierID.
                pub.cSupp.UpdateSupplierQBInfo(CID, CompanyID, supp.SupplierID, supp.stat[0].QBID, supp.stat[0].QBEditToken, cnn, Web, ref err);

                //end our session with QB
                if (ConnectToQB)
                {
                    // A caller-supplied service is left set, and one created here is dropped.
                    service = null;
                }
                blResult = true;
            }
            catch (System.Exception ex)
            {
                // The error goes through TrapError, and false is returned at once.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
                return false;
            }
            return blResult;
        }

        /// <summary>
        /// Sends a VendorMod request to QuickBooks Desktop for the supplier's stored ListID and
        /// EditSequence, using the same field mapping as CreateSuppDesktop. It returns true only on
        /// status 0 and refreshes the stored ID and token whenever a vendor record comes back.
        /// </summary>
        public bool UpdateSuppDesktop(int CID, int CompanyID, cSupplier.Supplier supp, ref QBFC13Lib.QBSessionManager sessionManager,
            OleDbConnection cnn, bool Web, ref string err)
        {
            bool ConnectToQB = false;
            bool blResult;

            blResult = false;
            // err is reset, so any message after the call comes from this call.
            err = null;
            if (sessionManager == null)
            {
                if (!ConnectToQuickBooksDesktop(ref sessionManager))
                {
                    return false;
                }
                ConnectToQB = true;
                ResetQBMsgSetDesktop(ref sessionManager);
            }

            try
            {
                QBFC13Lib.IVendorMod VendorModRq = requestMsgSet.AppendVendorModRq();
                // The identity and token come from stat[0]. EditSequence must match QuickBooks'
                // current value for the modify to be accepted.
                VendorModRq.ListID.SetValue(supp.stat[0].QBID);
                VendorModRq.EditSequence.SetValue(supp.stat[0].QBEditToken);

                VendorModRq.Name.SetValue(TrimData(supp.CoName, 41));
                VendorModRq.CompanyName.SetValue(TrimData(supp.CoName, 41));
                if (supp.stat[0].Contact != "") VendorModRq.Contact.SetValue(TrimData(supp.stat[0].Contact, 41));
                VendorModRq.VendorAddress.Addr1.SetValue(TrimData(supp.CoName, 41));
                if (supp.stat[0].Add1 != "") VendorModRq.VendorAddress.Addr2.SetValue(TrimData(supp.stat[0].Add1, 41));
                if (supp.stat[0].Add2 != "") VendorModRq.VendorAddress.Addr3.SetValue(TrimData(supp.stat[0].Add2, 41));
                if (supp.stat[0].City != "") VendorModRq.VendorAddress.City.SetValue(TrimData(supp.stat[0].City, 31));
                if (supp.stat[0].State != "") VendorModRq.VendorAddress.State.SetValue(TrimData(supp.stat[0].State, 21));
                if (supp.stat[0].Zip != "") VendorModRq.VendorAddress.PostalCode.SetValue(TrimData(supp.stat[0].Zip, 13));
                if (supp.stat[0].Country != "") VendorModRq.VendorAddress.Country.SetValue(TrimData(supp.stat[0].Country, 29));
                if (supp.stat[0].Phone != "") VendorModRq.Phone.SetValue(TrimData(supp.stat[0].Phone, 21));
                if (supp.stat[0].Fax != "") VendorModRq.Fax.SetValue(TrimData(supp.stat[0].Fax, 21));
                if (supp.stat[0].Notes != "") VendorModRq.Notes.SetValue(TrimData(supp.stat[0].Notes, 255));
                VendorModRq.IsActive.SetValue(supp.stat[0].Active);
                if (supp.stat[0].Email != "") VendorModRq.Email.SetValue(TrimData(supp.stat[0].Email, 255));
                responseMsgSet = sessionManager.DoRequests(requestMsgSet);

                //get the response and check what is the status
                QBFC13Lib.IResponse response = responseMsgSet.ResponseList.GetAt(0);
                QBFC13Lib.IVendorRet VendorRet = (QBFC13Lib.IVendorRet)response.Detail;
                int statusCode = response.StatusCode;
                string statusMsg = response.StatusMessage;
                string statusSeverity = response.StatusSeverity;
                // Status 3100 is not accepted here, unlike the create path.
                if (response.StatusCode == 0) blResult = true;
                else
                {
                    err = "QB Error: " + response.StatusCode + " - " + response.StatusMessage;
                    if (Web == false) System.Windows.Forms.MessageBox.Show(pub.app.Owner, err);
                }

                // The new EditSequence is saved so that the next modify of this vendor sends the
                // current token.
                if (VendorRet != null)
                {
                    supp.stat[0].QBID = VendorRet.ListID.GetValue();
                    supp.stat[0].QBEditToken = VendorRet.EditSequence.GetValue();
                    pub.cSupp.UpdateSupplierQBInfo(CID, CompanyID, supp.SupplierID, supp.stat[0].QBID, supp.stat[0].QBEditToken, cnn, Web, ref err);
                }

                //end our session with QB
                if (ConnectToQB)
                {
                    // Ends and closes only a session opened in this call, then clears the caller's
                    // ref.
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                    sessionManager = null;
                }
            }
            catch (System.Exception ex)
            {
                // The trapped exception leaves blResult false.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            // The result is false for a rejected status or a trapped exception, and true only for
            // status 0.
            return blResult;
        }
    }
}
