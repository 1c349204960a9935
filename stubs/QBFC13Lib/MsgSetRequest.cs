// Stand-in for QuickBooks desktop's request objects (QBFC13Lib, COM; a host program that can't be
// had here): the message set a session is sent, and the requests the program fills. Each request
// keeps the values it is given, so the message sets a session received can be read back.
using System;
using System.Collections.Generic;

namespace QBFC13Lib
{
    /// <summary>One value of a request or of a returned object.</summary>
    public class QBValue<T>
    {
        T value;
        public void SetValue(T val) { value = val; }
        public T GetValue() { return value; }
        public static QBValue<T> Of(T val) { QBValue<T> v = new QBValue<T>(); v.value = val; return v; }
    }

    /// <summary>A list of lines or returned objects.</summary>
    public class QBList<T>
    {
        readonly List<T> list = new List<T>();
        public int Count { get { return list.Count; } }
        public T GetAt(int index) { return list[index]; }
        internal void Add(T item) { list.Add(item); }
    }

    /// <summary>A list of lines a request is given.</summary>
    public class QBLineList<T> : QBList<T> where T : new()
    {
        public T Append() { T line = new T(); Add(line); return line; }
    }

    public class QBRef
    {
        public QBValue<string> ListID = new QBValue<string>();
        public QBValue<string> FullName = new QBValue<string>();
    }

    public class QBAddress
    {
        public QBValue<string> Addr1 = new QBValue<string>(), Addr2 = new QBValue<string>(), Addr3 = new QBValue<string>();
        public QBValue<string> City = new QBValue<string>(), State = new QBValue<string>(), PostalCode = new QBValue<string>(), Country = new QBValue<string>();
    }

    /// <summary>
    /// Only roeContinue is defined here, while the real enum also has roeStop and roeRollback.
    /// </summary>
    public enum ENRqOnError { roeContinue }

    public class IMsgSetAttributes
    {
        public ENRqOnError OnError;
    }

    public class IMsgSetRequest
    {
        public readonly string Country;
        public readonly short MajorVersion, MinorVersion;
        public IMsgSetAttributes Attributes = new IMsgSetAttributes();
        /// <summary>The requests in the order they were appended.</summary>
        public readonly List<object> Requests = new List<object>();

        internal IMsgSetRequest(string country, short major, short minor) { Country = country; MajorVersion = major; MinorVersion = minor; }

        /// <summary>
        /// An append only builds an empty request and records it in Requests; nothing is checked
        /// against the message set's version, and nothing is sent.
        /// </summary>
        T Append<T>() where T : new() { T rq = new T(); Requests.Add(rq); return rq; }

        public IHostQuery AppendHostQueryRq() { return Append<IHostQuery>(); }
        public IAccountAdd AppendAccountAddRq() { return Append<IAccountAdd>(); }
        public IAccountQuery AppendAccountQueryRq() { return Append<IAccountQuery>(); }
        public ICustomerAdd AppendCustomerAddRq() { return Append<ICustomerAdd>(); }
        public ICustomerMod AppendCustomerModRq() { return Append<ICustomerMod>(); }
        public IVendorAdd AppendVendorAddRq() { return Append<IVendorAdd>(); }
        public IVendorMod AppendVendorModRq() { return Append<IVendorMod>(); }
        public IItemOtherChargeAdd AppendItemOtherChargeAddRq() { return Append<IItemOtherChargeAdd>(); }
        public IItemOtherChargeQuery AppendItemOtherChargeQueryRq() { return Append<IItemOtherChargeQuery>(); }
        public IPaymentMethodAdd AppendPaymentMethodAddRq() { return Append<IPaymentMethodAdd>(); }
        public IPaymentMethodQuery AppendPaymentMethodQueryRq() { return Append<IPaymentMethodQuery>(); }
        public IInvoiceAdd AppendInvoiceAddRq() { return Append<IInvoiceAdd>(); }
        public IBillAdd AppendBillAddRq() { return Append<IBillAdd>(); }
        public IVendorCreditAdd AppendVendorCreditAddRq() { return Append<IVendorCreditAdd>(); }
        public IJournalEntryAdd AppendJournalEntryAddRq() { return Append<IJournalEntryAdd>(); }
        public IReceivePaymentAdd AppendReceivePaymentAddRq() { return Append<IReceivePaymentAdd>(); }
    }

    /// <summary>
    /// The query requests carry no filter fields in this stub, so a query is recorded only by its
    /// type, while the real queries have filter and include-return fields.
    /// </summary>
    public class IHostQuery { }
    public class IAccountQuery { }
    public class IItemOtherChargeQuery { }
    public class IPaymentMethodQuery { }

    /// <summary>
    /// These request classes have only some of the real requests' fields, so setting a field that
    /// is not declared here fails to compile rather than being kept.
    /// </summary>
    public class IAccountAdd
    {
        public QBValue<string> Name = new QBValue<string>();
        public QBValue<ENAccountType> AccountType = new QBValue<ENAccountType>();
    }

    public class ICustomerAdd
    {
        public QBValue<string> Name = new QBValue<string>(), CompanyName = new QBValue<string>();
        public QBValue<string> FirstName = new QBValue<string>(), MiddleName = new QBValue<string>(), LastName = new QBValue<string>();
        public QBValue<string> Phone = new QBValue<string>(), AltPhone = new QBValue<string>(), Email = new QBValue<string>(), Notes = new QBValue<string>();
        public QBValue<bool> IsActive = new QBValue<bool>();
        public QBRef SalesTaxCodeRef = new QBRef();
        public QBAddress BillAddress = new QBAddress(), ShipAddress = new QBAddress();
    }

    public class ICustomerMod : ICustomerAdd
    {
        public QBValue<string> ListID = new QBValue<string>(), EditSequence = new QBValue<string>();
    }

    public class IVendorAdd
    {
        public QBValue<string> Name = new QBValue<string>(), CompanyName = new QBValue<string>(), Contact = new QBValue<string>();
        public QBValue<string> Phone = new QBValue<string>(), Fax = new QBValue<string>(), Email = new QBValue<string>(), Notes = new QBValue<string>();
        public QBValue<bool> IsActive = new QBValue<bool>();
        public QBAddress VendorAddress = new QBAddress();
    }

    public class IVendorMod : IVendorAdd
    {
        public QBValue<string> ListID = new QBValue<string>(), EditSequence = new QBValue<string>();
    }

    public class IItemOtherChargeAdd
    {
        public QBValue<string> Name = new QBValue<string>();
        public QBValue<bool> IsActive = new QBValue<bool>();
        public IORSalesPurchase ORSalesPurchase = new IORSalesPurchase();
    }

    public class IORSalesPurchase
    {
        public ISalesOrPurchase SalesOrPurchase = new ISalesOrPurchase();
    }

    public class ISalesOrPurchase
    {
        public QBValue<string> Desc = new QBValue<string>();
        public QBRef AccountRef = new QBRef();
    }

    public class IPaymentMethodAdd
    {
        public QBValue<string> Name = new QBValue<string>();
        public QBValue<bool> IsActive = new QBValue<bool>();
    }

    public class IInvoiceAdd
    {
        public QBRef CustomerRef = new QBRef();
        public QBValue<string> RefNumber = new QBValue<string>();
        public QBValue<DateTime> TxnDate = new QBValue<DateTime>();
        public QBAddress BillAddress = new QBAddress();
        public QBLineList<IORInvoiceLineAdd> ORInvoiceLineAddList = new QBLineList<IORInvoiceLineAdd>();
    }

    public class IORInvoiceLineAdd
    {
        public IInvoiceLineAdd InvoiceLineAdd = new IInvoiceLineAdd();
    }

    public class IInvoiceLineAdd
    {
        public QBRef ItemRef = new QBRef();
        public QBValue<string> Desc = new QBValue<string>();
        public QBValue<double> Quantity = new QBValue<double>(), Amount = new QBValue<double>();
        public IORRatePriceLevel ORRatePriceLevel = new IORRatePriceLevel();
    }

    public class IORRatePriceLevel
    {
        public QBValue<double> Rate = new QBValue<double>();
    }

    public class IBillAdd
    {
        public QBRef VendorRef = new QBRef();
        public QBValue<string> RefNumber = new QBValue<string>();
        public QBValue<DateTime> TxnDate = new QBValue<DateTime>();
        public QBLineList<IORItemLineAdd> ORItemLineAddList = new QBLineList<IORItemLineAdd>();
    }

    public class IVendorCreditAdd
    {
        public QBRef VendorRef = new QBRef();
        public QBValue<string> RefNumber = new QBValue<string>();
        public QBValue<DateTime> TxnDate = new QBValue<DateTime>();
        public QBLineList<IORItemLineAdd> ORItemLineAddList = new QBLineList<IORItemLineAdd>();
    }

    public class IORItemLineAdd
    {
        public IItemLineAdd ItemLineAdd = new IItemLineAdd();
    }

    public class IItemLineAdd
    {
        public QBValue<string> Desc = new QBValue<string>();
        public QBValue<double> Quantity = new QBValue<double>(), Cost = new QBValue<double>();
        public QBRef OverrideItemAccountRef = new QBRef();
    }

    public class IJournalEntryAdd
    {
        public QBValue<string> RefNumber = new QBValue<string>();
        public QBValue<DateTime> TxnDate = new QBValue<DateTime>();
        public QBLineList<IORJournalLine> ORJournalLineList = new QBLineList<IORJournalLine>();
    }

    /// <summary>One journal line: the program fills either its debit or its credit side.</summary>
    public class IORJournalLine
    {
        public IJournalLine JournalDebitLine = new IJournalLine(), JournalCreditLine = new IJournalLine();
    }

    public class IJournalLine
    {
        public QBRef AccountRef = new QBRef();
        public QBValue<double> Amount = new QBValue<double>();
        public QBValue<string> Memo = new QBValue<string>();
    }

    public class IReceivePaymentAdd
    {
        public QBRef CustomerRef = new QBRef(), ARAccountRef = new QBRef(), DepositToAccountRef = new QBRef(), PaymentMethodRef = new QBRef();
        public QBValue<DateTime> TxnDate = new QBValue<DateTime>();
        public QBValue<double> TotalAmount = new QBValue<double>();
        public IORApplyPayment ORApplyPayment = new IORApplyPayment();
    }

    public class IORApplyPayment
    {
        /// <summary>
        /// Only IsAutoApply is kept here; the real IORApplyPayment also has a list of payments
        /// applied to particular transactions.
        /// </summary>
        public QBValue<bool> IsAutoApply = new QBValue<bool>();
    }
}
