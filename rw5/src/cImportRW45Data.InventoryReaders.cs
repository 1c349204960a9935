/*
 * Copies the current row of an open OleDbDataReader into objects from rw.dll: schedules, payments,
 * cash transactions, and inventory records such as groups, misc parts, labor, sublets, fluids,
 * parts, part interchanges, tires and kits, each with its own stat record where one exists. The
 * caller must call Read on the reader before each call, and each method is called once per row. No
 * state is kept between calls, so the methods can run in any order. Fluid, part and tire stats all
 * fill the same PFTStat type. Each reader sets only its own ID field and its own subset of
 * columns, and every other field keeps the value the caller passed in.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.ServiceProcess;

using C1.C1Zip;


namespace rw5
{
    public partial class cImportRW45Data
    {
        //----------------------------------------------------------------------
        // get ROs sched
        //----------------------------------------------------------------------
        public void GetScheduleDataSet(ref rw.dll.cSchedule.Schedule sched, OleDbDataReader dr)
        {
            // Every reader here copies the current row of an open OleDbDataReader into the
            // caller's object. A column name missing from the query throws
            // IndexOutOfRangeException, so each query must select every column read below.
            sched.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            // Convert.ToInt32 throws InvalidCastException when the column holds DBNull, and so do
            // the ToDecimal and ToBoolean calls throughout this file. A ToString read instead
            // turns NULL into an empty string, so NULL only breaks the typed reads.
            sched.ScheduleID = Convert.ToInt32(dr["ScheduleID"]);
            // If cust is a reference type, the caller must create it before this call, or this
            // nested assignment throws NullReferenceException. The same holds for every nested
            // member written in this file, such as veh, labors, roMarketing, emp, grp, supp and
            // the suppHx slots.
            sched.cust.CustID = Convert.ToInt32(dr["CustID"]);
            // A customer is identified by both CustID and its own company column CustCoID, which
            // can differ from the schedule's CompanyID.
            sched.cust.CompanyID = Convert.ToInt32(dr["CustCoID"]);
            // The customer name is copied as display text next to the ID. Nothing here checks that
            // the text matches CustID.
            sched.Customer = dr["Customer"].ToString();
            // Only VehicleID is set on the nested vehicle. The Vehicle text column goes into
            // sched.Vehicle instead, and the other vehicle fields keep their earlier values.
            sched.veh.VehicleID = Convert.ToInt32(dr["VehicleID"]);
            sched.Vehicle = dr["Vehicle"].ToString();
            // ROListID is copied as a plain integer. No nested RO list object is filled here,
            // unlike the payment reader, which writes pay.roList.ROListID.
            sched.ROListID = Convert.ToInt32(dr["ROListID"]);
            // Date and time come across as text. A DateTime column is formatted by ToString with
            // the current culture, so the result depends on the machine running the import.
            sched.Date = dr["SchedDate"].ToString();
            sched.Time = dr["SchedTime"].ToString();
            // Tech and ServWri arrive as text, not as employee IDs, so the schedule keeps no
            // numeric link to an employee record.
            sched.Tech = dr["Tech"].ToString();
            sched.ServWri = dr["ServWri"].ToString();
            // The five labor slots map one to one onto Labor1ID to Labor5ID. Their order is kept,
            // and an unused slot still needs a non-NULL value.
            sched.labors.labor1.LaborID = Convert.ToInt32(dr["Labor1ID"]);
            sched.labors.labor2.LaborID = Convert.ToInt32(dr["Labor2ID"]);
            sched.labors.labor3.LaborID = Convert.ToInt32(dr["Labor3ID"]);
            sched.labors.labor4.LaborID = Convert.ToInt32(dr["Labor4ID"]);
            sched.labors.labor5.LaborID = Convert.ToInt32(dr["Labor5ID"]);
            // The source column Description fills Desc. Text fields are copied whole, with no
            // trimming or length limit.
            sched.Desc = dr["Description"].ToString();
            // Hours goes through decimal and then float, so fractional values can gain small
            // binary rounding. For example, 1.1 becomes about 1.10000002.
            sched.Hours = (float)Convert.ToDecimal(dr["Hours"]);
            // Two marketing slots are read in order. As with the labor slots, both columns must be
            // present and non-NULL even when a slot is unused.
            sched.roMarketing.market1.MarketingID = Convert.ToInt32(dr["Marketing1ID"]);
            sched.roMarketing.market2.MarketingID = Convert.ToInt32(dr["Marketing2ID"]);
            // The marketing customer reference is a two-part key (CustID plus CompanyID), like the
            // main customer reference above.
            sched.roMarketing.custRef.CustID = Convert.ToInt32(dr["CustMarketID"]);
            sched.roMarketing.custRef.CompanyID = Convert.ToInt32(dr["CustMarketCoID"]);
            // Updated is kept as text, like the dates, and every reader in this file ends by
            // copying it.
            sched.Updated = dr["Updated"].ToString();
        }


        #region Payments and Cash Transactions
        //----------------------------------------------------------------------
        // get payment
        //----------------------------------------------------------------------
        public void GetPaymentDataSet(ref rw.dll.cPayment.Payment pay, OleDbDataReader dr)
        {
            // A payment uses the same two company columns as a schedule: CompanyID for the record
            // itself and CustCoID for the customer it belongs to.
            pay.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            pay.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            pay.cust.CustID = Convert.ToInt32(dr["CustID"]);
            pay.cust.CompanyID = Convert.ToInt32(dr["CustCoID"]);
            // The RO list link is written on the nested roList object. The schedule reader writes
            // ROListID directly on the schedule instead.
            pay.roList.ROListID = Convert.ToInt32(dr["ROListID"]);
            // The source column TransDate fills Date, with the same culture-dependent ToString
            // formatting as the schedule dates.
            pay.Date = dr["TransDate"].ToString();
            pay.payMethod.PayMethodID = Convert.ToInt32(dr["PayMethodID"]);
            // The method title is copied from the row next to its ID, so the query must supply
            // PayMethodTitle as well as PayMethodID.
            pay.payMethod.Title = dr["PayMethodTitle"].ToString();
            // Amount and Change stay decimal, so currency values keep their exact digits.
            pay.Amount = Convert.ToDecimal(dr["Amount"]);
            pay.Change = Convert.ToDecimal(dr["Change"]);
            // Convert.ToBoolean maps any nonzero number to true. A text value must read "True" or
            // "False", ignoring case, or the call throws FormatException.
            pay.Deposit = Convert.ToBoolean(dr["Deposit"]);
            pay.ApplyToEst = Convert.ToBoolean(dr["ApplyToEst"]);
            pay.CCName = dr["CCName"].ToString();
            // The card number is copied as text. A text column keeps its leading zeros and any
            // spaces exactly as stored.
            pay.CCNo = dr["CCNo"].ToString();
            // The card expiry month and year are stored as integers, while the other card fields
            // are copied as text.
            pay.CCExpMo = Convert.ToInt32(dr["CCExpMo"]);
            // The year is stored as read, with no widening, so a stored 25 stays 25 rather than
            // becoming a four-digit year. Text that is not a number throws FormatException.
            pay.CCExpYear = Convert.ToInt32(dr["CCExpYear"]);
            pay.CCCID = dr["CCCID"].ToString();
            pay.CCApprovalCode = dr["CCApprovalCode"].ToString();
            pay.CCTerms = dr["CCTerms"].ToString();
            pay.CheckNo = dr["CheckNo"].ToString();
            // CheckID is text, unlike the numeric IDs elsewhere in this reader, so any value is
            // accepted without conversion.
            pay.CheckID = dr["CheckID"].ToString();
            pay.CheckNotes = dr["CheckNotes"].ToString();
            pay.Other = dr["Other"].ToString();
            pay.CCAccepted = Convert.ToBoolean(dr["CCAccepted"]);
            pay.CCDebit = Convert.ToBoolean(dr["CCDebit"]);
            pay.CCRefCode = dr["CCRefCode"].ToString();
            pay.CCOrderID = dr["CCOrderID"].ToString();
            pay.CCTransID = dr["CCTransID"].ToString();
            pay.CCAuthCode = dr["CCAuthCode"].ToString();
            // The employee gets both its code and its numeric ID from the row. The two columns are
            // not checked against each other.
            pay.emp.EmpCode = dr["EmpCode"].ToString();
            pay.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            pay.Void = Convert.ToBoolean(dr["Void"]);
            // AcctExport is read as an integer, not a flag, so values other than 0 and 1 pass
            // through unchanged.
            pay.AcctExport = Convert.ToInt32(dr["AcctExport"]);
            pay.AcctExportDate = dr["AcctExportDate"].ToString();
            // AcctBatchNo must fit in an Int32. A larger stored value throws OverflowException.
            pay.AcctBatchNo = Convert.ToInt32(dr["AcctBatchNo"]);
            pay.Paperless = Convert.ToBoolean(dr["Paperless"]);
            // PaySig is taken with ToString, so the column must arrive as text for the value to
            // carry over as stored.
            pay.PaySig = dr["PaySig"].ToString();
            pay.Updated = dr["Updated"].ToString();
        }
        //----------------------------------------------------------------------
        // get cash transaction
        //----------------------------------------------------------------------
        public void GetCashTransDataSet(ref rw.dll.cCashTrans.CashTransaction cash, OleDbDataReader dr)
        {
            // A cash transaction wraps a payment. PaymentID, the date, the amounts and the
            // employee are written into cash.pay, while the flags, Balance and Void stay on the
            // cash object.
            cash.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            cash.CashTransID = Convert.ToInt32(dr["CashTransID"]);
            cash.pay.PaymentID = Convert.ToInt32(dr["PaymentID"]);
            // The date is stored on the embedded payment, so it is formatted exactly like
            // Payment.Date.
            cash.pay.Date = dr["TransDate"].ToString();
            // PettyCash and CloseDay are separate flags read from their own columns. Nothing here
            // stops both from being true.
            cash.PettyCash = Convert.ToBoolean(dr["PettyCash"]);
            cash.CloseDay = Convert.ToBoolean(dr["CloseDay"]);
            // The source column Notes is stored in pay.Other, because the payment holds no
            // separate notes field.
            cash.pay.Other = dr["Notes"].ToString();
            cash.pay.Amount = Convert.ToDecimal(dr["Amount"]);
            cash.pay.Change = Convert.ToDecimal(dr["Change"]);
            // Balance belongs to the cash transaction itself rather than to the embedded payment.
            cash.Balance = Convert.ToDecimal(dr["Balance"]);
            cash.pay.emp.EmpCode = dr["EmpCode"].ToString();
            cash.pay.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            // Void is set on the cash transaction, and cash.pay.Void is left as the caller had it.
            cash.Void = Convert.ToBoolean(dr["Void"]);
            cash.Updated = dr["Updated"].ToString();
        }
        #endregion


        #region Inventory
        //----------------------- GROUP ----------------------------------------
        public void GetGroupDataSet(ref rw.dll.cGroup.Group grp, OleDbDataReader dr)
        {
            // A group row has no CompanyID. Groups are keyed here only by GroupID.
            grp.GroupID = Convert.ToInt32(dr["GroupID"]);
            grp.Title = dr["Title"].ToString();
            // The five item-type flags are independent booleans, so a single group row can mark
            // several types at once.
            grp.Labor = Convert.ToBoolean(dr["Labor"]);
            grp.PartKit = Convert.ToBoolean(dr["PartKit"]);
            grp.LaborKit = Convert.ToBoolean(dr["LaborKit"]);
            grp.Part = Convert.ToBoolean(dr["Part"]);
            grp.Tire = Convert.ToBoolean(dr["Tire"]);
            grp.Locked = Convert.ToBoolean(dr["Locked"]);
            grp.Updated = dr["Updated"].ToString();
        }

        //---------------------- MISC PART -------------------------------------
        public void GetMiscPartDataSet(ref rw.dll.cMiscPart.MiscPart mp, OleDbDataReader dr)
        {
            // A misc part keeps Cost and Retail on the item itself. Fluids, sublets, parts and
            // tires keep their prices on a separate stat record.
            mp.MiscPartID = Convert.ToInt32(dr["MiscPartID"]);
            mp.Title = dr["Title"].ToString();
            mp.Cost = Convert.ToDecimal(dr["Cost"]);
            mp.Retail = Convert.ToDecimal(dr["Retail"]);
            mp.Locked = Convert.ToBoolean(dr["Locked"]);
            mp.Updated = dr["Updated"].ToString();
        }

        //---------------------- LABOR -----------------------------------------
        public void GetLaborDataSet(ref rw.dll.cLabor.Labor labor, OleDbDataReader dr)
        {
            labor.LaborID = Convert.ToInt32(dr["LaborID"]);
            // Only the group's ID is set. It links this labor to a record read by GetGroupDataSet,
            // and the group's other fields stay unset.
            labor.grp.GroupID = Convert.ToInt32(dr["GroupID"]);
            labor.Title = dr["Title"].ToString();
            labor.Desc = dr["Description"].ToString();
            labor.Fixed = Convert.ToBoolean(dr["Fixed"]);
            // The three rate levels, the retail rate and the list rate are each kept as decimal,
            // with no check on their order or sign.
            labor.RateLevel1 = Convert.ToDecimal(dr["RateLevel1"]);
            labor.RateLevel2 = Convert.ToDecimal(dr["RateLevel2"]);
            labor.RateLevel3 = Convert.ToDecimal(dr["RateLevel3"]);
            labor.RateRetail = Convert.ToDecimal(dr["RateRetail"]);
            labor.RateList = Convert.ToDecimal(dr["RateList"]);
            // HrsBilled and TaxRate are converted from decimal to float and can pick up binary
            // rounding.
            labor.HrsBilled = (float)Convert.ToDecimal(dr["HrsBilled"]);
            // SkillLevel is copied as text rather than as a number.
            labor.SkillLevel = dr["SkillLevel"].ToString();
            // EstParts and EstOther are decimal amounts read straight from their columns.
            labor.EstParts = Convert.ToDecimal(dr["EstParts"]);
            labor.EstOther = Convert.ToDecimal(dr["EstOther"]);
            // NSMonths and NSMiles are whole numbers. Convert.ToInt32 rounds a fractional database
            // value to the nearest even integer, so 2.5 becomes 2.
            labor.NSMonths = Convert.ToInt32(dr["NSMonths"]);
            labor.NSMiles = Convert.ToInt32(dr["NSMiles"]);
            // As with HrsBilled, the float cast can show rounding. For example, 0.07 becomes about
            // 0.0700000003.
            labor.TaxRate = (float)Convert.ToDecimal(dr["TaxRate"]);
            // Commissions are decimal and are read per labor item. Parts and tires read theirs
            // from the stat record instead.
            labor.CommSW = Convert.ToDecimal(dr["CommSW"]);
            labor.CommTech = Convert.ToDecimal(dr["CommTech"]);
            labor.QuickList = Convert.ToBoolean(dr["QuickList"]);
            // The source column LaborType fills ItemCatID. This mapping is by name only and must
            // stay in step with the query.
            labor.ItemCatID = Convert.ToInt32(dr["LaborType"]);
            labor.Locked = Convert.ToBoolean(dr["Locked"]);
            labor.Updated = dr["Updated"].ToString();
        }

        //---------------------- SUBLET -----------------------------------
        public void GetSubletDataSet(ref rw.dll.cSublet.Sublet sublet, OleDbDataReader dr)
        {
            // A sublet row reads no GroupID, unlike labor, parts, tires and kits.
            sublet.SubletID = Convert.ToInt32(dr["SubletID"]);
            sublet.Title = dr["Title"].ToString();
            sublet.Desc = dr["Description"].ToString();
            // PKHolder is read the same way for sublets, fluids, parts and tires.
            sublet.PKHolder = Convert.ToBoolean(dr["PKHolder"]);
            sublet.Locked = Convert.ToBoolean(dr["Locked"]);
            sublet.Updated = dr["Updated"].ToString();
        }

        // ---- SubletStat ------------
        public void GetSubletStatDataSet(ref rw.dll.cSublet.SubletStat stat, OleDbDataReader dr)
        {
            // Stat rows carry a CompanyID next to the item ID, while the item readers read no
            // CompanyID at all.
            stat.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            stat.SubletID = Convert.ToInt32(dr["SubletID"]);
            // A sublet stat has a single SupplierID. The fluid, part and tire stats keep five
            // supplier history slots instead.
            stat.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            stat.Cost = Convert.ToDecimal(dr["Cost"]);
            stat.Retail = Convert.ToDecimal(dr["Retail"]);
            stat.Location = dr["Location"].ToString();
            // LastSold is copied as text, so it is never parsed or checked as a date.
            stat.LastSold = dr["LastSold"].ToString();
            stat.Updated = dr["Updated"].ToString();
        }

        //---------------------- FLUID ------------------------------------
        public void GetFluidDataSet(ref rw.dll.cFluid.Fluid fluid, OleDbDataReader dr)
        {
            // A fluid row reads no GroupID, so fluid.grp is left as the caller had it.
            fluid.FluidID = Convert.ToInt32(dr["FluidID"]);
            fluid.Title = dr["Title"].ToString();
            // The source column Application fills App, and Man is copied as text.
            fluid.App = dr["Application"].ToString();
            fluid.Man = dr["Man"].ToString();
            fluid.SuppOrderCode = dr["SuppOrderCode"].ToString();
            fluid.PKHolder = Convert.ToBoolean(dr["PKHolder"]);
            fluid.Locked = Convert.ToBoolean(dr["Locked"]);
            fluid.Barcode = dr["Barcode"].ToString();
            fluid.Updated = dr["Updated"].ToString();
        }

        // ---- FluidStat ------------
        public void GetFluidStatDataSet(ref rw.dll.cPart.PFTStat stat, OleDbDataReader dr)
        {
            stat.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            // Only FluidID is set on the shared PFTStat. PartID, TireID, SerialNo, Warranty and
            // FET keep their earlier values.
            stat.FluidID = Convert.ToInt32(dr["FluidID"]);
            stat.Cost = Convert.ToDecimal(dr["Cost"]);
            stat.Retail = Convert.ToDecimal(dr["Retail"]);
            // Fluid quantity on hand keeps its fraction by going through float. Part and tire QOH
            // use Convert.ToInt32, which rounds a fraction away.
            stat.QOH = (float)Convert.ToDecimal(dr["QOH"]);
            // Unlike QOH, the reorder point, stocking level and quantity on order are rounded to
            // integers.
            stat.ReorderPt = Convert.ToInt32(dr["ReorderPt"]);
            stat.StockingLevel = Convert.ToInt32(dr["StockingLevel"]);
            stat.QtyOnOrder = Convert.ToInt32(dr["QtyOnOrder"]);
            stat.Location = dr["Location"].ToString();
            stat.LastSold = dr["LastSold"].ToString();
            // InvCost is read as its own decimal column. It is not computed here from Cost and
            // QOH.
            stat.InvCost = Convert.ToDecimal(dr["InvCost"]);
            stat.Stocked = Convert.ToBoolean(dr["Stocked"]);
            // The fluid stat has no Level1 to Level3, List, Core or commission columns. Those
            // fields are left untouched.
            stat.NoMiscPart = Convert.ToBoolean(dr["NoMiscPart"]);
            stat.NoHazWaste = Convert.ToBoolean(dr["NoHazWaste"]);

            // FluidHx
            stat.salesHx.ThisMonth = Convert.ToInt32(dr["ThisMonth"]);
            stat.salesHx.Jan = Convert.ToInt32(dr["January"]);
            stat.salesHx.Feb = Convert.ToInt32(dr["February"]);
            stat.salesHx.Mar = Convert.ToInt32(dr["March"]);
            stat.salesHx.Apr = Convert.ToInt32(dr["April"]);
            stat.salesHx.May = Convert.ToInt32(dr["May"]);
            stat.salesHx.Jun = Convert.ToInt32(dr["June"]);
            stat.salesHx.Jul = Convert.ToInt32(dr["July"]);
            stat.salesHx.Aug = Convert.ToInt32(dr["August"]);
            stat.salesHx.Sep = Convert.ToInt32(dr["September"]);
            stat.salesHx.Oct = Convert.ToInt32(dr["October"]);
            stat.salesHx.Nov = Convert.ToInt32(dr["November"]);
            stat.salesHx.Dec = Convert.ToInt32(dr["December"]);

            // FluidSuppHx
            stat.suppHx1.supp.SupplierID = Convert.ToInt32(dr["SupplierID1"]);
            // Each TransDate is copied as text, like the other dates in this file.
            stat.suppHx1.Date = dr["TransDate1"].ToString();
            stat.suppHx1.Cost = Convert.ToDecimal(dr["Cost1"]);
            // Best is read as a separate decimal next to Cost for the same supplier slot.
            stat.suppHx1.Best = Convert.ToDecimal(dr["Best1"]);
            // Qty is rounded to an integer, so a fractional fluid purchase amount loses its
            // fraction in the history even though QOH keeps it.
            stat.suppHx1.Qty = Convert.ToInt32(dr["Qty1"]);
            stat.suppHx2.supp.SupplierID = Convert.ToInt32(dr["SupplierID2"]);
            stat.suppHx2.Date = dr["TransDate2"].ToString();
            stat.suppHx2.Cost = Convert.ToDecimal(dr["Cost2"]);
            stat.suppHx2.Best = Convert.ToDecimal(dr["Best2"]);
            stat.suppHx2.Qty = Convert.ToInt32(dr["Qty2"]);
            stat.suppHx3.supp.SupplierID = Convert.ToInt32(dr["SupplierID3"]);
            stat.suppHx3.Date = dr["TransDate3"].ToString();
            stat.suppHx3.Cost = Convert.ToDecimal(dr["Cost3"]);
            stat.suppHx3.Best = Convert.ToDecimal(dr["Best3"]);
            stat.suppHx3.Qty = Convert.ToInt32(dr["Qty3"]);
            stat.suppHx4.supp.SupplierID = Convert.ToInt32(dr["SupplierID4"]);
            stat.suppHx4.Date = dr["TransDate4"].ToString();
            stat.suppHx4.Cost = Convert.ToDecimal(dr["Cost4"]);
            stat.suppHx4.Best = Convert.ToDecimal(dr["Best4"]);
            stat.suppHx4.Qty = Convert.ToInt32(dr["Qty4"]);
            stat.suppHx5.supp.SupplierID = Convert.ToInt32(dr["SupplierID5"]);
            stat.suppHx5.Date = dr["TransDate5"].ToString();
            stat.suppHx5.Cost = Convert.ToDecimal(dr["Cost5"]);
            stat.suppHx5.Best = Convert.ToDecimal(dr["Best5"]);
            stat.suppHx5.Qty = Convert.ToInt32(dr["Qty5"]);
            stat.Updated = dr["Updated"].ToString();
        }

        //---------------------- PART -------------------------------------
        public void GetPartDataSet(ref rw.dll.cPart.Part part, OleDbDataReader dr)
        {
            // A part reads its GroupID, which links it to a group row. Prices and stock live on
            // the PartStat record.
            part.PartID = Convert.ToInt32(dr["PartID"]);
            part.grp.GroupID = Convert.ToInt32(dr["GroupID"]);
            // PartNo is text, so any leading zeros and formatting are kept.
            part.PartNo = dr["PartNo"].ToString();
            part.Desc = dr["Description"].ToString();
            part.App = dr["Application"].ToString();
            part.Man = dr["Man"].ToString();
            part.SuppOrderCode = dr["SuppOrderCode"].ToString();
            part.PKHolder = Convert.ToBoolean(dr["PKHolder"]);
            part.Locked = Convert.ToBoolean(dr["Locked"]);
            // Barcode is copied as text, so any leading zeros are kept.
            part.Barcode = dr["Barcode"].ToString();
            part.Updated = dr["Updated"].ToString();
        }

        //---------------------- PART INTERCHANGE -------------------------
        public void GetPartInterchangeDataSet(ref rw.dll.cPart.PartInterchange inter, OleDbDataReader dr)
        {
            // PartInterchangeID identifies the link row itself. PartID on the next line is the
            // part that owns the link.
            inter.PartInterchangeID = Convert.ToInt32(dr["PartInterchangeID"]);
            inter.PartID = Convert.ToInt32(dr["PartID"]);
            // The interchange row points at another part. InterchangePartID, PartNo and Man
            // describe that other part, not PartID.
            inter.interPart.PartID = Convert.ToInt32(dr["InterchangePartID"]);
            // PartNo and Man are copied onto interPart, so this row's part number describes the
            // interchange part rather than the owning part.
            inter.interPart.PartNo = dr["PartNo"].ToString();
            inter.interPart.Man = dr["Man"].ToString();
            // This assumes interPart.stat already exists and has at least one element. Only the
            // first entry receives the cost.
            inter.interPart.stat[0].Cost = Convert.ToDecimal(dr["Cost"]);
            // Only Cost is set on the interchange part's first stat entry. Its other stat fields
            // are left as they were.
            inter.Updated = dr["Updated"].ToString();
        }

        // ---- PartStat ------------
        public void GetPartStatDataSet(ref rw.dll.cPart.PFTStat stat, OleDbDataReader dr)
        {
            // Part stat pricing has a cost, three price levels, retail, list and a core charge,
            // all kept as decimals.
            stat.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            // Only PartID is set on the shared PFTStat. FluidID and TireID stay as the caller left
            // them.
            stat.PartID = Convert.ToInt32(dr["PartID"]);
            // SerialNo is read only for part stats.
            stat.SerialNo = dr["SerialNo"].ToString();
            stat.Cost = Convert.ToDecimal(dr["Cost"]);
            stat.Level1 = Convert.ToDecimal(dr["Level1"]);
            stat.Level2 = Convert.ToDecimal(dr["Level2"]);
            stat.Level3 = Convert.ToDecimal(dr["Level3"]);
            stat.Retail = Convert.ToDecimal(dr["Retail"]);
            stat.List = Convert.ToDecimal(dr["List"]);
            stat.Core = Convert.ToDecimal(dr["Core"]);
            // QOH is rounded to an integer here, unlike the fluid reader.
            stat.QOH = Convert.ToInt32(dr["QOH"]);
            // These counts round the same way as QOH, to the nearest even integer on a tie. For
            // example, 1.5 becomes 2 and 2.5 becomes 2.
            stat.ReorderPt = Convert.ToInt32(dr["ReorderPt"]);
            stat.StockingLevel = Convert.ToInt32(dr["StockingLevel"]);
            stat.QtyOnOrder = Convert.ToInt32(dr["QtyOnOrder"]);
            stat.Location = dr["Location"].ToString();
            stat.LastSold = dr["LastSold"].ToString();
            stat.InvCost = Convert.ToDecimal(dr["InvCost"]);
            // Stocked, NoMiscPart and NoHazWaste are independent flags, converted like every other
            // boolean in this file.
            stat.Stocked = Convert.ToBoolean(dr["Stocked"]);
            stat.NoMiscPart = Convert.ToBoolean(dr["NoMiscPart"]);
            stat.NoHazWaste = Convert.ToBoolean(dr["NoHazWaste"]);
            // A part stat has per-company commissions. The fluid stat does not read these columns.
            stat.CommSW = Convert.ToDecimal(dr["CommSW"]);
            stat.CommTech = Convert.ToDecimal(dr["CommTech"]);

            // PartStatHx
            stat.salesHx.ThisMonth = Convert.ToInt32(dr["ThisMonth"]);
            stat.salesHx.Jan = Convert.ToInt32(dr["January"]);
            stat.salesHx.Feb = Convert.ToInt32(dr["February"]);
            stat.salesHx.Mar = Convert.ToInt32(dr["March"]);
            stat.salesHx.Apr = Convert.ToInt32(dr["April"]);
            stat.salesHx.May = Convert.ToInt32(dr["May"]);
            stat.salesHx.Jun = Convert.ToInt32(dr["June"]);
            stat.salesHx.Jul = Convert.ToInt32(dr["July"]);
            stat.salesHx.Aug = Convert.ToInt32(dr["August"]);
            stat.salesHx.Sep = Convert.ToInt32(dr["September"]);
            stat.salesHx.Oct = Convert.ToInt32(dr["October"]);
            stat.salesHx.Nov = Convert.ToInt32(dr["November"]);
            stat.salesHx.Dec = Convert.ToInt32(dr["December"]);

            // PartSuppHx
            stat.suppHx1.supp.SupplierID = Convert.ToInt32(dr["SupplierID1"]);
            stat.suppHx1.Date = dr["TransDate1"].ToString();
            stat.suppHx1.Cost = Convert.ToDecimal(dr["Cost1"]);
            stat.suppHx1.Best = Convert.ToDecimal(dr["Best1"]);
            stat.suppHx1.Qty = Convert.ToInt32(dr["Qty1"]);
            stat.suppHx2.supp.SupplierID = Convert.ToInt32(dr["SupplierID2"]);
            stat.suppHx2.Date = dr["TransDate2"].ToString();
            stat.suppHx2.Cost = Convert.ToDecimal(dr["Cost2"]);
            stat.suppHx2.Best = Convert.ToDecimal(dr["Best2"]);
            stat.suppHx2.Qty = Convert.ToInt32(dr["Qty2"]);
            stat.suppHx3.supp.SupplierID = Convert.ToInt32(dr["SupplierID3"]);
            stat.suppHx3.Date = dr["TransDate3"].ToString();
            stat.suppHx3.Cost = Convert.ToDecimal(dr["Cost3"]);
            stat.suppHx3.Best = Convert.ToDecimal(dr["Best3"]);
            stat.suppHx3.Qty = Convert.ToInt32(dr["Qty3"]);
            stat.suppHx4.supp.SupplierID = Convert.ToInt32(dr["SupplierID4"]);
            stat.suppHx4.Date = dr["TransDate4"].ToString();
            stat.suppHx4.Cost = Convert.ToDecimal(dr["Cost4"]);
            stat.suppHx4.Best = Convert.ToDecimal(dr["Best4"]);
            stat.suppHx4.Qty = Convert.ToInt32(dr["Qty4"]);
            stat.suppHx5.supp.SupplierID = Convert.ToInt32(dr["SupplierID5"]);
            stat.suppHx5.Date = dr["TransDate5"].ToString();
            stat.suppHx5.Cost = Convert.ToDecimal(dr["Cost5"]);
            stat.suppHx5.Best = Convert.ToDecimal(dr["Best5"]);
            stat.suppHx5.Qty = Convert.ToInt32(dr["Qty5"]);
            // Updated closes the stat record, as in the other stat readers.
            stat.Updated = dr["Updated"].ToString();
        }

        //---------------------- TIRE -------------------------------------
        public void GetTireDataSet(ref rw.dll.cTire.Tire tire, OleDbDataReader dr)
        {
            tire.TireID = Convert.ToInt32(dr["TireID"]);
            // A tire links to a group by ID, the same way parts and labor do.
            tire.grp.GroupID = Convert.ToInt32(dr["GroupID"]);
            tire.ArtNo = dr["ArtNo"].ToString();
            // The source column TireSize fills Size, and TireLoad fills Load.
            tire.Size = dr["TireSize"].ToString();
            tire.DealerNo = dr["DealerNo"].ToString();
            tire.Type = dr["Type"].ToString();
            tire.Man = dr["Man"].ToString();
            tire.Speed = dr["Speed"].ToString();
            tire.Load = dr["TireLoad"].ToString();
            tire.Adj = dr["Adj"].ToString();
            tire.Performance = dr["Performance"].ToString();
            // Code and Performance are free text, copied with no validation.
            tire.Code = dr["Code"].ToString();
            tire.SuppOrderCode = dr["SuppOrderCode"].ToString();
            tire.PKHolder = Convert.ToBoolean(dr["PKHolder"]);
            tire.Locked = Convert.ToBoolean(dr["Locked"]);
            tire.Barcode = dr["Barcode"].ToString();
            tire.Updated = dr["Updated"].ToString();
        }

        // ---- TireStat ------------
        public void GetTireStatDataSet(ref rw.dll.cPart.PFTStat stat, OleDbDataReader dr)
        {
            stat.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            // Only TireID is set on the shared PFTStat. PartID, FluidID and SerialNo are not
            // touched.
            stat.TireID = Convert.ToInt32(dr["TireID"]);
            // Warranty is copied as text.
            stat.Warranty = dr["Warranty"].ToString();
            stat.Cost = Convert.ToDecimal(dr["Cost"]);
            // Tires read the same five price tiers as parts, but no Core column.
            stat.Level1 = Convert.ToDecimal(dr["Level1"]);
            stat.Level2 = Convert.ToDecimal(dr["Level2"]);
            stat.Level3 = Convert.ToDecimal(dr["Level3"]);
            stat.Retail = Convert.ToDecimal(dr["Retail"]);
            stat.List = Convert.ToDecimal(dr["List"]);
            // FET is read only for tires and is stored on the shared stat type.
            stat.FET = Convert.ToDecimal(dr["FET"]);
            // Tire QOH is rounded to an integer, the same as part QOH.
            stat.QOH = Convert.ToInt32(dr["QOH"]);
            stat.ReorderPt = Convert.ToInt32(dr["ReorderPt"]);
            stat.StockingLevel = Convert.ToInt32(dr["StockingLevel"]);
            stat.QtyOnOrder = Convert.ToInt32(dr["QtyOnOrder"]);
            stat.Location = dr["Location"].ToString();
            stat.LastSold = dr["LastSold"].ToString();
            stat.InvCost = Convert.ToDecimal(dr["InvCost"]);
            stat.Stocked = Convert.ToBoolean(dr["Stocked"]);
            stat.NoMiscPart = Convert.ToBoolean(dr["NoMiscPart"]);
            stat.NoHazWaste = Convert.ToBoolean(dr["NoHazWaste"]);
            stat.CommSW = Convert.ToDecimal(dr["CommSW"]);
            stat.CommTech = Convert.ToDecimal(dr["CommTech"]);

            // TireStatHx
            stat.salesHx.Jan = Convert.ToInt32(dr["January"]);
            stat.salesHx.Feb = Convert.ToInt32(dr["February"]);
            stat.salesHx.Mar = Convert.ToInt32(dr["March"]);
            stat.salesHx.Apr = Convert.ToInt32(dr["April"]);
            stat.salesHx.May = Convert.ToInt32(dr["May"]);
            stat.salesHx.Jun = Convert.ToInt32(dr["June"]);
            stat.salesHx.Jul = Convert.ToInt32(dr["July"]);
            stat.salesHx.Aug = Convert.ToInt32(dr["August"]);
            stat.salesHx.Sep = Convert.ToInt32(dr["September"]);
            stat.salesHx.Oct = Convert.ToInt32(dr["October"]);
            stat.salesHx.Nov = Convert.ToInt32(dr["November"]);
            stat.salesHx.Dec = Convert.ToInt32(dr["December"]);

            // TireSuppHx
            stat.suppHx1.supp.SupplierID = Convert.ToInt32(dr["SupplierID1"]);
            stat.suppHx1.Date = dr["TransDate1"].ToString();
            stat.suppHx1.Cost = Convert.ToDecimal(dr["Cost1"]);
            stat.suppHx1.Best = Convert.ToDecimal(dr["Best1"]);
            stat.suppHx1.Qty = Convert.ToInt32(dr["Qty1"]);
            stat.suppHx2.supp.SupplierID = Convert.ToInt32(dr["SupplierID2"]);
            stat.suppHx2.Date = dr["TransDate2"].ToString();
            stat.suppHx2.Cost = Convert.ToDecimal(dr["Cost2"]);
            stat.suppHx2.Best = Convert.ToDecimal(dr["Best2"]);
            stat.suppHx2.Qty = Convert.ToInt32(dr["Qty2"]);
            stat.suppHx3.supp.SupplierID = Convert.ToInt32(dr["SupplierID3"]);
            stat.suppHx3.Date = dr["TransDate3"].ToString();
            stat.suppHx3.Cost = Convert.ToDecimal(dr["Cost3"]);
            stat.suppHx3.Best = Convert.ToDecimal(dr["Best3"]);
            stat.suppHx3.Qty = Convert.ToInt32(dr["Qty3"]);
            stat.suppHx4.supp.SupplierID = Convert.ToInt32(dr["SupplierID4"]);
            stat.suppHx4.Date = dr["TransDate4"].ToString();
            stat.suppHx4.Cost = Convert.ToDecimal(dr["Cost4"]);
            stat.suppHx4.Best = Convert.ToDecimal(dr["Best4"]);
            stat.suppHx4.Qty = Convert.ToInt32(dr["Qty4"]);
            stat.suppHx5.supp.SupplierID = Convert.ToInt32(dr["SupplierID5"]);
            stat.suppHx5.Date = dr["TransDate5"].ToString();
            stat.suppHx5.Cost = Convert.ToDecimal(dr["Cost5"]);
            stat.suppHx5.Best = Convert.ToDecimal(dr["Best5"]);
            stat.suppHx5.Qty = Convert.ToInt32(dr["Qty5"]);
            stat.Updated = dr["Updated"].ToString();
        }

        //---------------------- LABOR KIT --------------------------------
        public void GetLaborKitDataSet(ref rw.dll.cLaborKit.LaborKit lk, OleDbDataReader dr)
        {
            // A labor kit header holds only its ID, group, title and lock flag. Its labor lines
            // come from GetLaborKitLaborDataSet.
            lk.LaborKitID = Convert.ToInt32(dr["LaborKitID"]);
            // Like labor and parts, a kit is tied to its group by GroupID alone.
            lk.grp.GroupID = Convert.ToInt32(dr["GroupID"]);
            lk.Title = dr["Title"].ToString();
            lk.Locked = Convert.ToBoolean(dr["Locked"]);
            lk.Updated = dr["Updated"].ToString();
        }

        //---------------------- LABOR KIT LABOR --------------------------
        public void GetLaborKitLaborDataSet(ref rw.dll.cLabor.KitLabor lkl, OleDbDataReader dr)
        {
            // The source column LaborKitLaborID fills KitLaborID, and LaborKitID fills the generic
            // KitID.
            lkl.KitLaborID = Convert.ToInt32(dr["LaborKitLaborID"]);
            // KitID ties this line to the LaborKitID read by GetLaborKitDataSet.
            lkl.KitID = Convert.ToInt32(dr["LaborKitID"]);
            // Only the LaborID is set on the nested labor. Its title and rates come from a
            // separate GetLaborDataSet read.
            lkl.labor.LaborID = Convert.ToInt32(dr["LaborID"]);
            // Pos holds the labor's position within its kit. It is copied as stored, so duplicates
            // or gaps in the source carry over.
            lkl.Pos = Convert.ToInt32(dr["Pos"]);
            lkl.Updated = dr["Updated"].ToString();
        }

        //---------------------- PART KIT ---------------------------------
        public void GetPartKitDataSet(ref rw.dll.cPartKit.PartKit pk, OleDbDataReader dr)
        {
            // Part kits and labor kits read the same header columns. Only the ID column differs.
            pk.PartKitID = Convert.ToInt32(dr["PartKitID"]);
            // The part kit's group is set by ID only, as for labor kits.
            pk.grp.GroupID = Convert.ToInt32(dr["GroupID"]);
            pk.Title = dr["Title"].ToString();
            pk.Locked = Convert.ToBoolean(dr["Locked"]);
            // Updated is text here, as in every other reader in this file.
            pk.Updated = dr["Updated"].ToString();
        }
        #endregion
    }
}
