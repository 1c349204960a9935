/*
 * Copies the current row of an OleDbDataReader into either the ROList header structure or the
 * RODetail structure, converting each named column with Convert or ToString. One full mapper
 * copies every header column, and narrower mappers copy only the columns a particular query
 * supplies, so each must be paired with a SELECT that returns at least the names it reads. Every
 * mapper writes through a ref parameter and leaves any field it does not assign as the caller had
 * it. The caller owns the reader and must already have advanced it with Read(); none of these
 * methods moves or closes it.
 */
using System;
using System.Data.OleDb;
using sdr;
using System.Data.SqlClient;
using rw.dll;

namespace rw.dll
{
    public partial class cRO
    {
        /// <summary>
        /// Header table that the GetROListDataSet* mappers read from. Every one of them except the
        /// CarFax mapper reads its CID, CompanyID and ROListID columns.
        /// </summary>
        private const string DB_TABLE = "tblROList";
        // tblROLine.StatusID, as GetStatusFromID names them: 0 stock, 1 new, 2 on order, 3 received, ...
        public enum enumROLineStatus { New = 1, PO = 2 }
        // The lists of fROList, numbered as GetROListSQL's Index: 0 estimates, 1 open orders
        public enum ListTypeEnum { Est = 0, RO = 1 }
        /// <summary>
        /// Detail table that GetRODetailDataSet reads from. Its mapper reads the same CID,
        /// CompanyID and ROListID columns that the header mappers read.
        /// </summary>
        private const string DB_TABLE_DET = "tblROListDet";

        /// <summary>
        /// Reads out a tblROList of the DataReader
        /// </summary>
        /// <param name="roList">Allows writing to the Structure</param>
        /// <param name="dr">Data to read out</param>
        public void GetROListDataSet(ref ROList roList, OleDbDataReader dr)
        {
            // Every lookup goes through the reader's name indexer, so a query missing any of these
            // columns throws IndexOutOfRangeException partway through, leaving roList filled only
            // up to the failing line. Convert.ToInt32, ToDecimal and ToBoolean throw
            // InvalidCastException on DBNull, so every numeric and boolean column here must come
            // back non-NULL.
            roList.CID = Convert.ToInt32(dr["CID"]);
            roList.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            roList.ROListID = Convert.ToInt32(dr["ROListID"]);
            // Customer, original customer, vehicle and schedule receive only their ID members; no
            // other member of those nested structures is written here.
            roList.cust.CustID = Convert.ToInt32(dr["CustID"]);
            roList.cust.CompanyID = Convert.ToInt32(dr["CustCoID"]);
            roList.custOG.CustID = Convert.ToInt32(dr["OGCustID"]);
            roList.custOG.CompanyID = Convert.ToInt32(dr["OGCustCoID"]);
            roList.EstID = Convert.ToInt32(dr["EstID"]);
            roList.ROID = Convert.ToInt32(dr["ROID"]);
            roList.CTID = Convert.ToInt32(dr["CTID"]);
            roList.veh.VehicleID = Convert.ToInt32(dr["VehicleID"]);
            roList.sched.ScheduleID = Convert.ToInt32(dr["ScheduleID"]);
            roList.StatusID = Convert.ToInt32(dr["StatusID"]);
            // Text and date columns go through ToString, which does not throw on DBNull. A
            // DateTime value therefore arrives as text formatted with the current culture rather
            // than as a DateTime.
            roList.Status = dr["Status"].ToString();
            roList.DateIn = dr["DateIn"].ToString();
            roList.EstDate = dr["EstDate"].ToString();
            roList.DateOut = dr["DateOut"].ToString();
            roList.DatePosted = dr["DatePosted"].ToString();
            roList.Cone = dr["Cone"].ToString();
            roList.ServWri = dr["ServWri"].ToString();
            // The field is ServWriEmpID but the column is ServWriID, so renaming either side
            // breaks this mapping.
            roList.ServWriEmpID = Convert.ToInt32(dr["ServWriID"]);
            roList.DefTech = dr["DefTech"].ToString();

            // Each charge category has a C and an R amount. Parts, labor, sublet, fluids and tires
            // carry a decimal Tax amount, the categories from HazWaste through TireVar carry a
            // TaxRate instead, and MiscParts carries both.
            roList.PartsC = Convert.ToDecimal(dr["PartsC"]);
            roList.PartsR = Convert.ToDecimal(dr["PartsR"]);
            roList.PartsTax = Convert.ToDecimal(dr["PartsTax"]);
            roList.LaborC = Convert.ToDecimal(dr["LaborC"]);
            roList.LaborR = Convert.ToDecimal(dr["LaborR"]);
            roList.LaborTax = Convert.ToDecimal(dr["LaborTax"]);
            roList.SubletC = Convert.ToDecimal(dr["SubletC"]);
            roList.SubletR = Convert.ToDecimal(dr["SubletR"]);
            roList.SubletTax = Convert.ToDecimal(dr["SubletTax"]);
            roList.FluidsC = Convert.ToDecimal(dr["FluidsC"]);
            roList.FluidsR = Convert.ToDecimal(dr["FluidsR"]);
            roList.FluidsTax = Convert.ToDecimal(dr["FluidsTax"]);
            roList.MiscPartsC = Convert.ToDecimal(dr["MiscPartsC"]);
            roList.MiscPartsR = Convert.ToDecimal(dr["MiscPartsR"]);
            roList.MiscPartsTax = Convert.ToDecimal(dr["MiscPartsTax"]);
            // Rates are read as decimal and then narrowed to float, which keeps only about seven
            // significant digits. A stored 0.0825 becomes the nearest float, which differs from
            // 0.0825 after roughly the eighth digit, and any arithmetic that mixes it with the
            // decimal amounts needs an explicit cast back.
            roList.MiscPartsTaxRate = (float)Convert.ToDecimal(dr["MiscPartsTaxRate"]);
            roList.HazWasteC = Convert.ToDecimal(dr["HazWasteC"]);
            roList.HazWasteR = Convert.ToDecimal(dr["HazWasteR"]);
            roList.HazWasteTaxRate = (float)Convert.ToDecimal(dr["HazWasteTaxRate"]);
            roList.Var1C = Convert.ToDecimal(dr["Var1C"]);
            roList.Var1R = Convert.ToDecimal(dr["Var1R"]);
            roList.Var1TaxRate = (float)Convert.ToDecimal(dr["Var1TaxRate"]);
            roList.Var2C = Convert.ToDecimal(dr["Var2C"]);
            roList.Var2R = Convert.ToDecimal(dr["Var2R"]);
            roList.Var2TaxRate = (float)Convert.ToDecimal(dr["Var2TaxRate"]);
            roList.Var3C = Convert.ToDecimal(dr["Var3C"]);
            roList.Var3R = Convert.ToDecimal(dr["Var3R"]);
            roList.Var3TaxRate = (float)Convert.ToDecimal(dr["Var3TaxRate"]);
            roList.Var4C = Convert.ToDecimal(dr["Var4C"]);
            roList.Var4R = Convert.ToDecimal(dr["Var4R"]);
            roList.Var4TaxRate = (float)Convert.ToDecimal(dr["Var4TaxRate"]);
            roList.Var5C = Convert.ToDecimal(dr["Var5C"]);
            roList.Var5R = Convert.ToDecimal(dr["Var5R"]);
            roList.Var5TaxRate = (float)Convert.ToDecimal(dr["Var5TaxRate"]);
            roList.TiresC = Convert.ToDecimal(dr["TiresC"]);
            roList.TiresR = Convert.ToDecimal(dr["TiresR"]);
            roList.TiresTax = Convert.ToDecimal(dr["TiresTax"]);
            roList.RdHazC = Convert.ToDecimal(dr["RdHazC"]);
            roList.RdHazR = Convert.ToDecimal(dr["RdHazR"]);
            roList.RdHazTaxRate = (float)Convert.ToDecimal(dr["RdHazTaxRate"]);
            roList.StDispC = Convert.ToDecimal(dr["StDispC"]);
            roList.StDispR = Convert.ToDecimal(dr["StDispR"]);
            roList.StDispTaxRate = (float)Convert.ToDecimal(dr["StDispTaxRate"]);
            roList.DispFeeC = Convert.ToDecimal(dr["DispFeeC"]);
            roList.DispFeeR = Convert.ToDecimal(dr["DispFeeR"]);
            roList.DispFeeTaxRate = (float)Convert.ToDecimal(dr["DispFeeTaxRate"]);
            roList.FETC = Convert.ToDecimal(dr["FETC"]);
            roList.FETR = Convert.ToDecimal(dr["FETR"]);
            roList.FETTaxRate = (float)Convert.ToDecimal(dr["FETTaxRate"]);
            roList.TireVarC = Convert.ToDecimal(dr["TireVarC"]);
            roList.TireVarR = Convert.ToDecimal(dr["TireVarR"]);
            roList.TireVarTaxRate = (float)Convert.ToDecimal(dr["TireVarTaxRate"]);

            // The discount comes in taxable and non-taxable halves, each with a float value and a
            // decimal dollar total, plus an overall dollar total and an Override flag. All of them
            // are copied as stored, and nothing here recomputes one from another.
            roList.discount.DiscountType = Convert.ToInt32(dr["DiscountType"]);
            roList.discount.TaxDiscountValue = (float)Convert.ToDecimal(dr["DiscountTaxValue"]);
            roList.discount.NoTaxDiscountValue = (float)Convert.ToDecimal(dr["DiscountNoTaxValue"]);
            roList.discount.TaxDollarTotal = Convert.ToDecimal(dr["DiscountTaxDollarTotal"]);
            roList.discount.NoTaxDollarTotal = Convert.ToDecimal(dr["DiscountNoTaxDollarTotal"]);
            roList.discount.DiscountDollarTotal = Convert.ToDecimal(dr["DiscountDollarTotal"]);
            roList.discount.Override = Convert.ToBoolean(dr["DiscountOverride"]);

            // Totals are copied as stored, and nothing here checks that Subtotal, Tax and Total
            // agree with the category amounts above.
            roList.ServWriComm = Convert.ToDecimal(dr["ServWriComm"]);
            roList.Cost = Convert.ToDecimal(dr["Cost"]);
            roList.Subtotal = Convert.ToDecimal(dr["Subtotal"]);
            roList.Tax = Convert.ToDecimal(dr["Tax"]);
            roList.Total = Convert.ToDecimal(dr["Total"]);
            roList.RemBal = Convert.ToDecimal(dr["RemBal"]);
            // Convert.ToBoolean maps a numeric column's 0 to false and any other value to true. It
            // also parses the strings True and False, and any other text throws FormatException.
            roList.Taxable = Convert.ToBoolean(dr["Taxable"]);
            // Finished is read as an int rather than a flag, so whatever integer the column holds
            // passes through unchanged.
            roList.Finished = Convert.ToInt32(dr["Finished"]);
            roList.PaymentMade = Convert.ToBoolean(dr["PaymentMade"]);
            roList.Paid = Convert.ToBoolean(dr["Paid"]);
            roList.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            roList.AR = Convert.ToBoolean(dr["AR"]);
            roList.Void = Convert.ToBoolean(dr["Void"]);
            // AcctExport and AcctBatchNo are ints while AcctExportDate stays text, so a NULL date
            // does not throw but a NULL batch number does.
            roList.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            roList.AcctExportDate = dr["AcctExportDate"].ToString();
            roList.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            roList.Locked = Convert.ToBoolean(dr["Locked"]);
            roList.Web = Convert.ToBoolean(dr["Web"]);
            roList.Updated = dr["Updated"].ToString();

        }
        /// <summary>
        /// Reads out a tblROList of the DataReader, for Account Export Only
        /// </summary>
        /// <param name="roList">Allows writing to the Structure</param>
        /// <param name="dr">Data to read out</param>
        public void GetROListDataSetAcctExport(ref ROList roList, OleDbDataReader dr)
        {

            // Copies only the six IDs, the posting date and the payment state, eleven columns in
            // all. An accounts-export query therefore needs nothing else, and the customer,
            // vehicle, charge and total fields keep whatever the caller's roList already held.
            roList.CID = Convert.ToInt32(dr["CID"]);
            roList.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            roList.ROListID = Convert.ToInt32(dr["ROListID"]);
            roList.EstID = Convert.ToInt32(dr["EstID"]);
            roList.ROID = Convert.ToInt32(dr["ROID"]);
            roList.CTID = Convert.ToInt32(dr["CTID"]);
            roList.DatePosted = dr["DatePosted"].ToString();
            // AR, PaymentMade and Paid go through Convert.ToBoolean, so they follow the same
            // zero-is-false rule as in the full mapper, while RemBal stays decimal.
            roList.AR = Convert.ToBoolean(dr["AR"]);
            roList.PaymentMade = Convert.ToBoolean(dr["PaymentMade"]);
            roList.Paid = Convert.ToBoolean(dr["Paid"]);
            roList.RemBal = Convert.ToDecimal(dr["RemBal"]);


        }
        /// <summary>
        /// Reads out a tblROList of the DataReader, Reports IDs only
        /// </summary>
        /// <param name="roList">Allows writing to the Structure</param>
        /// <param name="dr">Data to read out</param>
        public void GetROListDataSetReportIDs(ref ROList roList, OleDbDataReader dr)
        {
            // Reads the same six IDs and DatePosted as the accounts-export mapper but no payment
            // columns, seven columns in all.
            roList.CID = Convert.ToInt32(dr["CID"]);
            roList.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            roList.ROListID = Convert.ToInt32(dr["ROListID"]);
            roList.EstID = Convert.ToInt32(dr["EstID"]);
            roList.ROID = Convert.ToInt32(dr["ROID"]);
            roList.CTID = Convert.ToInt32(dr["CTID"]);
            // DatePosted is the only non-ID value taken here, and it is read as text.
            roList.DatePosted = dr["DatePosted"].ToString();

        }
        /// <summary>
        /// Reads out a tblROList of the DataReader CarFax Export Only
        /// </summary>
        /// <param name="roList">Allows writing to the Structure</param>
        /// <param name="dr">Data to read out</param>
        public void GetROListDataSetCarFax(ref ROList roList, OleDbDataReader dr)
        {

            // Unlike every other header mapper, this one reads neither CID, CompanyID nor
            // ROListID. From this row, roList ends up holding only ROID, the customer pair, the
            // vehicle ID and DateOut, five columns in all.
            roList.ROID = Convert.ToInt32(dr["ROID"]);
            roList.cust.CustID = Convert.ToInt32(dr["CustID"]);
            roList.cust.CompanyID = Convert.ToInt32(dr["CustCoID"]);
            roList.veh.VehicleID = Convert.ToInt32(dr["VehicleID"]);
            // DateOut is read as text, so a NULL value here does not throw.
            roList.DateOut = dr["DateOut"].ToString();

        }

        /// <summary>
        /// Reads out a tblROList of the DataReader, for Stats Only
        /// </summary>
        /// <param name="roList">Allows writing to the Structure</param>
        /// <param name="dr">Data to read out</param>
        public void GetROListDataSetStats(ref ROList roList, OleDbDataReader dr)
        {
            // Uses the same columns and conversions as GetROListDataSet except that EstDate is
            // never read, so a stats query may omit that column and roList.EstDate keeps its
            // earlier value. A column added to one of these two methods has to be added to the
            // other as well, or the two will return different results.
            roList.CID = Convert.ToInt32(dr["CID"]);
            roList.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            roList.ROListID = Convert.ToInt32(dr["ROListID"]);
            roList.cust.CustID = Convert.ToInt32(dr["CustID"]);
            roList.cust.CompanyID = Convert.ToInt32(dr["CustCoID"]);
            roList.custOG.CustID = Convert.ToInt32(dr["OGCustID"]);
            roList.custOG.CompanyID = Convert.ToInt32(dr["OGCustCoID"]);
            roList.EstID = Convert.ToInt32(dr["EstID"]);
            roList.ROID = Convert.ToInt32(dr["ROID"]);
            roList.CTID = Convert.ToInt32(dr["CTID"]);
            roList.veh.VehicleID = Convert.ToInt32(dr["VehicleID"]);
            roList.sched.ScheduleID = Convert.ToInt32(dr["ScheduleID"]);
            roList.StatusID = Convert.ToInt32(dr["StatusID"]);
            roList.Status = dr["Status"].ToString();
            roList.DateIn = dr["DateIn"].ToString();
            roList.DateOut = dr["DateOut"].ToString();
            roList.DatePosted = dr["DatePosted"].ToString();
            roList.Cone = dr["Cone"].ToString();
            roList.ServWri = dr["ServWri"].ToString();
            roList.ServWriEmpID = Convert.ToInt32(dr["ServWriID"]);
            roList.DefTech = dr["DefTech"].ToString();

            // These category amounts match the full mapper field for field, including the float
            // narrowing of every TaxRate.
            roList.PartsC = Convert.ToDecimal(dr["PartsC"]);
            roList.PartsR = Convert.ToDecimal(dr["PartsR"]);
            roList.PartsTax = Convert.ToDecimal(dr["PartsTax"]);
            roList.LaborC = Convert.ToDecimal(dr["LaborC"]);
            roList.LaborR = Convert.ToDecimal(dr["LaborR"]);
            roList.LaborTax = Convert.ToDecimal(dr["LaborTax"]);
            roList.SubletC = Convert.ToDecimal(dr["SubletC"]);
            roList.SubletR = Convert.ToDecimal(dr["SubletR"]);
            roList.SubletTax = Convert.ToDecimal(dr["SubletTax"]);
            roList.FluidsC = Convert.ToDecimal(dr["FluidsC"]);
            roList.FluidsR = Convert.ToDecimal(dr["FluidsR"]);
            roList.FluidsTax = Convert.ToDecimal(dr["FluidsTax"]);
            roList.MiscPartsC = Convert.ToDecimal(dr["MiscPartsC"]);
            roList.MiscPartsR = Convert.ToDecimal(dr["MiscPartsR"]);
            roList.MiscPartsTax = Convert.ToDecimal(dr["MiscPartsTax"]);
            roList.MiscPartsTaxRate = (float)Convert.ToDecimal(dr["MiscPartsTaxRate"]);
            roList.HazWasteC = Convert.ToDecimal(dr["HazWasteC"]);
            roList.HazWasteR = Convert.ToDecimal(dr["HazWasteR"]);
            roList.HazWasteTaxRate = (float)Convert.ToDecimal(dr["HazWasteTaxRate"]);
            roList.Var1C = Convert.ToDecimal(dr["Var1C"]);
            roList.Var1R = Convert.ToDecimal(dr["Var1R"]);
            roList.Var1TaxRate = (float)Convert.ToDecimal(dr["Var1TaxRate"]);
            roList.Var2C = Convert.ToDecimal(dr["Var2C"]);
            roList.Var2R = Convert.ToDecimal(dr["Var2R"]);
            roList.Var2TaxRate = (float)Convert.ToDecimal(dr["Var2TaxRate"]);
            roList.Var3C = Convert.ToDecimal(dr["Var3C"]);
            roList.Var3R = Convert.ToDecimal(dr["Var3R"]);
            roList.Var3TaxRate = (float)Convert.ToDecimal(dr["Var3TaxRate"]);
            roList.Var4C = Convert.ToDecimal(dr["Var4C"]);
            roList.Var4R = Convert.ToDecimal(dr["Var4R"]);
            roList.Var4TaxRate = (float)Convert.ToDecimal(dr["Var4TaxRate"]);
            roList.Var5C = Convert.ToDecimal(dr["Var5C"]);
            roList.Var5R = Convert.ToDecimal(dr["Var5R"]);
            roList.Var5TaxRate = (float)Convert.ToDecimal(dr["Var5TaxRate"]);
            roList.TiresC = Convert.ToDecimal(dr["TiresC"]);
            roList.TiresR = Convert.ToDecimal(dr["TiresR"]);
            roList.TiresTax = Convert.ToDecimal(dr["TiresTax"]);
            roList.RdHazC = Convert.ToDecimal(dr["RdHazC"]);
            roList.RdHazR = Convert.ToDecimal(dr["RdHazR"]);
            roList.RdHazTaxRate = (float)Convert.ToDecimal(dr["RdHazTaxRate"]);
            roList.StDispC = Convert.ToDecimal(dr["StDispC"]);
            roList.StDispR = Convert.ToDecimal(dr["StDispR"]);
            roList.StDispTaxRate = (float)Convert.ToDecimal(dr["StDispTaxRate"]);
            roList.DispFeeC = Convert.ToDecimal(dr["DispFeeC"]);
            roList.DispFeeR = Convert.ToDecimal(dr["DispFeeR"]);
            roList.DispFeeTaxRate = (float)Convert.ToDecimal(dr["DispFeeTaxRate"]);
            roList.FETC = Convert.ToDecimal(dr["FETC"]);
            roList.FETR = Convert.ToDecimal(dr["FETR"]);
            roList.FETTaxRate = (float)Convert.ToDecimal(dr["FETTaxRate"]);
            roList.TireVarC = Convert.ToDecimal(dr["TireVarC"]);
            roList.TireVarR = Convert.ToDecimal(dr["TireVarR"]);
            roList.TireVarTaxRate = (float)Convert.ToDecimal(dr["TireVarTaxRate"]);

            // The discount block is identical to the full mapper's, so it has the same non-NULL
            // requirement on all seven discount columns.
            roList.discount.DiscountType = Convert.ToInt32(dr["DiscountType"]);
            roList.discount.TaxDiscountValue = (float)Convert.ToDecimal(dr["DiscountTaxValue"]);
            roList.discount.NoTaxDiscountValue = (float)Convert.ToDecimal(dr["DiscountNoTaxValue"]);
            roList.discount.TaxDollarTotal = Convert.ToDecimal(dr["DiscountTaxDollarTotal"]);
            roList.discount.NoTaxDollarTotal = Convert.ToDecimal(dr["DiscountNoTaxDollarTotal"]);
            roList.discount.DiscountDollarTotal = Convert.ToDecimal(dr["DiscountDollarTotal"]);
            roList.discount.Override = Convert.ToBoolean(dr["DiscountOverride"]);

            // As in the full mapper, the totals and flags are copied without any cross-checking.
            roList.ServWriComm = Convert.ToDecimal(dr["ServWriComm"]);
            roList.Cost = Convert.ToDecimal(dr["Cost"]);
            roList.Subtotal = Convert.ToDecimal(dr["Subtotal"]);
            roList.Tax = Convert.ToDecimal(dr["Tax"]);
            roList.Total = Convert.ToDecimal(dr["Total"]);
            roList.RemBal = Convert.ToDecimal(dr["RemBal"]);
            roList.Taxable = Convert.ToBoolean(dr["Taxable"]);
            roList.Finished = Convert.ToInt32(dr["Finished"]);
            roList.PaymentMade = Convert.ToBoolean(dr["PaymentMade"]);
            roList.Paid = Convert.ToBoolean(dr["Paid"]);
            roList.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            roList.AR = Convert.ToBoolean(dr["AR"]);
            roList.Void = Convert.ToBoolean(dr["Void"]);
            roList.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            roList.AcctExportDate = dr["AcctExportDate"].ToString();
            roList.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            roList.Locked = Convert.ToBoolean(dr["Locked"]);
            roList.Web = Convert.ToBoolean(dr["Web"]);
            roList.Updated = dr["Updated"].ToString();
        }
        /// <summary>
        /// Reads out a tblROList of the DataReader, for ReportTotalsCust Only
        /// </summary>
        /// <param name="roList">Allows writing to the Structure</param>
        /// <param name="dr">Data to read out</param>
        public void GetROListDataSetReportTotalsCust(ref ROList roList, OleDbDataReader dr)
        {
            // Reads the IDs, customer pair, vehicle, DateIn, DatePosted and Status, plus the three
            // figures Subtotal, DiscountDollarTotal and Total, fifteen columns in all.
            roList.CID = Convert.ToInt32(dr["CID"]);
            roList.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            roList.ROListID = Convert.ToInt32(dr["ROListID"]);
            roList.EstID = Convert.ToInt32(dr["EstID"]);
            roList.ROID = Convert.ToInt32(dr["ROID"]);
            roList.CTID = Convert.ToInt32(dr["CTID"]);
            roList.cust.CustID = Convert.ToInt32(dr["CustID"]);
            roList.cust.CompanyID = Convert.ToInt32(dr["CustCoID"]);
            roList.veh.VehicleID = Convert.ToInt32(dr["VehicleID"]);
            roList.DateIn = dr["DateIn"].ToString();
            roList.DatePosted = dr["DatePosted"].ToString();
            // Only the Status text is read here and StatusID is not, so roList.StatusID keeps its
            // prior value.
            roList.Status = dr["Status"].ToString();
            roList.Subtotal = Convert.ToDecimal(dr["Subtotal"]);
            // Only the dollar total of the discount is set, and every other member of
            // roList.discount stays as the caller left it.
            roList.discount.DiscountDollarTotal = Convert.ToDecimal(dr["DiscountDollarTotal"]);
            roList.Total = Convert.ToDecimal(dr["Total"]);

        }

        /// <summary>
        /// Reads out a tblROListDet of the DataReader
        /// </summary>
        /// <param name="roDet">Allows writing to the Structure</param>
        /// <param name="dr">Data to read out</param>
        public void GetRODetailDataSet(ref RODetail roDet, OleDbDataReader dr)
        {

            // Fills RODetail from one detail row. As with the header mappers, the reader must be
            // positioned on a row, and every listed column must be present and, for anything not
            // read as text, non-NULL.
            roDet.CID = Convert.ToInt32(dr["CID"]);
            roDet.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            roDet.ROListID = Convert.ToInt32(dr["ROListID"]);
            // Marketing sources are two marketing IDs plus a referring customer's ID pair, all
            // nested under roMarketing.
            roDet.roMarketing.market1.MarketingID = Convert.ToInt32(dr["Marketing1ID"]);
            roDet.roMarketing.market2.MarketingID = Convert.ToInt32(dr["Marketing2ID"]);
            roDet.roMarketing.custRef.CustID = Convert.ToInt32(dr["CustMarketID"]);
            roDet.roMarketing.custRef.CompanyID = Convert.ToInt32(dr["CustMarketCoID"]);
            roDet.MarketScan = Convert.ToBoolean(dr["MarketScan"]);
            // If these mileage columns hold fractional numbers, Convert.ToInt32 rounds to the
            // nearest even integer. For example, 1234.5 becomes 1234 and 1235.5 becomes 1236.
            roDet.MileageIn = Convert.ToInt32(dr["MileageIn"]);
            roDet.MileageOut = Convert.ToInt32(dr["MileageOut"]);
            roDet.PrevMileage = Convert.ToInt32(dr["PrevMileage"]);
            roDet.OrigEst = Convert.ToDecimal(dr["OrigEst"]);
            // OrigEst stays decimal while EstAdj is narrowed to float, so the two do not share a
            // numeric type.
            roDet.EstAdj = (float)Convert.ToDecimal(dr["EstAdj"]);
            roDet.OverrideEst = Convert.ToBoolean(dr["OverrideEst"]);
            // The due date and the due time are kept as two separate strings, and nothing here
            // combines them.
            roDet.DateDue = dr["DateDue"].ToString();
            roDet.TimeDue = dr["TimeDue"].ToString();
            roDet.KeepParts = Convert.ToBoolean(dr["KeepParts"]);
            // LSD and NSD are read as text while LSM and NSM go through Convert.ToInt32, so only
            // the latter two throw when their column is NULL.
            roDet.LSD = dr["LSD"].ToString();
            roDet.LSM = Convert.ToInt32(dr["LSM"]);
            roDet.NSD = dr["NSD"].ToString();
            roDet.NSM = Convert.ToInt32(dr["NSM"]);
            roDet.CustWait = Convert.ToBoolean(dr["CustWait"]);
            // The field is PONo but the column is requested as PoNo. OleDbDataReader tries a
            // case-sensitive name match first and then a case-insensitive one, so a column spelled
            // PONo also resolves.
            roDet.PONo = dr["PoNo"].ToString();
            roDet.PrintOGEst = Convert.ToBoolean(dr["PrintOGEst"]);
            roDet.PrintHrsBilled = Convert.ToBoolean(dr["PrintHrsBilled"]);
            roDet.MenuPricing = Convert.ToBoolean(dr["MenuPricing"]);
            roDet.DontChargeMP = Convert.ToBoolean(dr["DontChargeMP"]);
            roDet.OverrideMP = Convert.ToBoolean(dr["OverrideMP"]);
            roDet.DontChargeHazWaste = Convert.ToBoolean(dr["DontChargeHazWaste"]);
            roDet.OverrideHazWaste = Convert.ToBoolean(dr["OverrideHazWaste"]);
            roDet.Wholesale = Convert.ToBoolean(dr["Wholesale"]); 
            roDet.PrintROMixed = Convert.ToBoolean(dr["PrintROMixed"]);
            roDet.HidePartNo = Convert.ToBoolean(dr["HidePartNo"]);
            roDet.HideArtNo = Convert.ToBoolean(dr["HideArtNo"]);
            roDet.FollowUp = Convert.ToBoolean(dr["FollowUp"]);
            roDet.FollowUpDate = dr["FollowUpDate"].ToString();
            roDet.Comments = dr["Comments"].ToString();
            roDet.Comeback = Convert.ToBoolean(dr["Comeback"]);
            // A comeback is identified by an RO ID together with a company ID, and both are read
            // as ints.
            roDet.ComebackROID = Convert.ToInt32(dr["ComebackROID"]);
            roDet.ComebackCoID = Convert.ToInt32(dr["ComebackCoID"]);
            roDet.ComebackReason = dr["ComebackReason"].ToString();
            roDet.Notes = dr["Notes"].ToString();
            roDet.PrintNotes = Convert.ToBoolean(dr["PrintNotes"]);
            roDet.WarrantyWork = Convert.ToBoolean(dr["WarrantyWork"]);
            roDet.OilMileage = Convert.ToInt32(dr["OilMileage"]);
            roDet.OilID = Convert.ToInt32(dr["OilID"]);
            roDet.Paperless = Convert.ToBoolean(dr["Paperless"]);
            // QBID and QBEditToken are read as text, so NULL or empty values pass through without
            // throwing.
            roDet.QBID = dr["QBID"].ToString();
            roDet.QBEditToken = dr["QBEditToken"].ToString();
            roDet.Web = Convert.ToBoolean(dr["Web"]);
            // Updated is read as text like the header mappers' Updated column, so its format
            // depends on the provider and the current culture.
            roDet.Updated = dr["Updated"].ToString();

        }

    }
}
