/*
 * Plain data structs that carry the values of the accounting exports and their reports: repair
 * order sales split by category, supplier invoices and credits, payments grouped by payment
 * method, and customer and supplier lists. None of them has methods, so every figure is filled in
 * by whatever code builds the export. Each report struct wraps the value struct or array it prints
 * and adds flags and an AccountExportSettings. Because these are structs, assigning one copies its
 * fields, but the arrays inside are references, so the copy and the original share the same array.
 */
namespace rw.dll
{
    public partial class cAcctExport
    {
        // The accounting program (acct.Software) an export of suppliers or customers is made for.
        public class enQuickBooksType { public const int DesktopDependent = 2, OnlineUpdated = 3; }

        /// <summary>
        /// Repair order totals of one store for one export: one decimal per sales category (the R
        /// fields), then sales tax, the taxable and non taxable discounts, and AR.
        /// </summary>
        public struct AcctExportROValues
        {
            public int CompanyID;
            public string Date;	//caDateFormat, US (Current Date)
            public cRO.ROList[] arrROList;
            public decimal PartsR;
            public decimal LaborR;
            public decimal SubletR;
            public decimal FluidsR;
            public decimal MiscPartsR;
            public decimal HazWasteR;
            public decimal Var1R;
            public decimal Var2R;
            public decimal Var3R;
            public decimal Var4R;
            public decimal Var5R;
            public decimal TiresR;
            public decimal RdHazR;
            public decimal StDispR;
            public decimal DispFeeR;
            public decimal FETR;
            public decimal TireVarR;
            public decimal SalesTax;
            public decimal DiscountT;
            public decimal DiscountNT;
            public decimal Discount;	//DiscountT + DiscountNT
            public decimal AR;		//Amount Charged
        }

        /// <summary>
        /// The report form of a repair order export. It holds arrROList twice, once here and once
        /// inside vals; the struct itself does not keep the two in step, so code that changes one
        /// array must set the other as well.
        /// </summary>
        public struct AcctExportROReport
        {
            public cAcctExport.AcctExportROValues vals;
            public bool HxRpt;
            public int ROComplete;
            public bool TireProg;
            public decimal TotalAR;
            public decimal Subtotal;
            public decimal Discount;
            public decimal Tax;
            public decimal Total;
            public cAcctExport.AccountExportSettings acctExpSet;
            public cRO.ROList[] arrROList;
        }
        /// <summary>
        /// One supplier invoice for export: a count and a total for each kind of line (parts,
        /// fluids, sublet, MP, tires), plus tax, shipping and other, the estimate, repair order and
        /// CT ids it belongs to, and the batch fields AcctExport, AcctExportDate and AcctBatchNo.
        /// </summary>
        public struct AcctExportInvoice
        {
            public cSupplier.Supplier supp;
            public string Date;
            public string InvNo;
            public decimal Total;
            public decimal Tax;
            public decimal Shipping;
            public decimal Other;
            public int PartCount;
            public int FluidCount;
            public int SubletCount;
            public int MPCount;
            public int TireCount;
            public decimal PartTotal;
            public decimal FluidTotal;
            public decimal SubletTotal;
            public decimal MPTotal;
            public decimal TireTotal;
            public int EstID;
            public int ROID;
            public int CTID;
            public bool MiscPart;
            public bool Stock;
            public int AcctExport;
            public string AcctExportDate;
            public int AcctBatchNo;
        }
        public struct AcctExportInvoiceReport
        {
            public cAcctExport.AcctExportInvoice[] arrAcctExpInv;
            public cAcctExport.SuppTotals[] suppTotals;
            public decimal GrandTotal;
            public bool PreExport;
            public bool HxRpt;
            public cAcctExport.AccountExportSettings acctExpSet;
        }
        /// <summary>
        /// The payments of one store for one export, with payMethods holding one amount for each
        /// payment method.
        /// </summary>
        public struct AcctExportPayValues
        {
            public int CompanyID;
            public cPayment.Payment[] arrPay;
            public string Date;
            public cAcctExport.AcctExportPayMethodValues[] payMethods;
        }
        public struct AcctExportPayReport
        {
            public cPayment.Payment[] arrPay;
            public cAcctExport.AcctExportPayValues vals;
            public bool HxRpt;
            public int ROComplete;
            public bool FirstLast;
            public decimal TotalAR;
            public cAcctExport.AccountExportSettings acctExpSet;
        }
        public struct AcctExportPayMethodValues
        {
            public cPayMethod.PaymentMethod payMethod;
            public decimal Amount;
        }
        /// <summary>
        /// A supplier credit laid out like AcctExportInvoice, with labor added and no tax, shipping
        /// or other fields.
        /// </summary>
        public struct AcctExportCredit
        {
            public cSupplier.Supplier supp;
            public string Date;
            public string CreditNo;
            public decimal Total;
            public int LaborCount;
            public int PartCount;
            public int SubletCount;
            public int FluidCount;
            public int MPCount;
            public int TireCount;
            public decimal LaborTotal;
            public decimal PartTotal;
            public decimal SubletTotal;
            public decimal FluidTotal;
            public decimal MPTotal;
            public decimal TireTotal;
            public int EstID;
            public int ROID;
            public int CTID;
            public bool Stock;
            public int AcctExport;
            public string AcctExportDate;
            public int AcctBatchNo;
        }
        public struct AcctExportCreditReport
        {
            public cAcctExport.AcctExportCredit[] arrAcctExpCredit;
            public cAcctExport.SuppTotals[] suppTotals;
            public decimal GrandTotal;
            public bool PreExport;
            public bool HxRpt;
            public cAcctExport.AccountExportSettings acctExpSet;
        }
        public struct AcctExportCustomerReport
        {
            public cCust.Customer[] arrCust;
            public bool HxRpt;
            public bool FirstLast;
        }
        public struct AcctExportSupplierReport
        {
            public cSupplier.Supplier[] arrSupp;
            public bool HxRpt;
        }
        /// <summary>
        /// One total per SupplierID; the invoice and credit reports keep an array of these next to
        /// their GrandTotal.
        /// </summary>
        public struct SuppTotals
        {
            public int SupplierID;
            public decimal Total;
        }
    }
}
