/*
 * Moves per-company boolean settings between three database tables, the Options struct and the
 * ASP.NET session. GetOptions reads at most one row from each table in the fixed order main, RO,
 * SI into one struct. Fields that more than one table holds, such as CID, CompanyID, Updated,
 * InvAudit and Web, therefore end with the value from the last table that had a row.
 * GetOptionsArray repeats those three passes over many companies and pairs the rows by position.
 * SaveOptions loads each table into its own DataSet, lets a Pop method copy the struct onto every
 * loaded row, and writes the rows back through a command builder. The session pair copies the
 * struct field by field under string keys, while each database method opens and closes the
 * connection through one cl flag and hands exceptions to TrapError along with err.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web;

namespace rw.dll
{
    /// <summary>
    /// Loads, saves and carries per-company settings spread over three tables keyed by CID and
    /// CompanyID. All access goes through the shared pub.sdr_sql connection helpers and
    /// pub.sr.TrapError.
    /// </summary>
    public class cOptions
    {
        /// <summary>
        /// Each table name serves twice: in the SELECT text and as the DataTable name given to
        /// Fill. The Pop methods look up ds.Tables by the same constant. If Fill and Pop used
        /// different names, the lookup would return null and the first Rows access would throw.
        /// </summary>
        private const string DB_TABLE = "tbl_Options";
        /// <summary>
        /// In GetOptions, rows here are matched to the main-table row by the CID and CompanyID
        /// filter. In GetOptionsArray they are matched only by their position in the result.
        /// </summary>
        private const string DB_TABLE_RO = "tbl_OptionsRO";
        /// <summary>
        /// This table is read last and updated last. If an earlier update in SaveOptions throws,
        /// this table is not touched at all.
        /// </summary>
        private const string DB_TABLE_SI = "tbl_OptionsSI";

        /// <summary>
        /// One company's settings gathered from all three tables into a single value type. Copies
        /// are independent, so changes to a returned struct do not reach the database until
        /// SaveOptions runs.
        /// </summary>
        public struct Options
        {
            /// <summary>
            /// Both keys are filled from whichever table row is read last. SaveOptions uses them
            /// only to key the single row a Pop method adds when a table has no matching row. The
            /// CID and CompanyID arguments of SaveOptions decide which existing rows are loaded and
            /// overwritten.
            /// </summary>
            public int CID;
            public int CompanyID;

            /// <summary>
            /// This block and the next one are stored only in the RO table. GetOptionsRODataSet and
            /// PopOptionsRODataSet are the only database methods that read or write them.
            /// </summary>
            public bool CalcTaxOnEst;
            public bool PrintTimeDateOnEst;
            public bool PrintRecOnEst;
            public bool ListPriceOnCT;
            public bool PrintSubletSuppOnRO;
            public bool PrintOrigEstOnRO;
            public bool PrintIncOfOrigEst;
            public bool AlertIncOfOrigEst;
            public bool PrintHrsBilledCust;
            public bool PrintHrsBilledFleet;
            public bool PrintDateMileageInOut;
            public bool MenuPricing;

            public bool RequireServWri;
            public bool RequireTechLabor;
            public bool RequireTechParts;
            public bool RequireTechFluids;
            public bool RequireTechTires;

            /// <summary>
            /// From here on, the fields come from all three tables with no grouping by table. To
            /// find which table owns a field, check which Get and Pop pair reads and writes it.
            /// </summary>
            public bool ShowROOnOpen;
            public bool ShowReminderListOnOpen;
            public bool ShowNavOnOpen;
            public bool PromptToBackup;
            public bool PromptDailyReports;
            public bool SpellCheck;
            public bool CheckCreditLimitFleet;
            public bool CheckCreditLimitCust;
            public bool RequireSupplier;
            public bool RequireInvoice;
            public bool IndividualPO;
            public bool RecInvoice;
            public bool OnTheFlyPricing;
            public bool ShowNotEnoughParts;
            public bool ShowNotEnoughFluids;
            public bool ShowNotEnoughTires;
            public bool FirstLast;
            public bool ShowEmpDollar;
            public bool PrintCashierReceipt;
            public bool PrintROReceipt;
            public bool DefaultBalanceToCashier;
            public bool CollectAfterFinish;
            public bool UseWeightedInvCost;
            public bool IncludePartCore;
            public bool PromptPartCore;
            public bool DefaultRevisions;
            public bool ReqSubletComp;
            public bool ReqLaborComp;
            public bool ReqPartsComp;
            public bool ReqFluidsComp;
            public bool ReqTiresComp;
            public bool InvAudit;
            public bool ShowConeNo;
            public bool PromptMarket;
            public bool Plus2Numbers;
            public bool Plus2Currency;
            public bool ReqSubletSupp;
            public bool HideMiscPart;
            public bool PromptShowEstPricing;
            public bool ShowDefTech;
            public bool ShowServWri;
            public bool PrintCoreReturn;
            public bool PrintReturn;
            public bool ClosedSat;
            public bool ClosedSun;
            public bool ShowToolTips;
            public bool ShowGridToolTips;
            public bool ShowHrsOnCal;
            public bool ReqEmpCashier;
            public bool ReqEmpInvoice;
            public bool ReqEmpCredit;
            public bool ReqEmpSuppPay;
            public bool CalcOverhead;
            public bool PartOrderNormSort;
            public bool FluidOrderNormSort;
            public bool TireOrderNormSort;
            public bool PrintSig;
            public bool ReqCCInfo;
            public bool ReqCheckInfo;
            public bool ReqOtherInfo;
            public bool PrintBalDue;
            public bool EnableBalanceEdit;
            public bool AllRegions;
            public bool EmailHTML;
            public bool EmailPDF;
            public bool AutoPrintTech;
            public bool AutoPrintInspect;
            public bool PromptEmail;
            public bool TabToZip;
            public bool AutoCloseCust;
            public bool AutoCloseRO;
            public bool AutoCloseLib;
            public bool AutoCloseSupp;
            public bool AutoCloseSet;
            public bool AutoCloseCo;
            public bool TireCheck;
            public bool MarkAsOrdered;
            public bool NoNewOnZero;
            public bool CalcEstOther;
            public bool EmailClient;
            public bool DefaultUpdateInvPart;
            public bool DefaultAddInvPart;
            public bool DefaultUpdateInvFluid;
            public bool DefaultAddInvFluid;
            public bool DefaultUpdateInvTire;
            public bool DefaultAddInvTire;
            public bool DefaultAddLibSublet;
            public bool DefaultUpdateLibLabor;
            public bool DefaultAddLibLabor;
            public bool MakeReturnsPending;
            public bool OverrideKeepMarkup;
            public bool ShowGPDollars;
            public bool SkipOrderDialog;
            public bool SkipOrderDialogEOrder;
            public bool HideTech;
            public bool AllowInvEdit;
            public bool EOrderMU;
            public bool SkipPKPrompt;
            public bool SkipRetInv;
            public bool OrderToSavedEst;
            public bool OrderToRevision;
            public bool FilterSelect;
            public bool ReqEmpCashTrans;
            public bool UseBarcodes;
            public bool SaveSupplier;
            public bool PrintBeforeCashier;
            public bool CalcMPCost;
            public bool CalcHazWasteCost;
            public bool KeepMUOnEdit;
            public bool KeepMUOnEditInv;
            public bool KeepInvRetail;
            public bool EOrderCompare;
            public bool AAIAVeh;
            public bool ShowVehEntry;
            public bool PromptImaging;
            public bool PrintROMixed;
            public bool HidePartNo;
            public bool HideArtNo;
            public bool TrackLaborRemaining;
            public bool AllowEOrderDelete;
            public bool AllowEOrderEdit;
            public bool InspectToInvoicePrinter;
            public bool PromptCloseDay;
            public bool PrintEmailOnRO;
            public bool DefaultAllLoc;
            public bool PrintInvoiceNo;
            public bool PrintDiscWar;
            public bool WebSvcReg;
            public bool WebSvcVeh;
            public bool HideCustOnTechWrk;
            public bool SWSplits;
            public bool ShowVehHxStart;
            public bool ShowVehHxFinish;
            public bool HideRev;
            public bool HideRec;

            /// <summary>
            /// Read from the main table only, and written back to it from this field. The two
            /// session methods have no key for it, so an Options taken from the session has IM
            /// false whatever was stored.
            /// </summary>
            public bool IM;
            /// <summary>
            /// Setting this field before SaveOptions does not change any stored Web column, because
            /// the Pop methods take SaveOptions's own Web argument instead. The session methods
            /// have no key for it, so it comes back false from GetOptionsFromSession.
            /// </summary>
            public bool Web;

            /// <summary>
            /// Holds the last read timestamp as text. Saving ignores it and stamps DateTime.Now
            /// instead.
            /// </summary>
            public string Updated;
        }

        /// <summary>
        /// Fills the general settings from a main-table row. Convert.ToBoolean throws on DBNull, so
        /// a NULL in any of these columns aborts the whole load. CID, CompanyID and Updated are set
        /// here and overwritten by the later tables.
        /// </summary>
        private void GetOptionsDataSet(ref Options opt, OleDbDataReader dr)
        {
            // Convert.ToInt32 throws InvalidCastException on a NULL key. The calling method's
            // catch passes that exception to TrapError, and the struct keeps whatever was filled
            // before it.
            opt.CID = Convert.ToInt32(dr["CID"]);
            opt.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            // Convert.ToBoolean accepts a bool, any numeric value or the text True or False. For
            // numbers, non-zero counts as true, so 1 and -1 both give true and 0 gives false. Any
            // other text, such as Yes, throws FormatException.
            opt.ShowReminderListOnOpen = Convert.ToBoolean(dr["ShowReminderListOnOpen"]);
            opt.ShowNavOnOpen = Convert.ToBoolean(dr["ShowNavOnOpen"]);
            opt.PromptToBackup = Convert.ToBoolean(dr["PromptToBackup"]);
            opt.PromptDailyReports = Convert.ToBoolean(dr["PromptDailyReports"]);
            opt.SpellCheck = Convert.ToBoolean(dr["SpellCheck"]);
            opt.CheckCreditLimitCust = Convert.ToBoolean(dr["CheckCreditLimitCust"]);
            opt.CheckCreditLimitFleet = Convert.ToBoolean(dr["CheckCreditLimitFleet"]);
            opt.FirstLast = Convert.ToBoolean(dr["FirstLast"]);
            opt.ShowEmpDollar = Convert.ToBoolean(dr["ShowEmpDollar"]);
            opt.PrintCashierReceipt = Convert.ToBoolean(dr["PrintCashierReceipt"]);
            opt.PromptMarket = Convert.ToBoolean(dr["PromptMarket"]);
            opt.Plus2Numbers = Convert.ToBoolean(dr["Plus2Numbers"]);
            opt.Plus2Currency = Convert.ToBoolean(dr["Plus2Currency"]);
            opt.ClosedSat = Convert.ToBoolean(dr["ClosedSat"]);
            opt.ClosedSun = Convert.ToBoolean(dr["ClosedSun"]);
            opt.ShowToolTips = Convert.ToBoolean(dr["ShowToolTips"]);
            opt.ShowGridToolTips = Convert.ToBoolean(dr["ShowGridToolTips"]);
            opt.ShowHrsOnCal = Convert.ToBoolean(dr["ShowHrsOnCal"]);
            opt.ReqEmpCashier = Convert.ToBoolean(dr["ReqEmpCashier"]);
            opt.ReqEmpCashTrans = Convert.ToBoolean(dr["ReqEmpCashTrans"]);
            // The column name differs from the field name. It must stay paired with the write in
            // PopOptionsDataSet.
            opt.EnableBalanceEdit = Convert.ToBoolean(dr["EnableBalEdit"]);
            opt.ReqCCInfo = Convert.ToBoolean(dr["ReqCCInfo"]);
            opt.ReqCheckInfo = Convert.ToBoolean(dr["ReqCheckInfo"]);
            opt.ReqOtherInfo = Convert.ToBoolean(dr["ReqOtherInfo"]);
            opt.AllRegions = Convert.ToBoolean(dr["AllRegions"]);
            opt.EmailHTML = Convert.ToBoolean(dr["EmailHTML"]);
            opt.EmailPDF = Convert.ToBoolean(dr["EmailPDF"]);
            opt.AutoCloseRO = Convert.ToBoolean(dr["AutoCloseRO"]);
            opt.AutoCloseLib = Convert.ToBoolean(dr["AutoCloseLib"]);
            opt.AutoCloseCust = Convert.ToBoolean(dr["AutoCloseCust"]);
            opt.AutoCloseSupp = Convert.ToBoolean(dr["AutoCloseSupp"]);
            opt.AutoCloseSet = Convert.ToBoolean(dr["AutoCloseSet"]);
            opt.AutoCloseCo = Convert.ToBoolean(dr["AutoCloseCo"]);
            opt.PromptEmail = Convert.ToBoolean(dr["PromptEmail"]);
            opt.TabToZip = Convert.ToBoolean(dr["TabToZip"]);
            opt.EmailClient = Convert.ToBoolean(dr["EmailClient"]);
            opt.PrintROReceipt = Convert.ToBoolean(dr["PrintROReceipt"]);
            opt.UseBarcodes = Convert.ToBoolean(dr["UseBarcodes"]);
            // GetOptions and GetOptionsArray read the RO row after this one, and the RO row's
            // InvAudit replaces this value. This main-table value therefore reaches the caller
            // only when no RO row is read into the same struct.
            opt.InvAudit = Convert.ToBoolean(dr["InvAudit"]);
            opt.FilterSelect = Convert.ToBoolean(dr["FilterSelect"]);
            opt.AAIAVeh = Convert.ToBoolean(dr["AAIAVeh"]);
            opt.ShowVehEntry = Convert.ToBoolean(dr["ShowVehEntry"]);
            opt.PromptImaging = Convert.ToBoolean(dr["PromptImaging"]);
            opt.PromptCloseDay = Convert.ToBoolean(dr["PromptCloseDay"]);
            opt.DefaultAllLoc = Convert.ToBoolean(dr["DefaultAllLoc"]);
            opt.WebSvcReg = Convert.ToBoolean(dr["WebSvcReg"]);
            opt.WebSvcVeh = Convert.ToBoolean(dr["WebSvcVeh"]);
            // IM and Web come only from this table among the general settings. Web is replaced
            // again by the SI row.
            opt.IM = Convert.ToBoolean(dr["IM"]);
            opt.Web = Convert.ToBoolean(dr["Web"]);
            // Kept as text. Its format depends on the provider's type and the current culture, not
            // a fixed pattern.
            opt.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Fills estimate and repair-order settings from an RO row. It replaces CID, CompanyID and
        /// Updated, and sets InvAudit a second time.
        /// </summary>
        private void GetOptionsRODataSet(ref Options opt, OleDbDataReader dr)
        {
            // A NULL or unconvertible column in this row throws partway through. The struct then
            // holds the main-table values plus whichever RO fields were already copied before the
            // failing column.
            opt.CID = Convert.ToInt32(dr["CID"]);
            opt.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            opt.CalcTaxOnEst = Convert.ToBoolean(dr["CalcTaxOnEst"]);
            opt.PrintTimeDateOnEst = Convert.ToBoolean(dr["PrintTimeDateOnEst"]);
            opt.PrintRecOnEst = Convert.ToBoolean(dr["PrintRecOnEst"]);
            opt.PromptShowEstPricing = Convert.ToBoolean(dr["PromptShowEstPricing"]);
            opt.PrintSubletSuppOnRO = Convert.ToBoolean(dr["PrintSubletSuppOnRO"]);
            opt.PrintOrigEstOnRO = Convert.ToBoolean(dr["PrintOrigEstOnRO"]);
            opt.PrintIncOfOrigEst = Convert.ToBoolean(dr["PrintIncOfOrigEst"]);
            opt.AlertIncOfOrigEst = Convert.ToBoolean(dr["AlertIncOfOrigEst"]);
            opt.PrintHrsBilledCust = Convert.ToBoolean(dr["PrintHrsBilledCust"]);
            opt.PrintHrsBilledFleet = Convert.ToBoolean(dr["PrintHrsBilledFleet"]);
            opt.PrintDateMileageInOut = Convert.ToBoolean(dr["PrintDateMileageInOut"]);
            opt.MenuPricing = Convert.ToBoolean(dr["MenuPricing"]);
            opt.DefaultRevisions = Convert.ToBoolean(dr["DefaultRevisions"]);
            opt.ShowDefTech = Convert.ToBoolean(dr["ShowDefTech"]);
            opt.ShowServWri = Convert.ToBoolean(dr["ShowServWri"]);
            opt.ShowConeNo = Convert.ToBoolean(dr["ShowConeNo"]);
            opt.ShowROOnOpen = Convert.ToBoolean(dr["ShowROOnOpen"]);
            // SaveOptions writes this column and the main table's InvAudit from the one field. The
            // two stored values can therefore differ only if the tables are changed by something
            // other than this class.
            opt.InvAudit = Convert.ToBoolean(dr["InvAudit"]);
            opt.AutoPrintTech = Convert.ToBoolean(dr["AutoPrintTech"]);
            opt.AutoPrintInspect = Convert.ToBoolean(dr["AutoPrintInspect"]);
            opt.CalcOverhead = Convert.ToBoolean(dr["CalcOverhead"]);
            opt.PrintSig = Convert.ToBoolean(dr["PrintSig"]);
            opt.DefaultBalanceToCashier = Convert.ToBoolean(dr["DefaultBalanceToCashier"]);
            opt.PrintBalDue = Convert.ToBoolean(dr["PrintBalDue"]);
            opt.RequireServWri = Convert.ToBoolean(dr["RequireServWri"]);
            opt.ReqSubletComp = Convert.ToBoolean(dr["ReqSubletComp"]);
            opt.ReqLaborComp = Convert.ToBoolean(dr["ReqLaborComp"]);
            // Singular column names map to plural fields here, matching PopOptionsRODataSet.
            opt.ReqPartsComp = Convert.ToBoolean(dr["ReqPartComp"]);
            opt.ReqFluidsComp = Convert.ToBoolean(dr["ReqFluidComp"]);
            opt.ReqTiresComp = Convert.ToBoolean(dr["ReqTireComp"]);
            opt.CollectAfterFinish = Convert.ToBoolean(dr["CollectAfterFinish"]);
            opt.ListPriceOnCT = Convert.ToBoolean(dr["ListPriceOnCT"]);
            opt.ReqSubletSupp = Convert.ToBoolean(dr["ReqSubletSupp"]);
            opt.RequireTechLabor = Convert.ToBoolean(dr["RequireTechLabor"]);
            opt.RequireTechParts = Convert.ToBoolean(dr["RequireTechParts"]);
            opt.RequireTechFluids = Convert.ToBoolean(dr["RequireTechFluids"]);
            opt.RequireTechTires = Convert.ToBoolean(dr["RequireTechTires"]);
            opt.TireCheck = Convert.ToBoolean(dr["TireCheck"]);
            opt.AllowInvEdit = Convert.ToBoolean(dr["AllowInvEdit"]);
            opt.HideTech = Convert.ToBoolean(dr["HideTech"]);
            opt.ShowGPDollars = Convert.ToBoolean(dr["ShowGPDollars"]);
            opt.CalcMPCost = Convert.ToBoolean(dr["CalcMPCost"]);
            opt.CalcHazWasteCost = Convert.ToBoolean(dr["CalcHazWasteCost"]);
            opt.SaveSupplier = Convert.ToBoolean(dr["SaveSupplier"]);
            opt.PrintBeforeCashier = Convert.ToBoolean(dr["PrintBeforeCashier"]);
            opt.OrderToSavedEst = Convert.ToBoolean(dr["OrderToSavedEst"]);
            opt.OrderToRevision = Convert.ToBoolean(dr["OrderToRevision"]);
            opt.InspectToInvoicePrinter = Convert.ToBoolean(dr["InspectToInvoicePrinter"]);
            opt.PrintROMixed = Convert.ToBoolean(dr["PrintROMixed"]);
            opt.HidePartNo = Convert.ToBoolean(dr["HidePartNo"]);
            opt.HideArtNo = Convert.ToBoolean(dr["HideArtNo"]);
            opt.TrackLaborRemaining = Convert.ToBoolean(dr["TrackLaborRemaining"]);
            opt.PrintEmailOnRO = Convert.ToBoolean(dr["PrintEmailOnRO"]);
            opt.PrintInvoiceNo = Convert.ToBoolean(dr["PrintInvoiceNo"]);
            opt.PrintDiscWar = Convert.ToBoolean(dr["PrintDiscWar"]);
            opt.HideCustOnTechWrk = Convert.ToBoolean(dr["HideCustOnTechWrk"]);
            opt.ShowVehHxStart = Convert.ToBoolean(dr["ShowVehHxStart"]);
            opt.ShowVehHxFinish = Convert.ToBoolean(dr["ShowVehHxFinish"]);
            opt.HideRev = Convert.ToBoolean(dr["HideRev"]);
            opt.HideRec = Convert.ToBoolean(dr["HideRec"]);
            // DBNull.ToString() gives an empty string, so a NULL Updated yields "" instead of
            // throwing like the bool columns do. When a company has an RO row but no SI row, this
            // is the Updated the caller receives.
            opt.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Fills supplier and inventory settings from an SI row. Because this runs last in
        /// GetOptions, its Web, CID, CompanyID and Updated are the ones the caller sees.
        /// </summary>
        private void GetOptionsSIDataSet(ref Options opt, OleDbDataReader dr)
        {
            // If Web or CompanyID in this row is NULL, the exception comes after CID has already
            // been replaced. In GetOptionsArray, where rows pair by position, the element can then
            // carry this row's CID next to another row's CompanyID.
            opt.CID = Convert.ToInt32(dr["CID"]);
            opt.Web = Convert.ToBoolean(dr["Web"]);
            opt.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            opt.RequireSupplier = Convert.ToBoolean(dr["RequireSupplier"]);
            opt.RequireInvoice = Convert.ToBoolean(dr["RequireInvoice"]);
            opt.IndividualPO = Convert.ToBoolean(dr["IndividualPO"]);
            opt.RecInvoice = Convert.ToBoolean(dr["RecInvoice"]);
            opt.PrintCoreReturn = Convert.ToBoolean(dr["PrintCoreReturn"]);
            opt.PrintReturn = Convert.ToBoolean(dr["PrintReturn"]);
            opt.ReqEmpInvoice = Convert.ToBoolean(dr["ReqEmpInvoice"]);
            opt.ReqEmpCredit = Convert.ToBoolean(dr["ReqEmpCredit"]);
            opt.ReqEmpSuppPay = Convert.ToBoolean(dr["ReqEmpSuppPay"]);
            opt.PartOrderNormSort = Convert.ToBoolean(dr["PartOrderNormSort"]);
            opt.FluidOrderNormSort = Convert.ToBoolean(dr["FluidOrderNormSort"]);
            opt.TireOrderNormSort = Convert.ToBoolean(dr["TireOrderNormSort"]);
            opt.ShowNotEnoughParts = Convert.ToBoolean(dr["ShowNotEnoughParts"]);
            opt.ShowNotEnoughFluids = Convert.ToBoolean(dr["ShowNotEnoughFluids"]);
            opt.ShowNotEnoughTires = Convert.ToBoolean(dr["ShowNotEnoughTires"]);
            opt.NoNewOnZero = Convert.ToBoolean(dr["NoNewOnZero"]);
            opt.UseWeightedInvCost = Convert.ToBoolean(dr["UseWeightedInvCost"]);
            opt.IncludePartCore = Convert.ToBoolean(dr["IncludePartCore"]);
            opt.PromptPartCore = Convert.ToBoolean(dr["PromptPartCore"]);
            opt.MarkAsOrdered = Convert.ToBoolean(dr["MarkAsOrdered"]);
            opt.CalcEstOther = Convert.ToBoolean(dr["CalcEstOther"]);
            opt.OnTheFlyPricing = Convert.ToBoolean(dr["OnTheFlyPricing"]);
            opt.HideMiscPart = Convert.ToBoolean(dr["HideMiscPart"]);
            opt.DefaultUpdateInvPart = Convert.ToBoolean(dr["DefaultUpdateInvPart"]);
            opt.DefaultAddInvPart = Convert.ToBoolean(dr["DefaultAddInvPart"]);
            opt.DefaultUpdateInvFluid = Convert.ToBoolean(dr["DefaultUpdateInvFluid"]);
            opt.DefaultAddInvFluid = Convert.ToBoolean(dr["DefaultAddInvFluid"]);
            opt.DefaultUpdateInvTire = Convert.ToBoolean(dr["DefaultUpdateInvTire"]);
            opt.DefaultAddInvTire = Convert.ToBoolean(dr["DefaultAddInvTire"]);
            opt.DefaultAddLibSublet = Convert.ToBoolean(dr["DefaultAddLibSublet"]);
            opt.DefaultUpdateLibLabor = Convert.ToBoolean(dr["DefaultUpdateLibLabor"]);
            opt.DefaultAddLibLabor = Convert.ToBoolean(dr["DefaultAddLibLabor"]);
            opt.MakeReturnsPending = Convert.ToBoolean(dr["MakeReturnsPending"]);
            opt.OverrideKeepMarkup = Convert.ToBoolean(dr["OverrideKeepMarkup"]);
            opt.EOrderMU = Convert.ToBoolean(dr["EOrderMU"]);
            opt.SkipPKPrompt = Convert.ToBoolean(dr["SkipPKPrompt"]);
            opt.SkipRetInv = Convert.ToBoolean(dr["SkipRetInv"]);
            opt.SkipOrderDialog = Convert.ToBoolean(dr["SkipOrderDialog"]);
            opt.SkipOrderDialogEOrder = Convert.ToBoolean(dr["SkipOrderDialogEOrder"]);
            opt.EOrderCompare = Convert.ToBoolean(dr["EOrderCompare"]);
            opt.AllowEOrderDelete = Convert.ToBoolean(dr["AllowEOrderDelete"]);
            opt.AllowEOrderEdit = Convert.ToBoolean(dr["AllowEOrderEdit"]);
            opt.KeepMUOnEdit = Convert.ToBoolean(dr["KeepMUOnEdit"]);
            opt.KeepMUOnEditInv = Convert.ToBoolean(dr["KeepMUOnEditInv"]);
            opt.KeepInvRetail = Convert.ToBoolean(dr["KeepInvRetail"]);
            // Each Pop method stamps its own DateTime.Now during a save, so the three tables'
            // Updated values differ by the time the earlier updates took. Whenever an SI row
            // exists, the struct reports the SI stamp.
            opt.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Copies the general settings from opt onto every row of the DB_TABLE DataTable in ds.
        /// Existing rows keep their own CID and CompanyID, and the settings owned by the RO and SI
        /// tables are not touched. Each loaded row gets a fresh Updated, so each one is changed and
        /// goes to the database as an UPDATE, while an added row goes as an INSERT.
        /// </summary>
        private void PopOptionsDataSet(ref DataSet ds, Options opt, bool Web)
        {
            // With no existing row, one new row is added and keyed with opt.CID and opt.CompanyID.
            // Columns not set below get whatever defaults the table supplies. When All was used
            // and no rows exist, the single new row still carries opt.CompanyID.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                // The row is added to the table before its keys are set. Values assigned
                // afterwards still go into the INSERT, because the adapter reads the row's current
                // values when Update runs.
                var addrow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(addrow);
                // Rows[0] is the row just added, since this branch runs only when the table was
                // empty. Example: a save for CID 7 and CompanyID 2 with no stored row inserts one
                // row keyed 7 and 2, and the loop below then fills its settings.
                ds.Tables[DB_TABLE].Rows[0]["CID"] = opt.CID;
                // The key comes from opt.CompanyID, not from SaveOptions's CompanyID argument. If
                // the two differ, the row is inserted under opt.CompanyID, and a later load for
                // the argument's CompanyID does not find it.
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = opt.CompanyID;
            }

            // Every loaded row gets identical values, which is how a save with All copies one
            // company's settings onto all companies under the CID.
            for (int i = 0; i <= ds.Tables[DB_TABLE].Rows.Count - 1; i++)
            {
                ds.Tables[DB_TABLE].Rows[i]["ShowReminderListOnOpen"] = opt.ShowReminderListOnOpen;
                ds.Tables[DB_TABLE].Rows[i]["ShowNavOnOpen"] = opt.ShowNavOnOpen;
                ds.Tables[DB_TABLE].Rows[i]["PromptToBackup"] = opt.PromptToBackup;
                ds.Tables[DB_TABLE].Rows[i]["PromptDailyReports"] = opt.PromptDailyReports;
                ds.Tables[DB_TABLE].Rows[i]["SpellCheck"] = opt.SpellCheck;
                ds.Tables[DB_TABLE].Rows[i]["CheckCreditLimitCust"] = opt.CheckCreditLimitCust;
                ds.Tables[DB_TABLE].Rows[i]["CheckCreditLimitFleet"] = opt.CheckCreditLimitFleet;
                ds.Tables[DB_TABLE].Rows[i]["FirstLast"] = opt.FirstLast;
                ds.Tables[DB_TABLE].Rows[i]["ShowEmpDollar"] = opt.ShowEmpDollar;
                ds.Tables[DB_TABLE].Rows[i]["PrintCashierReceipt"] = opt.PrintCashierReceipt;
                ds.Tables[DB_TABLE].Rows[i]["PromptMarket"] = opt.PromptMarket;
                ds.Tables[DB_TABLE].Rows[i]["Plus2Numbers"] = opt.Plus2Numbers;
                ds.Tables[DB_TABLE].Rows[i]["Plus2Currency"] = opt.Plus2Currency;
                ds.Tables[DB_TABLE].Rows[i]["ClosedSat"] = opt.ClosedSat;
                ds.Tables[DB_TABLE].Rows[i]["ClosedSun"] = opt.ClosedSun;
                ds.Tables[DB_TABLE].Rows[i]["ShowToolTips"] = opt.ShowToolTips;
                ds.Tables[DB_TABLE].Rows[i]["ShowGridToolTips"] = opt.ShowGridToolTips;
                ds.Tables[DB_TABLE].Rows[i]["ShowHrsOnCal"] = opt.ShowHrsOnCal;
                ds.Tables[DB_TABLE].Rows[i]["ReqEmpCashier"] = opt.ReqEmpCashier;
                ds.Tables[DB_TABLE].Rows[i]["ReqEmpCashTrans"] = opt.ReqEmpCashTrans;
                // The column is EnableBalEdit while the field is EnableBalanceEdit. Renaming
                // either side needs the read in GetOptionsDataSet changed too.
                ds.Tables[DB_TABLE].Rows[i]["EnableBalEdit"] = opt.EnableBalanceEdit;
                ds.Tables[DB_TABLE].Rows[i]["ReqCCInfo"] = opt.ReqCCInfo;
                ds.Tables[DB_TABLE].Rows[i]["ReqCheckInfo"] = opt.ReqCheckInfo;
                ds.Tables[DB_TABLE].Rows[i]["ReqOtherInfo"] = opt.ReqOtherInfo;
                ds.Tables[DB_TABLE].Rows[i]["AllRegions"] = opt.AllRegions;
                ds.Tables[DB_TABLE].Rows[i]["EmailHTML"] = opt.EmailHTML;
                ds.Tables[DB_TABLE].Rows[i]["EmailPDF"] = opt.EmailPDF;
                ds.Tables[DB_TABLE].Rows[i]["AutoCloseRO"] = opt.AutoCloseRO;
                ds.Tables[DB_TABLE].Rows[i]["AutoCloseLib"] = opt.AutoCloseLib;
                ds.Tables[DB_TABLE].Rows[i]["AutoCloseCust"] = opt.AutoCloseCust;
                ds.Tables[DB_TABLE].Rows[i]["AutoCloseSupp"] = opt.AutoCloseSupp;
                ds.Tables[DB_TABLE].Rows[i]["AutoCloseSet"] = opt.AutoCloseSet;
                ds.Tables[DB_TABLE].Rows[i]["AutoCloseCo"] = opt.AutoCloseCo;
                ds.Tables[DB_TABLE].Rows[i]["PromptEmail"] = opt.PromptEmail;
                ds.Tables[DB_TABLE].Rows[i]["TabToZip"] = opt.TabToZip;
                ds.Tables[DB_TABLE].Rows[i]["EmailClient"] = opt.EmailClient;
                ds.Tables[DB_TABLE].Rows[i]["PrintROReceipt"] = opt.PrintROReceipt;
                ds.Tables[DB_TABLE].Rows[i]["UseBarcodes"] = opt.UseBarcodes;
                ds.Tables[DB_TABLE].Rows[i]["InvAudit"] = opt.InvAudit;
                ds.Tables[DB_TABLE].Rows[i]["FilterSelect"] = opt.FilterSelect;
                ds.Tables[DB_TABLE].Rows[i]["AAIAVeh"] = opt.AAIAVeh;
                ds.Tables[DB_TABLE].Rows[i]["ShowVehEntry"] = opt.ShowVehEntry;
                ds.Tables[DB_TABLE].Rows[i]["PromptImaging"] = opt.PromptImaging;
                ds.Tables[DB_TABLE].Rows[i]["PromptCloseDay"] = opt.PromptCloseDay;
                ds.Tables[DB_TABLE].Rows[i]["DefaultAllLoc"] = opt.DefaultAllLoc;
                ds.Tables[DB_TABLE].Rows[i]["WebSvcReg"] = opt.WebSvcReg;
                ds.Tables[DB_TABLE].Rows[i]["WebSvcVeh"] = opt.WebSvcVeh;
                ds.Tables[DB_TABLE].Rows[i]["IM"] = opt.IM;
                // The Web column takes the method's parameter, not opt.Web, so it records the
                // caller's mode at save time.
                ds.Tables[DB_TABLE].Rows[i]["Web"] = Web;
                // Local time from DateTime.Now. Reading it back gives a string in the current
                // culture's format.
                ds.Tables[DB_TABLE].Rows[i]["Updated"] = DateTime.Now;
            }
        }

        /// <summary>
        /// Applies the same pattern as PopOptionsDataSet to the RO table. Every loaded row receives
        /// opt's estimate and repair-order settings together with the Web argument, and the keys
        /// are set only on a newly added row.
        /// </summary>
        private void PopOptionsRODataSet(ref DataSet ds, Options opt, bool Web)
        {
            // Same add-if-empty rule as the main table. The new row is keyed only by CID and
            // CompanyID.
            if (ds.Tables[DB_TABLE_RO].Rows.Count == 0)
            {
                var addrow = ds.Tables[DB_TABLE_RO].NewRow();
                ds.Tables[DB_TABLE_RO].Rows.Add(addrow);
                ds.Tables[DB_TABLE_RO].Rows[0]["CID"] = opt.CID;
                ds.Tables[DB_TABLE_RO].Rows[0]["CompanyID"] = opt.CompanyID;
            }

            // With All, only rows already in the RO table are written. Suppose the CID has a main
            // row for a company but no RO row for it: this save gives that company no RO row. The
            // exception is a CID with no RO rows at all, where only opt.CompanyID gets one.
            for (int i = 0; i <= ds.Tables[DB_TABLE_RO].Rows.Count - 1; i++)
            {
                ds.Tables[DB_TABLE_RO].Rows[i]["CalcTaxOnEst"] = opt.CalcTaxOnEst;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintTimeDateOnEst"] = opt.PrintTimeDateOnEst;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintRecOnEst"] = opt.PrintRecOnEst;
                ds.Tables[DB_TABLE_RO].Rows[i]["PromptShowEstPricing"] = opt.PromptShowEstPricing;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintSubletSuppOnRO"] = opt.PrintSubletSuppOnRO;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintOrigEstOnRO"] = opt.PrintOrigEstOnRO;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintIncOfOrigEst"] = opt.PrintIncOfOrigEst;
                ds.Tables[DB_TABLE_RO].Rows[i]["AlertIncOfOrigEst"] = opt.AlertIncOfOrigEst;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintHrsBilledCust"] = opt.PrintHrsBilledCust;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintHrsBilledFleet"] = opt.PrintHrsBilledFleet;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintDateMileageInOut"] = opt.PrintDateMileageInOut;
                ds.Tables[DB_TABLE_RO].Rows[i]["MenuPricing"] = opt.MenuPricing;
                ds.Tables[DB_TABLE_RO].Rows[i]["DefaultRevisions"] = opt.DefaultRevisions;
                ds.Tables[DB_TABLE_RO].Rows[i]["ShowDefTech"] = opt.ShowDefTech;
                ds.Tables[DB_TABLE_RO].Rows[i]["ShowServWri"] = opt.ShowServWri;
                ds.Tables[DB_TABLE_RO].Rows[i]["ShowConeNo"] = opt.ShowConeNo;
                ds.Tables[DB_TABLE_RO].Rows[i]["ShowROOnOpen"] = opt.ShowROOnOpen;
                // InvAudit is written to both the main and RO tables from the same field. On
                // reading, the RO value replaces the main one.
                ds.Tables[DB_TABLE_RO].Rows[i]["InvAudit"] = opt.InvAudit;
                ds.Tables[DB_TABLE_RO].Rows[i]["AutoPrintTech"] = opt.AutoPrintTech;
                ds.Tables[DB_TABLE_RO].Rows[i]["AutoPrintInspect"] = opt.AutoPrintInspect;
                ds.Tables[DB_TABLE_RO].Rows[i]["CalcOverhead"] = opt.CalcOverhead;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintSig"] = opt.PrintSig;
                ds.Tables[DB_TABLE_RO].Rows[i]["DefaultBalanceToCashier"] = opt.DefaultBalanceToCashier;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintBalDue"] = opt.PrintBalDue;
                ds.Tables[DB_TABLE_RO].Rows[i]["RequireServWri"] = opt.RequireServWri;
                ds.Tables[DB_TABLE_RO].Rows[i]["ReqSubletComp"] = opt.ReqSubletComp;
                ds.Tables[DB_TABLE_RO].Rows[i]["ReqLaborComp"] = opt.ReqLaborComp;
                // The plural field names map to singular columns: ReqPartComp, ReqFluidComp and
                // ReqTireComp.
                ds.Tables[DB_TABLE_RO].Rows[i]["ReqPartComp"] = opt.ReqPartsComp;
                ds.Tables[DB_TABLE_RO].Rows[i]["ReqFluidComp"] = opt.ReqFluidsComp;
                ds.Tables[DB_TABLE_RO].Rows[i]["ReqTireComp"] = opt.ReqTiresComp;
                ds.Tables[DB_TABLE_RO].Rows[i]["CollectAfterFinish"] = opt.CollectAfterFinish;
                ds.Tables[DB_TABLE_RO].Rows[i]["ListPriceOnCT"] = opt.ListPriceOnCT;
                ds.Tables[DB_TABLE_RO].Rows[i]["ReqSubletSupp"] = opt.ReqSubletSupp;
                ds.Tables[DB_TABLE_RO].Rows[i]["RequireTechLabor"] = opt.RequireTechLabor;
                ds.Tables[DB_TABLE_RO].Rows[i]["RequireTechParts"] = opt.RequireTechParts;
                ds.Tables[DB_TABLE_RO].Rows[i]["RequireTechFluids"] = opt.RequireTechFluids;
                ds.Tables[DB_TABLE_RO].Rows[i]["RequireTechTires"] = opt.RequireTechTires;
                ds.Tables[DB_TABLE_RO].Rows[i]["TireCheck"] = opt.TireCheck;
                ds.Tables[DB_TABLE_RO].Rows[i]["AllowInvEdit"] = opt.AllowInvEdit;
                ds.Tables[DB_TABLE_RO].Rows[i]["HideTech"] = opt.HideTech;
                ds.Tables[DB_TABLE_RO].Rows[i]["ShowGPDollars"] = opt.ShowGPDollars;
                ds.Tables[DB_TABLE_RO].Rows[i]["CalcMPCost"] = opt.CalcMPCost;
                ds.Tables[DB_TABLE_RO].Rows[i]["CalcHazWasteCost"] = opt.CalcHazWasteCost;
                ds.Tables[DB_TABLE_RO].Rows[i]["SaveSupplier"] = opt.SaveSupplier;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintBeforeCashier"] = opt.PrintBeforeCashier;
                ds.Tables[DB_TABLE_RO].Rows[i]["OrderToSavedEst"] = opt.OrderToSavedEst;
                ds.Tables[DB_TABLE_RO].Rows[i]["OrderToRevision"] = opt.OrderToRevision;
                ds.Tables[DB_TABLE_RO].Rows[i]["InspectToInvoicePrinter"] = opt.InspectToInvoicePrinter;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintROMixed"] = opt.PrintROMixed;
                ds.Tables[DB_TABLE_RO].Rows[i]["HidePartNo"] = opt.HidePartNo;
                ds.Tables[DB_TABLE_RO].Rows[i]["HideArtNo"] = opt.HideArtNo;
                ds.Tables[DB_TABLE_RO].Rows[i]["TrackLaborRemaining"] = opt.TrackLaborRemaining;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintEmailOnRO"] = opt.PrintEmailOnRO;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintInvoiceNo"] = opt.PrintInvoiceNo;
                ds.Tables[DB_TABLE_RO].Rows[i]["PrintDiscWar"] = opt.PrintDiscWar;
                ds.Tables[DB_TABLE_RO].Rows[i]["HideCustOnTechWrk"] = opt.HideCustOnTechWrk;
                ds.Tables[DB_TABLE_RO].Rows[i]["ShowVehHxStart"] = opt.ShowVehHxStart;
                ds.Tables[DB_TABLE_RO].Rows[i]["ShowVehHxFinish"] = opt.ShowVehHxFinish;
                ds.Tables[DB_TABLE_RO].Rows[i]["HideRev"] = opt.HideRev;
                ds.Tables[DB_TABLE_RO].Rows[i]["HideRec"] = opt.HideRec;
                // The RO table gets a Web column on save, but GetOptionsRODataSet never reads it
                // back.
                ds.Tables[DB_TABLE_RO].Rows[i]["Web"] = Web;
                // DateTime.Now is called once per row. In a multi-row All save, the rows' stamps
                // can therefore differ slightly from one another.
                ds.Tables[DB_TABLE_RO].Rows[i]["Updated"] = DateTime.Now;
            }
        }

        /// <summary>
        /// Applies the same pattern to the SI table. Every loaded row gets the supplier and
        /// inventory settings from opt, Web from the argument and a new Updated.
        /// </summary>
        private void PopOptionsSIDataSet(ref DataSet ds, Options opt, bool Web)
        {
            // Same add-if-empty rule for the SI table.
            if (ds.Tables[DB_TABLE_SI].Rows.Count == 0)
            {
                var addrow = ds.Tables[DB_TABLE_SI].NewRow();
                ds.Tables[DB_TABLE_SI].Rows.Add(addrow);
                ds.Tables[DB_TABLE_SI].Rows[0]["CID"] = opt.CID;
                ds.Tables[DB_TABLE_SI].Rows[0]["CompanyID"] = opt.CompanyID;
            }

            // The rows loaded by an All save belong to different companies. This loop gives them
            // all the same SI settings, so afterwards they differ only in their keys.
            for (int i = 0; i <= ds.Tables[DB_TABLE_SI].Rows.Count - 1; i++)
            {
                ds.Tables[DB_TABLE_SI].Rows[i]["RequireSupplier"] = opt.RequireSupplier;
                ds.Tables[DB_TABLE_SI].Rows[i]["RequireInvoice"] = opt.RequireInvoice;
                ds.Tables[DB_TABLE_SI].Rows[i]["IndividualPO"] = opt.IndividualPO;
                ds.Tables[DB_TABLE_SI].Rows[i]["RecInvoice"] = opt.RecInvoice;
                ds.Tables[DB_TABLE_SI].Rows[i]["PrintCoreReturn"] = opt.PrintCoreReturn;
                ds.Tables[DB_TABLE_SI].Rows[i]["PrintReturn"] = opt.PrintReturn;
                ds.Tables[DB_TABLE_SI].Rows[i]["ReqEmpInvoice"] = opt.ReqEmpInvoice;
                ds.Tables[DB_TABLE_SI].Rows[i]["ReqEmpCredit"] = opt.ReqEmpCredit;
                ds.Tables[DB_TABLE_SI].Rows[i]["ReqEmpSuppPay"] = opt.ReqEmpSuppPay;
                ds.Tables[DB_TABLE_SI].Rows[i]["PartOrderNormSort"] = opt.PartOrderNormSort;
                ds.Tables[DB_TABLE_SI].Rows[i]["FluidOrderNormSort"] = opt.FluidOrderNormSort;
                ds.Tables[DB_TABLE_SI].Rows[i]["TireOrderNormSort"] = opt.TireOrderNormSort;
                ds.Tables[DB_TABLE_SI].Rows[i]["ShowNotEnoughParts"] = opt.ShowNotEnoughParts;
                ds.Tables[DB_TABLE_SI].Rows[i]["ShowNotEnoughFluids"] = opt.ShowNotEnoughFluids;
                ds.Tables[DB_TABLE_SI].Rows[i]["ShowNotEnoughTires"] = opt.ShowNotEnoughTires;
                ds.Tables[DB_TABLE_SI].Rows[i]["NoNewOnZero"] = opt.NoNewOnZero;
                ds.Tables[DB_TABLE_SI].Rows[i]["UseWeightedInvCost"] = opt.UseWeightedInvCost;
                ds.Tables[DB_TABLE_SI].Rows[i]["IncludePartCore"] = opt.IncludePartCore;
                ds.Tables[DB_TABLE_SI].Rows[i]["PromptPartCore"] = opt.PromptPartCore;
                ds.Tables[DB_TABLE_SI].Rows[i]["MarkAsOrdered"] = opt.MarkAsOrdered;
                ds.Tables[DB_TABLE_SI].Rows[i]["CalcEstOther"] = opt.CalcEstOther;
                ds.Tables[DB_TABLE_SI].Rows[i]["OnTheFlyPricing"] = opt.OnTheFlyPricing;
                ds.Tables[DB_TABLE_SI].Rows[i]["HideMiscPart"] = opt.HideMiscPart;
                ds.Tables[DB_TABLE_SI].Rows[i]["DefaultUpdateInvPart"] = opt.DefaultUpdateInvPart;
                ds.Tables[DB_TABLE_SI].Rows[i]["DefaultAddInvPart"] = opt.DefaultAddInvPart;
                ds.Tables[DB_TABLE_SI].Rows[i]["DefaultUpdateInvFluid"] = opt.DefaultUpdateInvFluid;
                ds.Tables[DB_TABLE_SI].Rows[i]["DefaultAddInvFluid"] = opt.DefaultAddInvFluid;
                ds.Tables[DB_TABLE_SI].Rows[i]["DefaultUpdateInvTire"] = opt.DefaultUpdateInvTire;
                ds.Tables[DB_TABLE_SI].Rows[i]["DefaultAddInvTire"] = opt.DefaultAddInvTire;
                ds.Tables[DB_TABLE_SI].Rows[i]["DefaultAddLibSublet"] = opt.DefaultAddLibSublet;
                ds.Tables[DB_TABLE_SI].Rows[i]["DefaultUpdateLibLabor"] = opt.DefaultUpdateLibLabor;
                ds.Tables[DB_TABLE_SI].Rows[i]["DefaultAddLibLabor"] = opt.DefaultAddLibLabor;
                ds.Tables[DB_TABLE_SI].Rows[i]["MakeReturnsPending"] = opt.MakeReturnsPending;
                ds.Tables[DB_TABLE_SI].Rows[i]["OverrideKeepMarkup"] = opt.OverrideKeepMarkup;
                ds.Tables[DB_TABLE_SI].Rows[i]["EOrderMU"] = opt.EOrderMU;
                ds.Tables[DB_TABLE_SI].Rows[i]["SkipPKPrompt"] = opt.SkipPKPrompt;
                ds.Tables[DB_TABLE_SI].Rows[i]["SkipRetInv"] = opt.SkipRetInv;
                ds.Tables[DB_TABLE_SI].Rows[i]["SkipOrderDialog"] = opt.SkipOrderDialog;
                ds.Tables[DB_TABLE_SI].Rows[i]["SkipOrderDialogEOrder"] = opt.SkipOrderDialogEOrder;
                ds.Tables[DB_TABLE_SI].Rows[i]["EOrderCompare"] = opt.EOrderCompare;
                ds.Tables[DB_TABLE_SI].Rows[i]["AllowEOrderDelete"] = opt.AllowEOrderDelete;
                ds.Tables[DB_TABLE_SI].Rows[i]["AllowEOrderEdit"] = opt.AllowEOrderEdit;
                ds.Tables[DB_TABLE_SI].Rows[i]["KeepMUOnEdit"] = opt.KeepMUOnEdit;
                ds.Tables[DB_TABLE_SI].Rows[i]["KeepMUOnEditInv"] = opt.KeepMUOnEditInv;
                ds.Tables[DB_TABLE_SI].Rows[i]["KeepInvRetail"] = opt.KeepInvRetail;
                // Web from the parameter. This is the value GetOptionsSIDataSet later loads into
                // opt.Web.
                ds.Tables[DB_TABLE_SI].Rows[i]["Web"] = Web;
                ds.Tables[DB_TABLE_SI].Rows[i]["Updated"] = DateTime.Now;
            }
        }

        //session
        public Options GetOptionsFromSession()
        {
            // Builds an Options from the keys that SetOptionsToSession writes. Convert.ToInt32 and
            // Convert.ToBoolean return 0 and false for a null value, so a missing key gives the
            // default value instead of throwing. An empty session therefore yields a struct with
            // every field false or 0 and an empty Updated.
            Options o = default(Options);

            // HttpContext.Current is null outside a request, and Session is null when session
            // state is off. In either case this first read throws NullReferenceException before
            // any field is filled.
            o.CID = Convert.ToInt32(HttpContext.Current.Session["OptCID"]);
            o.CompanyID = Convert.ToInt32(HttpContext.Current.Session["OptCompanyID"]);
            o.ShowReminderListOnOpen = Convert.ToBoolean(HttpContext.Current.Session["OptShowReminderListOnOpen"]);
            // This key has no Opt prefix, and SetOptionsToSession writes the same bare key. Both
            // sides must change together.
            o.ShowNavOnOpen = Convert.ToBoolean(HttpContext.Current.Session["ShowNavOnOpen"]);
            o.PromptToBackup = Convert.ToBoolean(HttpContext.Current.Session["OptPromptToBackup"]);
            o.PromptDailyReports = Convert.ToBoolean(HttpContext.Current.Session["OptPromptDailyReports"]);
            o.SpellCheck = Convert.ToBoolean(HttpContext.Current.Session["OptSpellCheck"]);
            o.CheckCreditLimitCust = Convert.ToBoolean(HttpContext.Current.Session["OptCheckCreditLimitCust"]);
            o.CheckCreditLimitFleet = Convert.ToBoolean(HttpContext.Current.Session["OptCheckCreditLimitFleet"]);
            o.FirstLast = Convert.ToBoolean(HttpContext.Current.Session["OptFirstLast"]);
            o.ShowEmpDollar = Convert.ToBoolean(HttpContext.Current.Session["OptShowEmpDollar"]);
            o.PrintCashierReceipt = Convert.ToBoolean(HttpContext.Current.Session["OptPrintCashierReceipt"]);
            o.PromptMarket = Convert.ToBoolean(HttpContext.Current.Session["OptPromptMarket"]);
            o.Plus2Numbers = Convert.ToBoolean(HttpContext.Current.Session["OptPlus2Numbers"]);
            o.Plus2Currency = Convert.ToBoolean(HttpContext.Current.Session["OptPlus2Currency"]);
            o.ClosedSat = Convert.ToBoolean(HttpContext.Current.Session["OptClosedSat"]);
            o.ClosedSun = Convert.ToBoolean(HttpContext.Current.Session["OptClosedSun"]);
            o.ShowToolTips = Convert.ToBoolean(HttpContext.Current.Session["OptShowToolTips"]);
            o.ShowGridToolTips = Convert.ToBoolean(HttpContext.Current.Session["OptShowGridToolTips"]);
            o.ShowHrsOnCal = Convert.ToBoolean(HttpContext.Current.Session["OptShowHrsOnCal"]);
            o.ReqEmpCashier = Convert.ToBoolean(HttpContext.Current.Session["OptReqEmpCashier"]);
            o.ReqEmpCashTrans = Convert.ToBoolean(HttpContext.Current.Session["OptReqEmpCashTrans"]);
            // This session key follows the field name, OptEnableBalanceEdit, not the EnableBalEdit
            // database column. The session naming and the database naming are independent, and
            // only SetOptionsToSession has to agree with this key.
            o.EnableBalanceEdit = Convert.ToBoolean(HttpContext.Current.Session["OptEnableBalanceEdit"]);
            o.ReqCCInfo = Convert.ToBoolean(HttpContext.Current.Session["OptReqCCInfo"]);
            o.ReqCheckInfo = Convert.ToBoolean(HttpContext.Current.Session["OptReqCheckInfo"]);
            o.ReqOtherInfo = Convert.ToBoolean(HttpContext.Current.Session["OptReqOtherInfo"]);
            o.AllRegions = Convert.ToBoolean(HttpContext.Current.Session["OptAllRegions"]);
            o.EmailHTML = Convert.ToBoolean(HttpContext.Current.Session["OptEmailHTML"]);
            o.EmailPDF = Convert.ToBoolean(HttpContext.Current.Session["OptEmailPDF"]);
            o.AutoCloseRO = Convert.ToBoolean(HttpContext.Current.Session["OptAutoCloseRO"]);
            o.AutoCloseLib = Convert.ToBoolean(HttpContext.Current.Session["OptAutoCloseLib"]);
            o.AutoCloseCust = Convert.ToBoolean(HttpContext.Current.Session["OptAutoCloseCust"]);
            o.AutoCloseSupp = Convert.ToBoolean(HttpContext.Current.Session["OptAutoCloseSupp"]);
            o.AutoCloseSet = Convert.ToBoolean(HttpContext.Current.Session["OptAutoCloseSet"]);
            o.AutoCloseCo = Convert.ToBoolean(HttpContext.Current.Session["OptAutoCloseCo"]);
            o.PromptEmail = Convert.ToBoolean(HttpContext.Current.Session["OptPromptEmail"]);
            o.TabToZip = Convert.ToBoolean(HttpContext.Current.Session["OptTabToZip"]);
            o.EmailClient = Convert.ToBoolean(HttpContext.Current.Session["OptEmailClient"]);
            o.PrintROReceipt = Convert.ToBoolean(HttpContext.Current.Session["OptPrintROReceipt"]);
            o.UseBarcodes = Convert.ToBoolean(HttpContext.Current.Session["OptUseBarcodes"]);
            o.InvAudit = Convert.ToBoolean(HttpContext.Current.Session["OptInvAudit"]);
            o.FilterSelect = Convert.ToBoolean(HttpContext.Current.Session["OptFilterSelect"]);
            o.AAIAVeh = Convert.ToBoolean(HttpContext.Current.Session["OptAAIAVeh"]);
            o.ShowVehEntry = Convert.ToBoolean(HttpContext.Current.Session["OptShowVehEntry"]);
            o.PromptImaging = Convert.ToBoolean(HttpContext.Current.Session["OptPromptImaging"]);
            o.PromptCloseDay = Convert.ToBoolean(HttpContext.Current.Session["OptPromptCloseDay"]);
            o.DefaultAllLoc = Convert.ToBoolean(HttpContext.Current.Session["OptDefaultAllLoc"]);
            o.WebSvcReg = Convert.ToBoolean(HttpContext.Current.Session["OptWebSvcReg"]);
            o.WebSvcVeh = Convert.ToBoolean(HttpContext.Current.Session["OptWebSvcVeh"]);
            // The RO-table settings start here, and the SI ones start at RequireSupplier. The
            // session uses one flat set of keys, so the split into tables plays no part in this
            // method.
            o.CalcTaxOnEst = Convert.ToBoolean(HttpContext.Current.Session["OptCalcTaxOnEst"]);
            o.PrintTimeDateOnEst = Convert.ToBoolean(HttpContext.Current.Session["OptPrintTimeDateOnEst"]);
            o.PrintRecOnEst = Convert.ToBoolean(HttpContext.Current.Session["OptPrintRecOnEst"]);
            o.PromptShowEstPricing = Convert.ToBoolean(HttpContext.Current.Session["OptPromptShowEstPricing"]);
            o.PrintSubletSuppOnRO = Convert.ToBoolean(HttpContext.Current.Session["OptPrintSubletSuppOnRO"]);
            o.PrintOrigEstOnRO = Convert.ToBoolean(HttpContext.Current.Session["OptPrintOrigEstOnRO"]);
            o.PrintIncOfOrigEst = Convert.ToBoolean(HttpContext.Current.Session["OptPrintIncOfOrigEst"]);
            o.AlertIncOfOrigEst = Convert.ToBoolean(HttpContext.Current.Session["OptAlertIncOfOrigEst"]);
            o.PrintHrsBilledCust = Convert.ToBoolean(HttpContext.Current.Session["OptPrintHrsBilledCust"]);
            o.PrintHrsBilledFleet = Convert.ToBoolean(HttpContext.Current.Session["OptPrintHrsBilledFleet"]);
            o.PrintDateMileageInOut = Convert.ToBoolean(HttpContext.Current.Session["OptPrintDateMileageInOut"]);
            o.MenuPricing = Convert.ToBoolean(HttpContext.Current.Session["OptMenuPricing"]);
            o.DefaultRevisions = Convert.ToBoolean(HttpContext.Current.Session["OptDefaultRevisions"]);
            o.ShowDefTech = Convert.ToBoolean(HttpContext.Current.Session["OptShowDefTech"]);
            o.ShowServWri = Convert.ToBoolean(HttpContext.Current.Session["OptShowServWri"]);
            o.ShowConeNo = Convert.ToBoolean(HttpContext.Current.Session["OptShowConeNo"]);
            o.ShowROOnOpen = Convert.ToBoolean(HttpContext.Current.Session["OptShowROOnOpen"]);
            // The same key was read above for the general settings, so both reads give the same
            // value.
            o.InvAudit = Convert.ToBoolean(HttpContext.Current.Session["OptInvAudit"]);
            o.AutoPrintTech = Convert.ToBoolean(HttpContext.Current.Session["OptAutoPrintTech"]);
            o.AutoPrintInspect = Convert.ToBoolean(HttpContext.Current.Session["OptAutoPrintInspect"]);
            o.CalcOverhead = Convert.ToBoolean(HttpContext.Current.Session["OptCalcOverhead"]);
            o.PrintSig = Convert.ToBoolean(HttpContext.Current.Session["OptPrintSig"]);
            o.DefaultBalanceToCashier = Convert.ToBoolean(HttpContext.Current.Session["OptDefaultBalanceToCashier"]);
            o.PrintBalDue = Convert.ToBoolean(HttpContext.Current.Session["OptPrintBalDue"]);
            o.RequireServWri = Convert.ToBoolean(HttpContext.Current.Session["OptRequireServWri"]);
            o.ReqSubletComp = Convert.ToBoolean(HttpContext.Current.Session["OptReqSubletComp"]);
            o.ReqLaborComp = Convert.ToBoolean(HttpContext.Current.Session["OptReqLaborComp"]);
            // The session keys use the singular names ReqPartComp, ReqFluidComp and ReqTireComp,
            // matching the setter.
            o.ReqPartsComp = Convert.ToBoolean(HttpContext.Current.Session["OptReqPartComp"]);
            o.ReqFluidsComp = Convert.ToBoolean(HttpContext.Current.Session["OptReqFluidComp"]);
            o.ReqTiresComp = Convert.ToBoolean(HttpContext.Current.Session["OptReqTireComp"]);
            o.CollectAfterFinish = Convert.ToBoolean(HttpContext.Current.Session["OptCollectAfterFinish"]);
            o.ListPriceOnCT = Convert.ToBoolean(HttpContext.Current.Session["OptListPriceOnCT"]);
            o.ReqSubletSupp  = Convert.ToBoolean(HttpContext.Current.Session["OptReqSubletSupp"]);
            o.RequireTechLabor = Convert.ToBoolean(HttpContext.Current.Session["OptRequireTechLabor"]);
            o.RequireTechParts = Convert.ToBoolean(HttpContext.Current.Session["OptRequireTechParts"]);
            o.RequireTechFluids = Convert.ToBoolean(HttpContext.Current.Session["OptRequireTechFluids"]);
            o.RequireTechTires = Convert.ToBoolean(HttpContext.Current.Session["OptRequireTechTires"]);
            o.TireCheck = Convert.ToBoolean(HttpContext.Current.Session["OptTireCheck"]);
            o.AllowInvEdit = Convert.ToBoolean(HttpContext.Current.Session["OptAllowInvEdit"]);
            o.HideTech = Convert.ToBoolean(HttpContext.Current.Session["OptHideTech"]);
            o.ShowGPDollars = Convert.ToBoolean(HttpContext.Current.Session["OptShowGPDollars"]);
            o.CalcMPCost = Convert.ToBoolean(HttpContext.Current.Session["OptCalcMPCost"]);
            o.CalcHazWasteCost = Convert.ToBoolean(HttpContext.Current.Session["OptCalcHazWasteCost"]);
            o.SaveSupplier = Convert.ToBoolean(HttpContext.Current.Session["OptSaveSupplier"]);
            o.PrintBeforeCashier = Convert.ToBoolean(HttpContext.Current.Session["OptPrintBeforeCashier"]);
            o.OrderToSavedEst = Convert.ToBoolean(HttpContext.Current.Session["OptOrderToSavedEst"]);
            o.OrderToRevision = Convert.ToBoolean(HttpContext.Current.Session["OptOrderToRevision"]);
            o.InspectToInvoicePrinter = Convert.ToBoolean(HttpContext.Current.Session["OptInspectToInvoicePrinter"]);
            o.PrintROMixed = Convert.ToBoolean(HttpContext.Current.Session["OptPrintROMixed"]);
            o.HidePartNo = Convert.ToBoolean(HttpContext.Current.Session["OptHidePartNo"]);
            o.HideArtNo = Convert.ToBoolean(HttpContext.Current.Session["OptHideArtNo"]);
            o.TrackLaborRemaining = Convert.ToBoolean(HttpContext.Current.Session["OptTrackLaborRemaining"]);
            o.PrintEmailOnRO = Convert.ToBoolean(HttpContext.Current.Session["OptPrintEmailOnRO"]);
            o.PrintInvoiceNo = Convert.ToBoolean(HttpContext.Current.Session["OptPrintInvoiceNo"]);
            o.PrintDiscWar = Convert.ToBoolean(HttpContext.Current.Session["OptPrintDiscWar"]);
            o.HideCustOnTechWrk = Convert.ToBoolean(HttpContext.Current.Session["OptHideCustOnTechWrk"]);
            o.ShowVehHxStart = Convert.ToBoolean(HttpContext.Current.Session["OptShowVehHxStart"]);
            o.ShowVehHxFinish = Convert.ToBoolean(HttpContext.Current.Session["OptShowVehHxFinish"]);
            o.HideRev = Convert.ToBoolean(HttpContext.Current.Session["OptHideRev"]);
            o.HideRec = Convert.ToBoolean(HttpContext.Current.Session["OptHideRec"]);
            o.RequireSupplier = Convert.ToBoolean(HttpContext.Current.Session["OptRequireSupplier"]);
            o.RequireInvoice = Convert.ToBoolean(HttpContext.Current.Session["OptRequireInvoice"]);
            o.IndividualPO = Convert.ToBoolean(HttpContext.Current.Session["OptIndividualPO"]);
            o.RecInvoice = Convert.ToBoolean(HttpContext.Current.Session["OptRecInvoice"]);
            o.PrintCoreReturn = Convert.ToBoolean(HttpContext.Current.Session["OptPrintCoreReturn"]);
            o.PrintReturn = Convert.ToBoolean(HttpContext.Current.Session["OptPrintReturn"]);
            o.ReqEmpInvoice = Convert.ToBoolean(HttpContext.Current.Session["OptReqEmpInvoice"]);
            o.ReqEmpCredit = Convert.ToBoolean(HttpContext.Current.Session["OptReqEmpCredit"]);
            o.ReqEmpSuppPay = Convert.ToBoolean(HttpContext.Current.Session["OptReqEmpSuppPay"]);
            o.PartOrderNormSort = Convert.ToBoolean(HttpContext.Current.Session["OptPartOrderNormSort"]);
            o.FluidOrderNormSort = Convert.ToBoolean(HttpContext.Current.Session["OptFluidOrderNormSort"]);
            o.TireOrderNormSort = Convert.ToBoolean(HttpContext.Current.Session["OptTireOrderNormSort"]);
            o.ShowNotEnoughParts = Convert.ToBoolean(HttpContext.Current.Session["OptShowNotEnoughParts"]);
            o.ShowNotEnoughFluids = Convert.ToBoolean(HttpContext.Current.Session["OptShowNotEnoughFluids"]);
            o.ShowNotEnoughTires = Convert.ToBoolean(HttpContext.Current.Session["OptShowNotEnoughTires"]);
            o.NoNewOnZero = Convert.ToBoolean(HttpContext.Current.Session["OptNoNewOnZero"]);
            o.UseWeightedInvCost = Convert.ToBoolean(HttpContext.Current.Session["OptUseWeightedInvCost"]);
            o.IncludePartCore = Convert.ToBoolean(HttpContext.Current.Session["OptIncludePartCore"]);
            o.PromptPartCore = Convert.ToBoolean(HttpContext.Current.Session["OptPromptPartCore"]);
            o.MarkAsOrdered = Convert.ToBoolean(HttpContext.Current.Session["OptMarkAsOrdered"]);
            o.CalcEstOther = Convert.ToBoolean(HttpContext.Current.Session["OptCalcEstOther"]);
            o.OnTheFlyPricing = Convert.ToBoolean(HttpContext.Current.Session["OptOnTheFlyPricing"]);
            o.HideMiscPart = Convert.ToBoolean(HttpContext.Current.Session["OptHideMiscPart"]);
            o.DefaultUpdateInvPart = Convert.ToBoolean(HttpContext.Current.Session["OptDefaultUpdateInvPart"]);
            o.DefaultAddInvPart = Convert.ToBoolean(HttpContext.Current.Session["OptDefaultAddInvPart"]);
            o.DefaultUpdateInvFluid = Convert.ToBoolean(HttpContext.Current.Session["OptDefaultUpdateInvFluid"]);
            o.DefaultAddInvFluid = Convert.ToBoolean(HttpContext.Current.Session["OptDefaultAddInvFluid"]);
            o.DefaultUpdateInvTire = Convert.ToBoolean(HttpContext.Current.Session["OptDefaultUpdateInvTire"]);
            o.DefaultAddInvTire = Convert.ToBoolean(HttpContext.Current.Session["OptDefaultAddInvTire"]);
            o.DefaultAddLibSublet = Convert.ToBoolean(HttpContext.Current.Session["OptDefaultAddLibSublet"]);
            o.DefaultUpdateLibLabor = Convert.ToBoolean(HttpContext.Current.Session["OptDefaultUpdateLibLabor"]);
            o.DefaultAddLibLabor = Convert.ToBoolean(HttpContext.Current.Session["OptDefaultAddLibLabor"]);
            o.MakeReturnsPending = Convert.ToBoolean(HttpContext.Current.Session["OptMakeReturnsPending"]);
            o.OverrideKeepMarkup = Convert.ToBoolean(HttpContext.Current.Session["OptOverrideKeepMarkup"]);
            o.EOrderMU = Convert.ToBoolean(HttpContext.Current.Session["OptEOrderMU"]);
            o.SkipPKPrompt = Convert.ToBoolean(HttpContext.Current.Session["OptSkipPKPrompt"]);
            o.SkipRetInv = Convert.ToBoolean(HttpContext.Current.Session["OptSkipRetInv"]);
            o.SkipOrderDialog = Convert.ToBoolean(HttpContext.Current.Session["OptSkipOrderDialog"]);
            o.SkipOrderDialogEOrder = Convert.ToBoolean(HttpContext.Current.Session["OptSkipOrderDialogEOrder"]);
            o.EOrderCompare = Convert.ToBoolean(HttpContext.Current.Session["OptEOrderCompare"]);
            o.AllowEOrderDelete = Convert.ToBoolean(HttpContext.Current.Session["OptAllowEOrderDelete"]);
            o.AllowEOrderEdit = Convert.ToBoolean(HttpContext.Current.Session["OptAllowEOrderEdit"]);
            o.KeepMUOnEdit = Convert.ToBoolean(HttpContext.Current.Session["OptKeepMUOnEdit"]);
            o.KeepMUOnEditInv = Convert.ToBoolean(HttpContext.Current.Session["OptKeepMUOnEditInv"]);
            o.KeepInvRetail = Convert.ToBoolean(HttpContext.Current.Session["OptKeepInvRetail"]);
            // Convert.ToString turns a missing value into an empty string, not null, unlike the
            // default struct from GetOptions.
            o.Updated = Convert.ToString(HttpContext.Current.Session["OptUpdated"]);

            // IM and Web have no session keys in this pair of methods, so both are false in the
            // returned struct whatever the stored struct held.
            return o;
        }

        //session
        public void SetOptionsToSession(Options opt)
        {
            // Each assignment replaces the value stored under its key, boxing the field as an int
            // or a bool that the getter's Convert calls turn back. Keys this method does not write
            // are left as they are, and nothing is removed from the session.
            HttpContext.Current.Session["OptCID"] = opt.CID;
            HttpContext.Current.Session["OptCompanyID"] = opt.CompanyID;
            HttpContext.Current.Session["OptShowReminderListOnOpen"] = opt.ShowReminderListOnOpen;
            // Bare key without the Opt prefix, kept identical to the reader.
            HttpContext.Current.Session["ShowNavOnOpen"] = opt.ShowNavOnOpen;
            HttpContext.Current.Session["OptPromptToBackup"] = opt.PromptToBackup;
            HttpContext.Current.Session["OptPromptDailyReports"] = opt.PromptDailyReports;
            HttpContext.Current.Session["OptSpellCheck"] = opt.SpellCheck;
            HttpContext.Current.Session["OptCheckCreditLimitCust"] = opt.CheckCreditLimitCust;
            HttpContext.Current.Session["OptCheckCreditLimitFleet"] = opt.CheckCreditLimitFleet;
            HttpContext.Current.Session["OptFirstLast"] = opt.FirstLast;
            HttpContext.Current.Session["OptShowEmpDollar"] = opt.ShowEmpDollar;
            HttpContext.Current.Session["OptPrintCashierReceipt"] = opt.PrintCashierReceipt;
            HttpContext.Current.Session["OptPromptMarket"] = opt.PromptMarket;
            HttpContext.Current.Session["OptPlus2Numbers"] = opt.Plus2Numbers;
            HttpContext.Current.Session["OptPlus2Currency"] = opt.Plus2Currency;
            HttpContext.Current.Session["OptClosedSat"] = opt.ClosedSat;
            HttpContext.Current.Session["OptClosedSun"] = opt.ClosedSun;
            HttpContext.Current.Session["OptShowToolTips"] = opt.ShowToolTips;
            HttpContext.Current.Session["OptShowGridToolTips"] = opt.ShowGridToolTips;
            HttpContext.Current.Session["OptShowHrsOnCal"] = opt.ShowHrsOnCal;
            HttpContext.Current.Session["OptReqEmpCashier"] = opt.ReqEmpCashier;
            HttpContext.Current.Session["OptReqEmpCashTrans"] = opt.ReqEmpCashTrans;
            HttpContext.Current.Session["OptEnableBalanceEdit"] = opt.EnableBalanceEdit;
            HttpContext.Current.Session["OptReqCCInfo"] = opt.ReqCCInfo;
            HttpContext.Current.Session["OptReqCheckInfo"] = opt.ReqCheckInfo;
            HttpContext.Current.Session["OptReqOtherInfo"] = opt.ReqOtherInfo;
            HttpContext.Current.Session["OptAllRegions"] = opt.AllRegions;
            HttpContext.Current.Session["OptEmailHTML"] = opt.EmailHTML;
            HttpContext.Current.Session["OptEmailPDF"] = opt.EmailPDF;
            HttpContext.Current.Session["OptAutoCloseRO"] = opt.AutoCloseRO;
            HttpContext.Current.Session["OptAutoCloseLib"] = opt.AutoCloseLib;
            HttpContext.Current.Session["OptAutoCloseCust"] = opt.AutoCloseCust;
            HttpContext.Current.Session["OptAutoCloseSupp"] = opt.AutoCloseSupp;
            HttpContext.Current.Session["OptAutoCloseSet"] = opt.AutoCloseSet;
            HttpContext.Current.Session["OptAutoCloseCo"] = opt.AutoCloseCo;
            HttpContext.Current.Session["OptPromptEmail"] = opt.PromptEmail;
            HttpContext.Current.Session["OptTabToZip"] = opt.TabToZip;
            HttpContext.Current.Session["OptEmailClient"] = opt.EmailClient;
            HttpContext.Current.Session["OptPrintROReceipt"] = opt.PrintROReceipt;
            HttpContext.Current.Session["OptUseBarcodes"] = opt.UseBarcodes;
            HttpContext.Current.Session["OptInvAudit"] = opt.InvAudit;
            HttpContext.Current.Session["OptFilterSelect"] = opt.FilterSelect;
            HttpContext.Current.Session["OptAAIAVeh"] = opt.AAIAVeh;
            HttpContext.Current.Session["OptShowVehEntry"] = opt.ShowVehEntry;
            HttpContext.Current.Session["OptPromptImaging"] = opt.PromptImaging;
            HttpContext.Current.Session["OptPromptCloseDay"] = opt.PromptCloseDay;
            HttpContext.Current.Session["OptDefaultAllLoc"] = opt.DefaultAllLoc;
            HttpContext.Current.Session["OptWebSvcReg"] = opt.WebSvcReg;
            HttpContext.Current.Session["OptWebSvcVeh"] = opt.WebSvcVeh;
            HttpContext.Current.Session["OptCalcTaxOnEst"] = opt.CalcTaxOnEst;
            HttpContext.Current.Session["OptPrintTimeDateOnEst"] = opt.PrintTimeDateOnEst;
            HttpContext.Current.Session["OptPrintRecOnEst"] = opt.PrintRecOnEst;
            HttpContext.Current.Session["OptPromptShowEstPricing"] = opt.PromptShowEstPricing;
            HttpContext.Current.Session["OptPrintSubletSuppOnRO"] = opt.PrintSubletSuppOnRO;
            HttpContext.Current.Session["OptPrintOrigEstOnRO"] = opt.PrintOrigEstOnRO;
            HttpContext.Current.Session["OptPrintIncOfOrigEst"] = opt.PrintIncOfOrigEst;
            HttpContext.Current.Session["OptAlertIncOfOrigEst"] = opt.AlertIncOfOrigEst;
            HttpContext.Current.Session["OptPrintHrsBilledCust"] = opt.PrintHrsBilledCust;
            HttpContext.Current.Session["OptPrintHrsBilledFleet"] = opt.PrintHrsBilledFleet;
            HttpContext.Current.Session["OptPrintDateMileageInOut"] = opt.PrintDateMileageInOut;
            HttpContext.Current.Session["OptMenuPricing"] = opt.MenuPricing;
            HttpContext.Current.Session["OptDefaultRevisions"] = opt.DefaultRevisions;
            HttpContext.Current.Session["OptShowDefTech"] = opt.ShowDefTech;
            HttpContext.Current.Session["OptShowServWri"] = opt.ShowServWri;
            HttpContext.Current.Session["OptShowConeNo"] = opt.ShowConeNo;
            HttpContext.Current.Session["OptShowROOnOpen"] = opt.ShowROOnOpen;
            // Second write of OptInvAudit with the same field, so the stored value is unchanged.
            HttpContext.Current.Session["OptInvAudit"] = opt.InvAudit;
            HttpContext.Current.Session["OptAutoPrintTech"] = opt.AutoPrintTech;
            HttpContext.Current.Session["OptAutoPrintInspect"] = opt.AutoPrintInspect;
            HttpContext.Current.Session["OptCalcOverhead"] = opt.CalcOverhead;
            HttpContext.Current.Session["OptPrintSig"] = opt.PrintSig;
            HttpContext.Current.Session["OptDefaultBalanceToCashier"] = opt.DefaultBalanceToCashier;
            HttpContext.Current.Session["OptPrintBalDue"] = opt.PrintBalDue;
            HttpContext.Current.Session["OptRequireServWri"] = opt.RequireServWri;
            HttpContext.Current.Session["OptReqSubletComp"] = opt.ReqSubletComp;
            HttpContext.Current.Session["OptReqLaborComp"] = opt.ReqLaborComp;
            HttpContext.Current.Session["OptReqPartComp"] = opt.ReqPartsComp;
            HttpContext.Current.Session["OptReqFluidComp"] = opt.ReqFluidsComp;
            HttpContext.Current.Session["OptReqTireComp"] = opt.ReqTiresComp;
            HttpContext.Current.Session["OptCollectAfterFinish"] = opt.CollectAfterFinish;
            HttpContext.Current.Session["OptListPriceOnCT"] = opt.ListPriceOnCT;
            HttpContext.Current.Session["OptReqSubletSupp"] = opt.ReqSubletSupp;
            HttpContext.Current.Session["OptRequireTechLabor"] = opt.RequireTechLabor;
            HttpContext.Current.Session["OptRequireTechParts"] = opt.RequireTechParts;
            HttpContext.Current.Session["OptRequireTechFluids"] = opt.RequireTechFluids;
            HttpContext.Current.Session["OptRequireTechTires"] = opt.RequireTechTires;
            HttpContext.Current.Session["OptTireCheck"] = opt.TireCheck;
            HttpContext.Current.Session["OptAllowInvEdit"] = opt.AllowInvEdit;
            HttpContext.Current.Session["OptHideTech"] = opt.HideTech;
            HttpContext.Current.Session["OptShowGPDollars"] = opt.ShowGPDollars;
            HttpContext.Current.Session["OptCalcMPCost"] = opt.CalcMPCost;
            HttpContext.Current.Session["OptCalcHazWasteCost"] = opt.CalcHazWasteCost;
            HttpContext.Current.Session["OptSaveSupplier"] = opt.SaveSupplier;
            HttpContext.Current.Session["OptPrintBeforeCashier"] = opt.PrintBeforeCashier;
            HttpContext.Current.Session["OptOrderToSavedEst"] = opt.OrderToSavedEst;
            HttpContext.Current.Session["OptOrderToRevision"] = opt.OrderToRevision;
            HttpContext.Current.Session["OptInspectToInvoicePrinter"] = opt.InspectToInvoicePrinter;
            HttpContext.Current.Session["OptPrintROMixed"] = opt.PrintROMixed;
            HttpContext.Current.Session["OptHidePartNo"] = opt.HidePartNo;
            HttpContext.Current.Session["OptHideArtNo"] = opt.HideArtNo;
            HttpContext.Current.Session["OptTrackLaborRemaining"] = opt.TrackLaborRemaining;
            HttpContext.Current.Session["OptPrintEmailOnRO"] = opt.PrintEmailOnRO;
            HttpContext.Current.Session["OptPrintInvoiceNo"] = opt.PrintInvoiceNo;
            HttpContext.Current.Session["OptPrintDiscWar"] = opt.PrintDiscWar;
            HttpContext.Current.Session["OptHideCustOnTechWrk"] = opt.HideCustOnTechWrk;
            HttpContext.Current.Session["OptShowVehHxStart"] = opt.ShowVehHxStart;
            HttpContext.Current.Session["OptShowVehHxFinish"] = opt.ShowVehHxFinish;
            HttpContext.Current.Session["OptHideRev"] = opt.HideRev;
            HttpContext.Current.Session["OptHideRec"] = opt.HideRec;
            HttpContext.Current.Session["OptRequireSupplier"] = opt.RequireSupplier;
            HttpContext.Current.Session["OptRequireInvoice"] = opt.RequireInvoice;
            HttpContext.Current.Session["OptIndividualPO"] = opt.IndividualPO;
            HttpContext.Current.Session["OptRecInvoice"] = opt.RecInvoice;
            HttpContext.Current.Session["OptPrintCoreReturn"] = opt.PrintCoreReturn;
            HttpContext.Current.Session["OptPrintReturn"] = opt.PrintReturn;
            HttpContext.Current.Session["OptReqEmpInvoice"] = opt.ReqEmpInvoice;
            HttpContext.Current.Session["OptReqEmpCredit"] = opt.ReqEmpCredit;
            HttpContext.Current.Session["OptReqEmpSuppPay"] = opt.ReqEmpSuppPay;
            HttpContext.Current.Session["OptPartOrderNormSort"] = opt.PartOrderNormSort;
            HttpContext.Current.Session["OptFluidOrderNormSort"] = opt.FluidOrderNormSort;
            HttpContext.Current.Session["OptTireOrderNormSort"] = opt.TireOrderNormSort;
            HttpContext.Current.Session["OptShowNotEnoughParts"] = opt.ShowNotEnoughParts;
            HttpContext.Current.Session["OptShowNotEnoughFluids"] = opt.ShowNotEnoughFluids;
            HttpContext.Current.Session["OptShowNotEnoughTires"] = opt.ShowNotEnoughTires;
            HttpContext.Current.Session["OptNoNewOnZero"] = opt.NoNewOnZero;
            HttpContext.Current.Session["OptUseWeightedInvCost"] = opt.UseWeightedInvCost;
            HttpContext.Current.Session["OptIncludePartCore"] = opt.IncludePartCore;
            HttpContext.Current.Session["OptPromptPartCore"] = opt.PromptPartCore;
            HttpContext.Current.Session["OptMarkAsOrdered"] = opt.MarkAsOrdered;
            HttpContext.Current.Session["OptCalcEstOther"] = opt.CalcEstOther;
            HttpContext.Current.Session["OptOnTheFlyPricing"] = opt.OnTheFlyPricing;
            HttpContext.Current.Session["OptHideMiscPart"] = opt.HideMiscPart;
            HttpContext.Current.Session["OptDefaultUpdateInvPart"] = opt.DefaultUpdateInvPart;
            HttpContext.Current.Session["OptDefaultAddInvPart"] = opt.DefaultAddInvPart;
            HttpContext.Current.Session["OptDefaultUpdateInvFluid"] = opt.DefaultUpdateInvFluid;
            HttpContext.Current.Session["OptDefaultAddInvFluid"] = opt.DefaultAddInvFluid;
            HttpContext.Current.Session["OptDefaultUpdateInvTire"] = opt.DefaultUpdateInvTire;
            HttpContext.Current.Session["OptDefaultAddInvTire"] = opt.DefaultAddInvTire;
            HttpContext.Current.Session["OptDefaultAddLibSublet"] = opt.DefaultAddLibSublet;
            HttpContext.Current.Session["OptDefaultUpdateLibLabor"] = opt.DefaultUpdateLibLabor;
            HttpContext.Current.Session["OptDefaultAddLibLabor"] = opt.DefaultAddLibLabor;
            HttpContext.Current.Session["OptMakeReturnsPending"] = opt.MakeReturnsPending;
            HttpContext.Current.Session["OptOverrideKeepMarkup"] = opt.OverrideKeepMarkup;
            HttpContext.Current.Session["OptEOrderMU"] = opt.EOrderMU;
            HttpContext.Current.Session["OptSkipPKPrompt"] = opt.SkipPKPrompt;
            HttpContext.Current.Session["OptSkipRetInv"] = opt.SkipRetInv;
            HttpContext.Current.Session["OptSkipOrderDialog"] = opt.SkipOrderDialog;
            HttpContext.Current.Session["OptSkipOrderDialogEOrder"] = opt.SkipOrderDialogEOrder;
            HttpContext.Current.Session["OptEOrderCompare"] = opt.EOrderCompare;
            HttpContext.Current.Session["OptAllowEOrderDelete"] = opt.AllowEOrderDelete;
            HttpContext.Current.Session["OptAllowEOrderEdit"] = opt.AllowEOrderEdit;
            HttpContext.Current.Session["OptKeepMUOnEdit"] = opt.KeepMUOnEdit;
            HttpContext.Current.Session["OptKeepMUOnEditInv"] = opt.KeepMUOnEditInv;
            HttpContext.Current.Session["OptKeepInvRetail"] = opt.KeepInvRetail;
            // Stores the text as received. A null Updated is stored as null and read back as an
            // empty string.
            HttpContext.Current.Session["OptUpdated"] = opt.Updated;

        }
	    
	    /// <summary>
	    /// Builds one company's Options from one row in each of the three tables. A table with no
	    /// matching row leaves its settings at the struct defaults: false, 0 and a null Updated. A
	    /// NULL or unconvertible column throws. The struct is then returned partly filled, with err
	    /// set through TrapError.
	    /// </summary>
	    public Options GetOptions(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
	    {
		    bool cl = false;
		    // Declared outside the try so that the catch can report the statement in progress.
		    // Each of the three queries reassigns it just before running, so an error in the RO
		    // query reports the RO SELECT.
		    string sql = null;
		    // The default struct is what the caller gets back when nothing matches or the first
		    // query fails.
		    Options opt = default(Options);
		    // CID and CompanyID are ints concatenated into the statement, so only digits and a
		    // minus sign can appear from them.
		    sql = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
		    try
		    {

			    // cl is handed to CloseCnn in the finally block, so the open and close calls share
			    // one flag.
			    pub.sdr_sql.OpenCnn(cnn, ref cl, Web);
			    var cmd = new OleDbCommand(sql, cnn);

			    /// Here we are computing data for the Datareader
			    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
			    var rdr = cmd.ExecuteReader();

			    while (rdr.Read())
			    {

				    // Only the first matching row is used. The break stops any further rows for
				    // the same CID and CompanyID from overwriting it.
				    GetOptionsDataSet(ref opt, rdr);
				    break;

			    }
			    // Closed before the next ExecuteReader, because the same connection carries the RO
			    // and SI queries.
			    rdr.Close();

			    // Reading RO after the main table means its CID, CompanyID, Updated and InvAudit
			    // values replace the ones just read.
			    sql = "SELECT * FROM " + DB_TABLE_RO + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			    cmd = new OleDbCommand(sql, cnn);

			    /// Here we are computing data for the Datareader
			    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
			    // If the RO query fails, the catch receives this SQL. The returned struct then
			    // keeps the main-table values already read, with every RO and SI setting false.
			    rdr = cmd.ExecuteReader();

			    // With no RO row the loop body does not run. CID and CompanyID then keep the main
			    // table's values, or 0 if the main row was missing too.
			    while (rdr.Read())
			    {

				    GetOptionsRODataSet(ref opt, rdr);
				    break;

			    }
			    rdr.Close();

			    // Read last, so Updated ends up as the SI row's timestamp whenever an SI row
			    // exists. Web comes from this row, not from the main table.
			    sql = "SELECT * FROM " + DB_TABLE_SI + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			    cmd = new OleDbCommand(sql, cnn);

			    /// Here we are computing data for the Datareader
			    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
			    // A failure here returns a struct that holds the main and RO values but has every
			    // SI setting false.
			    rdr = cmd.ExecuteReader();

			    while (rdr.Read())
			    {

				    GetOptionsSIDataSet(ref opt, rdr);
				    break;

			    }
			    rdr.Close();

			    // cmd and rdr here are the SI command and reader. The earlier readers were closed
			    // explicitly above.
			    pub.sdr_sql.CloseRead(cmd, rdr);


		    }
		    catch (Exception ex)
		    {
                // The failing statement's text is passed along, so the error record shows which of
                // the three queries failed.
                pub.sr.TrapError(  ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name,  sql, Web, ref err);
		    }
		    finally
		    {
			    // Runs on success and on failure. The same cl flag goes to OpenCnn and CloseCnn so
			    // they act as a pair.
			    pub.sdr_sql.CloseCnn(cnn, ref cl, Web);
		    }

		    // Returned on success and on failure alike, so callers must check err as well as the
		    // struct. Updated stays null only when no table had a row or the first query failed. A
		    // row whose Updated column is NULL gives an empty string instead.
		    return opt;

	    }

        /// <summary>
        /// Reads the option rows for one company, one CID or every CID into an array, one element
        /// per main-table row. The RO and SI values are laid over the same elements in row order.
        /// Errors go to TrapError and into err. The method then returns whatever was filled, or
        /// null.
        /// </summary>
        public Options[] GetOptionsArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
	    {
		    // Stays null when there are no rows or when the first query fails. Callers must check
		    // for null before indexing.
		    Options[] opt_arr = null;
		    bool cl = false;
		    string sql = null;
		    // ctr is the array index shared by the three read loops. It is reset to 0 before each
		    // loop, so every table starts filling at element 0.
		    int ctr = 0;
		    // A CID of 0 selects every row in the table, and CompanyID is then ignored. A
		    // CompanyID of 0 with a non-zero CID selects every company under that CID.
		    if (CID != 0)
		    {
			    if (CompanyID != 0)
			    {
				    // With both keys given, at most one company matches, so no ORDER BY is added.
				    // If several rows do match, their order is whatever the database returns for
				    // each table.
				    sql = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

			    }
			    else
			    {
				    // ORDER BY CID, CompanyID sorts every table the same way. That shared ordering
				    // is what lets the RO and SI passes line up with this pass by position.
				    sql = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " ORDER BY CID, CompanyID";
			    }

		    }
		    else
		    {
			    sql = "SELECT * FROM " + DB_TABLE + " ORDER BY CID, CompanyID";
		    }
		    try
		    {

			    // If OpenCnn throws, sql already holds the main-table SELECT. The catch then
			    // reports it and the method returns null.
			    pub.sdr_sql.OpenCnn(cnn, ref cl, Web);
			    var cmd = new OleDbCommand(sql, cnn);

			    /// Here we are computing data for the Datareader
			    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
			    var rdr = cmd.ExecuteReader();
			    // With no rows in the main table, the RO and SI tables are not read at all, and
			    // the method returns null rather than an empty array.
			    int myCount = pub.sdr_sql.GetDataReaderCount(rdr);
			    // Example: a CID of 5 with companies 1, 2 and 3 gives myCount 3. The array then
			    // has elements 0 to 2, one per main row in CompanyID order.
			    if (myCount != 0)
			    {

				    // Elements start as default structs: every bool false, ints 0 and Updated
				    // null. Any element that no later table row reaches keeps those values.
				    opt_arr = new Options[myCount];

				    ctr = 0;
				    // The query runs a second time so that reading starts again at the first row
				    // after counting. Rows added or removed between the two runs change what
				    // myCount sized the array for.
				    rdr = cmd.ExecuteReader();

				    /// ' Looping all over Rows and saving records into Array object.
				    while (rdr.Read())
				    {
					    // Rows from the three tables are matched by position only, so element ctr
					    // holds the ctr-th row of each table. The tables must return the same
					    // companies in the same count and order for one element to hold one
					    // company's settings.
					    GetOptionsDataSet(ref opt_arr[ctr], rdr);

					    // After this loop, ctr equals the number of rows the second run returned.
					    // More rows than myCount would throw IndexOutOfRangeException, and the
					    // catch would receive it.
					    ctr += 1;

				    }
				    // Closed before the RO query reuses the connection.
				    rdr.Close();

				    /// SECOND PART - RO
				    ctr = 0;
				    // This must match the filter built for the main table. Otherwise the row
				    // counts and positions differ from those the array was sized and filled by.
				    if (CID != 0)
				    {
					    if (CompanyID != 0)
					    {
						    sql = "SELECT * FROM " + DB_TABLE_RO + " WHERE CID = " + CID + " AND CompanyID = " +
						          CompanyID;

					    }
					    else
					    {
						    sql = "SELECT * FROM " + DB_TABLE_RO + " WHERE CID = " + CID + " ORDER BY CID, CompanyID";
					    }

				    }
				    else
				    {
					    sql = "SELECT * FROM " + DB_TABLE_RO + " ORDER BY CID, CompanyID";
				    }

				    cmd = new OleDbCommand(sql, cnn);

				    /// Here we are computing data for the Datareader
				    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				    // If the RO query fails, the array comes back holding only the main-table
				    // settings, and err records the RO SELECT.
				    rdr = cmd.ExecuteReader();

				    /// ' Looping all over Rows and saving records into Array object.
				    while (rdr.Read())
				    {
					    // Passing by ref writes into the array element itself. Options is a
					    // struct, so a copy would leave the array unchanged. This pass overwrites
					    // CID, CompanyID and Updated with this table's row values, and sets
					    // InvAudit from the RO row.
					    GetOptionsRODataSet(ref opt_arr[ctr], rdr);

					    // Example: the main table has rows for companies 1, 2 and 3, but the RO
					    // table has rows only for 1 and 3. Element 1 then gets company 3's RO
					    // settings and CompanyID 3. Element 2 keeps the RO defaults along with the
					    // main table's CompanyID 3.
					    ctr += 1;

				    }
				    rdr.Close();

				    /// '' THIRD PART - SI
				    ctr = 0;
				    // Same filter again, so the SI rows line up with the main and RO rows.
				    if (CID != 0)
				    {
					    if (CompanyID != 0)
					    {
						    sql = "SELECT * FROM " + DB_TABLE_SI + " WHERE CID = " + CID + " AND CompanyID = " +
						          CompanyID;

					    }
					    else
					    {
						    sql = "SELECT * FROM " + DB_TABLE_SI + " WHERE CID = " + CID + " ORDER BY CID, CompanyID";
					    }

				    }
				    else
				    {
					    sql = "SELECT * FROM " + DB_TABLE_SI + " ORDER BY CID, CompanyID";
				    }

				    cmd = new OleDbCommand(sql, cnn);

				    /// Here we are computing data for the Datareader
				    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				    // If this query fails, the elements keep their main and RO values, and every
				    // SI setting in them stays false.
				    rdr = cmd.ExecuteReader();

				    while (rdr.Read())
				    {
					    // If the SI table returns more rows than the main table, ctr goes past the
					    // end of the array. The IndexOutOfRangeException lands in the catch, and
					    // the partly filled array is still returned. If it returns fewer rows, the
					    // remaining elements keep false for every SI setting.
					    GetOptionsSIDataSet(ref opt_arr[ctr], rdr);

					    ctr += 1;

				    }
				    rdr.Close();

			    }

			    // This also runs when myCount is 0. In that case cmd and rdr are still the
			    // main-table command and the reader that was counted.
			    pub.sdr_sql.CloseRead(cmd, rdr);

		    }
		    catch (Exception ex)
		    {
                // sql names the query that was current when the failure happened. An overflow in
                // the SI loop therefore reports the SI SELECT, not the main one that sized the
                // array.
                pub.sr.TrapError( ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name,  sql, Web, ref err);
		    }
		    finally
		    {
			    pub.sdr_sql.CloseCnn(cnn, ref cl, Web);
		    }

		    // A non-null array can still come from a run that the catch cut short. Callers should
		    // check err as well as null.
		    return opt_arr;

	    }

        /// <summary>
        /// Writes opt into all three tables through OleDbCommandBuilder, which needs a primary key
        /// in each table to generate UPDATE statements. With All set, every row under CID gets the
        /// same values whatever its CompanyID. Otherwise only the CID and CompanyID row is written.
        /// Returns true only when all three updates succeed.
        /// </summary>
        public bool SaveOptions(int CID, int CompanyID, ref Options opt, bool All, OleDbConnection cnn, bool Web,
            ref string err)
	    {
		    bool cl = false;
		    string sql = null;
		    // All widens the save to every company row under CID. The same choice is repeated for
		    // the RO and SI tables so all three stay consistent.
		    if (All)
		    {
			    // All drops the CompanyID filter, so every company row under the CID is loaded and
			    // overwritten. Example: for CID 5 with companies 1 to 3, saving an opt read from
			    // company 2 leaves all three companies with company 2's settings.
			    sql = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID;
		    }
		    else
		    {
			    // Without All, only that company's row is loaded. If the row is missing, the Pop
			    // method inserts it under opt.CID and opt.CompanyID.
			    sql = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
		    }
		    try
		    {

			    pub.sdr_sql.OpenCnn(cnn, ref cl, Web);

			    // One DataSet per table. Fill creates the DataTable inside it under the name it is
			    // given.
			    var myData = new DataSet();
			    // The adapter's SELECT decides which rows are loaded. It also gives the builder
			    // the table and columns it generates its statements from.
			    var myAdapter = new OleDbDataAdapter(sql, cnn);
			    // Constructing the builder is what attaches the generated INSERT and UPDATE
			    // commands to the adapter. Apart from that, the variable is read again only by
			    // CloseSave.
			    var MyCommandBuilder = new OleDbCommandBuilder(myAdapter);
			    // Rows are loaded under the table's own name because the Pop methods look the
			    // table up by DB_TABLE.
			    myAdapter.Fill(myData, DB_TABLE);

			    // Pop receives a copy of opt. SaveOptions itself never assigns opt, so after a
			    // save the caller's opt.Updated and opt.Web still hold what they held before.
			    PopOptionsDataSet(ref myData, opt, Web);

			    // Each table is committed on its own with no enclosing transaction. If the RO or
			    // SI update fails, the tables already updated keep the new values and the method
			    // returns false.
			    myAdapter.Update(myData, DB_TABLE);

			    /// RO OPT - All has the ao effect
			    if (All)
			    {
				    sql = "SELECT * FROM " + DB_TABLE_RO + " WHERE CID = " + CID;
			    }
			    else
			    {
				    sql = "SELECT * FROM " + DB_TABLE_RO + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			    }

			    // A fresh DataSet and adapter per table keep the builder's generated commands tied
			    // to that table's SELECT.
			    myData = new DataSet();
			    // A new adapter is needed because its SELECT text decides which table the new
			    // builder generates commands for.
			    myAdapter = new OleDbDataAdapter(sql, cnn);
			    MyCommandBuilder = new OleDbCommandBuilder(myAdapter);
			    myAdapter.Fill(myData, DB_TABLE_RO);

			    PopOptionsRODataSet(ref myData, opt, Web);

			    myAdapter.Update(myData, DB_TABLE_RO);

			    /// SI OPT - All has the ao effect
			    if (All)
			    {
				    sql = "SELECT * FROM " + DB_TABLE_SI + " WHERE CID = " + CID;
			    }
			    else
			    {
				    sql = "SELECT * FROM " + DB_TABLE_SI + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			    }

			    myData = new DataSet();
			    myAdapter = new OleDbDataAdapter(sql, cnn);
			    MyCommandBuilder = new OleDbCommandBuilder(myAdapter);
			    // Fill uses the SI name so that PopOptionsSIDataSet can find the table. Any row it
			    // loads for other companies under an All save is overwritten too.
			    myAdapter.Fill(myData, DB_TABLE_SI);

			    PopOptionsSIDataSet(ref myData, opt, Web);

			    myAdapter.Update(myData, DB_TABLE_SI);

			    // Receives only the last adapter, builder and DataSet. The earlier ones are
			    // replaced by reassignment.
			    pub.sdr_sql.CloseSave(myAdapter, MyCommandBuilder, myData);
			    // Returning from inside the try still runs the finally block. CloseCnn therefore
			    // handles the connection before the caller receives true.
			    return true;

		    }
		    catch (Exception ex)
		    {

                // sql holds whichever SELECT was built last, so it points to the table that was
                // being saved.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
		    }
		    finally
		    {
			    pub.sdr_sql.CloseCnn(cnn, ref cl, Web);

		    }

		    // Reached only through the catch. Any exception in any of the three saves ends here.
		    return false;

	    }
    }
}
