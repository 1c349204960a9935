// Stand-in for QuickBooks desktop's session manager (QBFC13Lib.QBSessionManager and its class,
// the COM entry point of a host program that can't be had here). QBHost is the QuickBooks program
// on this machine: there is none (QBHost.Running is null) unless one is started with a company
// file. A session then connects to it; without it, OpenConnection fails as it does where
// QuickBooks is missing. The running QuickBooks keeps its company file in memory (accounts,
// customers, vendors, items, payment methods), answers each request of a message set from it,
// and keeps every message set it received (Received).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace QBFC13Lib
{
    /// <summary>
    /// Imitates the QBFC session manager over the in-process QBHost. Calls must go OpenConnection,
    /// then BeginSession, then DoRequests, and each throws COMException when the step before it is
    /// missing. EndSession only clears the session flag, so DoRequests fails until BeginSession
    /// runs again. CloseConnection also drops the host, so OpenConnection must run again as well.
    /// </summary>
    public interface QBSessionManager
    {
        void OpenConnection(string appID, string appName);
        void BeginSession(string qbFile, ENOpenMode openMode);
        void EndSession();
        void CloseConnection();
        IMsgSetRequest CreateMsgSetRequest(string country, short qbXMLMajorVersion, short qbXMLMinorVersion);
        IMsgSetResponse DoRequests(IMsgSetRequest request);
        QBValue<string> ErrorRecoveryID { get; }
        bool EnableErrorRecovery { get; set; }
        bool SaveAllMsgSetRequestInfo { get; set; }
    }

    /// <summary>
    /// This stub defines only omDontCare, while QBFC's ENOpenMode also has omSingleUser and
    /// omMultiUser; BeginSession here ignores the mode it is given.
    /// </summary>
    public enum ENOpenMode { omDontCare }

    [Guid("22E885D7-FB0B-49E3-B905-CCA6BD526B52")]
    public class QBSessionManagerClass : QBSessionManager
    {
        QBHost host;
        bool sessionBegun;

        public QBValue<string> ErrorRecoveryID { get; } = new QBValue<string>();
        public bool EnableErrorRecovery { get; set; }
        public bool SaveAllMsgSetRequestInfo { get; set; }

        /// <summary>
        /// appID and appName are ignored in this stub, while QuickBooks uses the application name
        /// to identify the application it asks the user to authorize.
        /// </summary>
        public void OpenConnection(string appID, string appName)
        {
            host = QBHost.Running;
            if (host == null) throw new COMException("Could not start QuickBooks.");
        }

        public void BeginSession(string qbFile, ENOpenMode openMode)
        {
            if (host == null) throw new COMException("OpenConnection has not been called.");
            if (!string.IsNullOrEmpty(qbFile)) host.CompanyFile = qbFile;
            if (host.CompanyFile == null)
                throw new COMException("If the QuickBooks company data file is not open, a call to the \"BeginSession\" method must include the name of the data file.");
            sessionBegun = true;
        }

        public void EndSession() { sessionBegun = false; }

        public void CloseConnection() { sessionBegun = false; host = null; }

        public IMsgSetRequest CreateMsgSetRequest(string country, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            return new IMsgSetRequest(country, qbXMLMajorVersion, qbXMLMinorVersion);
        }

        public IMsgSetResponse DoRequests(IMsgSetRequest request)
        {
            if (!sessionBegun) throw new COMException("BeginSession has not been called.");
            host.Received.Add(request);
            IMsgSetResponse res = new IMsgSetResponse();
            foreach (object rq in request.Requests)
                res.ResponseList.Add(host.Answer(rq));
            return res;
        }
    }

    /// <summary>The QuickBooks program on this machine and its open company file.</summary>
    public class QBHost
    {
        /// <summary>The running QuickBooks; null when there is none.</summary>
        public static QBHost Running;

        /// <summary>The open company file; null when none is open.</summary>
        public string CompanyFile;
        int nextID;
        readonly List<IAccountRet> accounts = new List<IAccountRet>();
        readonly List<ICustomerRet> customers = new List<ICustomerRet>();
        readonly List<IVendorRet> vendors = new List<IVendorRet>();
        readonly List<IItemOtherChargeRet> items = new List<IItemOtherChargeRet>();
        readonly List<IPaymentMethodRet> payMethods = new List<IPaymentMethodRet>();

        /// <summary>Every message set the sessions handed to DoRequests, in order.</summary>
        public readonly List<IMsgSetRequest> Received = new List<IMsgSetRequest>();

        public QBHost(string companyFile) { CompanyFile = companyFile; }

        // One request against the company file.
        internal IResponse Answer(object rq)
        {
            switch (rq)
            {
                case IHostQuery _:
                    IHostRet host = new IHostRet();
                    foreach (string v in new[] { "1.0", "1.1", "2.0", "2.1", "3.0", "4.0", "4.1", "5.0", "6.0", "7.0", "8.0", "9.0", "10.0", "11.0", "12.0", "13.0" })
                        host.SupportedQBXMLVersionList.Add(v);
                    return Ok(host);
                // Queries here return the whole list and apply no filter, unlike QuickBooks, which
                // returns only the entries that match a query's filters.
                case IAccountQuery _:
                    return Found(accounts, new IAccountRetList());
                case IItemOtherChargeQuery _:
                    return Found(items, new IItemOtherChargeRetList());
                case IPaymentMethodQuery _:
                    return Found(payMethods, new IPaymentMethodRetList());
                case IAccountAdd a:
                    if (NameInUse(a.Name.GetValue())) return InUse(a.Name.GetValue());
                    IAccountRet acct = new IAccountRet { ListID = NewID(), Name = a.Name, FullName = a.Name, AccountType = a.AccountType };
                    accounts.Add(acct);
                    return Ok(acct);
                case IItemOtherChargeAdd i:
                    if (NameInUse(i.Name.GetValue())) return InUse(i.Name.GetValue());
                    IItemOtherChargeRet item = new IItemOtherChargeRet { ListID = NewID(), Name = i.Name };
                    items.Add(item);
                    return Ok(item);
                case IPaymentMethodAdd p:
                    if (NameInUse(p.Name.GetValue())) return InUse(p.Name.GetValue());
                    IPaymentMethodRet pm = new IPaymentMethodRet { ListID = NewID(), Name = p.Name };
                    payMethods.Add(pm);
                    return Ok(pm);
                case ICustomerMod cm:
                    ICustomerRet cust = customers.Find(c => c.ListID.GetValue() == cm.ListID.GetValue());
                    if (cust == null) return BadRef("Customer", cm.ListID.GetValue(), "CustomerMod");
                    if (cust.EditSequence.GetValue() != cm.EditSequence.GetValue()) return OutOfDate(cm.EditSequence.GetValue());
                    cust.Name = cm.Name;
                    cust.EditSequence = NewID();
                    return Ok(cust);
                case ICustomerAdd ca:
                    if (NameInUse(ca.Name.GetValue())) return InUse(ca.Name.GetValue());
                    ICustomerRet newCust = new ICustomerRet { ListID = NewID(), EditSequence = NewID(), Name = ca.Name };
                    customers.Add(newCust);
                    return Ok(newCust);
                case IVendorMod vm:
                    IVendorRet vend = vendors.Find(v => v.ListID.GetValue() == vm.ListID.GetValue());
                    if (vend == null) return BadRef("Vendor", vm.ListID.GetValue(), "VendorMod");
                    if (vend.EditSequence.GetValue() != vm.EditSequence.GetValue()) return OutOfDate(vm.EditSequence.GetValue());
                    vend.Name = vm.Name;
                    vend.EditSequence = NewID();
                    return Ok(vend);
                case IVendorAdd va:
                    if (NameInUse(va.Name.GetValue())) return InUse(va.Name.GetValue());
                    IVendorRet newVend = new IVendorRet { ListID = NewID(), EditSequence = NewID(), Name = va.Name };
                    vendors.Add(newVend);
                    return Ok(newVend);
                // Transactions here are checked only for their customer or vendor reference, and
                // any other request is answered OK unchecked, while QuickBooks also rejects bad
                // account and item references in them.
                case IInvoiceAdd inv:
                    return Known(customers, inv.CustomerRef) ? Ok(null) : BadRef("Customer", RefText(inv.CustomerRef), "Invoice");
                case IReceivePaymentAdd pay:
                    return Known(customers, pay.CustomerRef) ? Ok(null) : BadRef("Customer", RefText(pay.CustomerRef), "ReceivePayment");
                case IBillAdd bill:
                    return Known(vendors, bill.VendorRef) ? Ok(null) : BadRef("Vendor", RefText(bill.VendorRef), "Bill");
                case IVendorCreditAdd credit:
                    return Known(vendors, credit.VendorRef) ? Ok(null) : BadRef("Vendor", RefText(credit.VendorRef), "VendorCredit");
                default: // journal entries post to accounts by name
                    return Ok(null);
            }
        }

        QBValue<string> NewID() { return QBValue<string>.Of((0x80000000 + ++nextID).ToString("X8")); }

        // Names are unique across the lists of a company file.
        bool NameInUse(string name)
        {
            return accounts.Exists(x => x.Name.GetValue() == name) || customers.Exists(x => x.Name.GetValue() == name) ||
                vendors.Exists(x => x.Name.GetValue() == name) || items.Exists(x => x.Name.GetValue() == name) ||
                payMethods.Exists(x => x.Name.GetValue() == name);
        }

        // A reference names an entry by ListID when it has one, else by full name.
        static bool Known<T>(List<T> list, QBRef r) where T : IListRet
        {
            string id = r.ListID.GetValue();
            if (!string.IsNullOrEmpty(id)) return list.Exists(x => x.ListID.GetValue() == id);
            return list.Exists(x => x.Name.GetValue() == r.FullName.GetValue());
        }

        static string RefText(QBRef r) { return string.IsNullOrEmpty(r.ListID.GetValue()) ? r.FullName.GetValue() : r.ListID.GetValue(); }

        static IResponse Found<T, L>(List<T> list, L ret) where L : QBList<T>
        {
            if (list.Count == 0) return new IResponse(1, "Info", "A query request did not find a matching object in QuickBooks", null);
            foreach (T x in list) ret.Add(x);
            return Ok(ret);
        }

        static IResponse Ok(object detail) { return new IResponse(0, "Info", "Status OK", detail); }

        static IResponse InUse(string name) { return new IResponse(3100, "Error", "The name \"" + name + "\" of the list element is already in use.", null); }

        static IResponse OutOfDate(string seq) { return new IResponse(3200, "Error", "The provided edit sequence \"" + seq + "\" is out-of-date.", null); }

        static IResponse BadRef(string list, string name, string txn)
        {
            return new IResponse(3140, "Error", "There is an invalid reference to QuickBooks " + list + " \"" + name + "\" in the " + txn + ".", null);
        }
    }
}
