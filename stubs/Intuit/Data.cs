// Stand-in for the QuickBooks Online SDK's data objects (Intuit.Ipp.Data), the entities of an
// online service that can't be had here: only the types and properties this suite sets or reads.
using System;

namespace Intuit.Ipp.Data
{
    public class IntuitEntity
    {
        public string Id { get; set; }
        public string SyncToken { get; set; }
        /// <summary>
        /// This is not a member of the real IntuitEntity. MemberwiseClone makes a shallow copy, so
        /// the copy shares its Line arrays, references and addresses with the original.
        /// </summary>
        internal IntuitEntity Copy() { return (IntuitEntity)MemberwiseClone(); }
    }

    public class ReferenceType
    {
        public string Value { get; set; }
        public string name { get; set; }
    }

    public class PhysicalAddress
    {
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string Line3 { get; set; }
        public string City { get; set; }
        public string CountrySubDivisionCode { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }

    public class TelephoneNumber
    {
        public string FreeFormNumber { get; set; }
    }

    /// <summary>
    /// Only nine account types are held here, while the SDK's enumeration has many more, such as
    /// Equity and FixedAsset.
    /// </summary>
    public enum AccountTypeEnum { AccountsPayable, AccountsReceivable, Bank, Expense, Income, OtherCurrentAsset, OtherCurrentLiability, OtherExpense, OtherIncome }

    public class Account : IntuitEntity
    {
        public string Name { get; set; }
        public AccountTypeEnum AccountType { get; set; }
        /// <summary>
        /// In the SDK the Specified flags tell the XML serializer whether to send the value;
        /// nothing is serialized here, so they only keep what is set.
        /// </summary>
        public bool AccountTypeSpecified { get; set; }
        public string AccountSubType { get; set; }
    }

    public class Customer : IntuitEntity
    {
        public string Title { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }
        public string CompanyName { get; set; }
        public string DisplayName { get; set; }
        public string Notes { get; set; }
        public bool Active { get; set; }
        public bool Taxable { get; set; }
        public bool TaxableSpecified { get; set; }
        public TelephoneNumber PrimaryPhone { get; set; }
        public TelephoneNumber AlternatePhone { get; set; }
        public PhysicalAddress BillAddr { get; set; }
        public PhysicalAddress ShipAddr { get; set; }
    }

    public class Vendor : IntuitEntity
    {
        public string CompanyName { get; set; }
        public string ContactName { get; set; }
        public string DisplayName { get; set; }
        public string Notes { get; set; }
        public bool Active { get; set; }
        public TelephoneNumber PrimaryPhone { get; set; }
        public TelephoneNumber AlternatePhone { get; set; }
        public PhysicalAddress BillAddr { get; set; }
    }

    /// <summary>
    /// Service is the only member here, so it is also the default of Item.Type; the SDK lists
    /// further item types such as Inventory and NonInventory.
    /// </summary>
    public enum ItemTypeEnum { Service }

    public class Item : IntuitEntity
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public bool ActiveSpecified { get; set; }
        public ItemTypeEnum Type { get; set; }
        public bool TypeSpecified { get; set; }
        public ReferenceType IncomeAccountRef { get; set; }
    }

    public class PaymentMethod : IntuitEntity
    {
        public string Name { get; set; }
        public bool Active { get; set; }
        public bool ActiveSpecified { get; set; }
        public string Type { get; set; }
    }

    public class LinkedTxn
    {
        public string TxnId { get; set; }
        public string TxnType { get; set; }
    }

    public enum LineDetailTypeEnum { SalesItemLineDetail, JournalEntryLineDetail, AccountBasedExpenseLineDetail }

    public class Line
    {
        public string Id { get; set; }
        public string LineNum { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public bool AmountSpecified { get; set; }
        public LineDetailTypeEnum DetailType { get; set; }
        public bool DetailTypeSpecified { get; set; }
        /// <summary>The line's detail: a SalesItemLineDetail, JournalEntryLineDetail or AccountBasedExpenseLineDetail.</summary>
        public object AnyIntuitObject { get; set; }
        public LinkedTxn[] LinkedTxn { get; set; }
    }

    public class SalesItemLineDetail
    {
        public ReferenceType ItemRef { get; set; }
        public decimal Qty { get; set; }
        public bool QtySpecified { get; set; }
    }

    public enum PostingTypeEnum { Credit, Debit }

    public class JournalEntryLineDetail
    {
        public PostingTypeEnum PostingType { get; set; }
        public bool PostingTypeSpecified { get; set; }
        public ReferenceType AccountRef { get; set; }
    }

    public class AccountBasedExpenseLineDetail
    {
        public ReferenceType AccountRef { get; set; }
    }

    public class Invoice : IntuitEntity
    {
        public string DocNumber { get; set; }
        public DateTime TxnDate { get; set; }
        public bool TxnDateSpecified { get; set; }
        public DateTime DueDate { get; set; }
        public bool DueDateSpecified { get; set; }
        public ReferenceType CustomerRef { get; set; }
        public PhysicalAddress BillAddr { get; set; }
        public Line[] Line { get; set; }
        public LinkedTxn[] LinkedTxn { get; set; }
    }

    public class JournalEntry : IntuitEntity
    {
        public string DocNumber { get; set; }
        public DateTime TxnDate { get; set; }
        public bool TxnDateSpecified { get; set; }
        public bool Adjustment { get; set; }
        public string PrivateNote { get; set; }
        public Line[] Line { get; set; }
    }

    public class Bill : IntuitEntity
    {
        public ReferenceType VendorRef { get; set; }
        public ReferenceType APAccountRef { get; set; }
        public string DocNumber { get; set; }
        public DateTime TxnDate { get; set; }
        public DateTime DueDate { get; set; }
        public decimal TotalAmt { get; set; }
        public Line[] Line { get; set; }
    }

    public class VendorCredit : IntuitEntity
    {
        public ReferenceType VendorRef { get; set; }
        public ReferenceType APAccountRef { get; set; }
        public string DocNumber { get; set; }
        public DateTime TxnDate { get; set; }
        public DateTime DueDate { get; set; }
        public decimal TotalAmt { get; set; }
        public Line[] Line { get; set; }
    }

    public class Payment : IntuitEntity
    {
        public ReferenceType CustomerRef { get; set; }
        public ReferenceType ARAccountRef { get; set; }
        public ReferenceType DepositToAccountRef { get; set; }
        public ReferenceType PaymentMethodRef { get; set; }
        public string PrivateNote { get; set; }
        public DateTime TxnDate { get; set; }
        public bool TxnDateSpecified { get; set; }
        public decimal TotalAmt { get; set; }
        public bool TotalAmtSpecified { get; set; }
        public Line[] Line { get; set; }
    }
}
