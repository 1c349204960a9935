/*
 * Reads, saves and prices inventory parts kept in tblPart, with one tblPartStat row per company
 * for stock and prices and tblPartInterchange rows linking parts, all over an OleDb connection
 * supplied by the caller. Loaders run a SELECT and map rows into the Part, PFTStat and
 * PartInterchange structs through the Get...DataSet mappers; GetPart chains GetPartStat and
 * GetPartInterchangeArray into a full record. Savers fill a DataSet with the existing row, let a
 * Pop...DataSet helper edit it or append one, and write it back through an OleDbCommandBuilder.
 * Many methods index stat[0], so a Part needs a non-empty stat array first.
 */
#region

using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using sdr_sql;
using jalrivo.dll;

#endregion

namespace rw.dll
{
    public class cPart
    {
        /// <summary>
        /// Used as the DataSet table name in Fill, Update and PopPartDataSet, while the SQL strings
        /// spell tblPart out literally, so a rename has to touch both.
        /// </summary>
        private const string DB_TABLE = "tblPart";
        public const int PartType = 2;    // tblROLine.ItemTypeID of a part line
        /// <summary>
        /// The enum's only member PART takes its value from PartType, so both give 2.
        /// </summary>
        public enum Type { PART = PartType }
        /// <summary>
        /// Serves as the DataSet table name for stat saves and is also passed to
        /// pub.cReport.GetMLReportCompany when report filters are built; the SQL strings write
        /// tblPartStat literally.
        /// </summary>
        private const string DB_TABLE_STAT = "tblPartStat";

        public int Record = 0;
        public int RecCount = 0;

        public cPart()
        {
        }

        /// <summary>
        /// One company's stock, prices and history for one item. It carries PartID, FluidID and
        /// TireID so SetMLDataStat can fill it for part, fluid or tire grid rows, while the readers
        /// and savers in this class use only PartID. The MU fields, QtyNeeded and NeedDollar are
        /// computed at load or report time and are never written back by PopPartStatDataSet.
        /// </summary>
        public struct PFTStat
        {
            public int CID;
            public int CompanyID;
            public int PartID;
            public int FluidID;
            public int TireID;
            public string SerialNo;
            public string Warranty;
            public decimal Cost;
            public decimal Level1;
            public decimal Level2;
            public decimal Level3;
            public decimal Retail;
            public decimal List;
            public decimal TotalCost;
            public decimal TotalRetail;
            public float Level1MU;
            public float Level2MU;
            public float Level3MU;
            public float RetailMU;
            public float ListMU;
            public decimal Core;
            public decimal FET;
            public float QOH;
            public float ReorderPt;
            public float StockingLevel;
            public float QtyOnOrder;
            public float QtyNeeded;
            public decimal NeedDollar;
            public string Location;
            public string LastSold;
            public decimal InvCost;
            public bool NoMiscPart;
            public bool NoHazWaste;
            public decimal CommSW;
            public decimal CommTech;
            public bool Stocked;
            /// <summary>
            /// Five supplier-history slots. When a supplier not already present arrives,
            /// UpdatePartSuppHx puts it in slot 1. Only supp.SupplierID of each slot is read from
            /// or saved to tblPartStat.
            /// </summary>
            public SalesHx salesHx;
            public cSupplier.SupplierHx suppHx1;
            public cSupplier.SupplierHx suppHx2;
            public cSupplier.SupplierHx suppHx3;
            public cSupplier.SupplierHx suppHx4;
            public cSupplier.SupplierHx suppHx5;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// One tblPart row plus its related data. stat holds the tblPartStat rows loaded for it:
        /// one company's row, or every company's when loaded with CompanyID 0. inter holds its
        /// interchange entries. Both arrays stay null until a loader or the caller assigns them.
        /// </summary>
        public struct Part
        {
            public int CID;
            public int PartID;
            public cGroup.Group grp;
            public cPart.PFTStat[] stat;
            public cPart.PartInterchange[] inter;
            public cEmp.ROTechnician tech;
            public string PartNo;
            public string Desc;
            public string App;
            public string Man;
            public string SuppOrderCode;
            public bool Dealer;
            public int Variable;
            public bool PKHolder;
            public int ItemCatID;
            public bool Locked;
            public string Barcode;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// One tblPartInterchange row linking PartID to interPart. interPart is a whole Part
        /// struct, but only its PartID, PartNo, Man and stat[0].Cost are read from or written to
        /// the row, so its stat array needs at least one element first.
        /// </summary>
        public struct PartInterchange
        {
            public int CID;
            public int PartInterchangeID;
            public int PartID;
            public cPart.Part interPart;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// The parts of a report plus the totals GetPartReport sums over them; Type, Stocked and
        /// Sales are copied from its arguments unchanged.
        /// </summary>
        public struct PartReport
        {
            public cPart.Part[] arrPart;
            public decimal StockTotal;
            public decimal InvTotal;
            public int Type;
            public int Stocked;
            public bool Sales;
        }

        /// <summary>
        /// Quantity sold this month and in each calendar month, mapped to the ThisMonth and January
        /// to December columns. The fields are floats but are read through Convert.ToInt32, and
        /// UpdatePartSalesHx changes only ThisMonth.
        /// </summary>
        public struct SalesHx
        {
            public float ThisMonth;
            public float Jan;
            public float Feb;
            public float Mar;
            public float Apr;
            public float May;
            public float Jun;
            public float Jul;
            public float Aug;
            public float Sep;
            public float Oct;
            public float Nov;
            public float Dec;
        }

        #region sql

        #region part

        #region dataset

        /// <summary>
        /// Copies the reader's current row into part field by field. Text columns go through
        /// ToString, which turns NULL into an empty string. Numeric and bool columns go through
        /// Convert, which throws InvalidCastException on DBNull, so those columns must hold values.
        /// Inside grp only GroupID is set, and stat and inter are left untouched.
        /// </summary>
        public void GetPartDataSet(ref cPart.Part part, OleDbDataReader dr)
        {
            part.CID = Convert.ToInt32(dr["CID"]);
            part.PartID = Convert.ToInt32(dr["PartID"]);
            part.grp.GroupID = Convert.ToInt32(dr["GroupID"]);
            part.PartNo = dr["PartNo"].ToString();
            part.Desc = dr["Description"].ToString();
            part.App = dr["Application"].ToString();
            part.Man = dr["Man"].ToString();
            part.SuppOrderCode = dr["SuppOrderCode"].ToString();
            part.Dealer = Convert.ToBoolean(dr["Dealer"]);
            part.Variable = Convert.ToInt32(dr["Variable"]);
            part.PKHolder = Convert.ToBoolean(dr["PKHolder"]);
            part.ItemCatID = Convert.ToInt32(dr["ItemCatID"]);
            part.Locked = Convert.ToBoolean(dr["Locked"]);
            part.Barcode = dr["Barcode"].ToString();
            part.Web = Convert.ToBoolean(dr["Web"]);
            part.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Maps one row of the report query from GetPartArrayReport. All stock and price values
        /// land in stat[0], so the caller allocates part.stat first. Title is read only when Group
        /// is true, because only the grouped query joins tblGroups and returns that column.
        /// </summary>
        public void GetPartDataSetReport(ref cPart.Part part, bool Group, OleDbDataReader dr)
        {
            // CompanyID comes from the joined tblPartStat row, so a part with stat rows at several
            // companies produces one Part entry per company.
            part.stat[0].CompanyID = Convert.ToInt32(dr["CompanyID"]);
            part.PartNo = dr["PartNo"].ToString();
            part.Desc = dr["Description"].ToString();
            part.App = dr["Application"].ToString();
            part.Man = dr["Man"].ToString();
            part.Dealer = Convert.ToBoolean(dr["Dealer"]);
            part.Barcode = dr["Barcode"].ToString();
            if (Group)
            {
                part.grp.Title = dr["Title"].ToString();
            }
            part.stat[0].Cost = Convert.ToDecimal(dr["Cost"]);
            part.stat[0].Level1 = Convert.ToDecimal(dr["Level1"]);
            part.stat[0].Level2 = Convert.ToDecimal(dr["Level2"]);
            part.stat[0].Level3 = Convert.ToDecimal(dr["Level3"]);
            part.stat[0].Retail = Convert.ToDecimal(dr["Retail"]);
            part.stat[0].List = Convert.ToDecimal(dr["List"]);
            part.stat[0].QOH = (float) Convert.ToDecimal(dr["QOH"]);
            part.stat[0].ReorderPt = Convert.ToInt32(dr["ReorderPt"]);
            part.stat[0].StockingLevel = Convert.ToInt32(dr["StockingLevel"]);
            part.stat[0].QtyOnOrder = Convert.ToInt32(dr["QtyOnOrder"]);
            part.stat[0].Location = dr["Location"].ToString();
            part.stat[0].LastSold = dr["LastSold"].ToString();
            part.stat[0].InvCost = Convert.ToDecimal(dr["InvCost"]);
            part.stat[0].Stocked = Convert.ToBoolean(dr["Stocked"]);
            part.stat[0].NoMiscPart = Convert.ToBoolean(dr["NoMiscPart"]);
            part.stat[0].NoHazWaste = Convert.ToBoolean(dr["NoHazWaste"]);
            part.stat[0].salesHx.ThisMonth = Convert.ToInt32(dr["ThisMonth"]);
            part.stat[0].salesHx.Jan = Convert.ToInt32(dr["January"]);
            part.stat[0].salesHx.Feb = Convert.ToInt32(dr["February"]);
            part.stat[0].salesHx.Mar = Convert.ToInt32(dr["March"]);
            part.stat[0].salesHx.Apr = Convert.ToInt32(dr["April"]);
            part.stat[0].salesHx.May = Convert.ToInt32(dr["May"]);
            part.stat[0].salesHx.Jun = Convert.ToInt32(dr["June"]);
            part.stat[0].salesHx.Jul = Convert.ToInt32(dr["July"]);
            part.stat[0].salesHx.Aug = Convert.ToInt32(dr["August"]);
            part.stat[0].salesHx.Sep = Convert.ToInt32(dr["September"]);
            part.stat[0].salesHx.Oct = Convert.ToInt32(dr["October"]);
            part.stat[0].salesHx.Nov = Convert.ToInt32(dr["November"]);
            part.stat[0].salesHx.Dec = Convert.ToInt32(dr["December"]);
        }

        /// <summary>
        /// Maps a tblPartInterchange row. The interchange part's number, manufacturer and cost are
        /// the copies stored on that row, not values looked up in tblPart. Cost goes into
        /// interPart.stat[0], which GetPartInterchangeArray allocates before calling.
        /// </summary>
        public void GetPartInterchangeDataSet(ref cPart.PartInterchange inter, OleDbDataReader dr)
        {
            inter.CID = Convert.ToInt32(dr["CID"]);
            inter.PartInterchangeID = Convert.ToInt32(dr["PartInterchangeID"]);
            inter.PartID = Convert.ToInt32(dr["PartID"]);
            inter.interPart.PartID = Convert.ToInt32(dr["InterchangePartID"]);
            inter.interPart.PartNo = dr["PartNo"].ToString();
            inter.interPart.Man = dr["Man"].ToString();
            inter.interPart.stat[0].Cost = Convert.ToDecimal(dr["Cost"]);
            inter.Web = Convert.ToBoolean(dr["Web"]);
            inter.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Maps a whole tblPartStat row into stat, including the five supplier slots, of which only
        /// supp.SupplierID is set. FluidID, TireID, Warranty, FET and the markup fields are not
        /// read here, and every numeric column must be non-null for the Convert calls to succeed.
        /// </summary>
        public void GetPartStatDataSet(ref cPart.PFTStat stat, OleDbDataReader dr)
        {
            stat.CID = Convert.ToInt32(dr["CID"]);
            stat.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            stat.PartID = Convert.ToInt32(dr["PartID"]);
            stat.SerialNo = dr["SerialNo"].ToString();
            stat.Cost = Convert.ToDecimal(dr["Cost"]);
            stat.Level1 = Convert.ToDecimal(dr["Level1"]);
            stat.Level2 = Convert.ToDecimal(dr["Level2"]);
            stat.Level3 = Convert.ToDecimal(dr["Level3"]);
            stat.Retail = Convert.ToDecimal(dr["Retail"]);
            stat.List = Convert.ToDecimal(dr["List"]);
            stat.Core = Convert.ToDecimal(dr["Core"]);
            // QOH goes through decimal to float, so fractions survive. ReorderPt, StockingLevel
            // and QtyOnOrder go through Convert.ToInt32 and come back rounded to whole numbers.
            stat.QOH = (float) Convert.ToDecimal(dr["QOH"]);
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

        /// <summary>
        /// Writes part into the first row of the DataSet table that SavePart filled by PartID,
        /// which holds that part's row or nothing. When the table is empty a row is appended, and
        /// only then are the key columns CID and PartID set, so an existing row keeps its keys.
        /// da.Update then inserts an added row or updates an edited one. The Web argument, not
        /// part.Web, goes into the Web column.
        /// </summary>
        private void PopPartDataSet(ref DataSet ds, cPart.Part part, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow newRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(newRow);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = part.CID;
                ds.Tables[DB_TABLE].Rows[0]["PartID"] = part.PartID;
            }
            ds.Tables[DB_TABLE].Rows[0]["GroupID"] = part.grp.GroupID;
            // PartNo and Desc are trimmed, so both must be non-null here; the optional text fields
            // are passed through pub.sr.EmptyToDBNull instead.
            ds.Tables[DB_TABLE].Rows[0]["PartNo"] = part.PartNo.Trim();
            ds.Tables[DB_TABLE].Rows[0]["Description"] = part.Desc.Trim();
            ds.Tables[DB_TABLE].Rows[0]["Application"] = pub.sr.EmptyToDBNull(part.App);
            ds.Tables[DB_TABLE].Rows[0]["Man"] = pub.sr.EmptyToDBNull(part.Man);
            ds.Tables[DB_TABLE].Rows[0]["SuppOrderCode"] = pub.sr.EmptyToDBNull(part.SuppOrderCode);
            ds.Tables[DB_TABLE].Rows[0]["Dealer"] = part.Dealer;
            ds.Tables[DB_TABLE].Rows[0]["Variable"] = part.Variable;
            ds.Tables[DB_TABLE].Rows[0]["PKHolder"] = part.PKHolder;
            ds.Tables[DB_TABLE].Rows[0]["ItemCatID"] = part.ItemCatID;
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = part.Locked;
            ds.Tables[DB_TABLE].Rows[0]["Barcode"] = pub.sr.EmptyToDBNull(part.Barcode);
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(part.Updated);
        }

        /// <summary>
        /// Writes inter into the row at Pos. A row is appended only when the table is empty, so Pos
        /// must be 0 in that case, as it is for the single-row SavePartInterchange. The list
        /// overload appends its own rows beforehand, so there Pos already indexes an existing row.
        /// CID and PartInterchangeID are set only on a row appended here.
        /// </summary>
        private void PopPartInterchangeDataSet(ref DataSet ds, cPart.PartInterchange inter, int Pos, bool Web)
        {
            if (ds.Tables["PartInterchange"].Rows.Count == 0)
            {
                DataRow newRow = ds.Tables["PartInterchange"].NewRow();
                ds.Tables["PartInterchange"].Rows.Add(newRow);
                ds.Tables["PartInterchange"].Rows[Pos]["CID"] = inter.CID;
                ds.Tables["PartInterchange"].Rows[Pos]["PartInterchangeID"] = inter.PartInterchangeID;
            }
            ds.Tables["PartInterchange"].Rows[Pos]["PartID"] = inter.PartID;
            ds.Tables["PartInterchange"].Rows[Pos]["InterchangePartID"] = inter.interPart.PartID;
            // Trim requires a non-null interPart.PartNo. The list overload skips entries with a
            // null or empty PartNo before calling, and for a mirror row interPart is the saved
            // part itself.
            ds.Tables["PartInterchange"].Rows[Pos]["PartNo"] = inter.interPart.PartNo.Trim();
            ds.Tables["PartInterchange"].Rows[Pos]["Man"] = pub.sr.EmptyToDBNull(inter.interPart.Man);
            ds.Tables["PartInterchange"].Rows[Pos]["Cost"] = inter.interPart.stat[0].Cost;
            ds.Tables["PartInterchange"].Rows[Pos]["Web"] = Web;
            ds.Tables["PartInterchange"].Rows[Pos]["Updated"] = pub.sr.EmptyToDBNull(inter.interPart.Updated);
        }

        /// <summary>
        /// Writes stat into the single tblPartStat row that SavePartStat filled by CID, CompanyID
        /// and PartID, appending it with its keys when none exists. Prices, flags, commissions, Web
        /// and Updated are always written. Quantities, location, last-sold date, sales history and
        /// supplier history are written only when SaveAll is set or the row's CompanyID equals
        /// stat.CompanyID. That lets SavePart copy one company's prices into every company's row
        /// while leaving each row's stock figures alone.
        /// </summary>
        private void PopPartStatDataSet(ref DataSet ds, cPart.PFTStat stat, bool SaveAll, bool Web)
        {
            if (ds.Tables[DB_TABLE_STAT].Rows.Count == 0)
            {
                DataRow newRow = ds.Tables[DB_TABLE_STAT].NewRow();
                ds.Tables[DB_TABLE_STAT].Rows.Add(newRow);
                ds.Tables[DB_TABLE_STAT].Rows[0]["CID"] = stat.CID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["CompanyID"] = stat.CompanyID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["PartID"] = stat.PartID;
            }
            // For example, with SaveAll false, saving a stat whose CompanyID is 2 into company 1's
            // existing row compares 1 with 2, skips this block, and updates only the pricing
            // columns below. A newly appended row always carries stat.CompanyID, so it receives
            // every column.
            if (SaveAll || Convert.ToInt32(ds.Tables[DB_TABLE_STAT].Rows[0]["CompanyID"]) == stat.CompanyID)
            {
                ds.Tables[DB_TABLE_STAT].Rows[0]["SerialNo"] = pub.sr.EmptyToDBNull(stat.SerialNo);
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
            ds.Tables[DB_TABLE_STAT].Rows[0]["Cost"] = stat.Cost;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Level1"] = stat.Level1;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Level2"] = stat.Level2;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Level3"] = stat.Level3;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Retail"] = stat.Retail;
            ds.Tables[DB_TABLE_STAT].Rows[0]["List"] = stat.List;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Core"] = stat.Core;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Stocked"] = stat.Stocked;
            ds.Tables[DB_TABLE_STAT].Rows[0]["NoMiscPart"] = stat.NoMiscPart;
            ds.Tables[DB_TABLE_STAT].Rows[0]["NoHazWaste"] = stat.NoHazWaste;
            ds.Tables[DB_TABLE_STAT].Rows[0]["CommSW"] = stat.CommSW;
            ds.Tables[DB_TABLE_STAT].Rows[0]["CommTech"] = stat.CommTech;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(stat.Updated);
        }

        #endregion

        #region check
        
        /// <summary>
        /// Queries for some other part in the same CID with the same PartNo and manufacturer and
        /// returns pub.sdr_sql.CheckSQLTrue's answer. The part's own PartID is excluded, so a part
        /// being edited does not match its own row. For example, editing part 15 numbered ABC finds
        /// part 22 numbered ABC with the same Man. For a new part, PartID is 0 and no row is
        /// excluded.
        /// </summary>
        public bool CheckDupPart(int CID, int PartID, string PartNo, string Man, OleDbConnection cnn, bool Web,
            ref string err)
        {
            string sql = null;

            // An empty or null Man is matched with IS NULL, because an equality test against NULL
            // is never true in SQL. SqlText doubles any apostrophes in the quoted values.
            if (Man == null || Man == "")
            {
                sql = "SELECT * FROM tblPart " +
                      "WHERE CID = " + CID + "AND " +
                      "PartNo = '" + SqlText(PartNo) + "' AND " +
                      "Man IS NULL AND " +
                      "NOT PartID = " + PartID;
            }
            else
            {
                sql = "SELECT * FROM tblPart " +
                      "WHERE CID = " + CID + "AND " +
                      "PartNo = '" + SqlText(PartNo) + "' AND " +
                      "Man = '" + SqlText(Man) + "' AND " +
                      "NOT PartID = " + PartID;
            }
            return pub.sdr_sql.CheckSQLTrue(CID, sql, cnn, Web, ref err);
        }

        #endregion

        #region delete

        /// <summary>
        /// Removes the part in child-to-parent order. First go its tblPartStat rows for every
        /// company, then each interchange row where it sits on either side, and last the tblPart
        /// row. Each step is a separate ExecuteQuery call, and the method returns true whatever
        /// those calls report.
        /// </summary>
        public bool DeletePart(int CID, int PartID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;

            //delete stat
            sql = "DELETE FROM tblPartStat " +
                  "WHERE CID = " + CID + "AND " +
                  "PartID = " + PartID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
            //delete part inter
            sql = "DELETE FROM tblPartInterchange " +
                  "WHERE CID = " + CID + "AND (" +
                  "PartID = " + PartID + " OR InterchangePartID = " + PartID + ")";
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
            //delete part
            sql = "DELETE FROM tblPart " +
                  "WHERE CID = " + CID + "AND " +
                  "PartID = " + PartID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);

            return true;
        }

        #endregion

        #region get

        /// <summary>
        /// Loads the first tblPart row for PartID. It then fills stat from GetPartStat for
        /// CompanyID, where 0 loads every company's row, and inter from GetPartInterchangeArray,
        /// all on the same connection. When no part row exists, the result keeps PartID 0, which
        /// SearchInvForPart uses as its not-found test. On an exception the SQL goes to
        /// pub.sr.TrapError and the partly filled part is still returned.
        /// </summary>
        public cPart.Part GetPart(int CID, int CompanyID, int PartID, bool UseMargins, OleDbConnection cnn,
            bool Web, ref string err)
        {
            cPart.Part part = new cPart.Part();
            bool StartConn = false;

            string sql = "SELECT * FROM tblPart " +
                         "WHERE CID = " + CID + " AND " +
                         "PartID = " + PartID;

            // StartConn is a per-call flag passed by ref to OpenCnn and later to CloseCnn in
            // finally, so the close step sees what OpenCnn recorded even when the body throws.
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetPartDataSet(ref part, dr);
                    part.stat = GetPartStat(CID, CompanyID, PartID, UseMargins, cnn, Web, ref err);
                    part.inter = GetPartInterchangeArray(CID, PartID, cnn, Web, ref err);

                    // Only the first matching row is used; any further rows are ignored.
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                // A part with no stat rows, or no part at all, still gets one default PFTStat, so
                // callers reading stat[0] do not meet a null array.
                if (part.stat == null)
                {
                    part.stat = new cPart.PFTStat[1];
                }
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return part;
        }

        /// <summary>
        /// Runs the report query built from CID plus the where and order text from
        /// GetPartReportSQL. The where text must start with " AND" because it is appended straight
        /// after the CID test. Group picks a query that left-joins tblGroups to supply Title. The
        /// inner join on tblPartStat gives one array entry per part per company row. Returns null
        /// when nothing matches.
        /// </summary>
        public cPart.Part[] GetPartArrayReport(Form Owner, int CID, string where, string order, bool Group,
            OleDbConnection cnn, bool Web, ref string err)
        {
            cPart.Part[] part = null;
            bool StartConn = false;
            string sql = null;

            if (Group)
            {
                sql = "SELECT tblPartStat.CompanyID, Title, PartNo, Description, Application, Man, " +
                      "tblPart.Locked, Dealer, Barcode, Cost, Level1, Level2, Level3, Retail, List, " +
                      "QOH, ReorderPt, StockingLevel, QtyOnOrder, Location, LastSold, InvCost, Stocked, NoMiscPart, NoHazWaste, " +
                      "ThisMonth, January, February, March, April, May, " +
                      "June, July, August, September, October, November, December " +
                      "FROM (tblPart INNER JOIN tblPartStat ON tblPart.PartID = tblPartStat.PartID) LEFT JOIN tblGroups ON tblPart.GroupID = tblGroups.GroupID " +
                      "WHERE tblPart.CID = " + CID + where + order;
            }
            else
            {
                sql = "SELECT tblPartStat.CompanyID, PartNo, Description, Application, Man, " +
                      "Locked, Dealer, Barcode, Cost, Level1, Level2, Level3, Retail, List, " +
                      "QOH, ReorderPt, StockingLevel, QtyOnOrder, Location, LastSold, InvCost, Stocked, NoMiscPart, NoHazWaste, " +
                      "ThisMonth, January, February, March, April, May, " +
                      "June, July, August, September, October, November, December " +
                      "FROM tblPart INNER JOIN tblPartStat ON tblPart.PartID = tblPartStat.PartID " +
                      "WHERE tblPart.CID = " + CID + where + order;
            }
            
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The row count sizes the array. The command is then executed a second time and
                // the rows are read from that new reader, so both executions must return the same
                // rows for the indexes to stay inside the array.
                int RecCount = pub.sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    part = new cPart.Part[RecCount];
                    // Outside Web mode, a progress form is created as an MDI child of Owner and
                    // updated on every row. Application.DoEvents lets it repaint while this loop
                    // holds the UI thread.
                    if (!Web)
                    {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = RecCount;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }
                    RecCount = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        part[RecCount].stat = new PFTStat[1];
                        GetPartDataSetReport(ref part[RecCount], Group, dr);
                        RecCount++;
                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = RecCount;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            // The percent is the current value over the maximum times 100, shown
                            // with no decimals; for example, 50 of 200 rows shows 25%.
                            pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum) * 100).ToString(("0")) + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    dr.Close();
                    if (!Web)
                    {
                        // The shared pub.fStatus reference is cleared after closing and disposing
                        // the form, so any later user has to assign a new form first.
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return part;
        }

        /// <summary>
        /// Counts parts for one CID, or across every CID when CID is 0.
        /// </summary>
        public int GetPartCount(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;

            if (CID != 0)
            {
                sql = "SELECT COUNT(PartID) AS Total FROM tblPart WHERE CID = " + CID;
            }
            else
            {
                sql = "SELECT COUNT(PartID) AS Total FROM tblPart";
            }

            return pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Matches the PartNo column exactly, while the Barcode column is searched by
        /// GetPartFromBarcodeCustom. Takes the first hit and its stat rows for CompanyID.
        /// Interchanges are not loaded, and stat stays null when the part has no stat row. Returns
        /// a default Part with PartID 0 when nothing matches.
        /// </summary>
        public cPart.Part GetPartFromBarcode(int CID, int CompanyID, string PartNo, bool UseMargins,
            OleDbConnection cnn, bool Web, ref string err)
        {
            cPart.Part part = new cPart.Part();
            bool StartConn = false;

            string sql = "SELECT * FROM tblPart " +
                         "WHERE CID = " + CID + " AND " +
                         "PartNo = '" + SqlText(PartNo) + "'";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, false);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetPartDataSet(ref part, dr);
                    part.stat = GetPartStat(CID, CompanyID, part.PartID, UseMargins, cnn, Web, ref err);

                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return part;
        }

        /// <summary>
        /// Follows the same flow as GetPartFromBarcode, but matches the BarCode column; stat
        /// likewise stays null when no stat row exists.
        /// </summary>
        public cPart.Part GetPartFromBarcodeCustom(int CID, int CompanyID, string Barcode, bool UseMargins,
            OleDbConnection cnn, bool Web, ref string err)
        {
            cPart.Part part = new cPart.Part();
            bool StartConn = false;

            string sql = "SELECT * FROM tblPart " +
                         "WHERE CID = " + CID + " AND " +
                         "BarCode = '" + SqlText(Barcode) + "'";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetPartDataSet(ref part, dr);
                    part.stat = GetPartStat(CID, CompanyID, part.PartID, UseMargins, cnn, Web, ref err);

                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return part;
        }

        /// <summary>
        /// Finds the first part with this PartNo and manufacturer, using IS NULL when Man is empty,
        /// and loads its stat rows for CompanyID. Like GetPart, it falls back to one default stat
        /// element. Interchanges are not loaded.
        /// </summary>
        public cPart.Part GetPartFromPartNoMan(int CID, int CompanyID, string PartNo, string Man, bool UseMargins,
            OleDbConnection cnn, bool Web, ref string err)
        {
            cPart.Part part = new cPart.Part();
            bool StartConn = false;

            string sql = null;

            if (Man == null || Man == "")
            {
                sql = "SELECT * FROM tblPart " +
                      "WHERE CID = " + CID + " AND " +
                      "PartNo = '" + SqlText(PartNo) + "' AND " +
                      "Man IS NULL";
            }
            else
            {
                sql = "SELECT * FROM tblPart " +
                      "WHERE CID = " + CID + " AND " +
                      "PartNo = '" + SqlText(PartNo) + "' AND " +
                      "Man = '" + SqlText(Man) + "'";
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetPartDataSet(ref part, dr);

                    part.stat = GetPartStat(CID, CompanyID, part.PartID, UseMargins, cnn, Web, ref err);

                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                if (part.stat == null)
                {
                    part.stat = new cPart.PFTStat[1];
                }
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return part;
        }

        /// <summary>
        /// Returns the grid SELECT of parts joined to their stat rows. SelCrit is appended right
        /// after the CID test, so it must be null, empty or start with " AND"; a null string
        /// concatenates as empty. The reorder flags choose &lt;= or &lt; against ReorderPt. The
        /// group filter applies only outside reorder mode and when GroupID is neither 0 nor -2.
        /// AllLoc drops the company filter so every company's row appears.
        /// </summary>
        public string GetPartGridSQL(int CID, int CompanyID, bool Reorder, bool BelowReorder, int GroupID, string SelCrit, bool AllLoc)
        {
            string where = " WHERE tblPart.CID = " + CID + SelCrit;

            if (Reorder && !BelowReorder)
            {
                where += " AND QOH <= ReorderPt ";
            }
            if (Reorder && BelowReorder)
            {
                where += " AND QOH < ReorderPt ";
            }
            if (!Reorder && GroupID != 0 && GroupID != -2)
            {
                where += " AND GroupID = " + GroupID;
            }

            if (!AllLoc)
            {
                where += " AND tblPartStat.CompanyID = " + CompanyID;
            }

            // QtyNeeded is StockingLevel minus QOH minus QtyOnOrder, and NeedDollar multiplies it
            // by Cost. For example, stocking level 10, QOH 4 and 3 on order give 3 needed, or 7.50
            // at a cost of 2.50. The result turns negative when QOH plus the quantity on order
            // exceeds the stocking level.
            string sql = "SELECT tblPart.PartID, CompanyID, QOH, PartNo, Description, Application, Man, Location, " +
                "Cost, Level1, Level2, Level3, Retail, List, StockingLevel, ReorderPt, " +
                "(StockingLevel - QOH - QtyOnOrder) AS QtyNeeded, QtyOnOrder, ((StockingLevel - QOH - QtyOnOrder) * Cost) AS NeedDollar, Stocked " +
                "FROM tblPart INNER JOIN tblPartStat ON tblPart.PartID = tblPartStat.PartID " + where;

            return sql;
        }

        /// <summary>
        /// Builds the where and order fragments for GetPartArrayReport and fills desc with a
        /// readable description of the filter. The where text starts with " AND" because it follows
        /// the CID test in the report query. group is only ever set to true here, so it keeps the
        /// caller's value unless a Title filter or group ordering is chosen.
        /// </summary>
        public void GetPartReportSQL(int CID, int CompanyID, ref string where, ref string order, int type, int StockedType, ref bool group,
            ComboBox cb, bool StartsWith, string SelCrit, bool SelCrit1, bool SelCrit2, bool SelCrit3, bool SelCrit4,
            ref string desc, bool AllLoc, int[] AllLocCoIDs)
        {
            // Company scope has three cases. An explicit company list is added through
            // pub.cReport.GetMLReportCompany. AllLoc takes every row with CompanyID >= 0.
            // Otherwise only the current company's rows and CompanyID 0 rows are included.
            if (AllLocCoIDs != null)
            {
                where = " AND tblPartStat.CID = " + CID + " AND CompanyID >= 0" + pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE_STAT, false);
            }
            else if (AllLoc)
            {
                where = " AND tblPartStat.CID = " + CID + " AND CompanyID >= 0 ";
            }
            else
            {
                where = " AND tblPartStat.CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0) ";
            }
            // A visible combo with a selection filters on group Title and sets group, so the
            // report uses the query that joins tblGroups and returns Title.
            if (cb.Visible && cb.SelectedIndex != -1)
            {
                where = where + " AND Title = '" + SqlText(cb.SelectedItem.ToString()) + "'";
                desc = cb.SelectedItem.ToString();
                group = true;
            }

            switch (StockedType)
            {
                case (int)pub.ReportStockType.Stocked:
                    where = where + " AND Stocked <> 0";
                    break;
                case (int)pub.ReportStockType.NotStocked:
                    where = where + " AND Stocked = 0";
                    break;
            }

            string msg = null;

            // The first SelCrit flag that is set picks the column and message; when none is set,
            // FieldName and msg reach GetSelCrit as null.
            if (SelCrit != null && SelCrit != "")
            {
                string FieldName = null;

                if (SelCrit1)
                {
                    FieldName = "PartNo";
                    msg = Properties.Resources.selCritPartNo;
                }
                else if (SelCrit2)
                {
                    FieldName = "Description";
                    msg = Properties.Resources.selCritDesc;
                }
                else if (SelCrit3)
                {
                    FieldName = "Man";
                    msg = Properties.Resources.selCritMan;
                }
                else if (SelCrit4)
                {
                    FieldName = "Location";
                    msg = Properties.Resources.selCritLoc;
                }
                pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, FieldName, msg, ref desc);
            }

            // A type not listed leaves order as the caller passed it. The reorder cases add the
            // same QOH tests as GetPartGridSQL, and noSales keeps only parts whose LastSold is
            // NULL.
            switch (type)
            {
                case (int)pub.enumReportOrder.partNo:
                    order = " ORDER BY PartNo, Description, CompanyID";
                    break;
                case (int)pub.enumReportOrder.desc:
                    order = " ORDER BY Description, PartNo, CompanyID";
                    break;
                case (int)pub.enumReportOrder.mfg:
                    order = " ORDER BY Man, PartNo, Description, CompanyID";
                    break;
                case (int)pub.enumReportOrder.loc:
                    order = " ORDER BY Location, PartNo, Description, CompanyID";
                    break;
                case (int)pub.enumReportOrder.group:
                    order = " ORDER BY Title, PartNo, Description, CompanyID";
                    group = true;
                    break;
                case (int)pub.enumReportOrder.reorder:
                    where = where + " AND QOH <= ReorderPt ";
                    order = " ORDER BY PartNo, Description, CompanyID";
                    break;
                case (int)pub.enumReportOrder.reorderBelow:
                    where = where + " AND QOH < ReorderPt";
                    order = " ORDER BY PartNo, Description, CompanyID";
                    break;
                case (int)pub.enumReportOrder.noSales:
                    where = where + " AND LastSold IS NULL";
                    order = " ORDER BY Description, PartNo, CompanyID";
                    break;
            }
        }

        #region populate

        /// <summary>
        /// Fills the grid source with every part that has a stat row for CompanyID, except this
        /// part. It uses the same columns and derived QtyNeeded and NeedDollar as GetPartGridSQL.
        /// </summary>
        public bool GetPartInterDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, cPart.Part part, OleDbConnection cnn)
        {
            string where = " AND NOT (tblPart.PartID = " + part.PartID + ") AND tblPartStat.CompanyID = " + CompanyID;

            string sql = "SELECT tblPart.PartID, CompanyID, QOH, PartNo, Description, Application, Man, Location, " +
                "Cost, Level1, Level2, Level3, Retail, List, StockingLevel, ReorderPt, " +
                "(StockingLevel - QOH - QtyOnOrder) AS QtyNeeded, QtyOnOrder, ((StockingLevel - QOH - QtyOnOrder) * Cost) AS NeedDollar, Stocked " +
                "FROM tblPart INNER JOIN tblPartStat ON tblPart.PartID = tblPartStat.PartID " +
                "WHERE tblPart.CID = " + CID + where;

            return pub.sdr_sql.PopDGV(CID, CompanyID, sql, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Builds the grid SQL with no extra criteria, hands the text back through sql, and lets
        /// pub.sdr_sql.PopDGV fill ds and dv with it.
        /// </summary>
        public bool PopPartDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, bool Reorder,
            bool BelowReorder, int GroupID, bool AllLoc, ref string sql, OleDbConnection cnn)
        {
            sql = GetPartGridSQL(CID, CompanyID, Reorder, BelowReorder, GroupID, null, AllLoc);

            return pub.sdr_sql.PopDGV(CID, CompanyID, sql, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Web counterpart of PopPartDGV. SelCrit goes into the SQL and again, with Sort, to PopGV,
        /// and both the SQL text and Count come back by ref.
        /// </summary>
        public void PopPartGV(int CID, int CompanyID, GridView gv, ref int Count, bool Reorder,
            bool BelowReorder, int GroupID, bool AllLoc, string SelCrit, string Sort, ref string sql,
            OleDbConnection cnn, ref string err)
        {
            sql = GetPartGridSQL(CID, CompanyID, Reorder, BelowReorder, GroupID, SelCrit, AllLoc);

            pub.sdr_sql.PopGV(CID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        #endregion

        #region save

        /// <summary>
        /// Saves only the tblPart row. It fills the row by PartID, lets PopPartDataSet edit or
        /// append it, and updates through the command builder. Unlike the longer overload it never
        /// assigns a new PartID, so a part with PartID 0 is written with key 0, and stat and
        /// interchange rows are not touched. Returns false after TrapError on failure.
        /// </summary>
        public bool SavePart(int CID, ref cPart.Part part, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "SELECT * FROM tblPart " +
                         "WHERE CID = " + CID + " AND " +
                         "PartID = " + part.PartID;
            bool StartConn = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);

                PopPartDataSet(ref ds, part, Web);

                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return false;
        }

        /// <summary>
        /// Saves the part row, then its stat rows, then its interchanges, all on one connection. A
        /// PartID of 0 marks a new part, which gets the next ID from GetMaxID. part.stat needs at
        /// least one element, because stat[0] is both the data written and scratch space for each
        /// company pass. With AllLoc, the loop over arrCo either creates a stat row for every
        /// company (new part) or rewrites prices in the rows that already exist.
        /// </summary>
        public bool SavePart(int CID, int CompanyID, ref cPart.Part part, bool AllLoc, cCompany.Company[] arrCo,
            bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
        {
            bool StartConn = false;
            bool New = false;
            string sql = null;
            int CurCompanyID = 0;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);

                // A new part's ID is the current maximum plus one, and stat[0] is tied to this CID
                // and CompanyID before anything is written.
                if (part.PartID == 0)
                {
                    part.CID = CID;
                    part.PartID = pub.sdr_sql.GetMaxID(CID, true, "tblPart", "PartID", 0, 1, cnn, Web, ref err) + 1;
                    part.stat[0].CID = CID;
                    part.stat[0].CompanyID = CompanyID;
                    New = true;
                }

                // save part
                sql = "SELECT * FROM tblPart " +
                      "WHERE CID = " + CID + " AND " +
                      "PartID = " + part.PartID;
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);

                PopPartDataSet(ref ds, part, Web);

                da.Update(ds, DB_TABLE);

                //save stat
                CurCompanyID = part.stat[0].CompanyID;
                // stat[0]'s CompanyID and QOH are saved because the company loop overwrites them;
                // they are restored afterwards so the caller gets back the values it passed in.
                var SaveQOH = part.stat[0].QOH;
                int RecCount = 1;
                cPart.PFTStat[] curStats = null;
                // With AllLoc, every company in arrCo gets a pass, and the existing stat rows
                // (loaded with CompanyID 0, so all of them) decide which companies already have a
                // row. RecCount stays 1 when AllLoc is off or arrCo holds a single company, and
                // then only the current company's row is saved.
                if (AllLoc)
                {
                    RecCount = arrCo.Length;
                    curStats = GetPartStat(CID, 0, part.PartID, UseMargins, cnn, Web, ref err);
                }

                for (int i = 0; i <= RecCount - 1; i++)
                {
                    part.stat[0].PartID = part.PartID;
                    if (RecCount == 1)
                    {
                        part.stat[0].CompanyID = CompanyID;
                        SavePartStat(CID, CompanyID, ref part.stat[0], false, cnn, Web, ref err);
                    }
                    else
                    {
                        // Example with companies 1, 2 and 3, current company 2 and QOH 5. A new
                        // part gets rows for all three, with QOH 5 for company 2 and 0 for
                        // companies 1 and 3, each written in full since SaveAll is New. An
                        // existing part with rows only for 1 and 2 keeps stat.CompanyID at 2.
                        // Company 1's row then gets only the pricing columns, company 2's row gets
                        // everything, and company 3 is skipped.
                        part.stat[0].CompanyID = New ? arrCo[i].CompanyID : CompanyID;
                        if (New || CheckPartStatExists(curStats, arrCo[i].CompanyID))
                        {
                            part.stat[0].QOH = SaveQOH;
                            if (New && part.stat[0].CompanyID != CompanyID)
                            {
                                part.stat[0].QOH = 0;
                            }
                            SavePartStat(CID, arrCo[i].CompanyID, ref part.stat[0], New, cnn, Web, ref err);
                        }
                    }
                }
                part.stat[0].CompanyID = CurCompanyID;
                part.stat[0].QOH = SaveQOH;
                pub.sdr_sql.CloseSave(da, cb, ds);
                // Interchanges are saved only when the caller has set part.inter; otherwise the
                // existing interchange rows are left as they are.
                if (part.inter != null)
                {
                    SavePartInterchange(CID, part, cnn, Web, ref err);
                }
                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return false;
        }

        #endregion

        #endregion

        #endregion

        #region part inter

        #region get

        /// <summary>
        /// Returns the tblPartInterchange rows whose PartID side is this part, each with a
        /// one-element interPart.stat for the stored cost, or null when there are none. Rows where
        /// the part appears only as InterchangePartID are not returned.
        /// </summary>
        public cPart.PartInterchange[] GetPartInterchangeArray(int CID, int PartID, OleDbConnection cnn, bool Web,
            ref string err)
        {
            cPart.PartInterchange[] Part = null;
            bool StartConn = false;

            string sql = "SELECT * FROM tblPartInterchange " +
                         "WHERE CID = " + CID + " AND " +
                         "PartID = " + PartID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // Uses the same count-then-execute-again pattern as GetPartArrayReport, so both
                // executions must return the same rows.
                int RecCount = pub.sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    Part = new cPart.PartInterchange[RecCount];
                    RecCount = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        Part[RecCount].interPart.stat = new PFTStat[1];
                        GetPartInterchangeDataSet(ref Part[RecCount], dr);
                        RecCount++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return Part;
        }

        #endregion

        /// <summary>
        /// Counts interchange rows for one CID, or across every CID when CID is 0.
        /// </summary>
        public int GetPartInterchangeCount(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;

            if (CID != 0)
            {
                sql = "SELECT COUNT(PartInterchangeID) AS Total FROM tblPartInterchange WHERE CID = " + CID;
            }
            else
            {
                sql = "SELECT COUNT(PartInterchangeID) AS Total FROM tblPartInterchange";
            }

            return pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
        }

        #region save

        /// <summary>
        /// Saves one interchange row by PartInterchangeID. When no row has that ID,
        /// PopPartInterchangeDataSet appends one carrying inter's CID and PartInterchangeID, so a
        /// new entry must have its ID set before the call.
        /// </summary>
        public bool SavePartInterchange(int CID, ref cPart.PartInterchange inter, OleDbConnection cnn, bool Web, ref string err)
        {
            bool StartConn = false;
            string sql = "SELECT * FROM tblPartInterchange " +
                         "WHERE CID = " + CID + " AND " +
                         "PartInterchangeID = " + inter.PartInterchangeID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "PartInterchange");

                PopPartInterchangeDataSet(ref ds, inter, 0, Web);

                da.Update(ds, "PartInterchange");
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return false;
        }

        /// <summary>
        /// Syncs part.inter with tblPartInterchange by position. It loads every row where the part
        /// sits on either side, then walks the entries. Each entry with a PartNo takes the next
        /// row, and when it links a known part (non-zero interPart.PartID), a mirror row takes the
        /// row after it. Missing rows are appended with IDs from GetMaxID plus a running offset.
        /// Entries with an empty PartNo delete the rows at their position. Everything reaches the
        /// database in one da.Update.
        /// </summary>
        public void SavePartInterchange(int CID, cPart.Part part, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "SELECT * FROM tblPartInterchange " +
                "WHERE CID = " + CID + " AND (" +
                "(PartID = " + part.PartID + ") OR " +
                "(InterchangePartID = " + part.PartID + "))";
            bool StartConn = false;

            try
            {
                cPart.PartInterchange inter = new cPart.PartInterchange();
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "PartInterchange");
                // RecCount is the row position shared by entries and their mirror rows. RecComp
                // counts the rows appended so far, since those exist only in the DataSet until
                // da.Update runs. Each new ID is therefore the maximum plus RecComp plus 1: with a
                // maximum of 40, the appended rows get 41, 42 and 43.
                int RecCount = 0;
                int RecComp = 0;

                for (int i = 0; i <= part.inter.Length - 1; i++)
                {
                    if (part.inter[i].interPart.PartNo != "" && part.inter[i].interPart.PartNo != null)
                    {
                        part.inter[i].PartID = part.PartID;

                        // Filled rows are consumed in order. Once RecCount reaches the row count,
                        // this entry has no existing row, so one is appended with a fresh ID
                        // before PopPartInterchangeDataSet fills it.
                        if (ds.Tables["PartInterchange"].Rows.Count <= RecCount)
                        {
                            part.inter[i].PartInterchangeID = pub.sdr_sql.GetMaxID(CID, true, "tblPartInterchange",
                                                              "PartInterchangeID", 0, 0, cnn, Web, ref err) + RecComp + 1;
                            RecComp++;
                            DataRow newRow = ds.Tables["PartInterchange"].NewRow();
                            ds.Tables["PartInterchange"].Rows.Add(newRow);
                            ds.Tables["PartInterchange"].Rows[RecCount]["CID"] = CID;
                            ds.Tables["PartInterchange"].Rows[RecCount]["PartInterchangeID"] =
                                part.inter[i].PartInterchangeID;
                        }

                        PopPartInterchangeDataSet(ref ds, part.inter[i], RecCount, Web);

                        RecCount = RecCount + 1;
                        if (part.inter[i].interPart.PartID != 0)
                        {
                            // The mirror row swaps the two sides: its PartID is the linked part
                            // and its interPart is this part, so GetPartInterchangeArray for the
                            // linked part also returns the link. Its fields are written only when
                            // its row is appended here.
                            inter = part.inter[i];
                            inter.PartID = part.inter[i].interPart.PartID;
                            inter.interPart = part;

                            if (ds.Tables["PartInterchange"].Rows.Count <= RecCount)
                            {
                                inter.PartInterchangeID = pub.sdr_sql.GetMaxID(CID, true, "tblPartInterchange",
                                                          "PartInterchangeID", 0, 0, cnn, Web, ref err) + RecComp + 1;
                                RecComp++;
                                DataRow newRow = ds.Tables["PartInterchange"].NewRow();
                                ds.Tables["PartInterchange"].Rows.Add(newRow);
                                ds.Tables["PartInterchange"].Rows[RecCount]["CID"] = CID;
                                ds.Tables["PartInterchange"].Rows[RecCount]["PartInterchangeID"] =
                                    inter.PartInterchangeID;
                                PopPartInterchangeDataSet(ref ds, inter, RecCount, Web);
                            }
                            RecCount = RecCount + 1;
                        }
                    }
                    else
                    {
                        // An entry with an empty PartNo deletes the row at its position. When the
                        // entry still holds a linked PartID, the following row is deleted too,
                        // which keeps positions in step with the entry and mirror pairs written
                        // above.
                        if (ds.Tables["PartInterchange"].Rows.Count > RecCount)
                        {
                            ds.Tables["PartInterchange"].Rows[RecCount].Delete();
                            RecCount = RecCount + 1;
                            if (part.inter[i].interPart.PartID != 0)
                            {
                                ds.Tables["PartInterchange"].Rows[RecCount].Delete();
                                RecCount = RecCount + 1;
                            }
                        }
                    }
                }
                da.Update(ds, "PartInterchange");
                pub.sdr_sql.CloseSave(da, cb, ds);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
        }

        #endregion

        #endregion

        #region part quoting

        /// <summary>
        /// Looks for interPart in inventory by PartID when it is set, otherwise by PartNo and Man
        /// (IS NULL for an empty Man). On a hit, part is replaced with the full record from GetPart
        /// for CompanyID. Returns true only when that load yields a non-zero PartID; with no hit,
        /// part is left as passed in.
        /// </summary>
        public bool SearchInvForPart(int CID, int CompanyID, ref cPart.Part part, cPart.Part interPart, bool UseMargins,
            OleDbConnection cnn, bool Web, ref string err)
        {
            bool found = false;
            string sql = null;
            bool StartConn = false;

            if (interPart.PartID != 0)
            {
                sql = "SELECT PartID FROM tblPart " +
                      "WHERE CID = " + CID + " AND " +
                      "PartID = " + interPart.PartID;
            }
            else
            {
                if (interPart.Man == "" || interPart.Man == null)
                {
                    sql = "SELECT PartID FROM tblPart " +
                          "WHERE CID = " + CID + " AND " +
                          "PartNo = '" + SqlText(interPart.PartNo) + "' AND " +
                          "Man IS NULL";
                }
                else
                {
                    sql = "SELECT PartID FROM tblPart " +
                          "WHERE CID = " + CID + " AND " +
                          "PartNo = '" + SqlText(interPart.PartNo) + "' AND " +
                          "Man = '" + SqlText(interPart.Man) + "'";
                }
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    part = GetPart(CID, CompanyID, Convert.ToInt32(dr["PartID"]), UseMargins, cnn, Web, ref err);
                    if (part.PartID != 0)
                    {
                        found = true;
                    }
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return found;
         }

        /// <summary>
        /// Adds Qty to ThisMonth of one company's stat row and stamps Updated with the current
        /// time; a negative Qty lowers it. The time literal is wrapped in CONVERT(DATETIME, ...)
        /// when the connection string contains SQLOLEDB, and in # delimiters otherwise. Returns
        /// true whatever ExecuteQuery reports.
        /// </summary>
        public bool UpdatePartSalesHx(int CID, int CompanyID, int PartID, int Qty, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND PartID = " + PartID;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sql = "UPDATE tblPartStat SET ThisMonth = ThisMonth + " + Qty +
                        ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " + where;
            }
            else
            {
                sql = "UPDATE tblPartStat SET ThisMonth = ThisMonth + " + Qty +
                        ", Updated = #" + DateTime.Now + "# " + where;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
            return true;
        }

        #endregion

        #region part stat

        /// <summary>
        /// Copies every stat row of CompanyID to NewCoID. Each row is read, given the new company
        /// ID and saved through SavePartStat, which appends it under NewCoID or overwrites that
        /// part's existing row there. Outside Web mode it updates pub.fStatus without creating it,
        /// so the caller must have a status form assigned. Returns the copied rows, or null when
        /// the source company has none.
        /// </summary>
        public cPart.PFTStat[] CreatePartStatArray(int CID, int CompanyID, int NewCoID, OleDbConnection cnn,
            bool Web, ref string err)
        {
            cPart.PFTStat[] stat = null;
            bool StartConn = false;
            string sql = "SELECT * FROM tblPartStat " +
                         "WHERE CID = " + CID + " AND " +
                         "CompanyID = " + CompanyID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int RecCount = pub.sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    stat = new cPart.PFTStat[RecCount];
                    if (!Web)
                    {
                        pub.fStatus.pbCurrent.Maximum = RecCount;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }
                    RecCount = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetPartStatDataSet(ref stat[RecCount], dr);
                        // Because stat.CompanyID now equals NewCoID, the row SavePartStat selects
                        // and the comparison in PopPartStatDataSet agree, so every column is
                        // written.
                        stat[RecCount].CompanyID = NewCoID;
                        SavePartStat(CID, NewCoID, ref stat[RecCount], false, cnn, Web, ref err);
                        RecCount++;
                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = RecCount;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / (float)pub.fStatus.pbCurrent.Maximum) * 100).ToString(("0")) + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return stat;
        }

        /// <summary>
        /// Removes one company's stat row for the part and returns true whatever ExecuteQuery
        /// reports.
        /// </summary>
        public bool DeletePartStat(int CID, int CompanyID, int PartID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            sql = "DELETE FROM tblPartStat " +
                  "WHERE CID = " + CID + " AND " +
                  "CompanyID = " + CompanyID + " AND " +
                  "PartID = " + PartID;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
            return true;
        }

        #region get

        /// <summary>
        /// Loads a part's stat rows for one company, or for every company when CompanyID is 0. Each
        /// row's markup fields are filled from its Cost and prices by pub.cRW.CalcMarkup using
        /// UseMargins. Returns null when no row exists; GetPart and GetPartFromPartNoMan then put
        /// in one default element.
        /// </summary>
        public cPart.PFTStat[] GetPartStat(int CID, int CompanyID, int PartID, bool UseMargins, OleDbConnection cnn,
            bool Web, ref string err)
        {
            cPart.PFTStat[] stat = null;
            string sql = null;
            bool StartConn = false;
            if (CompanyID == 0)
            {
                sql = "SELECT * FROM tblPartStat " +
                      "WHERE CID = " + CID + " AND " +
                      "PartID = " + PartID;
            }
            else
            {
                sql = "SELECT * FROM tblPartStat " +
                      "WHERE CID = " + CID + " AND " +
                      "CompanyID = " + CompanyID + " AND " +
                      "PartID = " + PartID;
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                var cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int RecCount = pub.sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    stat = new cPart.PFTStat[RecCount];
                    RecCount = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetPartStatDataSet(ref stat[RecCount], dr);
                        // The five markups are derived at load time from Cost and each stored
                        // price. They change only when the stat is reloaded and are never saved.
                        stat[RecCount].Level1MU = pub.cRW.CalcMarkup(stat[RecCount].Cost, stat[RecCount].Level1, UseMargins);
                        stat[RecCount].Level2MU = pub.cRW.CalcMarkup(stat[RecCount].Cost, stat[RecCount].Level2, UseMargins);
                        stat[RecCount].Level3MU = pub.cRW.CalcMarkup(stat[RecCount].Cost, stat[RecCount].Level3, UseMargins);
                        stat[RecCount].RetailMU = pub.cRW.CalcMarkup(stat[RecCount].Cost, stat[RecCount].Retail, UseMargins);
                        stat[RecCount].ListMU = pub.cRW.CalcMarkup(stat[RecCount].Cost, stat[RecCount].List, UseMargins);
                        RecCount++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return stat;
        }

        /// <summary>
        /// A zero CID or CompanyID drops that filter, which gives four query forms.
        /// </summary>
        public int GetPartStatCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;

            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    sql = "SELECT COUNT(PartID) AS Total FROM tblPartStat WHERE CID = " + CID +
                          " AND CompanyID = " + CompanyID;
                }
                else
                {
                    sql = "SELECT COUNT(PartID) AS Total FROM tblPartStat WHERE CID = " + CID;
                }
            }
            else
            {
                if (CompanyID != 0)
                {
                    sql = "SELECT COUNT(PartID) AS Total FROM tblPartStat WHERE CompanyID = " + CompanyID;
                }
                else
                {
                    sql = "SELECT COUNT(PartID) AS Total FROM tblPartStat";
                }
            }

            return pub.sdr_sql.GetCount(CID, CompanyID, sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Loads every stat row of a part, ordered by company, into a new ds and dv. It then
        /// inserts empty Supplier1 to Supplier5 columns. On an exception, the error text goes into
        /// a local msg and false is returned.
        /// </summary>
        public bool GetPartStatDGV(int CID, ref DataSet ds, ref DataView dv, int PartID, OleDbConnection cnn)
        {
            bool StartConn = false;
            string msg = null;
            string sql = "SELECT * FROM tblPartStat " +
                         "WHERE CID = " + CID + " AND " +
                         "PartID = " + PartID + " ORDER BY CompanyID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, false);
                ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                da.Fill(ds);
                ds.Tables[0].Columns.Add("Supplier1");
                // The ordinals 37, 43, 49, 55 and 61 step by 6: the five columns of each supplier
                // slot (SupplierID, TransDate, Cost, Best, Qty) plus the column inserted for the
                // slot before it. They follow tblPartStat's column order, so adding a column to
                // that table moves them.
                ds.Tables[0].Columns["Supplier1"].SetOrdinal(37);
                ds.Tables[0].Columns.Add("Supplier2");
                ds.Tables[0].Columns["Supplier2"].SetOrdinal(43);
                ds.Tables[0].Columns.Add("Supplier3");
                ds.Tables[0].Columns["Supplier3"].SetOrdinal(49);
                ds.Tables[0].Columns.Add("Supplier4");
                ds.Tables[0].Columns["Supplier4"].SetOrdinal(55);
                ds.Tables[0].Columns.Add("Supplier5");
                ds.Tables[0].Columns["Supplier5"].SetOrdinal(61);
                dv = new DataView(ds.Tables[0]);
                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, false, ref msg);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, false);
            }
            return false;
        }

        #region populate

        /// <summary>
        /// Web grid of every stat row of a part, ordered by company.
        /// </summary>
        public void PopPartStatGV(int CID, int PartID, GridView gv, OleDbConnection cnn, ref string err)
        {
            string sql = "SELECT * FROM tblPartStat " +
                "WHERE CID = " + CID + " AND " +
                "PartID = " + PartID + " ORDER BY CompanyID";

            pub.sdr_sql.PopGV(CID, sql, gv, cnn, ref err);
        }

        #endregion

        #endregion

        #region save

        /// <summary>
        /// Fills the stat row chosen by the CompanyID argument, not by stat.CompanyID.
        /// PopPartStatDataSet compares the two to choose between a full write and a pricing-only
        /// write, unless SaveAll forces the full one. A missing row is appended with stat's own
        /// CID, CompanyID and PartID.
        /// </summary>
        public bool SavePartStat(int CID, int CompanyID, ref cPart.PFTStat stat, bool SaveAll, OleDbConnection cnn,
            bool Web, ref string err)
        {
            bool StartConn = false;
            string sql = "SELECT * FROM tblPartStat " +
                         "WHERE CID = " + CID + " AND " +
                         "CompanyID = " + CompanyID + " AND " +
                         "PartID = " + stat.PartID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE_STAT);

                PopPartStatDataSet(ref ds, stat, SaveAll, Web);

                da.Update(ds, DB_TABLE_STAT);
                pub.sdr_sql.CloseSave(da, cb, ds);

                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return false;
        }

        /// <summary>
        /// Sets LastSold from Date and stamps Updated, using the same provider-dependent date
        /// literals as UpdatePartSalesHx. Date passes through SqlText, so it must be text the
        /// database can parse as a date. Returns true whatever ExecuteQuery reports.
        /// </summary>
        public bool UpdatePartLastSold(int CID, int CompanyID, int PartID, string Date, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND PartID = " + PartID;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sql = "UPDATE tblPartStat SET LastSold = CONVERT(DATETIME, '" + SqlText(Date) +
                        "'), Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " + where;
            }
            else
            {
                sql = "UPDATE tblPartStat SET LastSold = #" + SqlText(Date) +
                        "#, Updated = #" + DateTime.Now + "# " + where;
            }

            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
            return true;
        }

        #endregion

        #endregion

        #endregion

        #region funcs

        /// <summary>
        /// Doubles each apostrophe so a value can sit inside single quotes in SQL text: 5/8' HOSE
        /// becomes 5/8'' HOSE. Null stays null, which string concatenation then turns into an empty
        /// string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Copies an order line into the part. Desc1 to Desc4 become PartNo, Desc, App and Man, and
        /// the cost, prices and stock figures go into stat[0], which must already exist. Both
        /// Updated fields get the current time as text.
        /// </summary>
        public void AddOrderToPart(ref cPart.Part part, cOrder.Order order)
        {
            part.PartNo = order.Desc1;
            part.Desc = order.Desc2;
            part.App = order.Desc3;
            part.Man = order.Desc4;
            part.stat[0].Cost = order.Cost;
            part.stat[0].Retail = order.Retail;
            part.stat[0].Core = order.Core;
            part.stat[0].QOH = order.QOH;
            part.stat[0].Stocked = order.Stocked;
            part.stat[0].ReorderPt = order.ReorderPt;
            part.stat[0].StockingLevel = order.StockingLevel;
            part.Updated = DateTime.Now.ToString();
            part.stat[0].Updated = DateTime.Now.ToString();
        }

        /// <summary>
        /// Builds a fresh Part with one stat element from an e-order line. ItemID becomes PartID,
        /// and fields the line does not carry keep their defaults.
        /// </summary>
        public cPart.Part ConvertEOrderItemToPart(cEOrder.EOrderLine eOrderItem)
        {
            cPart.Part part = new Part();
            part.stat = new cPart.PFTStat[1];

            part.PartID = eOrderItem.ItemID;
            part.PartNo = eOrderItem.PartNo;
            part.Desc = eOrderItem.Desc;
            part.Man = eOrderItem.Man;
            part.SuppOrderCode = eOrderItem.SuppOrderCode;
            part.stat[0].Cost = eOrderItem.Cost;
            part.stat[0].Core = eOrderItem.Core;
            part.stat[0].Retail = eOrderItem.Retail;
            part.stat[0].Stocked = eOrderItem.FromStock;
            part.stat[0].QOH = eOrderItem.QOH;
            return part;
        }

        /// <summary>
        /// Recalculates the price levels of stat[0] from its Cost. With UsePartMatrix set,
        /// pub.cPartMatrix.CalcMatrix prices it. Otherwise the level numbered PriceLevelID (1 to 3
        /// for Level1 to Level3, 4 for Retail, 5 for List) is kept, and the other four come from
        /// pub.cRW.CalcRetail with the matching markup. PriceLevelID 0 counts as 4; any value
        /// outside 1 to 5 changes nothing.
        /// </summary>
        public void GetNewPartPriceLevels(cPricing.Pricing price, ref cPart.Part part, int PriceLevelID)
        {
            if (PriceLevelID == 0)
            {
                PriceLevelID = 4;
            }
            if (price.UsePartMatrix)
            {
                pub.cPartMatrix.CalcMatrix(price.partMatrix, ref part.stat[0], price.UseMargins);
            }
            else
            {
                switch (PriceLevelID)
                {
                    case 1:
                        part.stat[0].Level2 = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel2, price.UseMargins);
                        part.stat[0].Level3 = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel3, price.UseMargins);
                        part.stat[0].Retail = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartRetail, price.UseMargins);
                        part.stat[0].List = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartList, price.UseMargins);
                        break;
                    case 2:
                        part.stat[0].Level1 = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel1, price.UseMargins);
                        part.stat[0].Level3 = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel3, price.UseMargins);
                        part.stat[0].Retail = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartRetail, price.UseMargins);
                        part.stat[0].List = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartList, price.UseMargins);
                        break;
                    case 3:
                        part.stat[0].Level1 = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel1, price.UseMargins);
                        part.stat[0].Level2 = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel2, price.UseMargins);
                        part.stat[0].Retail = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartRetail, price.UseMargins);
                        part.stat[0].List = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartList, price.UseMargins);
                        break;
                    case 4:
                        part.stat[0].Level1 = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel1, price.UseMargins);
                        part.stat[0].Level2 = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel2, price.UseMargins);
                        part.stat[0].Level3 = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel3, price.UseMargins);
                        part.stat[0].List = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartList, price.UseMargins);
                        break;
                    case 5:
                        part.stat[0].Level1 = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel1, price.UseMargins);
                        part.stat[0].Level2 = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel2, price.UseMargins);
                        part.stat[0].Level3 = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartLevel3, price.UseMargins);
                        part.stat[0].Retail = pub.cRW.CalcRetail(part.stat[0].Cost, price.markup.PartRetail, price.UseMargins);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a multi-line summary: part number and description, then application and
        /// manufacturer when not empty. It adds retail when ShowRetail is set, otherwise cost
        /// unless Secure is set, so Secure has no effect once ShowRetail is set. Amounts use
        /// fixed-point format.
        /// </summary>
        public string GetPartInfoString(cPart.Part part, bool Secure, bool ShowRetail)
        {
            string msg = null;
            msg = msg + Properties.Resources.sPartNo + ": " + part.PartNo + "\r\n";
            msg = msg + Properties.Resources.sDesc + ": " + part.Desc;
            if (part.App != "")
            {
                msg = msg + "\r\n" + Properties.Resources.sApp + ": " + part.App;
            }
            if (part.Man != "")
            {
                msg = msg + "\r\n" + Properties.Resources.sMfg + ": " + part.Man;
            }
            if (ShowRetail)
            {
                msg = msg + "\r\n" + Properties.Resources.sRetailD + ": " + part.stat[0].Retail.ToString("f");
            }
            else
            {
                if (!Secure)
                {
                    msg = msg + "\r\n" + Properties.Resources.sCostD + ": " + part.stat[0].Cost.ToString("f");
                }
            }
            return msg;
        }

        /// <summary>
        /// Builds one tab-separated label per part, with retail in currency format and the reorder
        /// point. Every part needs a stat[0], and an empty input gives an empty array.
        /// </summary>
        public string[] GetPartLabels(cPart.Part[] part)
        {
            string[] arr = new string[part.Length];

            for (int i = 0; i <= part.Length - 1; i++)
            {
                arr[i] = part[i].PartNo + " / " + part[i].Desc +
                    "\t" + Properties.Resources.partLabelApp + part[i].App +
                    "\t" + Properties.Resources.partLabelMan + part[i].Man +
                    "\t" + Properties.Resources.partLabelRetail + part[i].stat[0].Retail.ToString("c") + " / " +
                    Properties.Resources.partLabelReorderPt + part[i].stat[0].ReorderPt.ToString();
            }

            return arr;
        }

        /// <summary>
        /// Lists QOH, reorder point, stocking level and quantity on order from stat[0], one per
        /// line, and adds the location only when it is not empty.
        /// </summary>
        public string GetPartQtyInfoString(cPart.Part part)
        {
            string msg = null;
            
            msg = msg + Properties.Resources.sQOH + ": " + part.stat[0].QOH.ToString() + "\r\n";
            msg = msg + Properties.Resources.sReorderPt + ": " + part.stat[0].ReorderPt.ToString() + "\r\n";
            msg = msg + Properties.Resources.sStockingLevel + ": " + part.stat[0].StockingLevel.ToString() + "\r\n";
            msg = msg + Properties.Resources.sQtyOnOrder + ": " + part.stat[0].QtyOnOrder.ToString();
            if (part.stat[0].Location != "")
            {
                msg = msg + "\r\n" + Properties.Resources.sLoc + ": " + part.stat[0].Location;
            }
            return msg;
        }

        /// <summary>
        /// Brings the interchange array to exactly five entries, each with a one-element
        /// interPart.stat. Null becomes five empty entries. A shorter or longer array is resized: 2
        /// entries gain 3 new ones with stat allocated, while 7 entries lose the last two. An array
        /// already of length five is left as it is, even if some of its stat arrays are null.
        /// </summary>
        public void SetPartInterArray(ref cPart.PartInterchange[] inter)
        {
            if (inter == null)
            {
                inter = new cPart.PartInterchange[5];
                for (int i = 0; i <= 4; i++)
                {
                    inter[i].interPart.stat = new PFTStat[1];
                }
            }
            else if (inter.Length != 5)
            {
                Array.Resize(ref inter, 5);
                for (int i = 0; i <= 4; i++)
                {
                    if (inter[i].interPart.stat == null)
                    {
                        inter[i].interPart.stat = new PFTStat[1];
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any loaded stat row has this CompanyID; a null array counts as no
        /// rows.
        /// </summary>
        private bool CheckPartStatExists(cPart.PFTStat[] stat, int CompanyID)
        {
            bool found = false;
            if (stat != null)
            {
                for (int i = 0; i <= stat.Length - 1; i++)
                {
                    if (stat[i].CompanyID == CompanyID)
                    {
                        found = true;
                        break;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Records a received order in the five supplier slots of stat[0]. Slots are checked from 1
        /// to 5 for the order's supplier. On a match, that slot's supplier, date, cost and quantity
        /// are replaced, and Best is lowered only when the new cost is below it. With no match, the
        /// slots shift down and the new supplier enters slot 1 with Best equal to the cost: slots A
        /// B C D E receiving from F become F A B C D.
        /// </summary>
        public void UpdatePartSuppHx(ref cPart.Part part, cOrder.Order order)
        {
            if (part.stat[0].suppHx1.supp.SupplierID == order.supp.SupplierID)
            {
                part.stat[0].suppHx1.supp = order.supp;
                part.stat[0].suppHx1.Date = order.RecDate;
                part.stat[0].suppHx1.Cost = order.Cost;
                if (order.Cost < part.stat[0].suppHx1.Best)
                {
                    part.stat[0].suppHx1.Best = order.Cost;
                }
                part.stat[0].suppHx1.Qty = order.QtyRec;
            }
            else if (part.stat[0].suppHx2.supp.SupplierID == order.supp.SupplierID)
            {
                part.stat[0].suppHx2.supp = order.supp;
                part.stat[0].suppHx2.Date = order.RecDate;
                part.stat[0].suppHx2.Cost = order.Cost;
                if (order.Cost < part.stat[0].suppHx2.Best)
                {
                    part.stat[0].suppHx2.Best = order.Cost;
                }
                part.stat[0].suppHx2.Qty = order.QtyRec;
            }
            else if (part.stat[0].suppHx3.supp.SupplierID == order.supp.SupplierID)
            {
                part.stat[0].suppHx3.supp = order.supp;
                part.stat[0].suppHx3.Date = order.RecDate;
                part.stat[0].suppHx3.Cost = order.Cost;
                if (order.Cost < part.stat[0].suppHx3.Best)
                {
                    part.stat[0].suppHx3.Best = order.Cost;
                }
                part.stat[0].suppHx3.Qty = order.QtyRec;
            }
            else if (part.stat[0].suppHx4.supp.SupplierID == order.supp.SupplierID)
            {
                part.stat[0].suppHx4.supp = order.supp;
                part.stat[0].suppHx4.Date = order.RecDate;
                part.stat[0].suppHx4.Cost = order.Cost;
                if (order.Cost < part.stat[0].suppHx4.Best)
                {
                    part.stat[0].suppHx4.Best = order.Cost;
                }
                part.stat[0].suppHx4.Qty = order.QtyRec;
            }
            else if (part.stat[0].suppHx5.supp.SupplierID == order.supp.SupplierID)
            {
                part.stat[0].suppHx5.supp = order.supp;
                part.stat[0].suppHx5.Date = order.RecDate;
                part.stat[0].suppHx5.Cost = order.Cost;
                if (order.Cost < part.stat[0].suppHx5.Best)
                {
                    part.stat[0].suppHx5.Best = order.Cost;
                }
                part.stat[0].suppHx5.Qty = order.QtyRec;
            }
            else
            {
                // Slots are copied from the bottom up, 4 into 5 first and then 3 into 4 and so on,
                // so each slot is read before it is overwritten; the old slot 5 is dropped.
                part.stat[0].suppHx5.supp = part.stat[0].suppHx4.supp;
                part.stat[0].suppHx5.Date = part.stat[0].suppHx4.Date;
                part.stat[0].suppHx5.Cost = part.stat[0].suppHx4.Cost;
                part.stat[0].suppHx5.Best = part.stat[0].suppHx4.Best;
                part.stat[0].suppHx5.Qty = part.stat[0].suppHx4.Qty;
                part.stat[0].suppHx4.supp = part.stat[0].suppHx3.supp;
                part.stat[0].suppHx4.Date = part.stat[0].suppHx3.Date;
                part.stat[0].suppHx4.Cost = part.stat[0].suppHx3.Cost;
                part.stat[0].suppHx4.Best = part.stat[0].suppHx3.Best;
                part.stat[0].suppHx4.Qty = part.stat[0].suppHx3.Qty;
                part.stat[0].suppHx3.supp = part.stat[0].suppHx2.supp;
                part.stat[0].suppHx3.Date = part.stat[0].suppHx2.Date;
                part.stat[0].suppHx3.Cost = part.stat[0].suppHx2.Cost;
                part.stat[0].suppHx3.Best = part.stat[0].suppHx2.Best;
                part.stat[0].suppHx3.Qty = part.stat[0].suppHx2.Qty;
                part.stat[0].suppHx2.supp = part.stat[0].suppHx1.supp;
                part.stat[0].suppHx2.Date = part.stat[0].suppHx1.Date;
                part.stat[0].suppHx2.Cost = part.stat[0].suppHx1.Cost;
                part.stat[0].suppHx2.Best = part.stat[0].suppHx1.Best;
                part.stat[0].suppHx2.Qty = part.stat[0].suppHx1.Qty;
                part.stat[0].suppHx1.supp = order.supp;
                part.stat[0].suppHx1.Date = order.RecDate;
                part.stat[0].suppHx1.Cost = order.Cost;
                part.stat[0].suppHx1.Best = order.Cost;
                part.stat[0].suppHx1.Qty = order.QtyRec;
            }
        }

        /// <summary>
        /// Reads row i of a DataGridView into a new stat. ItemTypeID decides the type-specific
        /// columns: part reads PartID, SerialNo and Core; fluid reads FluidID; tire reads TireID,
        /// Warranty and FET. Commission columns are read for every type except fluid, and the grid
        /// must hold every other named column. Each supplier ID is looked up in arrSupp through
        /// pub.cSupp.GetSupplierFromID, and the returned SupplierID is stored. Updated is set to
        /// today's short date.
        /// </summary>
        public cPart.PFTStat SetMLDataStat(DataGridView dgv, int i, int ItemTypeID, cSupplier.Supplier[] arrSupp)
        {
            cPart.PFTStat stat = new cPart.PFTStat();
            stat.CompanyID = Convert.ToInt32(dgv.Rows[i].Cells["CompanyID"].Value);
            switch (ItemTypeID)
            {
                case (int) cCat.Type.Part:
                    stat.PartID = Convert.ToInt32(dgv.Rows[i].Cells["PartID"].Value);
                    stat.SerialNo = dgv.Rows[i].Cells["SerialNo"].Value.ToString();
                    stat.Core = Convert.ToDecimal(dgv.Rows[i].Cells["Core"].Value);
                    break;
                case (int) cCat.Type.Fluid:
                    stat.FluidID = Convert.ToInt32(dgv.Rows[i].Cells["FluidID"].Value);
                    break;
                case (int) cCat.Type.Tire:
                    stat.TireID = Convert.ToInt32(dgv.Rows[i].Cells["TireID"].Value);
                    stat.Warranty = dgv.Rows[i].Cells["Warranty"].Value.ToString();
                    stat.FET = Convert.ToDecimal(dgv.Rows[i].Cells["FET"].Value);
                    break;
            }
            stat.Cost = Convert.ToDecimal(dgv.Rows[i].Cells["Cost"].Value);
            stat.Level1 = Convert.ToDecimal(dgv.Rows[i].Cells["Level1"].Value);
            stat.Level2 = Convert.ToDecimal(dgv.Rows[i].Cells["Level2"].Value);
            stat.Level3 = Convert.ToDecimal(dgv.Rows[i].Cells["Level3"].Value);
            stat.Retail = Convert.ToDecimal(dgv.Rows[i].Cells["Retail"].Value);
            stat.List = Convert.ToDecimal(dgv.Rows[i].Cells["List"].Value);
            stat.QOH = (float)Convert.ToDecimal(dgv.Rows[i].Cells["QOH"].Value);
            stat.ReorderPt = (float)Convert.ToDecimal(dgv.Rows[i].Cells["ReorderPt"].Value);
            stat.StockingLevel = (float)Convert.ToDecimal(dgv.Rows[i].Cells["StockingLevel"].Value);
            stat.QtyOnOrder = (float)Convert.ToDecimal(dgv.Rows[i].Cells["QtyOnOrder"].Value);
            stat.Location = dgv.Rows[i].Cells["Location"].Value.ToString();
            stat.LastSold = dgv.Rows[i].Cells["LastSold"].Value.ToString();
            stat.InvCost = Convert.ToDecimal(dgv.Rows[i].Cells["InvCost"].Value);
            if (ItemTypeID != (int) cCat.Type.Fluid)
            {
                stat.CommSW = Convert.ToDecimal(dgv.Rows[i].Cells["CommSW"].Value);
                stat.CommTech = Convert.ToDecimal(dgv.Rows[i].Cells["CommTech"].Value);
            }
            stat.Stocked = Convert.ToBoolean(dgv.Rows[i].Cells["Stocked"].Value);
            stat.NoMiscPart = Convert.ToBoolean(dgv.Rows[i].Cells["NoMiscPart"].Value);
            stat.NoHazWaste = Convert.ToBoolean(dgv.Rows[i].Cells["NoHazWaste"].Value);
            stat.salesHx.ThisMonth = Convert.ToInt32(dgv.Rows[i].Cells["ThisMonth"].Value);
            stat.salesHx.Jan = Convert.ToInt32(dgv.Rows[i].Cells["January"].Value);
            stat.salesHx.Feb = Convert.ToInt32(dgv.Rows[i].Cells["February"].Value);
            stat.salesHx.Mar = Convert.ToInt32(dgv.Rows[i].Cells["March"].Value);
            stat.salesHx.Apr = Convert.ToInt32(dgv.Rows[i].Cells["April"].Value);
            stat.salesHx.May = Convert.ToInt32(dgv.Rows[i].Cells["May"].Value);
            stat.salesHx.Jun = Convert.ToInt32(dgv.Rows[i].Cells["June"].Value);
            stat.salesHx.Jul = Convert.ToInt32(dgv.Rows[i].Cells["July"].Value);
            stat.salesHx.Aug = Convert.ToInt32(dgv.Rows[i].Cells["August"].Value);
            stat.salesHx.Sep = Convert.ToInt32(dgv.Rows[i].Cells["September"].Value);
            stat.salesHx.Oct = Convert.ToInt32(dgv.Rows[i].Cells["October"].Value);
            stat.salesHx.Nov = Convert.ToInt32(dgv.Rows[i].Cells["November"].Value);
            stat.salesHx.Dec = Convert.ToInt32(dgv.Rows[i].Cells["December"].Value);
            stat.suppHx1.supp.SupplierID = pub.cSupp.GetSupplierFromID(arrSupp, Convert.ToInt32(dgv.Rows[i].Cells["SupplierID1"].Value)).SupplierID;
            stat.suppHx1.Date = dgv.Rows[i].Cells["TransDate1"].Value.ToString();
            stat.suppHx1.Cost = Convert.ToDecimal(dgv.Rows[i].Cells["Cost1"].Value);
            stat.suppHx1.Best = Convert.ToDecimal(dgv.Rows[i].Cells["Best1"].Value);
            stat.suppHx1.Qty = Convert.ToInt32(dgv.Rows[i].Cells["Qty1"].Value);
            stat.suppHx2.supp.SupplierID = pub.cSupp.GetSupplierFromID(arrSupp, Convert.ToInt32(dgv.Rows[i].Cells["SupplierID2"].Value)).SupplierID;
            stat.suppHx2.Date = dgv.Rows[i].Cells["TransDate2"].Value.ToString();
            stat.suppHx2.Cost = Convert.ToDecimal(dgv.Rows[i].Cells["Cost2"].Value);
            stat.suppHx2.Best = Convert.ToDecimal(dgv.Rows[i].Cells["Best2"].Value);
            stat.suppHx2.Qty = Convert.ToInt32(dgv.Rows[i].Cells["Qty2"].Value);
            stat.suppHx3.supp.SupplierID = pub.cSupp.GetSupplierFromID(arrSupp, Convert.ToInt32(dgv.Rows[i].Cells["SupplierID3"].Value)).SupplierID;
            stat.suppHx3.Date = dgv.Rows[i].Cells["TransDate3"].Value.ToString();
            stat.suppHx3.Cost = Convert.ToDecimal(dgv.Rows[i].Cells["Cost3"].Value);
            stat.suppHx3.Best = Convert.ToDecimal(dgv.Rows[i].Cells["Best3"].Value);
            stat.suppHx3.Qty = Convert.ToInt32(dgv.Rows[i].Cells["Qty3"].Value);
            stat.suppHx4.supp.SupplierID = pub.cSupp.GetSupplierFromID(arrSupp, Convert.ToInt32(dgv.Rows[i].Cells["SupplierID4"].Value)).SupplierID;
            stat.suppHx4.Date = dgv.Rows[i].Cells["TransDate4"].Value.ToString();
            stat.suppHx4.Cost = Convert.ToDecimal(dgv.Rows[i].Cells["Cost4"].Value);
            stat.suppHx4.Best = Convert.ToDecimal(dgv.Rows[i].Cells["Best4"].Value);
            stat.suppHx4.Qty = Convert.ToInt32(dgv.Rows[i].Cells["Qty4"].Value);
            stat.suppHx5.supp.SupplierID = pub.cSupp.GetSupplierFromID(arrSupp, Convert.ToInt32(dgv.Rows[i].Cells["SupplierID5"].Value)).SupplierID;
            stat.suppHx5.Date = dgv.Rows[i].Cells["TransDate5"].Value.ToString();
            stat.suppHx5.Cost = Convert.ToDecimal(dgv.Rows[i].Cells["Cost5"].Value);
            stat.suppHx5.Best = Convert.ToDecimal(dgv.Rows[i].Cells["Best5"].Value);
            stat.suppHx5.Qty = Convert.ToInt32(dgv.Rows[i].Cells["Qty5"].Value);
            stat.Updated = DateTime.Now.ToShortDateString();
            return stat;
        }

        #region pft

        /// <summary>
        /// Applies the same pricing rules as GetNewPartPriceLevels to a stat passed directly. For
        /// example, PriceLevelID 2 keeps Level2 and recomputes Level1, Level3, Retail and List from
        /// Cost.
        /// </summary>
        public void CalcPFTPriceLevels(cPricing.Pricing price, ref cPart.PFTStat stat, int PriceLevelID)
        {
            if (PriceLevelID == 0)
            {
                PriceLevelID = 4;
            }
            if (price.UsePartMatrix)
            {
                pub.cPartMatrix.CalcMatrix(price.partMatrix, ref stat, price.UseMargins);
            }
            else
            {
                switch (PriceLevelID)
                {
                    case 1:
                        stat.Level2 =pub.cRW.CalcRetail(stat.Cost, price.markup.PartLevel2, price.UseMargins);
                        stat.Level3 =pub.cRW.CalcRetail(stat.Cost, price.markup.PartLevel3, price.UseMargins);
                        stat.Retail =pub.cRW.CalcRetail(stat.Cost, price.markup.PartRetail, price.UseMargins);
                        stat.List =pub.cRW.CalcRetail(stat.Cost, price.markup.PartList, price.UseMargins);
                        break;
                    case 2:
                        stat.Level1 =pub.cRW.CalcRetail(stat.Cost, price.markup.PartLevel1, price.UseMargins);
                        stat.Level3 =pub.cRW.CalcRetail(stat.Cost, price.markup.PartLevel3, price.UseMargins);
                        stat.Retail =pub.cRW.CalcRetail(stat.Cost, price.markup.PartRetail, price.UseMargins);
                        stat.List =pub.cRW.CalcRetail(stat.Cost, price.markup.PartList, price.UseMargins);
                        break;
                    case 3:
                        stat.Level1 =pub.cRW.CalcRetail(stat.Cost, price.markup.PartLevel1, price.UseMargins);
                        stat.Level2 =pub.cRW.CalcRetail(stat.Cost, price.markup.PartLevel2, price.UseMargins);
                        stat.Retail =pub.cRW.CalcRetail(stat.Cost, price.markup.PartRetail, price.UseMargins);
                        stat.List =pub.cRW.CalcRetail(stat.Cost, price.markup.PartList, price.UseMargins);
                        break;
                    case 4:
                        stat.Level1 =pub.cRW.CalcRetail(stat.Cost, price.markup.PartLevel1, price.UseMargins);
                        stat.Level2 =pub.cRW.CalcRetail(stat.Cost, price.markup.PartLevel2, price.UseMargins);
                        stat.Level3 =pub.cRW.CalcRetail(stat.Cost, price.markup.PartLevel3, price.UseMargins);
                        stat.List =pub.cRW.CalcRetail(stat.Cost, price.markup.PartList, price.UseMargins);
                        break;
                    case 5:
                        stat.Level1 =pub.cRW.CalcRetail(stat.Cost, price.markup.PartLevel1, price.UseMargins);
                        stat.Level2 =pub.cRW.CalcRetail(stat.Cost, price.markup.PartLevel2, price.UseMargins);
                        stat.Level3 =pub.cRW.CalcRetail(stat.Cost, price.markup.PartLevel3, price.UseMargins);
                        stat.Retail =pub.cRW.CalcRetail(stat.Cost, price.markup.PartRetail, price.UseMargins);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the price for a level: 1 to 3 give Level1 to Level3, 4 or 0 give Retail, 5 gives
        /// List, and any other value returns 0.
        /// </summary>
        public decimal GetPFTPrice(cPart.PFTStat stat, int PriceLevelID)
        {
            decimal Price = 0;
            if (PriceLevelID == 0)
            {
                PriceLevelID = 4;
            }
            switch (PriceLevelID)
            {
                case 1:
                    Price = stat.Level1;
                    break;
                case 2:
                    Price = stat.Level2;
                    break;
                case 3:
                    Price = stat.Level3;
                    break;
                case 4:
                    Price = stat.Retail;
                    break;
                case 5:
                    Price = stat.List;
                    break;
            }
            return Price;
        }

        /// <summary>
        /// Multiplies the level's price by Qty converted to decimal, then applies Discount as a
        /// percentage. Level 4 and any value not listed, including 0, use Retail. For example,
        /// Retail 12.50, Qty 2 and Discount 10 give 25.00 × 90/100 = 22.50.
        /// </summary>
        public decimal CalcPFTTotal(cPart.PFTStat stat, float Qty, int PriceLevel, float Discount)
        {
            decimal Total = 0;

            switch (PriceLevel)
            {
                case 1:
                    Total = stat.Level1 * (decimal)Qty;
                    break;
                case 2:
                    Total = stat.Level2 * (decimal)Qty;
                    break;
                case 3:
                    Total = stat.Level3 * (decimal)Qty;
                    break;
                default:
                    Total = stat.Retail * (decimal)Qty;
                    break;
                case 5:
                    Total = stat.List * (decimal)Qty;
                    break;
            }
            if (Discount != 0)
            {
                Total = Total * ((100 - (decimal)Discount) / 100);
            }
            return Total;
        }

        /// <summary>
        /// Adds stat.Core times CoreQty to the discounted line total when IncludePartCore is false,
        /// and subtracts it when true; the core amount itself is not discounted. For example, a
        /// line total of 22.50 with Core 5.00 and CoreQty 1 gives 27.50 or 17.50.
        /// </summary>
        public decimal CalcPartTotalWithCore(cPart.PFTStat stat, float Qty, float CoreQty, int PriceLevel,
            bool IncludePartCore, float Discount)
        {
            decimal Total = CalcPFTTotal(stat, Qty, PriceLevel, Discount);

            if (!IncludePartCore)
            {
                Total = Total + stat.Core * (decimal)CoreQty;
            }
            else
            {
                Total = Total - stat.Core * (decimal)CoreQty;
            }
            return Total;
        }

        #endregion

        #region report

        /// <summary>
        /// Wraps the parts with the report settings and fills each part's derived figures in place,
        /// in the caller's array. InvCost is Cost × QOH and QtyNeeded is StockingLevel − QOH; the
        /// quantity on order is not subtracted, unlike the grid SQL. NeedDollar is Cost ×
        /// QtyNeeded. Each value is passed through pub.sr.Round2 and added to InvTotal or
        /// StockTotal. For example, cost 4.00, QOH 3 and stocking level 5 give 12.00 inventory and
        /// 2 needed worth 8.00; QOH 7 gives −2 worth −8.00, which lowers StockTotal. arrPart must
        /// be non-null, with a stat[0] in every entry.
        /// </summary>
        public cPart.PartReport GetPartReport(cPart.Part[] arrPart, int Type, int Stocked, bool Sales)
        {
            var RepData = new cPart.PartReport();

            RepData.arrPart = arrPart;
            RepData.Type = Type;
            RepData.Stocked = Stocked;
            RepData.Sales = Sales;

            for (int i = 0; i <= arrPart.Length - 1; i++)
            {
                arrPart[i].stat[0].InvCost = arrPart[i].stat[0].Cost * (decimal)arrPart[i].stat[0].QOH;
                RepData.InvTotal = RepData.InvTotal + pub.sr.Round2(arrPart[i].stat[0].InvCost);
                arrPart[i].stat[0].QtyNeeded = arrPart[i].stat[0].StockingLevel - arrPart[i].stat[0].QOH;
                arrPart[i].stat[0].NeedDollar = arrPart[i].stat[0].Cost * (decimal)arrPart[i].stat[0].QtyNeeded;
                RepData.StockTotal = RepData.StockTotal + pub.sr.Round2(arrPart[i].stat[0].NeedDollar);
            }

            return RepData;
        }

        #endregion

        #region stock

        /// <summary>
        /// Adjusts one company's QOH by Qty. For a non-zero ROLineID, it moves that tblROLine row's
        /// InvQty by the same amount in the opposite direction: decreasing QOH from 10 by 3 leaves
        /// 7 and raises InvQty from 0 to 3. Returns the result of the last statement run.
        /// </summary>
        public bool UpdatePartQOH(int CID, int CompanyID, int PartID, int ROLineID, int Qty, bool Decrease, bool Del, OleDbConnection cnn, string proc,
            bool Web, ref string err)
        {
            bool success = false;
            string sql = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND PartID = " + PartID;

            if (Decrease)
            {
                sql = "UPDATE tblPartStat SET QOH = QOH - " + Qty + where;
            }
            else
            {
                sql = "UPDATE tblPartStat SET QOH = QOH + " + Qty + where;
            }
            success= pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);

            if (ROLineID != 0)
            {
                where = " WHERE CompanyID = " + CompanyID + " AND ROLineID = " + ROLineID;
                if (Decrease)
                {
                    sql = "UPDATE tblROLine SET InvQty = InvQty + " + Qty + where;
                }
                else
                {
                    sql = "UPDATE tblROLine SET InvQty = InvQty - " + Qty + where;
                }
                success= pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
            }

            return success;
        }

        /// <summary>
        /// Adds Qty to QtyOnOrder, or lowers it when Qty is negative, and stamps Updated using the
        /// provider-dependent date literal. Unlike the other single-statement updates here, it
        /// returns ExecuteQuery's result.
        /// </summary>
        public bool UpdatePartQtyOnOrder(int CID, int CompanyID, int PartID, int Qty, OleDbConnection cnn, bool Web,
            ref string err)
        {
            string sql = null;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sql = "UPDATE tblPartStat SET QtyOnOrder = QtyOnOrder + " + Qty +
                        ", Updated = CONVERT(DATETIME, '" + DateTime.Now.ToString() +
                        "') WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND PartID = " + PartID;
            }
            else
            {
                sql = "UPDATE tblPartStat SET QtyOnOrder = QtyOnOrder + " + Qty +
                        ", Updated = #" + DateTime.Now.ToString() +
                        "# WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND PartID = " + PartID;
            }
            return pub.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
        }

        /// <summary>
        /// Finds parts whose PartNo contains the e-order line's PartNo anywhere, since LIKE has %
        /// on both sides: 123 also matches A1234X. It loads each match's stat rows for CompanyID
        /// and grows the array by one with Array.Resize per match. Returns null when nothing
        /// matches. A match with no stat rows ends up with a null stat, because GetPartStat's
        /// result replaces the empty placeholder array.
        /// </summary>
        public cPart.Part[] GetPartInInventoryArray(int CID, int CompanyID, cEOrder.EOrderLine eOrderLine,
            bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
        {
            cPart.Part[] part = null;
            bool StartConn = false;
            string sql = "SELECT * FROM tblPart " +
                         "WHERE CID = " + CID + " AND " +
                         "PartNo LIKE '%" + SqlText(eOrderLine.PartNo) + "%'";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref StartConn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    cPart.Part newPart = new Part();
                    newPart.stat = new PFTStat[0];
                    GetPartDataSet(ref newPart, dr);
                    newPart.stat = GetPartStat(CID, CompanyID, newPart.PartID, UseMargins, cnn, Web, ref err);
                    if (part == null)
                    {
                        part = new cPart.Part[1];
                    }
                    else
                    {
                        Array.Resize(ref part, part.Length + 1);
                    }
                    part[part.Length - 1] = newPart;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql,
                    Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref StartConn, Web);
            }
            return part;
        }

        #endregion

        #endregion
    }
} 
