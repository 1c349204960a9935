/*
 * Copies one ROList object into the first row of the DB_TABLE table of a DataSet, one column at a
 * time. PopROListDataSet creates that row when the table is empty, writes the identifying columns
 * only at that moment, and then fills every other column. PopROListDataSetUpdate expects the row
 * to exist already and rewrites a narrower set of columns. The columns it skips (the creation
 * keys, customer, vehicle, schedule, accounting-export and lock columns) keep their earlier
 * values. Both methods work only on Rows[0], round most money amounts through fixed-point text,
 * and take the Web column from their own argument rather than from roList.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using sdr;
using rw;

namespace rw.dll
{
public partial class cRO
{
#region "datasets and tables"
    /// <summary>
    /// Fills row 0 of ds.Tables[DB_TABLE] from roList. Rows after the first are never read or
    /// written. ds is changed in place and never reassigned. The table must exist under that name,
    /// or the indexer yields null and the first access throws. Every column named below must exist,
    /// or the row indexer throws ArgumentException. roList and its cust, custOG, veh, sched and
    /// discount members must be non-null, because each is dereferenced without a check.
    /// </summary>
    void PopROListDataSet(ref DataSet ds, ROList roList, bool Web)
    {
        // The empty-table test decides between creating a new record and overwriting an existing
        // one. When a row is already present, the key columns set inside this block are left
        // unchanged. So calling this method again on a loaded DataSet cannot change which record
        // the row identifies.
        if (ds.Tables[DB_TABLE].Rows.Count == 0)
        {
            // NewRow only builds a row that matches the table's schema. The row joins the table
            // when Rows.Add runs, which must happen before Rows[0] can be used.
            DataRow row = ds.Tables[DB_TABLE].NewRow();
            ds.Tables[DB_TABLE].Rows.Add(row);
            // The three keys are written only on creation. If a row already exists, differing CID,
            // CompanyID or ROListID values in roList are ignored.
            ds.Tables[DB_TABLE].Rows[0]["CID"] = roList.CID;
            ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = roList.CompanyID;
            ds.Tables[DB_TABLE].Rows[0]["ROListID"] = roList.ROListID;
        }

        // The customer and original-customer IDs each come paired with their own CompanyID. Both
        // halves are written so the pair stays consistent. These four columns are written here but
        // not by PopROListDataSetUpdate.
        ds.Tables[DB_TABLE].Rows[0]["CustID"] = roList.cust.CustID;
        ds.Tables[DB_TABLE].Rows[0]["CustCoID"] = roList.cust.CompanyID;
        ds.Tables[DB_TABLE].Rows[0]["OGCustID"] = roList.custOG.CustID;
        ds.Tables[DB_TABLE].Rows[0]["OGCustCoID"] = roList.custOG.CompanyID;
        // The plain ID and status fields are assigned exactly as roList holds them. The column's
        // own type conversion applies, so a value that cannot be converted makes the assignment
        // throw.
        ds.Tables[DB_TABLE].Rows[0]["EstID"] = roList.EstID;
        ds.Tables[DB_TABLE].Rows[0]["ROID"] = roList.ROID;
        ds.Tables[DB_TABLE].Rows[0]["CTID"] = roList.CTID;
        // VehicleID and ScheduleID are read through the nested veh and sched objects. Like the
        // customer columns, they are written only by this method and not by the update variant.
        ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = roList.veh.VehicleID;
        ds.Tables[DB_TABLE].Rows[0]["ScheduleID"] = roList.sched.ScheduleID;
        ds.Tables[DB_TABLE].Rows[0]["StatusID"] = roList.StatusID;
        // The text and date-like fields go through pub.sr.EmptyToDBNull instead of being assigned
        // directly. Status, the four dates, Cone, ServWri, DefTech, AcctExportDate and Updated all
        // follow this route.
        ds.Tables[DB_TABLE].Rows[0]["Status"] = pub.sr.EmptyToDBNull(roList.Status);
        ds.Tables[DB_TABLE].Rows[0]["DateIn"] = pub.sr.EmptyToDBNull(roList.DateIn);
        ds.Tables[DB_TABLE].Rows[0]["EstDate"] = pub.sr.EmptyToDBNull(roList.EstDate);
        ds.Tables[DB_TABLE].Rows[0]["DateOut"] = pub.sr.EmptyToDBNull(roList.DateOut);
        ds.Tables[DB_TABLE].Rows[0]["DatePosted"] = pub.sr.EmptyToDBNull(roList.DatePosted);
        ds.Tables[DB_TABLE].Rows[0]["Cone"] = pub.sr.EmptyToDBNull(roList.Cone);
        ds.Tables[DB_TABLE].Rows[0]["ServWri"] = pub.sr.EmptyToDBNull(roList.ServWri);
        // The ServWriID column is filled from roList.ServWriEmpID. The column name and the
        // property name differ, so a search for ServWriID on ROList will not find the source.
        ds.Tables[DB_TABLE].Rows[0]["ServWriID"] = roList.ServWriEmpID;
        ds.Tables[DB_TABLE].Rows[0]["DefTech"] = pub.sr.EmptyToDBNull(roList.DefTech);
        // Money amounts are rounded in three steps. First they are formatted with the "f"
        // specifier, which uses the current culture's decimal-digit count (two for invariant and
        // en-US). Next the text is parsed back with Convert.ToDecimal under the same culture.
        // Last, the result is narrowed to float. For example, 19.999 becomes "20.00", then 20m,
        // then 20f. The same pattern repeats for each C, R and Tax amount below.
        ds.Tables[DB_TABLE].Rows[0]["PartsC"] = (float)Convert.ToDecimal(roList.PartsC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["PartsR"] = (float)Convert.ToDecimal(roList.PartsR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["PartsTax"] = (float)Convert.ToDecimal(roList.PartsTax.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["LaborC"] = (float)Convert.ToDecimal(roList.LaborC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["LaborR"] = (float)Convert.ToDecimal(roList.LaborR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["LaborTax"] = (float)Convert.ToDecimal(roList.LaborTax.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["SubletC"] = (float)Convert.ToDecimal(roList.SubletC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["SubletR"] = (float)Convert.ToDecimal(roList.SubletR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["SubletTax"] = (float)Convert.ToDecimal(roList.SubletTax.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["FluidsC"] = (float)Convert.ToDecimal(roList.FluidsC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["FluidsR"] = (float)Convert.ToDecimal(roList.FluidsR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["FluidsTax"] = (float)Convert.ToDecimal(roList.FluidsTax.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["MiscPartsC"] = (float)Convert.ToDecimal(roList.MiscPartsC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["MiscPartsR"] = (float)Convert.ToDecimal(roList.MiscPartsR.ToString("f"));
        // MiscPartsTax and every ...TaxRate column are assigned raw, with no "f" rounding. They
        // keep whatever precision roList carries, subject only to the column's type.
        ds.Tables[DB_TABLE].Rows[0]["MiscPartsTax"] = roList.MiscPartsTax;
        ds.Tables[DB_TABLE].Rows[0]["MiscPartsTaxRate"] = roList.MiscPartsTaxRate;
        // The fee groups that follow (HazWaste, Var1 to Var5, RdHaz, StDisp, DispFee, FET and
        // TireVar) each write a rounded C and R amount and an unrounded tax rate. Tires instead
        // writes a rounded TiresTax amount, as Parts, Labor, Sublet and Fluids do.
        ds.Tables[DB_TABLE].Rows[0]["HazWasteC"] = (float)Convert.ToDecimal(roList.HazWasteC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["HazWasteR"] = (float)Convert.ToDecimal(roList.HazWasteR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["HazWasteTaxRate"] = roList.HazWasteTaxRate;
        ds.Tables[DB_TABLE].Rows[0]["Var1C"] = (float)Convert.ToDecimal(roList.Var1C.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var1R"] = (float)Convert.ToDecimal(roList.Var1R.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var1TaxRate"] = roList.Var1TaxRate;
        ds.Tables[DB_TABLE].Rows[0]["Var2C"] = (float)Convert.ToDecimal(roList.Var2C.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var2R"] = (float)Convert.ToDecimal(roList.Var2R.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var2TaxRate"] = roList.Var2TaxRate;
        ds.Tables[DB_TABLE].Rows[0]["Var3C"] = (float)Convert.ToDecimal(roList.Var3C.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var3R"] = (float)Convert.ToDecimal(roList.Var3R.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var3TaxRate"] = roList.Var3TaxRate;
        ds.Tables[DB_TABLE].Rows[0]["Var4C"] = (float)Convert.ToDecimal(roList.Var4C.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var4R"] = (float)Convert.ToDecimal(roList.Var4R.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var4TaxRate"] = roList.Var4TaxRate;
        ds.Tables[DB_TABLE].Rows[0]["Var5C"] = (float)Convert.ToDecimal(roList.Var5C.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var5R"] = (float)Convert.ToDecimal(roList.Var5R.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var5TaxRate"] = roList.Var5TaxRate;
        ds.Tables[DB_TABLE].Rows[0]["TiresC"] = (float)Convert.ToDecimal(roList.TiresC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["TiresR"] = (float)Convert.ToDecimal(roList.TiresR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["TiresTax"] = (float)Convert.ToDecimal(roList.TiresTax.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["RdHazC"] = (float)Convert.ToDecimal(roList.RdHazC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["RdHazR"] = (float)Convert.ToDecimal(roList.RdHazR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["RdHazTaxRate"] = roList.RdHazTaxRate;
        ds.Tables[DB_TABLE].Rows[0]["StDispC"] = (float)Convert.ToDecimal(roList.StDispC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["StDispR"] = (float)Convert.ToDecimal(roList.StDispR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["StDispTaxRate"] = roList.StDispTaxRate;
        ds.Tables[DB_TABLE].Rows[0]["DispFeeC"] = (float)Convert.ToDecimal(roList.DispFeeC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DispFeeR"] = (float)Convert.ToDecimal(roList.DispFeeR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DispFeeTaxRate"] = roList.DispFeeTaxRate;
        ds.Tables[DB_TABLE].Rows[0]["FETC"] = (float)Convert.ToDecimal(roList.FETC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["FETR"] = (float)Convert.ToDecimal(roList.FETR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["FETTaxRate"] = roList.FETTaxRate;
        ds.Tables[DB_TABLE].Rows[0]["TireVarC"] = (float)Convert.ToDecimal(roList.TireVarC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["TireVarR"] = (float)Convert.ToDecimal(roList.TireVarR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["TireVarTaxRate"] = roList.TireVarTaxRate;
        // The discount columns come from roList.discount. DiscountType and DiscountOverride are
        // copied as they are. The four value and dollar totals are rounded the same way as the
        // other money amounts.
        ds.Tables[DB_TABLE].Rows[0]["DiscountType"] = roList.discount.DiscountType;
        // The DiscountTaxValue column receives discount.TaxDiscountValue, and DiscountNoTaxValue
        // receives discount.NoTaxDiscountValue. The word order differs between the column and the
        // property.
        ds.Tables[DB_TABLE].Rows[0]["DiscountTaxValue"] = (float)Convert.ToDecimal(roList.discount.TaxDiscountValue.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DiscountNoTaxValue"] = (float)Convert.ToDecimal(roList.discount.NoTaxDiscountValue.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DiscountTaxDollarTotal"] = (float)Convert.ToDecimal(roList.discount.TaxDollarTotal.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DiscountNoTaxDollarTotal"] = (float)Convert.ToDecimal(roList.discount.NoTaxDollarTotal.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DiscountDollarTotal"] = (float)Convert.ToDecimal(roList.discount.DiscountDollarTotal.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DiscountOverride"] = roList.discount.Override;
        // The summary amounts (commission, cost, subtotal, tax, total and remaining balance) are
        // stored rounded as well. They are copied from roList, not recomputed from the line
        // amounts above.
        ds.Tables[DB_TABLE].Rows[0]["ServWriComm"] = (float)Convert.ToDecimal(roList.ServWriComm.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Cost"] = (float)Convert.ToDecimal(roList.Cost.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Subtotal"] = (float)Convert.ToDecimal(roList.Subtotal.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Tax"] = (float)Convert.ToDecimal(roList.Tax.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Total"] = (float)Convert.ToDecimal(roList.Total.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["RemBal"] = (float)Convert.ToDecimal(roList.RemBal.ToString("f"));
        // The state flags and PaymentID are copied unchanged. This method does not check them
        // against each other, for example Paid against RemBal.
        ds.Tables[DB_TABLE].Rows[0]["Taxable"] = roList.Taxable;
        ds.Tables[DB_TABLE].Rows[0]["Finished"] = roList.Finished;
        ds.Tables[DB_TABLE].Rows[0]["PaymentMade"] = roList.PaymentMade;
        ds.Tables[DB_TABLE].Rows[0]["Paid"] = roList.Paid;
        ds.Tables[DB_TABLE].Rows[0]["PaymentID"] = roList.PaymentID;
        ds.Tables[DB_TABLE].Rows[0]["AR"] = roList.AR;
        ds.Tables[DB_TABLE].Rows[0]["Void"] = roList.Void;
        // The accounting-export columns and Locked are written only by this method.
        // PopROListDataSetUpdate leaves them as loaded.
        ds.Tables[DB_TABLE].Rows[0]["AcctExport"] = roList.AcctExport;
        ds.Tables[DB_TABLE].Rows[0]["AcctExportDate"] = pub.sr.EmptyToDBNull(roList.AcctExportDate);
        ds.Tables[DB_TABLE].Rows[0]["AcctBatchNo"] = roList.AcctBatchNo;
        ds.Tables[DB_TABLE].Rows[0]["Locked"] = roList.Locked;
        // Web comes from the method parameter, so the same roList can be saved with either flag
        // value.
        ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
        ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(roList.Updated);
    }

    /// <summary>
    /// Rewrites row 0 of an already populated ds.Tables[DB_TABLE]. There is no empty-table guard,
    /// so with no rows Rows[0] throws IndexOutOfRangeException. The caller must load or create the
    /// row first, for example through PopROListDataSet. The columns not listed here keep their
    /// current values: CID, CompanyID, ROListID, the customer and original-customer pairs,
    /// VehicleID, ScheduleID, AcctExport, AcctExportDate, AcctBatchNo and Locked.
    /// </summary>
    void PopROListDataSetUpdate(ref DataSet ds, ROList roList, bool Web)
    {
        // EstID, ROID and CTID are overwritten here, even though PopROListDataSet treats only CID,
        // CompanyID and ROListID as creation-only keys.
        ds.Tables[DB_TABLE].Rows[0]["EstID"] = roList.EstID;
        ds.Tables[DB_TABLE].Rows[0]["ROID"] = roList.ROID;
        ds.Tables[DB_TABLE].Rows[0]["CTID"] = roList.CTID;
        ds.Tables[DB_TABLE].Rows[0]["StatusID"] = roList.StatusID;
        // Status, dates, Cone, ServWri and DefTech follow the same pub.sr.EmptyToDBNull route as
        // in PopROListDataSet. ServWriID again comes from ServWriEmpID.
        ds.Tables[DB_TABLE].Rows[0]["Status"] = pub.sr.EmptyToDBNull(roList.Status);
        ds.Tables[DB_TABLE].Rows[0]["DateIn"] = pub.sr.EmptyToDBNull(roList.DateIn);
        ds.Tables[DB_TABLE].Rows[0]["EstDate"] = pub.sr.EmptyToDBNull(roList.EstDate);
        ds.Tables[DB_TABLE].Rows[0]["DateOut"] = pub.sr.EmptyToDBNull(roList.DateOut);
        ds.Tables[DB_TABLE].Rows[0]["DatePosted"] = pub.sr.EmptyToDBNull(roList.DatePosted);
        ds.Tables[DB_TABLE].Rows[0]["Cone"] = pub.sr.EmptyToDBNull(roList.Cone);
        ds.Tables[DB_TABLE].Rows[0]["ServWri"] = pub.sr.EmptyToDBNull(roList.ServWri);
        ds.Tables[DB_TABLE].Rows[0]["ServWriID"] = roList.ServWriEmpID;
        ds.Tables[DB_TABLE].Rows[0]["DefTech"] = pub.sr.EmptyToDBNull(roList.DefTech);
        // Money amounts here use the same "f" format, decimal parse and float narrowing as in
        // PopROListDataSet, so both paths store identical values for the same roList. A change to
        // the rounding must be made in both methods.
        ds.Tables[DB_TABLE].Rows[0]["PartsC"] = (float)Convert.ToDecimal(roList.PartsC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["PartsR"] = (float)Convert.ToDecimal(roList.PartsR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["PartsTax"] = (float)Convert.ToDecimal(roList.PartsTax.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["LaborC"] = (float)Convert.ToDecimal(roList.LaborC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["LaborR"] = (float)Convert.ToDecimal(roList.LaborR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["LaborTax"] = (float)Convert.ToDecimal(roList.LaborTax.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["SubletC"] = (float)Convert.ToDecimal(roList.SubletC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["SubletR"] = (float)Convert.ToDecimal(roList.SubletR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["SubletTax"] = (float)Convert.ToDecimal(roList.SubletTax.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["FluidsC"] = (float)Convert.ToDecimal(roList.FluidsC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["FluidsR"] = (float)Convert.ToDecimal(roList.FluidsR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["FluidsTax"] = (float)Convert.ToDecimal(roList.FluidsTax.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["MiscPartsC"] = (float)Convert.ToDecimal(roList.MiscPartsC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["MiscPartsR"] = (float)Convert.ToDecimal(roList.MiscPartsR.ToString("f"));
        // MiscPartsTax and the tax-rate columns are again assigned without rounding, matching
        // PopROListDataSet.
        ds.Tables[DB_TABLE].Rows[0]["MiscPartsTax"] = roList.MiscPartsTax;
        ds.Tables[DB_TABLE].Rows[0]["MiscPartsTaxRate"] = roList.MiscPartsTaxRate;
        ds.Tables[DB_TABLE].Rows[0]["HazWasteC"] = (float)Convert.ToDecimal(roList.HazWasteC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["HazWasteR"] = (float)Convert.ToDecimal(roList.HazWasteR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["HazWasteTaxRate"] = roList.HazWasteTaxRate;
        ds.Tables[DB_TABLE].Rows[0]["Var1C"] = (float)Convert.ToDecimal(roList.Var1C.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var1R"] = (float)Convert.ToDecimal(roList.Var1R.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var1TaxRate"] = roList.Var1TaxRate;
        ds.Tables[DB_TABLE].Rows[0]["Var2C"] = (float)Convert.ToDecimal(roList.Var2C.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var2R"] = (float)Convert.ToDecimal(roList.Var2R.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var2TaxRate"] = roList.Var2TaxRate;
        ds.Tables[DB_TABLE].Rows[0]["Var3C"] = (float)Convert.ToDecimal(roList.Var3C.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var3R"] = (float)Convert.ToDecimal(roList.Var3R.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var3TaxRate"] = roList.Var3TaxRate;
        ds.Tables[DB_TABLE].Rows[0]["Var4C"] = (float)Convert.ToDecimal(roList.Var4C.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var4R"] = (float)Convert.ToDecimal(roList.Var4R.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var4TaxRate"] = roList.Var4TaxRate;
        ds.Tables[DB_TABLE].Rows[0]["Var5C"] = (float)Convert.ToDecimal(roList.Var5C.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var5R"] = (float)Convert.ToDecimal(roList.Var5R.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Var5TaxRate"] = roList.Var5TaxRate;
        ds.Tables[DB_TABLE].Rows[0]["TiresC"] = (float)Convert.ToDecimal(roList.TiresC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["TiresR"] = (float)Convert.ToDecimal(roList.TiresR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["TiresTax"] = (float)Convert.ToDecimal(roList.TiresTax.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["RdHazC"] = (float)Convert.ToDecimal(roList.RdHazC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["RdHazR"] = (float)Convert.ToDecimal(roList.RdHazR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["RdHazTaxRate"] = roList.RdHazTaxRate;
        ds.Tables[DB_TABLE].Rows[0]["StDispC"] = (float)Convert.ToDecimal(roList.StDispC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["StDispR"] = (float)Convert.ToDecimal(roList.StDispR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["StDispTaxRate"] = roList.StDispTaxRate;
        ds.Tables[DB_TABLE].Rows[0]["DispFeeC"] = (float)Convert.ToDecimal(roList.DispFeeC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DispFeeR"] = (float)Convert.ToDecimal(roList.DispFeeR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DispFeeTaxRate"] = roList.DispFeeTaxRate;
        ds.Tables[DB_TABLE].Rows[0]["FETC"] = (float)Convert.ToDecimal(roList.FETC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["FETR"] = (float)Convert.ToDecimal(roList.FETR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["FETTaxRate"] = roList.FETTaxRate;
        ds.Tables[DB_TABLE].Rows[0]["TireVarC"] = (float)Convert.ToDecimal(roList.TireVarC.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["TireVarR"] = (float)Convert.ToDecimal(roList.TireVarR.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["TireVarTaxRate"] = roList.TireVarTaxRate;
        // The discount block matches PopROListDataSet column for column, including the swapped
        // word order in the value columns.
        ds.Tables[DB_TABLE].Rows[0]["DiscountType"] = roList.discount.DiscountType;
        ds.Tables[DB_TABLE].Rows[0]["DiscountTaxValue"] = (float)Convert.ToDecimal(roList.discount.TaxDiscountValue.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DiscountNoTaxValue"] = (float)Convert.ToDecimal(roList.discount.NoTaxDiscountValue.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DiscountTaxDollarTotal"] = (float)Convert.ToDecimal(roList.discount.TaxDollarTotal.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DiscountNoTaxDollarTotal"] = (float)Convert.ToDecimal(roList.discount.NoTaxDollarTotal.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DiscountDollarTotal"] = (float)Convert.ToDecimal(roList.discount.DiscountDollarTotal.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["DiscountOverride"] = roList.discount.Override;
        ds.Tables[DB_TABLE].Rows[0]["ServWriComm"] = (float)Convert.ToDecimal(roList.ServWriComm.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Cost"] = (float)Convert.ToDecimal(roList.Cost.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Subtotal"] = (float)Convert.ToDecimal(roList.Subtotal.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Tax"] = (float)Convert.ToDecimal(roList.Tax.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["Total"] = (float)Convert.ToDecimal(roList.Total.ToString("f"));
        ds.Tables[DB_TABLE].Rows[0]["RemBal"] = (float)Convert.ToDecimal(roList.RemBal.ToString("f"));
        // The flags written here stop at Void. AcctExport, AcctExportDate, AcctBatchNo and Locked
        // are skipped, so an update cannot clear or set the export and lock state.
        ds.Tables[DB_TABLE].Rows[0]["Taxable"] = roList.Taxable;
        ds.Tables[DB_TABLE].Rows[0]["Finished"] = roList.Finished;
        ds.Tables[DB_TABLE].Rows[0]["PaymentMade"] = roList.PaymentMade;
        ds.Tables[DB_TABLE].Rows[0]["Paid"] = roList.Paid;
        ds.Tables[DB_TABLE].Rows[0]["PaymentID"] = roList.PaymentID;
        ds.Tables[DB_TABLE].Rows[0]["AR"] = roList.AR;
        ds.Tables[DB_TABLE].Rows[0]["Void"] = roList.Void;
        // Web is taken from the parameter on every update, so the flag reflects the most recent
        // save rather than the first one.
        ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
        // Updated is the last column written, through the same pub.sr.EmptyToDBNull call as the
        // other date-like fields.
        ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(roList.Updated);
    }
#endregion
}
}
