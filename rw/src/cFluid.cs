/*
 * Reads, saves, reports on and prices fluid inventory items, each stored as one tblFluid master
 * row plus one tblFluidStat row per company location with stock, prices, sales and supplier
 * history. Loaders run a SELECT, copy rows into the Fluid and cPart.PFTStat structs through the
 * GetFluid*DataSet mappers, then fetch stat rows with GetFluidStat. Savers fill a DataSet through
 * an OleDbDataAdapter, let PopFluidDataSet or PopFluidStatDataSet add or change its single row,
 * and write it back through an OleDbCommandBuilder. Database methods open and close the connection
 * through pub.sdr_sql and pass caught exceptions to TrapError with the ref err string. Most code
 * touches only stat[0], so it must exist.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;
using jalrivo.dll;

namespace rw.dll
{
    public class cFluid
    {
        #region TypeStructs

        /// <summary>
        /// Master record of one fluid, mirroring the tblFluid columns read by GetFluidDataSet and
        /// written by PopFluidDataSet; App maps to the Application column. CID and FluidID together
        /// identify the row in every tblFluid query below.
        /// </summary>
        public struct Fluid
        {
            public int CID;
            public int FluidID;
            /// <summary>
            /// Per-location rows from tblFluidStat. Nearly every method reads or writes only
            /// stat[0], so the array must hold at least one element; GetFluid guarantees this,
            /// while the barcode and title lookups leave it null when no fluid or no stat row
            /// matches.
            /// </summary>
            public cPart.PFTStat[] stat;
            public string PartNo;
            public string Title;
            public string App;
            public string Man;
            public int Unit;
            public string SuppOrderCode;
            public bool Dealer;
            public int Variable;
            public bool PKHolder;
            public int ItemCatID;
            public bool Locked;
            public string Barcode;
            public bool Web;
            /// <summary>
            /// Kept as text; the reader turns a NULL column into an empty string, and saving passes
            /// it back through pub.sr.EmptyToDBNull.
            /// </summary>
            public string Updated;
        }

        /// <summary>
        /// Result of GetFluidReport: the report rows, the two money totals summed over them, and
        /// the filter settings the report was built with.
        /// </summary>
        public struct FluidReport
        {
            /// <summary>
            /// This is the same array passed to GetFluidReport, not a copy, so the InvCost,
            /// QtyNeeded and NeedDollar values written into it are also seen through the caller's
            /// array.
            /// </summary>
            public Fluid[] arrFluid;
            /// <summary>
            /// Sum of every row's NeedDollar; overstocked rows have a negative need and lower this
            /// total.
            /// </summary>
            public decimal StockTotal;
            public decimal InvTotal;
            public int Type;
            public int Stocked;
            public bool Sales;
        }

        #endregion

        #region Database

        // Table
        const string DB_TABLE = "tblFluid";
        public const int FluidType = 4;   // tblROLine.ItemTypeID of a fluid/equipment line
        /// <summary>
        /// Per-location companion table, keyed by CID, CompanyID and FluidID in every stat query
        /// below.
        /// </summary>
        const string DB_TABLE_STAT = "tblFluidStat";

        // Read Data

        public void GetFluidDataSet(ref Fluid fluid, OleDbDataReader dr)
        {
            // Numeric and boolean columns go through Convert, which throws InvalidCastException on
            // DBNull, so those columns must be non-null; text columns use ToString, which turns
            // DBNull into an empty string.
            fluid.CID = Convert.ToInt32(dr["CID"]);
            fluid.FluidID = Convert.ToInt32(dr["FluidID"]);
            fluid.PartNo = dr["PartNo"].ToString();
            fluid.Title = dr["Title"].ToString();
            fluid.App = dr["Application"].ToString();
            fluid.Man = dr["Man"].ToString();
            fluid.Unit = Convert.ToInt32(dr["Unit"]);
            fluid.SuppOrderCode = dr["SuppOrderCode"].ToString();
            fluid.Dealer = Convert.ToBoolean(dr["Dealer"]);
            fluid.Variable = Convert.ToInt32(dr["Variable"]);
            fluid.PKHolder = Convert.ToBoolean(dr["PKHolder"]);
            fluid.ItemCatID = Convert.ToInt32(dr["ItemCatID"]);
            fluid.Locked = Convert.ToBoolean(dr["Locked"]);
            fluid.Barcode = dr["Barcode"].ToString();
            fluid.Web = Convert.ToBoolean(dr["Web"]);
            fluid.Updated = dr["Updated"].ToString();
        }

        public void GetFluidDataSetReport(ref Fluid fluid, OleDbDataReader dr)
        {
            // Maps a row of the joined tblFluid/tblFluidStat query in GetFluidArrayReport, so it
            // reads only the columns that SELECT lists; CID, SuppOrderCode, Variable and supplier
            // history stay untouched. All stat values go into stat[0], which the caller must
            // allocate first, as GetFluidArrayReport does.
            fluid.stat[0].CompanyID = Convert.ToInt32(dr["CompanyID"]);
            fluid.FluidID = Convert.ToInt32(dr["FluidID"]);
            fluid.PartNo = dr["PartNo"].ToString();
            fluid.Title = dr["Title"].ToString();
            fluid.App = dr["Application"].ToString();
            fluid.Man = dr["Man"].ToString();
            fluid.Unit = Convert.ToInt32(dr["Unit"]);
            fluid.Dealer = Convert.ToBoolean(dr["Dealer"]);
            fluid.Barcode = dr["Barcode"].ToString();
            fluid.stat[0].Cost = Convert.ToDecimal(dr["Cost"]);
            fluid.stat[0].Level1 = Convert.ToDecimal(dr["Level1"]);
            fluid.stat[0].Level2 = Convert.ToDecimal(dr["Level2"]);
            fluid.stat[0].Level3 = Convert.ToDecimal(dr["Level3"]);
            fluid.stat[0].Retail = Convert.ToDecimal(dr["Retail"]);
            fluid.stat[0].List = Convert.ToDecimal(dr["List"]);
            // QOH is converted to decimal and then to float, so a fractional stored quantity such
            // as 2.5 stays 2.5.
            fluid.stat[0].QOH = Convert.ToSingle(Convert.ToDecimal(dr["QOH"]));
            fluid.stat[0].ReorderPt = Convert.ToInt32(dr["ReorderPt"]);
            fluid.stat[0].StockingLevel = Convert.ToInt32(dr["StockingLevel"]);
            fluid.stat[0].QtyOnOrder = Convert.ToInt32(dr["QtyOnOrder"]);
            fluid.stat[0].Location = dr["Location"].ToString();
            fluid.stat[0].LastSold = dr["LastSold"].ToString();
            fluid.stat[0].InvCost = Convert.ToDecimal(dr["InvCost"]);
            fluid.stat[0].Stocked = Convert.ToBoolean(dr["Stocked"]);
            fluid.stat[0].NoMiscPart = Convert.ToBoolean(dr["NoMiscPart"]);
            fluid.stat[0].NoHazWaste = Convert.ToBoolean(dr["NoHazWaste"]);
            fluid.stat[0].salesHx.ThisMonth = Convert.ToInt32(dr["ThisMonth"]);
            fluid.stat[0].salesHx.Jan = Convert.ToInt32(dr["January"]);
            fluid.stat[0].salesHx.Feb = Convert.ToInt32(dr["February"]);
            fluid.stat[0].salesHx.Mar = Convert.ToInt32(dr["March"]);
            fluid.stat[0].salesHx.Apr = Convert.ToInt32(dr["April"]);
            fluid.stat[0].salesHx.May = Convert.ToInt32(dr["May"]);
            fluid.stat[0].salesHx.Jun = Convert.ToInt32(dr["June"]);
            fluid.stat[0].salesHx.Jul = Convert.ToInt32(dr["July"]);
            fluid.stat[0].salesHx.Aug = Convert.ToInt32(dr["August"]);
            fluid.stat[0].salesHx.Sep = Convert.ToInt32(dr["September"]);
            fluid.stat[0].salesHx.Oct = Convert.ToInt32(dr["October"]);
            fluid.stat[0].salesHx.Nov = Convert.ToInt32(dr["November"]);
            fluid.stat[0].salesHx.Dec = Convert.ToInt32(dr["December"]);
        }

        /// <summary>
        /// Maps a full tblFluidStat row, including the five supplier history groups; each group's
        /// columns end in the same digit, 1 to 5, as the suppHx field they fill. Only SupplierID is
        /// read for each supplier, and the Level1MU to ListMU figures are not set here;
        /// GetFluidStat computes those afterwards.
        /// </summary>
        public void GetFluidStatDataSet(ref cPart.PFTStat stat, OleDbDataReader dr)
        {
            stat.CID = Convert.ToInt32(dr["CID"]);
            stat.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            stat.FluidID = Convert.ToInt32(dr["FluidID"]);
            stat.Cost = Convert.ToDecimal(dr["Cost"]);
            stat.Level1 = Convert.ToDecimal(dr["Level1"]);
            stat.Level2 = Convert.ToDecimal(dr["Level2"]);
            stat.Level3 = Convert.ToDecimal(dr["Level3"]);
            stat.Retail = Convert.ToDecimal(dr["Retail"]);
            stat.List = Convert.ToDecimal(dr["List"]);
            stat.QOH = Convert.ToSingle(Convert.ToDecimal(dr["QOH"]));
            stat.ReorderPt = Convert.ToInt32(dr["ReorderPt"]);
            stat.StockingLevel = Convert.ToInt32(dr["StockingLevel"]);
            stat.QtyOnOrder = Convert.ToInt32(dr["QtyOnOrder"]);
            stat.Location = dr["Location"].ToString();
            stat.LastSold = dr["LastSold"].ToString();
            stat.InvCost = Convert.ToDecimal(dr["InvCost"]);
            stat.Stocked = Convert.ToBoolean(dr["Stocked"]);
            stat.NoMiscPart = Convert.ToBoolean(dr["NoMiscPart"]);
            stat.NoHazWaste = Convert.ToBoolean(dr["NoHazWaste"]);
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
            stat.Web = Convert.ToBoolean(dr["Web"]);
            stat.Updated = dr["Updated"].ToString();
        }

        // Populate Dataset

        void PopFluidDataSet(ref DataSet ds, Fluid fluid, bool Web)
        {
            // An empty table means SaveFluid's SELECT found no row for this CID and FluidID, so a
            // row is added and the adapter's Update inserts it; otherwise row 0 is the existing
            // record, changed in place and written as an UPDATE.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow r = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(r);

                // Key columns are written only on a new row, so saving never changes an existing
                // record's CID or FluidID.
                ds.Tables[DB_TABLE].Rows[0]["CID"] = fluid.CID;
                ds.Tables[DB_TABLE].Rows[0]["FluidID"] = fluid.FluidID;
            }

            // Optional text columns pass through pub.sr.EmptyToDBNull, while Title is trimmed
            // directly, so Title must not be null; a Title of " Oil " is stored as "Oil".
            ds.Tables[DB_TABLE].Rows[0]["PartNo"] = pub.sr.EmptyToDBNull(fluid.PartNo);
            ds.Tables[DB_TABLE].Rows[0]["Title"] = fluid.Title.Trim();
            ds.Tables[DB_TABLE].Rows[0]["Application"] = pub.sr.EmptyToDBNull(fluid.App);
            ds.Tables[DB_TABLE].Rows[0]["Man"] = pub.sr.EmptyToDBNull(fluid.Man);
            ds.Tables[DB_TABLE].Rows[0]["Unit"] = fluid.Unit;
            ds.Tables[DB_TABLE].Rows[0]["SuppOrderCode"] = pub.sr.EmptyToDBNull(fluid.SuppOrderCode);
            ds.Tables[DB_TABLE].Rows[0]["Dealer"] = fluid.Dealer;
            ds.Tables[DB_TABLE].Rows[0]["Variable"] = fluid.Variable;
            ds.Tables[DB_TABLE].Rows[0]["PKHolder"] = fluid.PKHolder;
            ds.Tables[DB_TABLE].Rows[0]["ItemCatID"] = fluid.ItemCatID;
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = fluid.Locked;
            ds.Tables[DB_TABLE].Rows[0]["Barcode"] = pub.sr.EmptyToDBNull(fluid.Barcode);
            // The column takes the method's Web argument, so the struct's own Web value is ignored
            // on save.
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(fluid.Updated);
        }

        void PopFluidStatDataSet(ref DataSet ds, cPart.PFTStat stat, bool SaveAll, bool Web)
        {
            // Same add-or-change rule as PopFluidDataSet, for one tblFluidStat row; a new row
            // takes its CID, CompanyID and FluidID from stat.
            if (ds.Tables[DB_TABLE_STAT].Rows.Count == 0)
            {
                DataRow r = ds.Tables[DB_TABLE_STAT].NewRow();
                ds.Tables[DB_TABLE_STAT].Rows.Add(r);

                ds.Tables[DB_TABLE_STAT].Rows[0]["CID"] = stat.CID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["CompanyID"] = stat.CompanyID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["FluidID"] = stat.FluidID;
            }

            // Save data according to CompanyID, if CompanyID is present in the dataset

            if (SaveAll || Convert.ToInt32(ds.Tables[DB_TABLE_STAT].Rows[0]["CompanyID"]) == stat.CompanyID)
            {
                // This block runs when SaveAll is true or the row's stored CompanyID equals
                // stat.CompanyID; otherwise the row keeps its quantities, sales history and
                // supplier history. A new row always qualifies, because its CompanyID was just
                // copied from stat. Example: a row with CompanyID 2, stat.CompanyID 5 and SaveAll
                // false keeps its QOH and history but still takes the prices below.
                ds.Tables[DB_TABLE_STAT].Rows[0]["QOH"] = stat.QOH;
                ds.Tables[DB_TABLE_STAT].Rows[0]["ReorderPt"] = stat.ReorderPt;
                ds.Tables[DB_TABLE_STAT].Rows[0]["StockingLevel"] = stat.StockingLevel;
                ds.Tables[DB_TABLE_STAT].Rows[0]["QtyOnOrder"] = stat.QtyOnOrder;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Location"] = pub.sr.EmptyToDBNull(stat.Location);
                ds.Tables[DB_TABLE_STAT].Rows[0]["LastSold"] = pub.sr.EmptyToDBNull(stat.LastSold);
                ds.Tables[DB_TABLE_STAT].Rows[0]["InvCost"] = stat.InvCost;
                ds.Tables[DB_TABLE_STAT].Rows[0]["ThisMonth"] = stat.salesHx.ThisMonth;
                ds.Tables[DB_TABLE_STAT].Rows[0]["January"] = stat.salesHx.Jan;
                ds.Tables[DB_TABLE_STAT].Rows[0]["February"] = stat.salesHx.Feb;
                ds.Tables[DB_TABLE_STAT].Rows[0]["March"] = stat.salesHx.Mar;
                ds.Tables[DB_TABLE_STAT].Rows[0]["April"] = stat.salesHx.Apr;
                ds.Tables[DB_TABLE_STAT].Rows[0]["May"] = stat.salesHx.May;
                ds.Tables[DB_TABLE_STAT].Rows[0]["June"] = stat.salesHx.Jun;
                ds.Tables[DB_TABLE_STAT].Rows[0]["July"] = stat.salesHx.Jul;
                ds.Tables[DB_TABLE_STAT].Rows[0]["August"] = stat.salesHx.Aug;
                ds.Tables[DB_TABLE_STAT].Rows[0]["September"] = stat.salesHx.Sep;
                ds.Tables[DB_TABLE_STAT].Rows[0]["October"] = stat.salesHx.Oct;
                ds.Tables[DB_TABLE_STAT].Rows[0]["November"] = stat.salesHx.Nov;
                ds.Tables[DB_TABLE_STAT].Rows[0]["December"] = stat.salesHx.Dec;
                // Only each supplier's SupplierID is stored; the rest of the suppHx supp records
                // is not written to the table.
                ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID1"] = stat.suppHx1.supp.SupplierID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate1"] = pub.sr.EmptyToDBNull(stat.suppHx1.Date);
                ds.Tables[DB_TABLE_STAT].Rows[0]["Cost1"] = stat.suppHx1.Cost;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Best1"] = stat.suppHx1.Best;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Qty1"] = stat.suppHx1.Qty;
                ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID2"] = stat.suppHx2.supp.SupplierID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate2"] = pub.sr.EmptyToDBNull(stat.suppHx2.Date);
                ds.Tables[DB_TABLE_STAT].Rows[0]["Cost2"] = stat.suppHx2.Cost;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Best2"] = stat.suppHx2.Best;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Qty2"] = stat.suppHx2.Qty;
                ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID3"] = stat.suppHx3.supp.SupplierID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate3"] = pub.sr.EmptyToDBNull(stat.suppHx3.Date);
                ds.Tables[DB_TABLE_STAT].Rows[0]["Cost3"] = stat.suppHx3.Cost;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Best3"] = stat.suppHx3.Best;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Qty3"] = stat.suppHx3.Qty;
                ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID4"] = stat.suppHx4.supp.SupplierID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate4"] = pub.sr.EmptyToDBNull(stat.suppHx4.Date);
                ds.Tables[DB_TABLE_STAT].Rows[0]["Cost4"] = stat.suppHx4.Cost;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Best4"] = stat.suppHx4.Best;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Qty4"] = stat.suppHx4.Qty;
                ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID5"] = stat.suppHx5.supp.SupplierID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate5"] = pub.sr.EmptyToDBNull(stat.suppHx5.Date);
                ds.Tables[DB_TABLE_STAT].Rows[0]["Cost5"] = stat.suppHx5.Cost;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Best5"] = stat.suppHx5.Best;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Qty5"] = stat.suppHx5.Qty;
            }

            // Always save these

            ds.Tables[DB_TABLE_STAT].Rows[0]["Cost"] = stat.Cost;
            // From Cost onward, prices, the Stocked, NoMiscPart and NoHazWaste flags, Web and
            // Updated are written on every call, whichever way the test above went.
            ds.Tables[DB_TABLE_STAT].Rows[0]["Level1"] = stat.Level1;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Level2"] = stat.Level2;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Level3"] = stat.Level3;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Retail"] = stat.Retail;
            ds.Tables[DB_TABLE_STAT].Rows[0]["List"] = stat.List;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Stocked"] = stat.Stocked;
            ds.Tables[DB_TABLE_STAT].Rows[0]["NoMiscPart"] = stat.NoMiscPart;
            ds.Tables[DB_TABLE_STAT].Rows[0]["NoHazWaste"] = stat.NoHazWaste;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(stat.Updated);
        }

        // Validity Checks

        public bool CheckDupFluid(int CID, int FluidID, string Title, string Man, OleDbConnection cnn, bool Web, ref string err)
        {
            string strQry = null;

            // Null and empty Man both take the IS NULL form, because an equality test against NULL
            // never matches in SQL.
            if ((Man == null) || (Man == ""))
            {
                // NOT FluidID excludes the record being edited, so it does not count as its own
                // duplicate; an unsaved fluid still carries FluidID 0 until SaveFluid assigns one.
                strQry = "SELECT * FROM tblFluid WHERE CID = " + CID + "AND Title = '" + SqlText(Title) + "' AND Man IS NULL" + " AND NOT FluidID = " + FluidID;
            }
            else
            {
                strQry = "SELECT * FROM tblFluid WHERE CID = " + CID + "AND Title = '" + SqlText(Title) + "' AND Man = '" + SqlText(Man) + "' AND NOT FluidID = " + FluidID;
            }

            // The answer is what pub.sdr_sql.CheckSQLTrue reports for this query, scoped to CID;
            // title and manufacturer text have their quotes doubled by SqlText before being
            // embedded.
            return pub.sdr_sql.CheckSQLTrue(CID, strQry, cnn, Web, ref err);
        }

        // Delete

        public bool DeleteFluid(int CID, int FluidID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Stat rows for every location are removed before the master row, so no tblFluidStat
            // row is left referring to a FluidID that is gone from tblFluid.
            string strQry = "DELETE FROM tblFluidStat WHERE  CID = " + CID + "AND FluidID = " + FluidID;
            pub.sdr_sql.ExecuteQuery(CID, strQry, cnn, false, Web, ref err);

            strQry = "DELETE FROM tblFluid WHERE  CID = " + CID + "AND FluidID = " + FluidID;
            pub.sdr_sql.ExecuteQuery(CID, strQry, cnn, false, Web, ref err);

            // True is returned whatever the two deletes did; failures reach the caller only
            // through err.
            return true;
        }

        // Charge

        public cROLine.ROLine[] GetChargeFluidArray(int CID, int CompanyID, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
        {
            cROLine.ROLine[] arrROLines = null;
            bool Open = false;

            // Every fluid for this CID is listed in title order; the location filter comes later,
            // per fluid, through GetFluidStat.
            string strQry = "SELECT * FROM tblFluid " +
                "WHERE CID = " + CID + " ORDER BY Title";

            try
            {
                // Open Connection
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                // Command
                OleDbCommand cmd = new OleDbCommand(strQry, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                // Data Reader
                OleDbDataReader dr = cmd.ExecuteReader();

                // Find Count
                int Count = pub.sdr_sql.GetDataReaderCount(dr);

                // The reader is first handed to GetDataReaderCount, and the command is executed
                // again below to read the rows, so a non-empty query runs twice.
                if (Count != 0)
                {
                    // Populate Rows of Array with CompanyID
                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        Fluid fluid = new Fluid();
                        // This placeholder is replaced by GetFluidStat's result, which is null
                        // when the location has no stat row for the fluid.
                        fluid.stat = new cPart.PFTStat[1];

                        GetFluidDataSet(ref fluid, dr);
                        // Called while dr is still open on the same connection; GetFluidStat opens
                        // and closes the connection through pub.sdr_sql with its own Open flag.
                        fluid.stat = GetFluidStat(CID, CompanyID, fluid.FluidID, UseMargins, cnn, Web, ref err);

                        // Fluids with no tblFluidStat row for CompanyID are skipped, so the result
                        // holds only items carried at that location, still in title order.
                        if (fluid.stat != null)
                        {
                            if (arrROLines == null)
                            {
                                arrROLines = new cROLine.ROLine[1];
                            }
                            else
                            {
                                // The array grows by one element per accepted fluid, and the new
                                // last slot is filled in place through ref.
                                Array.Resize(ref arrROLines, arrROLines.Length + 1);
                            }
                            // The RO line is built from the fluid with a fresh, empty
                            // cCust.Customer and false as the last argument.
                            pub.cROLine.AddFluidToROLine(ref arrROLines[arrROLines.Length - 1], fluid,
                                new cCust.Customer(), false);
                        }
                        Count = Count + 1;
                    }
                    dr.Close();
                }

                // Close Data Reader and Command
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                //Trap Error
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name,
                strQry, Web, ref err);
            }
            finally
            {
                // Close Connection
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            // Null when no fluid has a stat row for the location, when the query finds nothing, or
            // when an exception was trapped before the first line was added.
            return arrROLines;
        }

        // Populate Dataset

        public Fluid GetFluid(int CID, int CompanyID, int FluidID, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
        {
            Fluid fluid = new Fluid();

            bool Open = false;

            // CID and FluidID select at most one record, and the break below uses only the first
            // row read in any case.
            string strQry = "SELECT * FROM tblFluid " +
                "WHERE CID = " + CID + "AND FluidID = " + FluidID;

            try
            {
                // Open Connection
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                // Command
                OleDbCommand cmd = new OleDbCommand(strQry, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                // Data Reader
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    GetFluidDataSet(ref fluid, dr);

                    // Get stat records
                    fluid.stat = GetFluidStat(CID, CompanyID, FluidID, UseMargins, cnn, Web, ref err);

                    // Stat rows come for CompanyID only, or for every location when CompanyID is
                    // 0, as GetFluidStat decides.
                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);

                // Guarantees stat[0] exists even when the location has no stat row or no fluid row
                // matched; an unmatched FluidID therefore yields a Fluid with FluidID 0, null text
                // fields and one zeroed stat entry.
                if (fluid.stat == null)
                {
                    fluid.stat = new cPart.PFTStat[1];
                }

            }
            catch (Exception ex)
            {
                //Trap Error
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(),
                MethodBase.GetCurrentMethod().Name, strQry, Web, ref err);
            }
            finally
            {
                // Close Connection
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return fluid;
        }

        // Arrays

        public Fluid[] GetFluidArrayReport(Form Owner, int CID, string where, string order, OleDbConnection cnn, bool Web,
            ref string err)
        {
            Fluid[] arrFluid = null;
            bool Open = false;

            // The inner join gives one row per location, so a fluid carried at three locations
            // appears three times. The where text is appended straight after the CID test and must
            // start with " AND", as GetFluidReportSQL builds it; order is appended last.
            string strQry = "SELECT tblFluidStat.CompanyID, tblFluid.FluidID, PartNo, Title, Application, Man," +
                " Locked, Unit, Dealer, Barcode, Cost, Level1, Level2, Level3, Retail, List, QOH, ReorderPt," +
                " StockingLevel, QtyOnOrder, Location, LastSold, InvCost, Stocked," +
                " NoMiscPart, NoHazWaste," +
                " ThisMonth, January, February, March, April, May, June, July, August, September, October, November, December " +
                "FROM tblFluid INNER JOIN tblFluidStat ON tblFluid.FluidID = tblFluidStat.FluidID " +
                " WHERE tblFluid.CID = " + CID + where + order;

            try
            {
                // Open Connection
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                // Command
                OleDbCommand cmd = new OleDbCommand(strQry, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                // Data Reader
                OleDbDataReader dr = cmd.ExecuteReader();

                // Find Count
                int Count = pub.sdr_sql.GetDataReaderCount(dr);

                // Zero rows leaves arrFluid null, and GetFluidReport reads arrFluid.Length, so
                // callers must check for null before building a report.
                if (Count != 0)
                {
                    // Redim array size
                    arrFluid = new Fluid[Count];

                    // Status Bar
                    if (!Web)
                    {
                        // In desktop mode a progress form is created as an MDI child of Owner and
                        // kept in pub.fStatus, with its maximum set to the row count before
                        // reading starts.
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = Count;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }

                    // Populate Rows of Array
                    Count = 0;
                    // The count from the first pass sizes the array, so the fill loop relies on
                    // the second execution returning no more rows than the first.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each slot gets a one-element stat array before mapping, because
                        // GetFluidDataSetReport writes into stat[0].
                        arrFluid[Count].stat = new cPart.PFTStat[1];
                        GetFluidDataSetReport(ref arrFluid[Count], dr);
                        Count = Count + 1;

                        // Status Bar
                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = Count;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            // The percentage is current over maximum times 100 with no decimals;
                            // row 1 of 3 shows 33%.
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value /
                                (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    dr.Close();

                    // Close Status Bar
                    if (!Web)
                    {
                        // The shared pub.fStatus form is closed, disposed and cleared here, so it
                        // does not outlive this method.
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }

                // Close Data Reader and Command
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                //Trap Error
                pub.sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name,
                    strQry, Web, ref err);
            }
            finally
            {
                // Close Connection
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return arrFluid;
        }

        public int GetFluidCount(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strCount = null;

            // A CID of 0 drops the filter and counts fluids across all CIDs.
            if (CID != 0)
            {
                strCount = "SELECT COUNT(FluidID) AS Total FROM tblFluid WHERE CID = " + CID;
            }
            else
            {
                strCount = "SELECT COUNT(FluidID) AS Total FROM tblFluid";
            }

            return pub.sdr_sql.GetCount(CID, strCount, cnn, Web, ref err);
        }

        public Fluid GetFluidFromBarcode(int CID, int CompanyID, string PartNo, bool UseMargins, OleDbConnection cnn, bool Web,
            ref string err)
        {
            Fluid fluid = new Fluid();

            bool Open = false;

            // Matches the PartNo column; GetFluidFromBarcodeCustom is the lookup that matches the
            // Barcode column.
            string strQry = "SELECT * FROM tblFluid " +
                "WHERE CID = " + CID + " AND PartNo = '" + SqlText(PartNo) + "'";

            try
            {
                // Open Connection
                pub.sdr_sql.OpenCnn(cnn, ref Open, false);

                // Command
                OleDbCommand cmd = new OleDbCommand(strQry, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                // Data Reader
                OleDbDataReader dr = cmd.ExecuteReader();

                // Only the first matching row is used when several fluids share the part number;
                // stat comes from GetFluidStat and stays null when no row matches.
                while (dr.Read())
                {
                    GetFluidDataSet(ref fluid, dr);

                    // Get stat records
                    fluid.stat = GetFluidStat(CID, CompanyID, fluid.FluidID, UseMargins, cnn, Web, ref err);

                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                //Trap Error
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name,
                    strQry, Web, ref err);
            }
            finally
            {
                // Close Connection
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return fluid;
        }

        public Fluid GetFluidFromBarcodeCustom(int CID, int CompanyID, string Barcode, bool UseMargins, OleDbConnection cnn, bool Web,
            ref string err)
        {
            Fluid fluid = new Fluid();

            bool Open = false;

            // Matches the Barcode column; as in the other lookups, only the first row counts and
            // stat stays null when nothing matches.
            string strQry = "SELECT * FROM tblFluid " +
                "WHERE CID = " + CID + " AND BarCode = '" + SqlText(Barcode) + "'";

            try
            {
                // Open Connection
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                // Command
                OleDbCommand cmd = new OleDbCommand(strQry, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                // Data Reader
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    GetFluidDataSet(ref fluid, dr);

                    // Get stat records
                    fluid.stat = GetFluidStat(CID, CompanyID, fluid.FluidID, UseMargins, cnn, Web, ref err);

                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                //Trap Error
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name,
                    strQry, Web, ref err);
            }
            finally
            {
                // Close Connection
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return fluid;
        }

        public Fluid GetFluidFromTitle(int CID, int CompanyID, string Title, bool UseMargins, OleDbConnection cnn, bool Web,
            ref string err)
        {
            Fluid fluid = new Fluid();

            bool Open = false;

            // Titles are trimmed when saved by PopFluidDataSet, and the lookup embeds Title after
            // SqlText doubles any quotes; the first matching row wins.
            string strQry = "SELECT * FROM tblFluid WHERE CID = " + CID + " AND Title = '" + SqlText(Title) + "'";

            try
            {
                // Open Connection
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                // Command
                OleDbCommand cmd = new OleDbCommand(strQry, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                // Data Reader
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    GetFluidDataSet(ref fluid, dr);

                    // Get stat records
                    fluid.stat = GetFluidStat(CID, CompanyID, fluid.FluidID, UseMargins, cnn, Web, ref err);

                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                //Trap Error
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name,
                    strQry, Web, ref err);
            }
            finally
            {
                // Close Connection
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return fluid;
        }

        // SQL


        public string GetFluidGridSQL(int CID, int CompanyID, bool Reorder, bool BelowReorder, string SelCrit, bool AllLoc)
        {
            // SelCrit is appended raw after the CID test, so it must be null or start with " AND";
            // PopFluidDGV passes null.
            string strWhere = " WHERE tblFluid.CID = " + CID + SelCrit;

            // Reorder keeps rows at or below the reorder point and BelowReorder narrows that to
            // strictly below: with QOH 5 and ReorderPt 5 the row shows with Reorder alone but not
            // with BelowReorder too. BelowReorder without Reorder adds no filter.
            if (Reorder && !BelowReorder)
            {
                strWhere = strWhere + " AND QOH <= ReorderPt ";
            }
            if (Reorder && BelowReorder)
            {
                strWhere = strWhere + " AND QOH < ReorderPt ";
            }

            // Without AllLoc only the given location's stat rows are joined in; with it, each
            // location contributes its own row per fluid.
            if (!AllLoc)
            {
                strWhere = strWhere + " AND tblFluidStat.CompanyID = " + CompanyID;
            }

            // Remove 1st " AND " ... change to WHERE
            if ((strWhere != null) && (strWhere.Substring(0, 4) == " AND"))
            {
                strWhere = " WHERE" + strWhere.Substring(4);
            }

            // QtyNeeded is stocking level minus on hand minus on order, and NeedDollar prices it
            // at Cost: StockingLevel 12, QOH 4 and QtyOnOrder 3 give 5 needed, and at Cost 2.50 a
            // NeedDollar of 12.50. Overstocked items give negative values.
            string strQry = "SELECT tblFluid.FluidID, CompanyID, QOH, Title, Application, Man, Location, Cost," +
                " Level1, Level2, Level3, Retail, List, StockingLevel, ReorderPt," +
                " (StockingLevel - QOH - QtyOnOrder) AS QtyNeeded, QtyOnOrder," +
                " ((StockingLevel - QOH - QtyOnOrder) * Cost) AS NeedDollar, Stocked" +
                " FROM tblFluid INNER JOIN tblFluidStat ON tblFluid.FluidID = tblFluidStat.FluidID " +
                strWhere;

            return strQry;
        }

        public void GetFluidReportSQL(int CID, int CompanyID, ref string where, ref string order, int type,
            int StockedType, bool StartsWith, string SelCrit, bool SelCrit1, bool SelCrit2, bool SelCrit3, ref string desc,
            bool AllLoc, int[] AllLocCoIDs)
        {
            // ALL Companies/Locations

            if (AllLocCoIDs != null)
            {
                where = " AND tblFluidStat.CID = " + CID + " AND CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, null, false);
            }
            else if (AllLoc)
            {
                where = " AND tblFluidStat.CID = " + CID + " AND CompanyID >= 0 ";
            }

            // Current Company
            else
            {
                where = " AND tblFluidStat.CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0)";
            }

            // Stocked

            switch (StockedType)
            {
                // By now where has been replaced, not extended. AllLocCoIDs adds the company list
                // from GetMLReportCompany, AllLoc alone keeps every CompanyID of 0 or more, and
                // otherwise rows of the active location plus those with CompanyID 0 are kept.
                // Stocked is compared as a number, so any nonzero value counts as stocked.
                case (int)pub.ReportStockType.Stocked:
                    where = where + " AND Stocked <> 0"; break;
                // Any other StockedType adds no filter, so stocked and unstocked items are both
                // listed.
                case (int)pub.ReportStockType.NotStocked:
                    where = where + " AND Stocked = 0"; break;
            }

            // Selection Criteria

            string SelCol = null;

            // Criteria apply only to non-empty text. The first of SelCrit1, SelCrit2 and SelCrit3
            // that is set picks the column, in that order, and GetSelCrit extends where and the
            // description in desc.
            if (SelCrit != null && SelCrit != "")
            {
                string SelColAlias = null;

                if (SelCrit1)
                {
                    SelCol = "Title";
                    SelColAlias = rw.dll.Properties.Resources.selCritTitle;
                }
                else if (SelCrit2)
                {
                    SelCol = "Man";
                    SelColAlias = rw.dll.Properties.Resources.selCritMan;
                }
                else if (SelCrit3)
                {
                    SelCol = "Location";
                    SelColAlias = rw.dll.Properties.Resources.selCritLoc;
                }

                pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, SelCol, SelColAlias, ref desc);
            }

            // Report type
            switch (type)
            {
                // Types not listed here, such as 1, 2 or 5, add no filter and leave order as the
                // caller passed it.
                case 0:     // Stock List / Catalog
                    order = " ORDER BY Title, CompanyID"; break;
                case 3:     // Stock List by Manufacturer
                    order = " ORDER BY Man, Title, CompanyID"; break;
                case 4:     // Stock List by Location
                    order = " ORDER BY Location, Title, CompanyID"; break;
                // Type 6 uses <= and type 7 uses <, the same split as Reorder and BelowReorder in
                // GetFluidGridSQL.
                case 6:     // Stock Order List
                    where = where + " AND QOH <= ReorderPt";
                    order = " ORDER BY Title, CompanyID"; break;
                case 7:     // Items Below Reorder Point
                    where = where + " AND QOH < ReorderPt";
                    order = " ORDER BY Title, CompanyID"; break;
                // Keeps items whose LastSold column is NULL, the column UpdateFluidLastSold fills
                // in.
                case 8:     // Non-moving Stock
                    where = where + " AND LastSold IS NULL";
                    order = " ORDER BY Title, CompanyID"; break;
            }
        }


        // Display in DataGridView

        public bool PopFluidDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, bool Reorder, bool BelowReorder,
            bool AllLoc, ref string sql, OleDbConnection cnn)
        {
            // Create SQL
            sql = GetFluidGridSQL(CID, CompanyID, Reorder, BelowReorder, null, AllLoc);

            // Populate DataGridView
            return pub.sdr_sql.PopDGV(CID, CompanyID, sql, ref ds, ref dv, cnn);
        }

        // Display in GridView 

        public void PopFluidGV(int CID, int CompanyID, GridView gv, ref int Count, bool Reorder, bool BelowReorder,
            bool AllLoc, string SelCrit, string Sort, ref string sql, OleDbConnection cnn, ref string err)
        {
            // Create SQL
            sql = GetFluidGridSQL(CID, CompanyID, Reorder, BelowReorder, SelCrit, AllLoc);

            // Populate GridView
            pub.sdr_sql.PopGV(CID, CompanyID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        public int Record = 0;
        public int RecCount = 0;

        // Save

        public bool SaveFluid(int CID, ref Fluid fluid, OleDbConnection cnn, bool Web, ref string err)
        {
            bool Open = false;

            // Saves only the master row; stat rows are not touched, unlike the overload that takes
            // a CompanyID and company list.
            string strQry = "SELECT * FROM tblFluid WHERE CID = " + CID + " AND FluidID = " + fluid.FluidID;

            try
            {
                // Open Connection
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                // Create DataAdapter
                OleDbDataAdapter da = new OleDbDataAdapter(strQry, cnn);

                // Create Command Builder to Update Databae Table with dataset
                OleDbCommandBuilder comBuild = new OleDbCommandBuilder(da);

                // Create Dataset, Create a New Table in the Dataset, Define Columns
                // populate update dataset from SELECT query through adapter
                DataSet ds = new DataSet();
                // Filling with the key query yields zero or one row, which tells PopFluidDataSet
                // whether to add or change a row. The OleDbCommandBuilder derives INSERT and
                // UPDATE from this SELECT, which needs the table's key among the selected columns
                // to build the UPDATE.
                da.Fill(ds, DB_TABLE);

                PopFluidDataSet(ref ds, fluid, Web);

                // Update
                da.Update(ds, DB_TABLE);

                // Close DataAdapter, Command and DataSet
                pub.sdr_sql.CloseSave(da, comBuild, ds);

                // True only when fill, populate and update all finished; an exception goes to
                // TrapError, and false is returned once the connection is closed.
                return true;
            }
            catch (Exception ex)
            {
                //Trap Error
                pub.sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name,
                    strQry, Web, ref err);
            }
            finally
            {
                // Close Connection
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return false;
        }

        public bool SaveFluid(int CID, int CompanyID, ref Fluid fluid, bool AllLoc, cCompany.Company[] arrCo, bool UseMargins,
            OleDbConnection cnn, bool Web, ref string err)
        {
            bool Open = false;
            bool New = false;
            string strQry = null;

            try
            {
                // Open Connection
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                // FluidID 0 marks an unsaved fluid. It gets one more than the value GetMaxID
                // returns for tblFluid, and stat[0] is keyed to CID and the active CompanyID.
                // Because fluid is passed by ref, the caller sees the new FluidID.
                if (fluid.FluidID == 0)
                {
                    fluid.CID = CID;
                    fluid.FluidID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "FluidID", 0, 1, cnn, Web, ref err) + 1;
                    // stat must already hold an element, as ConvertEOrderItemToFluid and GetFluid
                    // provide.
                    fluid.stat[0].CID = CID;
                    fluid.stat[0].CompanyID = CompanyID;
                    New = true;
                }

                strQry = "SELECT * FROM tblFluid WHERE CID = " + CID + " AND FluidID = " + fluid.FluidID;

                // Create Dataset
                DataSet ds = new DataSet();

                // Create DataAdapter
                OleDbDataAdapter da = new OleDbDataAdapter(strQry, cnn);

                // Create Command Builder to Update Databae Table with dataset
                OleDbCommandBuilder comBuild = new OleDbCommandBuilder(da);

                // populate update dataset from SELECT query through adapter
                da.Fill(ds, DB_TABLE);

                // The master row is saved before any stat row, so every SaveFluidStat below refers
                // to a FluidID that already exists in tblFluid.
                PopFluidDataSet(ref ds, fluid, Web);

                // Update DB_TABLE
                da.Update(ds, DB_TABLE);

                // All-Locations

                int SaveCoID = fluid.stat[0].CompanyID;  // Remember
                // CompanyID and QOH of stat[0] change on each loop pass, so they are kept here and
                // put back at the end. The caller's struct comes back as it went in, apart from
                // any new keys.
                var SaveQOH = fluid.stat[0].QOH;  // Remember
                int CoCount = 1;
                cPart.PFTStat[] Stat = null;

                // In all-locations mode the loop runs once per arrCo entry. Stat holds the fluid's
                // existing rows for every location (CompanyID 0), so the loop can tell where the
                // fluid is already carried. An empty arrCo skips every stat save, and an arrCo of
                // one element takes the single-location path.
                if (AllLoc)
                {
                    CoCount = arrCo.Length;

                    // Get current PFTStat for quantities
                    Stat = GetFluidStat(CID, 0, fluid.FluidID, UseMargins, cnn, Web, ref err);
                }

                for (int Count = 0; Count <= CoCount - 1; Count++)
                {
                    // Assumes only one Stat record / Item
                    fluid.stat[0].FluidID = fluid.FluidID;

                    // Single Location
                    if (CoCount == 1)
                    {
                        // A single location always writes to the active CompanyID with New false;
                        // a missing row is still inserted, because PopFluidStatDataSet adds a row
                        // whenever the SELECT returns none.
                        fluid.stat[0].CompanyID = CompanyID;
                        SaveFluidStat(CID, CompanyID, ref fluid.stat[0], false, cnn, Web, ref err);
                    }

                    // All-Locations
                    else
                    {
                        // Loop thru arrCo list
                        fluid.stat[0].CompanyID = arrCo[Count].CompanyID;

                        // If new Part; save defaults to all locations
                        // Else, if tblFluidStat exists for Location; save fluid to all locations
                        // Else,do nothing ... do not add!
                        // Conversions not create tblPartStat
                        if ((New) || ChecktblFluidStatExists(Stat, arrCo[Count].CompanyID))
                        {
                            // Set Qty to Zero in New Locations; NOTE "New" equals not false
                            fluid.stat[0].QOH = SaveQOH;
                            // For a new fluid only the active location keeps the entered quantity:
                            // QOH 10 entered at company 2 with arrCo 1, 2, 3 saves 0, 10 and 0.
                            // QOH is reset from SaveQOH on every pass, so a zero written for one
                            // location never carries into the next.
                            if ((New) && (fluid.stat[0].CompanyID != CompanyID))
                            {
                                fluid.stat[0].QOH = 0;
                            }
                            // New is passed on as SaveAll, so a new fluid writes every column at
                            // each location. An existing fluid is updated only where a stat row
                            // already exists, and locations without one get no row.
                            SaveFluidStat(CID, fluid.stat[0].CompanyID, ref fluid.stat[0], New, cnn, Web, ref err);
                        }
                    }
                }

                fluid.stat[0].CompanyID = SaveCoID;  // Restore
                fluid.stat[0].QOH = SaveQOH;  // Restore

                // Close DataAdapter, Command and DataSet
                pub.sdr_sql.CloseSave(da, comBuild, ds);

                return true;
            }
            catch (Exception ex)
            {
                //Trap Error
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name,
                    strQry, Web, ref err);
            }
            finally
            {
                // Close Connection
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return false;
        }

        public bool UpdateFluidSalesHx(int CID, int CompanyID, int FluidID, float Qty, OleDbConnection cnn, bool Web,
            ref string err)
        {
            string strQry = null;

            // The update targets one location's stat row; if that row does not exist, nothing
            // changes.
            string strWhere = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND FluidID = " + FluidID;

            // Check for SQL Server connection
            if (!(cnn.ConnectionString.IndexOf("SQLOLEDB") == -1))
            {
                // A connection string naming the SQLOLEDB provider takes SQL Server syntax with
                // CONVERT(DATETIME, ...); any other provider gets the #date# literal form used by
                // Access. Qty uses the invariant culture, so 1.5 is written as 1.5 even where the
                // local decimal separator is a comma. A negative Qty lowers ThisMonth.
                strQry = "UPDATE tblFluidStat SET ThisMonth = ThisMonth + " + Qty.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", Updated = " + "CONVERT(DATETIME, '" + DateTime.Now + "') " + strWhere;
            }
            else
            {
                strQry = "UPDATE tblFluidStat SET ThisMonth = ThisMonth + " + Qty.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", Updated = " + "#" + DateTime.Now + "# " + strWhere;
            }

            // True is returned regardless; the outcome of the update reaches the caller only
            // through err.
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, strQry, cnn, false, Web, ref err);

            return true;
        }

        // New Location

        public cPart.PFTStat[] CreateFluidStatArray(int CID, int CompanyID, int NewCoID, OleDbConnection cnn, bool Web, ref string err)
        {
            cPart.PFTStat[] stat = null;
            bool Open = false;

            // Copies each fluid's stat row from location CompanyID to NewCoID. Because the filter
            // is on CompanyID alone, every fluid carried at the source location is copied, with
            // quantities, prices and history.
            string strQry = "SELECT * FROM tblFluidStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            try
            {
                // Open Connection
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                // Command
                OleDbCommand cmd = new OleDbCommand(strQry, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                // Data Reader
                OleDbDataReader dr = cmd.ExecuteReader();

                // Find Count
                int Count = pub.sdr_sql.GetDataReaderCount(dr);

                // The progress form in pub.fStatus is used but not created here, so in desktop
                // mode the caller must have shown it before calling.
                if (Count != 0)
                {
                    // Redim array size
                    stat = new cPart.PFTStat[Count];

                    // Status Bar
                    if (!Web)
                    {
                        pub.fStatus.pbCurrent.Maximum = Count;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }

                    // Populate Rows of Array
                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetFluidStatDataSet(ref stat[Count], dr);

                        // Only the company key changes. SaveFluidStat looks for the NewCoID row
                        // and, finding none, adds one with every copied value, since a new row's
                        // CompanyID matches stat and the full branch of PopFluidStatDataSet runs.
                        // An existing NewCoID row is overwritten the same way.
                        stat[Count].CompanyID = NewCoID;

                        SaveFluidStat(CID, NewCoID, ref stat[Count], false, cnn, Web, ref err);

                        Count = Count + 1;

                        // Status Bar
                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = Count;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value /
                                (float)pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    dr.Close();
                }

                // Close Data Reader and Command
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                //Trap Error
                pub.sr.TrapError(ex, CID, CompanyID, ToString(),
                MethodBase.GetCurrentMethod().Name, strQry, Web, ref err);
            }
            finally
            {
                // Close Connection
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            // The copied rows come back with CompanyID already set to NewCoID, or null when the
            // source location has none.
            return stat;
        }

        public bool DeleteFluidStat(int CID, int CompanyID, int FluidID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Removes a single location's stat row; the master row and other locations stay.
            string strQry = "DELETE FROM tblFluidStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                " AND FluidID = " + FluidID;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, strQry, cnn, false, Web, ref err);

            return true;
        }

        // tblFluidStat

        public cPart.PFTStat[] GetFluidStat(int CID, int CompanyID, int FluidID, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
        {
            cPart.PFTStat[] stat = null;
            string strQry = null;
            bool Open = false;

            // Use 0 to get all locations
            if (CompanyID == 0)
            {
                // CompanyID 0 returns the fluid's rows for every location, which SaveFluid uses to
                // see where a fluid already exists.
                strQry = "SELECT * FROM tblFluidStat WHERE CID = " + CID + " AND FluidID = " + FluidID;
            }
            // Get for active location
            else
            {
                strQry = "SELECT * FROM tblFluidStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                    " AND FluidID = " + FluidID;
            }

            try
            {
                // Open Connection
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                // Command
                OleDbCommand cmd = new OleDbCommand(strQry, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                // Data Reader
                OleDbDataReader dr = cmd.ExecuteReader();

                // Find Count
                int Count = pub.sdr_sql.GetDataReaderCount(dr);

                // No rows leaves stat null, which GetChargeFluidArray uses to skip a fluid and
                // GetFluid replaces with a one-element default.
                if (Count != 0)
                {
                    // Redim array size
                    stat = new cPart.PFTStat[Count];

                    // Populate Rows of Array
                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetFluidStatDataSet(ref stat[Count], dr);

                        // Markup figures are derived here from Cost and each price through
                        // pub.cRW.CalcMarkup, with UseMargins choosing the mode. They are not
                        // table columns, so stat rows mapped elsewhere, such as in
                        // CreateFluidStatArray, leave them at zero.
                        stat[Count].Level1MU = pub.cRW.CalcMarkup(stat[Count].Cost, stat[Count].Level1, UseMargins);
                        stat[Count].Level2MU = pub.cRW.CalcMarkup(stat[Count].Cost, stat[Count].Level2, UseMargins);
                        stat[Count].Level3MU = pub.cRW.CalcMarkup(stat[Count].Cost, stat[Count].Level3, UseMargins);
                        stat[Count].RetailMU = pub.cRW.CalcMarkup(stat[Count].Cost, stat[Count].Retail, UseMargins);
                        stat[Count].ListMU = pub.cRW.CalcMarkup(stat[Count].Cost, stat[Count].List, UseMargins);

                        Count = Count + 1;
                    }
                    dr.Close();
                }

                // Close Data Reader and Command
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                //Trap Error
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(),
                MethodBase.GetCurrentMethod().Name, strQry, Web, ref err);
            }
            finally
            {
                // Close Connection
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return stat;
        }

        public int GetFluidStatCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strCount = null;

            // CID 0 and CompanyID 0 each drop their filter, giving four query forms, from a count
            // over the whole table down to one location of one CID.
            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    strCount = "SELECT COUNT(FluidID) AS Total FROM tblFluidStat WHERE CID = " + CID +
                        " AND CompanyID = " + CompanyID;
                }
                else
                {
                    strCount = "SELECT COUNT(FluidID) AS Total FROM tblFluidStat WHERE CID = " + CID;
                }
            }
            else
            {
                if (CompanyID != 0)
                {
                    strCount = "SELECT COUNT(FluidID) AS Total FROM tblFluidStat WHERE CompanyID = " + CompanyID;
                }
                else
                {
                    strCount = "SELECT COUNT(FluidID) AS Total FROM tblFluidStat";
                }
            }

            return pub.sdr_sql.GetCount(CID, CompanyID, strCount, cnn, Web, ref err);
        }

        public bool GetFluidStatDGV(int CID, ref DataSet ds, ref DataView dv, int FluidID, OleDbConnection cnn)
        {
            bool Open = false;
            string sql = null;

            // Every location's row for the fluid, ordered by CompanyID, for a desktop grid; ds and
            // dv are replaced through ref, and the connection is opened in desktop mode.
            string strQry = "SELECT * FROM tblFluidStat WHERE CID = " + CID + " AND FluidID = " + FluidID +
                " ORDER BY CompanyID";

            try
            {
                // Open Connection
                pub.sdr_sql.OpenCnn(cnn, ref Open, false);

                // Create Dataset
                ds = new DataSet();

                // Create DataAdapter, Populate Datset
                OleDbDataAdapter da = new OleDbDataAdapter(strQry, cnn);
                // Filling without a table name creates Tables[0] with the columns in
                // tblFluidStat's order.
                da.Fill(ds);

                // Add Columns for readability
                ds.Tables[0].Columns.Add("Supplier1");
                // Each added text column starts empty and is moved to a fixed position. Every
                // insertion shifts later columns right by one, so each ordinal counts the columns
                // inserted before it; the step of 6 equals one five-column supplier group plus one
                // inserted column. The positions depend on tblFluidStat keeping its column order.
                ds.Tables[0].Columns["Supplier1"].SetOrdinal(33);
                ds.Tables[0].Columns.Add("Supplier2");
                ds.Tables[0].Columns["Supplier2"].SetOrdinal(39);
                ds.Tables[0].Columns.Add("Supplier3");
                ds.Tables[0].Columns["Supplier3"].SetOrdinal(45);
                ds.Tables[0].Columns.Add("Supplier4");
                ds.Tables[0].Columns["Supplier4"].SetOrdinal(51);
                ds.Tables[0].Columns.Add("Supplier5");
                ds.Tables[0].Columns["Supplier5"].SetOrdinal(57);

                // Populate DataView
                dv = new DataView(ds.Tables[0]);

                return true;
            }
            catch (Exception ex)
            {
                // Trap Error
                pub.sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, strQry, false, ref sql);
            }
            finally
            {
                // Close Connection
                pub.sdr_sql.CloseCnn(cnn, ref Open, false);
            }
            return false;
        }

        // Display in GridView 

        public void PopFluidStatGV(int CID, int FluidID, GridView gv, OleDbConnection cnn, ref string err)
        {
            // Create SQL
            string strQry = "SELECT * FROM tblFluidStat WHERE CID = " + CID + " AND FluidID = " + FluidID +
                " ORDER BY CompanyID";

            // Populate GridView
            pub.sdr_sql.PopGV(CID, strQry, gv, cnn, ref err);
        }

        // Save

        public bool SaveFluidStat(int CID, int CompanyID, ref cPart.PFTStat stat, bool New, OleDbConnection cnn,
            bool Web, ref string err)
        {
            bool Open = false;

            // The row is found by the CompanyID argument, not stat.CompanyID; the callers here set
            // both to the same value, which lets PopFluidStatDataSet's CompanyID test pass on an
            // existing row.
            string strQry = "SELECT * FROM tblFluidStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID +
                " AND FluidID = " + stat.FluidID;

            try
            {
                // Open Connection
                pub.sdr_sql.OpenCnn(cnn, ref Open, Web);

                // Create DataAdapter
                OleDbDataAdapter da = new OleDbDataAdapter(strQry, cnn);

                // Create Command Builder to Update Databae Table with dataset
                OleDbCommandBuilder comBuild = new OleDbCommandBuilder(da);

                // Create Dataset, Create a New Table in the Dataset, Define Columns
                // populate update dataset from SELECT query through adapter
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE_STAT);

                // New is forwarded as SaveAll, so a new item writes quantities and history even
                // onto an existing row.
                PopFluidStatDataSet(ref ds, stat, New, Web);

                // Update
                da.Update(ds, DB_TABLE_STAT);

                // Close DataAdapter, Command and DataSet
                pub.sdr_sql.CloseSave(da, comBuild, ds);

                return true;
            }
            catch (Exception ex)
            {
                //Trap Error
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name,
                    strQry, Web, ref err);
            }
            finally
            {
                // Close Connection
                pub.sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return false;
        }

        public bool UpdateFluidLastSold(int CID, int CompanyID, int FluidID, string Date, OleDbConnection cnn, bool Web,
            ref string err)
        {
            string strQry = null;

            string strWhere = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND FluidID = " + FluidID;

            // Check for SQL Server connection
            if (!(cnn.ConnectionString.IndexOf("SQLOLEDB") == -1))
            {
                // Date is embedded as text inside the provider's date syntax after SqlText doubles
                // any quotes, so it must be a date string the database can parse in that form;
                // Updated takes the current local time.
                strQry = "UPDATE tblFluidStat SET LastSold = CONVERT(DATETIME, '" + SqlText(Date) + "')," +
                    " Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " + strWhere;
            }
            else
            {
                strQry = "UPDATE tblFluidStat SET LastSold = #" + SqlText(Date) + "#, Updated = #" + DateTime.Now + "# " + strWhere;
            }

            pub.sdr_sql.ExecuteQuery(CID, CompanyID, strQry, cnn, false, Web, ref err);

            return true;
        }

        // Convert Order to tblFluid field values

        public void AddOrderToFluid(ref Fluid fluid, cOrder.Order order)
        {
            // Maps a received order onto the fluid by position: Desc1 to PartNo, Desc2 to Title,
            // Desc3 to App and Desc4 to Man. Prices and stock figures go into stat[0], which must
            // already exist.
            fluid.PartNo = order.Desc1;
            fluid.Title = order.Desc2;
            fluid.App = order.Desc3;
            fluid.Man = order.Desc4;
            fluid.stat[0].Cost = order.Cost;
            fluid.stat[0].Retail = order.Retail;
            fluid.stat[0].Core = order.Core;
            fluid.stat[0].QOH = order.QOH;
            fluid.stat[0].Stocked = order.Stocked;
            fluid.stat[0].ReorderPt = order.ReorderPt;
            fluid.stat[0].StockingLevel = order.StockingLevel;
            // Both the master and the stat Updated stamps are set to the current local time as
            // text.
            fluid.Updated = DateTime.Now.ToString();                
            fluid.stat[0].Updated = DateTime.Now.ToString();
        }

        // Convert eOrderLine to tblFluid field values

        public Fluid ConvertEOrderItemToFluid(cEOrder.EOrderLine eOrderItem)
        {
            // Produces an unsaved fluid: FluidID is 0, so SaveFluid assigns one, and stat holds
            // one entry with only Cost, Core and Retail set. App, Barcode and the other prices
            // keep their defaults.
            Fluid fluid = new Fluid();

            fluid.stat = new cPart.PFTStat[1];
            fluid.PartNo = eOrderItem.PartNo;
            fluid.Title = eOrderItem.Desc;
            fluid.Man = eOrderItem.Man;
            fluid.SuppOrderCode = eOrderItem.SuppOrderCode;
            fluid.stat[0].Cost = eOrderItem.Cost;
            fluid.stat[0].Core = eOrderItem.Core;
            fluid.stat[0].Retail = eOrderItem.Retail;

            return fluid;
        }


        // Barcodes

        public string GetFluidInfoString(Fluid fluid, bool Secure, bool ShowRetail)
        {
            string strInfo = null;

            // strInfo starts null, and concatenating null with a string yields that string, so the
            // first line is just the title label and value. Each later line carries a leading
            // CRLF, so the text has no trailing line break.
            strInfo = strInfo + rw.dll.Properties.Resources.sTitle + ": " + fluid.Title;

            // Optional fields are added only when they are not the empty string GetFluidDataSet
            // makes from NULL columns.
            if (fluid.PartNo != "")
            {
                strInfo = strInfo + "\r\n" + rw.dll.Properties.Resources.sPartNo + ": " + fluid.PartNo;
            }
            if (fluid.App != "")
            {
                strInfo = strInfo + "\r\n" + rw.dll.Properties.Resources.sApp + ": " + fluid.App;
            }
            if (fluid.Man != "")
            {
                strInfo = strInfo + "\r\n" + rw.dll.Properties.Resources.sMfg + ": " + fluid.Man;
            }

            // Option to Hide Cost -> Show Retail
            if (ShowRetail)
            {
                // ShowRetail wins over Secure and always shows the retail price; otherwise cost
                // appears only when Secure is false, and with Secure true no price line appears.
                // The fixed-point "f" format shows 12.5 as 12.50 under a culture with two decimal
                // digits.
                strInfo = strInfo + "\r\n" + rw.dll.Properties.Resources.sRetailD + ": " + fluid.stat[0].Retail.ToString("f");
            }
            else
            {
                if (!Secure)
                {
                    strInfo = strInfo + "\r\n" + rw.dll.Properties.Resources.sCostD + ": " + fluid.stat[0].Cost.ToString("f");
                }
            }

            return strInfo;
        }

        public string[] GetFluidLabels(Fluid[] fluid)
        {
            // One label per fluid, fields separated by tabs; each fluid must have stat[0], and
            // Retail is formatted as currency for the current culture.
            string[] strInfo = new string[fluid.Length];

            for (int I = 0; I <= fluid.Length - 1; I++)
            {
                strInfo[I] = fluid[I].Title + "\t" + rw.dll.Properties.Resources.partLabelApp + fluid[I].App + "\t" +
                    rw.dll.Properties.Resources.partLabelMan + fluid[I].Man + "\t" +
                    rw.dll.Properties.Resources.partLabelRetail + fluid[I].stat[0].Retail.ToString("c") + " / " +
                    rw.dll.Properties.Resources.partLabelReorderPt + fluid[I].stat[0].ReorderPt.ToString();
            }

            return strInfo;
        }

        public string GetFluidQtyInfoString(Fluid fluid)
        {
            string strInfo = null;

            // The four quantity lines are always present, each but the last ending in CRLF; the
            // location line, with its own leading CRLF, is added only when Location is not empty.
            strInfo = strInfo + rw.dll.Properties.Resources.sQOH + ": " + fluid.stat[0].QOH.ToString() + "\r\n";
            strInfo = strInfo + rw.dll.Properties.Resources.sReorderPt + ": " + fluid.stat[0].ReorderPt.ToString() + "\r\n";
            strInfo = strInfo + rw.dll.Properties.Resources.sStockingLevel + ": " + fluid.stat[0].StockingLevel.ToString() + "\r\n";
            strInfo = strInfo + rw.dll.Properties.Resources.sQtyOnOrder + ": " + fluid.stat[0].QtyOnOrder.ToString();
            if (fluid.stat[0].Location != "")
            {
                strInfo = strInfo + "\r\n" + rw.dll.Properties.Resources.sLoc + ": " + fluid.stat[0].Location;
            }

            return strInfo;
        }

        public void GetNewFluidPriceLevels(cPricing.Pricing price, ref Fluid fluid, int PriceLevelID)
        {
            // Default
            if (PriceLevelID == 0)
            {
                // A PriceLevelID of 0 falls back to 4, the case that leaves Retail untouched.
                PriceLevelID = 4;
            }

            // With the fluid matrix on, pub.cPartMatrix.CalcMatrix sets the prices and
            // PriceLevelID is ignored.
            if (price.partMatrix.UseFluidMatrix)
            {
                pub.cPartMatrix.CalcMatrix(price.partMatrix, ref fluid.stat[0], price.UseMargins);
            }
            else
            {
                // Each case recomputes every price from Cost with the fluid markups except the one
                // named by PriceLevelID, so the price the user entered survives: 1 keeps Level1, 2
                // keeps Level2, 3 keeps Level3, 4 keeps Retail and 5 keeps List. Any other ID
                // changes nothing.
                switch (PriceLevelID)
                {
                    case 1:                    
                        fluid.stat[0].Level2 = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidLevel2, price.UseMargins);
                        fluid.stat[0].Level3 = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidLevel3, price.UseMargins);
                        fluid.stat[0].Retail = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidRetail, price.UseMargins);
                        fluid.stat[0].List = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidList, price.UseMargins);
                        break;
                    case 2:
                        fluid.stat[0].Level1 = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidLevel1, price.UseMargins);
                        fluid.stat[0].Level3 = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidLevel3, price.UseMargins);
                        fluid.stat[0].Retail = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidRetail, price.UseMargins);
                        fluid.stat[0].List = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidList, price.UseMargins);
                        break;
                    case 3:
                        fluid.stat[0].Level1 = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidLevel1, price.UseMargins);
                        fluid.stat[0].Level2 = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidLevel2, price.UseMargins);
                        fluid.stat[0].Retail = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidRetail, price.UseMargins);
                        fluid.stat[0].List = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidList, price.UseMargins);
                        break;
                    // Also the path taken by default when PriceLevelID came in as 0.
                    case 4:
                        fluid.stat[0].Level1 = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidLevel1, price.UseMargins);
                        fluid.stat[0].Level2 = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidLevel2, price.UseMargins);
                        fluid.stat[0].Level3 = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidLevel3, price.UseMargins);
                        fluid.stat[0].List = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidList, price.UseMargins);
                        break;
                    case 5:
                        fluid.stat[0].Level1 = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidLevel1, price.UseMargins);
                        fluid.stat[0].Level2 = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidLevel2, price.UseMargins);
                        fluid.stat[0].Level3 = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidLevel3, price.UseMargins);
                        fluid.stat[0].Retail = pub.cRW.CalcRetail(fluid.stat[0].Cost, price.markup.FluidRetail, price.UseMargins);
                        break;
                }
            }
        }

        public void PopFluidUnitCombo(ComboBox combo)
        {
            // The desktop list holds exactly the seven unit names, so its first item is at index
            // 0.
            combo.Items.Clear();
            combo.Items.Add(rw.dll.Properties.Resources.fluidUnitQt);
            combo.Items.Add(rw.dll.Properties.Resources.fluidUnitGal);
            combo.Items.Add(rw.dll.Properties.Resources.fluidUnitL);
            combo.Items.Add(rw.dll.Properties.Resources.fluidUnitML);
            combo.Items.Add(rw.dll.Properties.Resources.fluidUnitCL);
            combo.Items.Add(rw.dll.Properties.Resources.fluidUnitFlOz);
            combo.Items.Add(rw.dll.Properties.Resources.fluidUnitPint);
        }

        public void PopFluidUnitDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            // The leading blank item makes every web index one higher than the desktop combo's:
            // the fluidUnitQt entry sits at index 1 here and 0 in PopFluidUnitCombo.
            ddl.Items.Add("");
            ddl.Items.Add(rw.dll.Properties.Resources.fluidUnitQt);
            ddl.Items.Add(rw.dll.Properties.Resources.fluidUnitGal);
            ddl.Items.Add(rw.dll.Properties.Resources.fluidUnitL);
            ddl.Items.Add(rw.dll.Properties.Resources.fluidUnitML);
            ddl.Items.Add(rw.dll.Properties.Resources.fluidUnitCL);
            ddl.Items.Add(rw.dll.Properties.Resources.fluidUnitFlOz);
            ddl.Items.Add(rw.dll.Properties.Resources.fluidUnitPint);
        }


        // Local Utilities

        bool ChecktblFluidStatExists(cPart.PFTStat[] stat, int CompanyID)
        {
            // Linear scan of rows from GetFluidStat; a null array, which GetFluidStat returns when
            // the fluid has no stat rows, means no location has one.
            bool Exist = false;

            if (stat != null)
            {
                for (int Count = 0; Count <= stat.Length - 1; Count++)
                {
                    if (stat[Count].CompanyID == CompanyID)
                    {
                        Exist = true;
                        break;
                    }
                }
            }
            return Exist;
        }

        // Double single quotes for use inside a SQL string literal
        static string SqlText(string value)
        {
            // Turns O'Neil into O''Neil so the quote stays inside the SQL literal; null passes
            // through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Keeps five supplier slots in stat[0]. Slots are searched from 1 to 5, and the first
        /// whose SupplierID matches the order's is refreshed in place with the supplier, receive
        /// date, cost and received quantity.
        /// </summary>
        public void UpdateFluidSuppHx(ref Fluid fluid, cOrder.Order order)
        {
            // Supplier 1
            if (fluid.stat[0].suppHx1.supp.SupplierID == order.supp.SupplierID)
            {
                fluid.stat[0].suppHx1.supp = order.supp;
                fluid.stat[0].suppHx1.Date = order.RecDate;
                fluid.stat[0].suppHx1.Cost = order.Cost;
                // Best only moves down: a cost of 4.00 against a best of 4.50 sets Best to 4.00,
                // while a cost of 5.00 leaves it at 4.50.
                if (order.Cost < fluid.stat[0].suppHx1.Best)
                {
                    fluid.stat[0].suppHx1.Best = order.Cost;
                }
                fluid.stat[0].suppHx1.Qty = order.QtyRec;
            }
            // Supplier 2
            else if (fluid.stat[0].suppHx2.supp.SupplierID == order.supp.SupplierID)
            {
                fluid.stat[0].suppHx2.supp = order.supp;
                fluid.stat[0].suppHx2.Date = order.RecDate;
                fluid.stat[0].suppHx2.Cost = order.Cost;
                if (order.Cost < fluid.stat[0].suppHx2.Best)
                {
                    fluid.stat[0].suppHx2.Best = order.Cost;
                }
                fluid.stat[0].suppHx2.Qty = order.QtyRec;
            }
            // Supplier 3
            else if (fluid.stat[0].suppHx3.supp.SupplierID == order.supp.SupplierID)
            {
                fluid.stat[0].suppHx3.supp = order.supp;
                fluid.stat[0].suppHx3.Date = order.RecDate;
                fluid.stat[0].suppHx3.Cost = order.Cost;
                if (order.Cost < fluid.stat[0].suppHx3.Best)
                {
                    fluid.stat[0].suppHx3.Best = order.Cost;
                }
                fluid.stat[0].suppHx3.Qty = order.QtyRec;
            }
            // Supplier 4
            else if (fluid.stat[0].suppHx4.supp.SupplierID == order.supp.SupplierID)
            {
                fluid.stat[0].suppHx4.supp = order.supp;
                fluid.stat[0].suppHx4.Date = order.RecDate;
                fluid.stat[0].suppHx4.Cost = order.Cost;
                if (order.Cost < fluid.stat[0].suppHx4.Best)
                {
                    fluid.stat[0].suppHx4.Best = order.Cost;
                }
                fluid.stat[0].suppHx4.Qty = order.QtyRec;
            }
            // Supplier 5
            else if (fluid.stat[0].suppHx5.supp.SupplierID == order.supp.SupplierID)
            {
                fluid.stat[0].suppHx5.supp = order.supp;
                fluid.stat[0].suppHx5.Date = order.RecDate;
                fluid.stat[0].suppHx5.Cost = order.Cost;
                if (order.Cost < fluid.stat[0].suppHx5.Best)
                {
                    fluid.stat[0].suppHx5.Best = order.Cost;
                }
                fluid.stat[0].suppHx5.Qty = order.QtyRec;
            }
            // New Supplier to Part
            else
            {
                // Move current to next up
                fluid.stat[0].suppHx5.supp = fluid.stat[0].suppHx4.supp;
                // For a new supplier the slots shift down starting from slot 5, so each copy reads
                // a slot not yet overwritten and slot 5's old contents are lost. Example:
                // suppliers A, B, C, D, E become F, A, B, C, D after an order from F.
                fluid.stat[0].suppHx5.Date = fluid.stat[0].suppHx4.Date;
                fluid.stat[0].suppHx5.Cost = fluid.stat[0].suppHx4.Cost;
                fluid.stat[0].suppHx5.Best = fluid.stat[0].suppHx4.Best;
                fluid.stat[0].suppHx5.Qty = fluid.stat[0].suppHx4.Qty;
                fluid.stat[0].suppHx4.supp = fluid.stat[0].suppHx3.supp;
                fluid.stat[0].suppHx4.Date = fluid.stat[0].suppHx3.Date;
                fluid.stat[0].suppHx4.Cost = fluid.stat[0].suppHx3.Cost;
                fluid.stat[0].suppHx4.Best = fluid.stat[0].suppHx3.Best;
                fluid.stat[0].suppHx4.Qty = fluid.stat[0].suppHx3.Qty;
                fluid.stat[0].suppHx3.supp = fluid.stat[0].suppHx2.supp;
                fluid.stat[0].suppHx3.Date = fluid.stat[0].suppHx2.Date;
                fluid.stat[0].suppHx3.Cost = fluid.stat[0].suppHx2.Cost;
                fluid.stat[0].suppHx3.Best = fluid.stat[0].suppHx2.Best;
                fluid.stat[0].suppHx3.Qty = fluid.stat[0].suppHx2.Qty;
                fluid.stat[0].suppHx2.supp = fluid.stat[0].suppHx1.supp;
                fluid.stat[0].suppHx2.Date = fluid.stat[0].suppHx1.Date;
                fluid.stat[0].suppHx2.Cost = fluid.stat[0].suppHx1.Cost;
                fluid.stat[0].suppHx2.Best = fluid.stat[0].suppHx1.Best;
                fluid.stat[0].suppHx2.Qty = fluid.stat[0].suppHx1.Qty;
                // Add new supplier
                fluid.stat[0].suppHx1.supp = order.supp;
                fluid.stat[0].suppHx1.Date = order.RecDate;
                fluid.stat[0].suppHx1.Cost = order.Cost;
                // A new supplier's first cost also becomes its best cost.
                fluid.stat[0].suppHx1.Best = order.Cost;
                fluid.stat[0].suppHx1.Qty = order.QtyRec;
            }
        }

        // Fluid Reports

        public FluidReport GetFluidReport(Fluid[] arrFluid, int Type, int Stocked, bool Sales)
        {
            // The report carries the caller's array and settings; the totals start at zero and are
            // built in the loop below.
            FluidReport report = new FluidReport();

            report.arrFluid = arrFluid;
            report.Type = Type;
            report.Stocked = Stocked;
            report.Sales = Sales;

            // Values are written into the caller's array elements in place; arrFluid must not be
            // null and every element needs stat[0].
            for (int Count = 0; Count <= arrFluid.Length - 1; Count++)
            {
                // Populate arrFluid.stat fields
                arrFluid[Count].stat[0].InvCost = arrFluid[Count].stat[0].Cost *
                    (decimal)arrFluid[Count].stat[0].QOH;
                // Each row's inventory value is Cost times QOH, passed through pub.sr.Round2
                // before being added to InvTotal; Cost 3.25 and QOH 4 give InvCost 13.00.
                report.InvTotal = report.InvTotal + pub.sr.Round2(arrFluid[Count].stat[0].InvCost);

                // QtyNeeded here is StockingLevel minus QOH, without the QtyOnOrder term used in
                // GetFluidGridSQL. StockingLevel 10 and QOH 4 give 6, and at Cost 3.25 a
                // NeedDollar of 19.50 is added to StockTotal.
                arrFluid[Count].stat[0].QtyNeeded = arrFluid[Count].stat[0].StockingLevel -
                    arrFluid[Count].stat[0].QOH;
                arrFluid[Count].stat[0].NeedDollar = arrFluid[Count].stat[0].Cost *
                    (decimal)arrFluid[Count].stat[0].QtyNeeded;
                report.StockTotal = report.StockTotal + pub.sr.Round2(arrFluid[Count].stat[0].NeedDollar);
            }

            return report;
        }


        public bool UpdateFluidQOH(int CID, int CompanyID, int FluidID, int ROLineID, float Qty, bool Decrease,
            bool Del, OleDbConnection cnn, string proc, bool Web, ref string err)
        {
            bool b = false;
            string strQry = null;

            // The stock change targets one location's stat row; Qty uses the invariant culture, so
            // a fraction such as 0.5 keeps its decimal point.
            string strWhere = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND FluidID = " + FluidID;

            if (Decrease)
            {
                strQry = "UPDATE tblFluidStat SET QOH = QOH - " + Qty.ToString(System.Globalization.CultureInfo.InvariantCulture) + strWhere;
            }
            else
            {
                strQry = "UPDATE tblFluidStat SET QOH = QOH + " + Qty.ToString(System.Globalization.CultureInfo.InvariantCulture) + strWhere;
            }

            b = pub.sdr_sql.ExecuteQuery(strQry, cnn, false, Web, ref err);

            // Update Invoice Qty
            if (ROLineID != 0)
            {
                // When an RO line is given, InvQty moves opposite to stock: taking 2 off QOH adds
                // 2 to the line's InvQty, and putting 2 back lowers it by 2.
                strWhere = " WHERE CompanyID = " + CompanyID + " AND ROLineID = " + ROLineID;

                if (Decrease)
                {
                    strQry = "UPDATE tblROLine SET InvQty = InvQty + " + Qty + strWhere;
                }
                else
                {
                    strQry = "UPDATE tblROLine SET InvQty = InvQty - " + Qty + strWhere;
                }

                b = pub.sdr_sql.ExecuteQuery(strQry, cnn, false, Web, ref err);
            }

            // b holds the result of the last query run, so when an ROLineID is given the line
            // update's result replaces the stock update's.
            return b;
        }

        public bool UpdateFluidQtyOnOrder(int CID, int CompanyID, int FluidID, int Qty, OleDbConnection cnn, 
            bool Web, ref string err)
        {
            string strQry = null;

            // Check for MS Access update logic
            if (!(cnn.ConnectionString.IndexOf("SQLOLEDB") == -1))
            {
                // The SQL Server form is used when the connection string contains SQLOLEDB, and
                // the # literal form otherwise. A negative Qty lowers the on-order count, and
                // ExecuteQuery's result is returned.
                strQry = "UPDATE tblFluidStat SET QtyOnOrder = QtyOnOrder + " + Qty + 
                    ", Updated = CONVERT(DATETIME, '" + DateTime.Now.ToString() + "') WHERE CID = " + CID + " AND CompanyID = " +
                    CompanyID + " AND FluidID = " + FluidID;
            }
            else
            {
                strQry = "UPDATE tblFluidStat SET QtyOnOrder = QtyOnOrder + " + Qty + ", Updated = #" +
                    DateTime.Now.ToString() + "# WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND FluidID = " + FluidID;
            }

            return pub.sdr_sql.ExecuteQuery(strQry, cnn, false, Web, ref err);
        }

        #endregion

    }
}
