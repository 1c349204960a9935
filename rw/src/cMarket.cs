/*
 * Reads, saves, deletes and lists marketing records of tbl_Marketing through an OleDb connection,
 * maps each row to the Marketing struct and back, and builds report data from records already in
 * memory. The database methods share one pattern: OpenCnn gets a by-ref flag, the work runs, any
 * exception goes to pub.sr.TrapError with the SQL text and err, and CloseCnn in finally receives
 * the same flag. GetMarketingDataSet is the one row-to-struct mapper for every reader, and
 * PopMarketingDataSet is its reverse for SaveMarketing. GetMarketingSQL builds the list query for
 * both the Windows grid and the web grid, and picks SQL Server or other syntax from the connection
 * string. The rest works on arrays: lookups by ID or title, a display string for an RO's sources,
 * grouped report totals, and merging labors into an AttachedLabors set.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Reflection;
using System;
using System.Globalization;

namespace rw.dll
{
    /// <summary>
    /// The methods keep no state between calls; each query takes CID and limits rows to that
    /// client, except GetMarketingArray when CID is 0.
    /// </summary>
    public class cMarket
    {

        /// <summary>
        /// Used as the DataSet table name and as the table given to GetMaxID, while the SQL strings
        /// spell tbl_Marketing out, so a table rename must change both.
        /// </summary>
        private const string DB_TABLE = "tbl_Marketing";
        public int Record;
        public int RecCount;

        /// <summary>
        /// One tbl_Marketing row. Being a struct it is copied on every assignment and by-value
        /// argument, which is why the methods that must change a caller's record take it by ref.
        /// </summary>
        public struct Marketing
            {
                /// <summary>
                /// Together with MarketingID this forms the key that every single-record query
                /// filters on.
                /// </summary>
                public int CID;
                /// <summary>
                /// Zero marks a record not yet saved, and SaveMarketing then gives it the next
                /// number; the lookups also return a record with zero here when nothing matched.
                /// </summary>
                public int MarketingID;
                public string Title;
                /// <summary>
                /// Dates are kept as the text the reader's ToString gives, so a NULL column becomes
                /// an empty string and the format follows the current culture.
                /// </summary>
                public string StartDate;
                public string EndDate;
                /// <summary>
                /// Read from the column as decimal and narrowed to float, so only about seven
                /// significant digits survive.
                /// </summary>
                public float Cost;
                /// <summary>
                /// The four stored discount values come from their own columns; TaxPercent and
                /// NoTaxPercent are not stored and are set by GetMarketing from DiscountType.
                /// </summary>
                public cRO.RODiscount discount;
                /// <summary>
                /// A pipe-delimited list of company IDs such as "|3|7|"; GetMarketingSQL matches
                /// "|" + CompanyID + "|" inside it, and on SQL Server also lets "0", NULL, empty or
                /// "|" match every company.
                /// </summary>
                public string Stores;
                /// <summary>
                /// Five slots of which only LaborID is stored; the rest of each slot stays empty
                /// unless GetMarketing is asked for labor titles.
                /// </summary>
                public cLabor.AttachedLabors labors;
                /// <summary>
                /// When ShowInactive is false, GetMarketingSQL keeps only rows where this column is
                /// nonzero.
                /// </summary>
                public bool Active;
                public bool Locked;
                /// <summary>
                /// SaveMarketing writes its own Web argument to the column, not this field.
                /// </summary>
                public bool Web;
                public string Updated;
        }

        /// <summary>
        /// Built by GetMarketingListRpt; the array is the caller's own, not a copy.
        /// </summary>
        public struct MarketingListReport
        {
            public Marketing[] arrMarket;
            public bool PrintCost;
        }

        // The big fields come last: Mono's interpreter reaches a field only at an offset under 64 KB.
        public struct MarketingReportDet
        {
            /// <summary>
            /// Filled by GetMarketingRpt with the row's rounded subtotal less its rounded discount
            /// total.
            /// </summary>
            public decimal Total;
            public bool RemoveFromMarketSort;
            /// <summary>
            /// GetMarketingRpt reads CompanyID, Subtotal and discount.DiscountDollarTotal from
            /// here.
            /// </summary>
            public cRO.ROList roList;
            /// <summary>
            /// Supplies the customer reference for Type 0 groups and market1 for Type 1 groups in
            /// GetMarketingRpt.
            /// </summary>
            public ROMarketing roMarket;
        }

        /// <summary>
        /// Result of GetMarketingRpt. Type picks the grouping: 0 groups detail rows by referring
        /// customer, 1 by first marketing source and then by company, and 2 keeps only the grand
        /// total, leaving itemTotals null.
        /// </summary>
        public struct MarketingReport
        {
            /// <summary>
            /// The same array the caller passed in, with each Total filled in.
            /// </summary>
            public MarketingReportDet[] marketRptDet;
            /// <summary>
            /// One entry per run of consecutive detail rows sharing the group key, in input order;
            /// input not sorted by that key gives the same key several entries.
            /// </summary>
            public MarketingReportTotalsItem[] itemTotals;
            public cMarket.Marketing[] arrMarket;
            public cCust.Customer cust;
            /// <summary>
            /// Sum of every detail row's Total, whatever the Type.
            /// </summary>
            public decimal Total;
            public bool FirstLast;
            public bool Summary;
            public int Type;
        }

        /// <summary>
        /// Marketing sources for one RO: up to two records and a referring customer, where an ID of
        /// zero means the slot is empty.
        /// </summary>
        public struct ROMarketing
        {
            public cCust.Customer custRef;
            public Marketing market1;
            public Marketing market2;
            public bool MarketScan;
        }

        /// <summary>
        /// For Type 0 only CustID is set and for Type 1 only MarketID, so the other stays zero.
        /// </summary>
        public struct MarketingReportTotalsItem
        {
            public int CustID;
            public int MarketID;
            /// <summary>
            /// Filled only for Type 1, one entry per run of the same CompanyID within this
            /// marketing group.
            /// </summary>
            public MarketingReportTotalsCo[] coTotals;
            public decimal TotalItem;
        }


        public struct MarketingReportTotalsCo
        {
            public int CompanyID;
            /// <summary>
            /// Repeats the MarketID of the item that holds this entry.
            /// </summary>
            public int MarketID;
            public decimal TotalCo;

        }

        /// <summary>
        /// Copies the reader's current row into market one column at a time; the caller must
        /// already have had Read return true. A NULL in any numeric or boolean column makes Convert
        /// throw InvalidCastException, which reaches the caller's catch, while NULL text columns
        /// become empty strings.
        /// </summary>
        private void GetMarketingDataSet(ref cMarket.Marketing market, OleDbDataReader dr)
        {
            market.CID = Convert.ToInt32(dr["CID"]);
            market.MarketingID = Convert.ToInt32(dr["MarketingID"]);
            market.Title = dr["Title"].ToString();
            market.StartDate = dr["StartDate"].ToString();
            market.EndDate = dr["EndDate"].ToString();
            market.Cost = (float)Convert.ToDecimal(dr["Cost"]);
            market.discount.DiscountType = Convert.ToInt32(dr["DiscountType"]);
            market.discount.TaxDiscountValue = (float)Convert.ToDecimal(dr["DiscountTax"]);
            market.discount.NoTaxDiscountValue = (float)Convert.ToDecimal(dr["DiscountNoTax"]);
            market.discount.DiscountLineItem = Convert.ToBoolean(dr["DiscountLineItem"]);

                // Only IDs are read; a slot whose ID is zero counts as empty in
                // SetMarketLaborToAttachLabor.
                market.labors.labor1.LaborID = Convert.ToInt32(dr["Labor1ID"]);
                market.labors.labor2.LaborID = Convert.ToInt32(dr["Labor2ID"]);
                market.labors.labor3.LaborID = Convert.ToInt32(dr["Labor3ID"]);
                market.labors.labor4.LaborID = Convert.ToInt32(dr["Labor4ID"]);
                market.labors.labor5.LaborID = Convert.ToInt32(dr["Labor5ID"]);

            market.Active = Convert.ToBoolean(dr["Active"]);
            market.Stores = dr["Stores"].ToString();
            market.Locked = Convert.ToBoolean(dr["Locked"]);
            market.Web = Convert.ToBoolean(dr["Web"]);
            market.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes market into row 0 of the DB_TABLE table that SaveMarketing filled by key. With no
        /// row found it adds one and sets the key columns only then, so an existing row keeps its
        /// keys; the new row is in the Added state and an edited one Modified, which is what lets
        /// the adapter's Update choose INSERT or UPDATE.
        /// </summary>
        private void PopMarketingDataSet(ref DataSet ds, cMarket.Marketing market, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow drC = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(drC);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = market.CID;
                ds.Tables[DB_TABLE].Rows[0]["MarketingID"] = market.MarketingID;
            }

            // Title must not be null here, as Trim would throw; the exception reaches
            // SaveMarketing's catch and the save returns false.
            ds.Tables[DB_TABLE].Rows[0]["Title"] = market.Title.Trim();
            // Empty date strings go through pub.sr.EmptyToDBNull, as do Stores and Updated below.
            ds.Tables[DB_TABLE].Rows[0]["StartDate"] = pub.sr.EmptyToDBNull(market.StartDate);
            ds.Tables[DB_TABLE].Rows[0]["EndDate"] = pub.sr.EmptyToDBNull(market.EndDate);
            ds.Tables[DB_TABLE].Rows[0]["Cost"] = market.Cost;
            ds.Tables[DB_TABLE].Rows[0]["DiscountType"] = market.discount.DiscountType;
            ds.Tables[DB_TABLE].Rows[0]["DiscountTax"] = market.discount.TaxDiscountValue;
            ds.Tables[DB_TABLE].Rows[0]["DiscountNoTax"] = market.discount.NoTaxDiscountValue;
            ds.Tables[DB_TABLE].Rows[0]["DiscountLineItem"] = market.discount.DiscountLineItem;

                ds.Tables[DB_TABLE].Rows[0]["Labor1ID"] = market.labors.labor1.LaborID;
                ds.Tables[DB_TABLE].Rows[0]["Labor2ID"] = market.labors.labor2.LaborID;
                ds.Tables[DB_TABLE].Rows[0]["Labor3ID"] = market.labors.labor3.LaborID;
                ds.Tables[DB_TABLE].Rows[0]["Labor4ID"] = market.labors.labor4.LaborID;
                ds.Tables[DB_TABLE].Rows[0]["Labor5ID"] = market.labors.labor5.LaborID;

            ds.Tables[DB_TABLE].Rows[0]["Active"] = market.Active;
            ds.Tables[DB_TABLE].Rows[0]["Stores"] = pub.sr.EmptyToDBNull(market.Stores);
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = market.Locked;
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(market.Updated);
        }

        /// <summary>
        /// Queries for another record of the same client with exactly this Title, leaving out
        /// MarketingID so a record being edited does not clash with itself; pass 0 for a record not
        /// yet saved. Single quotes are doubled for the SQL literal, so O'Neil becomes O''Neil, and
        /// a null Title becomes an empty literal. The answer comes from pub.sdr_sql.CheckSQLTrue.
        /// </summary>
        public Boolean CheckDupMarketing(int CID, int MarketingID, string Title, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "SELECT * FROM tbl_Marketing WHERE CID = " + CID + " AND Title = '" + (Title == null ? null : Title.Replace("'", "''")) + "' AND NOT MarketingID = " + MarketingID + "";
            return pub.sdr_sql.CheckSQLTrue(CID, sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Always returns true once ExecuteQuery comes back normally, so a caller must read err to
        /// learn anything more.
        /// </summary>
        public Boolean DeleteMarketing(int CID, int MarketingID, OleDbConnection cnn, bool Web, ref string err)
        {

            string sql = "DELETE FROM tbl_Marketing WHERE CID = " + CID + " AND MarketingID = " + MarketingID + "";
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
            return true;
        }


        /// <summary>
        /// Loads one record by key. When no row matches, or an exception is trapped, the caller
        /// gets a default Marketing with MarketingID 0, so test that field. With Labors true it
        /// also fills in the labor slots' titles.
        /// </summary>
        public Marketing GetMarketing(int CID, int CompanyID, int MarketingID, bool Labors,
            OleDbConnection cnn, bool Web, ref string err)
        {
            Marketing market = new Marketing();
            // Passed by ref to OpenCnn and then to CloseCnn in finally, so the close step knows
            // what the open step did with cnn; the grid overloads open cnn first and then call
            // here once per row.
            bool bCnnOpenedLocally = false;
            string sql = "SELECT * FROM tbl_Marketing WHERE CID = " + CID + " AND MarketingID = " + MarketingID + "";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpenedLocally, Web);

                // CommandTimeout is in seconds and taken from pub.COMMAND_TIMEOUT.
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // Only the first row is mapped; the break stops after one row even if the key
                // matches more.
                while (dr.Read())
                {
                    GetMarketingDataSet(ref market, dr);
                    break;
                }

                // The reader is closed before the labor lookup reuses cnn.
                pub.sdr_sql.CloseRead(cmd, dr);

                // Sets the percent flags: DiscountType 0 marks both percent, 1 only the untaxed
                // one, 2 only the taxed one, and any other value leaves both false. With no row
                // read DiscountType is 0, so an empty result has both flags true.
                switch (market.discount.DiscountType)
                {
                    case 0:
                        market.discount.NoTaxPercent = true;
                        market.discount.TaxPercent = true;
                        break;
                    case 1:
                        market.discount.NoTaxPercent = true;
                        break;
                    case 2:
                        market.discount.TaxPercent = true;
                        break;
                }

                // The grid overloads pass false, so their records carry labor IDs without titles.
                if (Labors)
                {
                    pub.cLabor.GetAttachedLaborTitles(CID, ref market.labors, cnn, Web, ref err);
                }


            }
            catch (Exception eTrap)
            {
                // After a trap the method still returns market, filled as far as the mapping got.
                pub.sr.TrapError(eTrap, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpenedLocally, Web);
            }
            return market;
        }





        /// <summary>
        /// Loads every record of a client ordered by Title, or of all clients when CID is 0. It
        /// returns null rather than an empty array when there are no rows or when an error was
        /// trapped.
        /// </summary>
        public Marketing[] GetMarketingArray(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            Marketing[] market = null;
            bool bCnnOpenedLocally = false;
            string sql = null;
            if (CID != 0)
            {
                sql = "SELECT * FROM tbl_Marketing WHERE CID = " + CID + " ORDER BY Title";
            }
            else
            {
                sql = "SELECT * FROM tbl_Marketing ORDER BY Title";
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpenedLocally, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The first execution is used only to count rows so the array can be sized
                // exactly; the command is executed again below to read them.
                int inC = pub.sdr_sql.GetDataReaderCount(dr);

                if (inC != 0)
                {
                    market = new Marketing[inC];
                    // inC is reused as the write index into the array.
                    inC = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetMarketingDataSet(ref market[inC], dr);
                        inC = inC + 1;
                    }
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception eTrap)
            {
                pub.sr.TrapError(eTrap, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpenedLocally, Web);
            }
            return market;
        }

        /// <summary>
        /// Rebuilds full records for the rows shown in a Windows grid by calling GetMarketing once
        /// per row with the row's MarketingID cell; opening cnn first lets every call share one
        /// connection. Errors go to a local err, as this overload has no err parameter.
        /// </summary>
        public Marketing[] GetMarketingArray(int CID, int CompanyID, System.Windows.Forms.DataGridView dgv,
            OleDbConnection cnn)
        {
            Marketing[] market = null;
            bool bCnnOpenedLocally = false;
            string err = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpenedLocally, false);

                // Sized by dgv.Rows.Count, which includes the add-new row when the grid shows one;
                // each cell goes through Convert.ToInt32, where a null value gives 0 and so a
                // lookup for ID 0.
                market = new Marketing[dgv.Rows.Count];

                for (int inC = 0; inC <= dgv.Rows.Count - 1; inC++)
                {
                    market[inC] = GetMarketing(CID, CompanyID,
                    Convert.ToInt32(dgv.Rows[inC].Cells["MarketingID"].Value), false,
                    cnn, false, ref err);
                }
            }
            catch (Exception eTrap)
            {
                pub.sr.TrapError(eTrap, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpenedLocally, false);
            }
            return market;
        }

        /// <summary>
        /// Rebuilds full records for a web GridView's rows. All columns are made visible and paging
        /// is turned off before DataBind, so Rows covers every record rather than one page; the
        /// grid is left in that state afterwards. Each MarketingID is read from the CommandArgument
        /// of the lbOpen LinkButton in the fourth cell.
        /// </summary>
        public Marketing[] GetMarketingArray(int CID, int CompanyID,
            System.Web.UI.WebControls.GridView gv, OleDbConnection cnn, ref string err)
        {
            Marketing[] market = null;
            bool bCnnOpenedLocally = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpenedLocally, true);

                for (int inC = 0; inC <= gv.Columns.Count - 1; inC++)
                {
                    gv.Columns[inC].Visible = true;
                }

                gv.AllowPaging = false;
                gv.DataBind();
                market = new Marketing[gv.Rows.Count];

                for (int inC = 0; inC <= gv.Rows.Count - 1; inC++)
                {
                    System.Web.UI.WebControls.LinkButton LB = (System.Web.UI.WebControls.LinkButton)gv.Rows[inC].Cells[3].FindControl("lbOpen");
                    // A row without that button leaves its slot as a default Marketing with
                    // MarketingID 0.
                    if (LB != null)
                    {
                        market[inC] = GetMarketing(CID, CompanyID,
                            Convert.ToInt32(LB.CommandArgument), false,
                            cnn, true, ref err);
                    }
                }
            }
            catch (Exception eTrap)
            {
                pub.sr.TrapError(eTrap, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, true, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpenedLocally, true);
            }
            return market;
        }

        /// <summary>
        /// Builds the SELECT behind both grid fillers. SelCrit is appended right after the CID
        /// test, so it must be null, empty or start with a connective such as " AND "; a null
        /// concatenates as nothing.
        /// </summary>
        private string GetMarketingSQL(int CID, int CompanyID, bool AllLoc, bool ShowInactive,
            bool ShowExpired, string SelCrit, bool ML, OleDbConnection cnn)
        {

            string where = " WHERE CID = " + CID + SelCrit;

            // The store filter applies only when ML is true and AllLoc is false. With CompanyID 7
            // the pattern is "|7|", which matches Stores "|3|7|" but not "|17|" because of the
            // surrounding pipes.
            if (ML)
            {
                if (!AllLoc)
                {
                    // A connection string containing SQLOLEDB selects SQL Server syntax
                    // (CHARINDEX, CONVERT); any other gets INSTR and # date literals. The SQL
                    // Server branch also lists records with no store list, while the other branch
                    // requires the pattern to be present.
                    if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                    {
                        where = where + " AND (CHARINDEX('|" + CompanyID + "|', Stores) <> 0 OR Stores = '0' OR Stores IS NULL OR Stores = '' OR Stores = '|')";
                    }
                    else
                    {
                        where = where + " AND INSTR(Stores, '|" + CompanyID + "|') <> 0";
                    }


                }
            }

            // Testing <> 0 rather than = 1 accepts a true stored as -1 as well as a bit of 1.
            if (ShowInactive == false)
            {
                where = where + " AND Active <> 0 ";
            }

            // Keeps records with no end date or ending today or later. Both branches format with
            // the invariant culture, so locale settings cannot change the digits or separators;
            // the SQL Server branch sends midnight of today in ISO 8601 form and the other a
            // date-only literal, so a record ending today still appears.
            if (ShowExpired == false)
            {
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    where = where + " AND (EndDate IS NULL OR EndDate >= CONVERT(DATETIME, '" + DateTime.Today.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "')) ";
                }
                else
                {
                    where = where + " AND (EndDate IS NULL OR EndDate >= #" + DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#) ";
                }

            }

            // Only the grid's columns are selected, so rows from this query lack fields that
            // GetMarketingDataSet reads.
            return "SELECT MarketingID, Title, StartDate, EndDate, Cost, Active, Stores FROM tbl_Marketing " + where;
        }


        /// <summary>
        /// Builds the display text for an RO's marketing sources, joining the parts with " &amp; ".
        /// Each nonzero ID is looked up in arrMarket for its title; an ID not in the array comes
        /// back as an empty record with ID 0 and so drops out. The lookups change only this
        /// by-value copy, and custRef must already hold the customer's details for GetCustString.
        /// </summary>
        public string GetMarketingString(cMarket.ROMarketing marketing, cMarket.Marketing[] arrMarket, bool FirstLast)
        {
            string strResult = null;

            if (marketing.market1.MarketingID != 0)
            {
                marketing.market1 = GetMarketingFromID(arrMarket, marketing.market1.MarketingID);
            }

            if (marketing.market2.MarketingID != 0)
            {
                marketing.market2 = GetMarketingFromID(arrMarket, marketing.market2.MarketingID);
            }

            // The branches cover: nothing set gives null, then first and second with or without
            // customer, first alone with or without customer, and customer alone. A second source
            // without a first matches no branch, so the result is null. Example: titles Radio and
            // Mailer with a customer give "Radio & Mailer & " followed by GetCustString's text.
            if (marketing.market1.MarketingID == 0 & marketing.market2.MarketingID == 0
                && marketing.custRef.CustID == 0)
            {
                strResult = null;

            }
            else if (marketing.market1.MarketingID != 0 & marketing.market2.MarketingID != 0
                && marketing.custRef.CustID != 0)
            {
                strResult = marketing.market1.Title + " & " + marketing.market2.Title + " & " + pub.cCust.GetCustString(marketing.custRef, FirstLast);
            }
            else if (marketing.market1.MarketingID != 0 & marketing.market2.MarketingID != 0
                && marketing.custRef.CustID == 0)
            {
                strResult = marketing.market1.Title + " & " + marketing.market2.Title;
            }
            else if (marketing.market1.MarketingID != 0 & marketing.market2.MarketingID == 0
                && marketing.custRef.CustID != 0)
            {
                strResult = marketing.market1.Title + " & " + pub.cCust.GetCustString(marketing.custRef, FirstLast);
            }
            else if (marketing.market1.MarketingID != 0 & marketing.market2.MarketingID == 0
                && marketing.custRef.CustID == 0)
            {
                strResult = marketing.market1.Title;
            }
            else if (marketing.market1.MarketingID == 0 & marketing.market2.MarketingID == 0
                && marketing.custRef.CustID != 0)
            {
                strResult = pub.cCust.GetCustString(marketing.custRef, FirstLast);
            }

            return strResult;

        }


        /// <summary>
        /// Same rules as the overload above, except the customer is loaded with pub.cCust.GetCust
        /// from CID, custRef.CompanyID and custRef.CustID, so custRef need carry only IDs, at the
        /// cost of one lookup on cnn per call that shows a customer.
        /// </summary>
        public string GetMarketingString(int CID, cMarket.ROMarketing marketing, cMarket.Marketing[] arrMarket,
            bool FirstLast, OleDbConnection cnn, bool Web, ref string err)
        {
            string strResult = null;

            if (marketing.market1.MarketingID != 0)
            {
                marketing.market1 = GetMarketingFromID(arrMarket, marketing.market1.MarketingID);
            }

            if (marketing.market2.MarketingID != 0)
            {
                marketing.market2 = GetMarketingFromID(arrMarket, marketing.market2.MarketingID);
            }

            if (marketing.market1.MarketingID == 0 & marketing.market2.MarketingID == 0
                && marketing.custRef.CustID == 0)
            {
                strResult = null;

            }
            else if (marketing.market1.MarketingID != 0 & marketing.market2.MarketingID != 0
                && marketing.custRef.CustID != 0)
            {
                strResult = marketing.market1.Title + " & " + marketing.market2.Title + " & " +
                    pub.cCust.GetCustString(pub.cCust.GetCust(CID, marketing.custRef.CompanyID, marketing.custRef.CustID, cnn, Web, ref err), FirstLast);
            }
            else if (marketing.market1.MarketingID != 0 & marketing.market2.MarketingID != 0
                && marketing.custRef.CustID == 0)
            {
                strResult = marketing.market1.Title + " & " + marketing.market2.Title;
            }
            else if (marketing.market1.MarketingID != 0 & marketing.market2.MarketingID == 0
                && marketing.custRef.CustID != 0)
            {
                strResult = marketing.market1.Title + " & " + pub.cCust.GetCustString(pub.cCust.GetCust(CID, marketing.custRef.CompanyID, marketing.custRef.CustID, cnn, Web, ref err), FirstLast);
            }
            else if (marketing.market1.MarketingID != 0 & marketing.market2.MarketingID == 0
                && marketing.custRef.CustID == 0)
            {
                strResult = marketing.market1.Title;
            }
            else if (marketing.market1.MarketingID == 0 & marketing.market2.MarketingID == 0
                && marketing.custRef.CustID != 0)
            {
                strResult = pub.cCust.GetCustString(pub.cCust.GetCust(CID, marketing.custRef.CompanyID, marketing.custRef.CustID, cnn, Web, ref err), FirstLast);
            }
            return strResult;
        }


        /// <summary>
        /// Builds the list query with no extra criteria and fills ds and dv through
        /// pub.sdr_sql.PopDGV; sql is handed back so the caller holds the exact text used.
        /// </summary>
        public bool PopMarketingDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv,
            bool AllLoc, bool ShowInactive, bool ShowExpired, bool ML, ref string sql, OleDbConnection cnn)
        {
            sql = GetMarketingSQL(CID, CompanyID, AllLoc, ShowInactive, ShowExpired, null, ML, cnn);
            return pub.sdr_sql.PopDGV(CID, false, sql, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Like PopMarketingDGV but for a web GridView; SelCrit goes into the WHERE clause and is
        /// also passed on to PopGV together with Sort and Count.
        /// </summary>
        public void PopMarketingGV(int CID, int CompanyID, bool AllLoc, bool ShowInactive,
            bool ShowExpired, bool ML, string SelCrit, string Sort, ref int Count, System.Web.UI.WebControls.GridView gv, ref string sql, OleDbConnection cnn, ref string err)
        {
            sql = GetMarketingSQL(CID, CompanyID, AllLoc, ShowInactive, ShowExpired, SelCrit, ML, cnn);
            pub.sdr_sql.PopGV(CID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }



        /// <summary>
        /// Inserts or updates one record through a DataAdapter and returns true on success, false
        /// after a trapped error. A record with MarketingID 0 is new: it gets CID and the next ID,
        /// and because market is by ref the caller sees that ID even if the save then fails.
        /// </summary>
        public bool SaveMarketing(int CID, ref Marketing market, OleDbConnection cnn, bool Web, ref string err)
        {
            bool bCnnOpenedLocally = false;
            string sql = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bCnnOpenedLocally, Web);
                if (market.MarketingID == 0)
                {
                    market.CID = CID;
                    // The next ID is one more than GetMaxID's result, so a highest existing ID of
                    // 41 gives 42.
                    market.MarketingID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "MarketingID", 0, 0, cnn, Web, ref err) + 1;
                }
                // Loads the row by key; an empty result is what makes PopMarketingDataSet add a
                // row.
                sql = "SELECT * FROM tbl_Marketing WHERE CID = " + CID + " AND MarketingID = " + market.MarketingID + "";
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // The command builder must exist before Update so the adapter has INSERT and
                // UPDATE commands generated from this SELECT, which relies on the key columns
                // being in the result.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);
                PopMarketingDataSet(ref ds, market, Web);
                // Sends the row to the table as an INSERT or UPDATE according to its row state.
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception eTrap)
            {
                pub.sr.TrapError(eTrap, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bCnnOpenedLocally, Web);
            }
            // Reached only when the try block threw, since success returns inside it.
            return false;
        }

        public MarketingListReport GetMarketingListRpt(cMarket.Marketing[] arrMarket, bool PrintCost)
        {

            return new MarketingListReport() { arrMarket = arrMarket, PrintCost = PrintCost };

        }

        /// <summary>
        /// Walks the detail rows in order, writes each row's Total into the caller's array, and
        /// adds it to the group totals chosen by Type and to the grand total. A new group starts
        /// whenever the key differs from the previous row's. Example for Type 1: rows (market 5,
        /// company 1, 100), (5, 1, 50), (5, 2, 30), (8, 1, 20) give market 5 with 180 split 150 and
        /// 30, market 8 with 20, and a grand total of 200.
        /// </summary>
        public MarketingReport GetMarketingRpt(cMarket.MarketingReportDet[] marketRptDet, int Type, bool Summary,
            bool FirstLast, cCust.Customer cust, cMarket.Marketing[] arrMarket)
        {
            MarketingReport marketReport = new MarketingReport();
            marketReport.marketRptDet = marketRptDet;
            marketReport.FirstLast = FirstLast;
            marketReport.cust = cust;
            marketReport.arrMarket = arrMarket;
            marketReport.Summary = Summary;
            marketReport.Type = Type;

            int inCustID = 0;
            int inMarketID = 0;
            int inCompanyID = 0;
            for (int inC = 0; inC <= marketRptDet.Length - 1; inC++)
            {
                if (Type == 0)
                {
                    // The null test makes the first row open a group even when its CustID equals
                    // the starting 0.
                    if (marketReport.itemTotals == null || inCustID != marketRptDet[inC].roMarket.custRef.CustID)
                    {
                        if (marketReport.itemTotals == null)
                        {
                            marketReport.itemTotals = new cMarket.MarketingReportTotalsItem[1];
                        }
                        else
                        {
                            // Grows by one entry each time; the new last entry is where every
                            // later total lands until the key changes.
                            Array.Resize<MarketingReportTotalsItem>(ref marketReport.itemTotals, marketReport.itemTotals.Length + 1);
                        }
                        marketReport.itemTotals[marketReport.itemTotals.Length - 1].CustID = marketRptDet[inC].roMarket.custRef.CustID;
                        inCustID = marketRptDet[inC].roMarket.custRef.CustID;
                    }
                }
                else if (Type == 1)
                {
                    if (marketReport.itemTotals == null || inMarketID != marketRptDet[inC].roMarket.market1.MarketingID)
                    {
                        // Resetting means the same company under a new marketing source opens its
                        // own company entry.
                        inCompanyID = 0;

                        if (marketReport.itemTotals == null)
                        {
                            marketReport.itemTotals = new cMarket.MarketingReportTotalsItem[1];
                        }
                        else
                        {
                            Array.Resize<MarketingReportTotalsItem>(ref marketReport.itemTotals, marketReport.itemTotals.Length + 1);
                        }
                        marketReport.itemTotals[marketReport.itemTotals.Length - 1].MarketID = marketRptDet[inC].roMarket.market1.MarketingID;
                        inMarketID = marketRptDet[inC].roMarket.market1.MarketingID;

                    }
                    // Works on the last item only, so company runs are tracked within the current
                    // marketing group.
                    if (marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals == null || inCompanyID != marketRptDet[inC].roList.CompanyID)
                    {
                        if (marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals == null)
                        {
                            marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals = new cMarket.MarketingReportTotalsCo[1];
                        }
                        else
                        {
                            Array.Resize<MarketingReportTotalsCo>(ref marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals, marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals.Length + 1);
                        }
                        marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals[marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals.Length - 1].CompanyID = marketRptDet[inC].roList.CompanyID;
                        marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals[marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals.Length - 1].MarketID = marketRptDet[inC].roMarket.market1.MarketingID;
                        inCompanyID = marketRptDet[inC].roList.CompanyID;
                    }

                }


                // Subtotal and discount are each passed through pub.sr.Round2 before subtracting,
                // and the same difference feeds the row, group and grand totals so they stay
                // consistent.
                decimal sngTotal = pub.sr.Round2(marketRptDet[inC].roList.Subtotal);
                decimal sngDiscount = pub.sr.Round2(marketRptDet[inC].roList.discount.DiscountDollarTotal);

                marketRptDet[inC].Total = sngTotal - sngDiscount;

                // Type 2 has no groups and adds only to the grand total.
                if (Type != 2)
                {
                    if (Type == 1)
                    {
                        marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals[marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals.Length - 1].TotalCo = marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals[marketReport.itemTotals[marketReport.itemTotals.Length - 1].coTotals.Length - 1].TotalCo + (sngTotal - sngDiscount);
                    }
                    marketReport.itemTotals[marketReport.itemTotals.Length - 1].TotalItem = marketReport.itemTotals[marketReport.itemTotals.Length - 1].TotalItem + (sngTotal - sngDiscount);
                }
                marketReport.Total = marketReport.Total + (sngTotal - sngDiscount);

            }

            return marketReport;
        }

        /// <summary>
        /// Returns the first record whose Title equals the argument exactly, compared ordinally and
        /// case-sensitively; a null array or no match gives an empty Marketing with MarketingID 0.
        /// </summary>
        public cMarket.Marketing GetMarketingFromTitle(cMarket.Marketing[] market, string Title)
        {
            cMarket.Marketing market2 = new Marketing();
            if (market != null)
            {
                for (int inC = 0; inC <= market.Length - 1; inC++)
                {
                    if (market[inC].Title == Title)
                    {
                        market2 = market[inC];
                        break;
                    }
                }
            }
            return market2;
        }

        /// <summary>
        /// Linear search for the first record with this ID; a null array or a miss returns an empty
        /// Marketing, so callers see MarketingID 0.
        /// </summary>
        public cMarket.Marketing GetMarketingFromID(cMarket.Marketing[] market, int MarketingID)
        {
            cMarket.Marketing market2 = new Marketing();
            if (market != null)
            {
                for (int inC = 0; inC <= market.Length - 1; inC++)
                {
                    if (market[inC].MarketingID == MarketingID)
                    {
                        market2 = market[inC];
                        break;
                    }
                }
            }
            return market2;
        }



        /// <summary>
        /// Merges the labors of market1 and then market2 into labors, slot by slot in order. A zero
        /// ID is skipped, as is one for which CheckLaborInAttachedLabors returns true; any other
        /// goes into the first slot of labors whose ID is zero, copying the whole slot. Example:
        /// labors holds 10 and 12 and market1 has 12 and 15; 12 is skipped and 15 lands in slot 3.
        /// </summary>
        public Boolean SetMarketLaborToAttachLabor(cMarket.ROMarketing marketing, ref cLabor.AttachedLabors labors)
        {
            if (marketing.market1.labors.labor1.LaborID != 0)
            {
                if (!(pub.cLabor.CheckLaborInAttachedLabors(labors, marketing.market1.labors.labor1.LaborID)))
                {
                    if (labors.labor1.LaborID == 0)
                    {
                        labors.labor1 = marketing.market1.labors.labor1;
                    }
                    else if (labors.labor2.LaborID == 0)
                    {
                        labors.labor2 = marketing.market1.labors.labor1;
                    }
                    else if (labors.labor3.LaborID == 0)
                    {
                        labors.labor3 = marketing.market1.labors.labor1;
                    }
                    else if (labors.labor4.LaborID == 0)
                    {
                        labors.labor4 = marketing.market1.labors.labor1;
                    }
                    else if (labors.labor5.LaborID == 0)
                    {
                        labors.labor5 = marketing.market1.labors.labor1;
                    }
                    else
                    {
                        // Returns false at the first labor with no free slot; labors is by ref, so
                        // those placed earlier stay placed and later ones are not tried.
                        return false;
                    }
                }
            }
            if (marketing.market1.labors.labor2.LaborID != 0)
            {
                if (!(pub.cLabor.CheckLaborInAttachedLabors(labors, marketing.market1.labors.labor2.LaborID)))
                {
                    if (labors.labor1.LaborID == 0)
                    {
                        labors.labor1 = marketing.market1.labors.labor2;
                    }
                    else if (labors.labor2.LaborID == 0)
                    {
                        labors.labor2 = marketing.market1.labors.labor2;
                    }
                    else if (labors.labor3.LaborID == 0)
                    {
                        labors.labor3 = marketing.market1.labors.labor2;
                    }
                    else if (labors.labor4.LaborID == 0)
                    {
                        labors.labor4 = marketing.market1.labors.labor2;
                    }
                    else if (labors.labor5.LaborID == 0)
                    {
                        labors.labor5 = marketing.market1.labors.labor2;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (marketing.market1.labors.labor3.LaborID != 0)
            {
                if (!(pub.cLabor.CheckLaborInAttachedLabors(labors, marketing.market1.labors.labor3.LaborID)))
                {
                    if (labors.labor1.LaborID == 0)
                    {
                        labors.labor1 = marketing.market1.labors.labor3;
                    }
                    else if (labors.labor2.LaborID == 0)
                    {
                        labors.labor2 = marketing.market1.labors.labor3;
                    }
                    else if (labors.labor3.LaborID == 0)
                    {
                        labors.labor3 = marketing.market1.labors.labor3;
                    }
                    else if (labors.labor4.LaborID == 0)
                    {
                        labors.labor4 = marketing.market1.labors.labor3;
                    }
                    else if (labors.labor5.LaborID == 0)
                    {
                        labors.labor5 = marketing.market1.labors.labor3;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (marketing.market1.labors.labor4.LaborID != 0)
            {
                if (!(pub.cLabor.CheckLaborInAttachedLabors(labors, marketing.market1.labors.labor4.LaborID)))
                {
                    if (labors.labor1.LaborID == 0)
                    {
                        labors.labor1 = marketing.market1.labors.labor4;
                    }
                    else if (labors.labor2.LaborID == 0)
                    {
                        labors.labor2 = marketing.market1.labors.labor4;
                    }
                    else if (labors.labor3.LaborID == 0)
                    {
                        labors.labor3 = marketing.market1.labors.labor4;
                    }
                    else if (labors.labor4.LaborID == 0)
                    {
                        labors.labor4 = marketing.market1.labors.labor4;
                    }
                    else if (labors.labor5.LaborID == 0)
                    {
                        labors.labor5 = marketing.market1.labors.labor4;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (marketing.market1.labors.labor5.LaborID != 0)
            {
                if (!(pub.cLabor.CheckLaborInAttachedLabors(labors, marketing.market1.labors.labor5.LaborID)))
                {
                    if (labors.labor1.LaborID == 0)
                    {
                        labors.labor1 = marketing.market1.labors.labor5;
                    }
                    else if (labors.labor2.LaborID == 0)
                    {
                        labors.labor2 = marketing.market1.labors.labor5;
                    }
                    else if (labors.labor3.LaborID == 0)
                    {
                        labors.labor3 = marketing.market1.labors.labor5;
                    }
                    else if (labors.labor4.LaborID == 0)
                    {
                        labors.labor4 = marketing.market1.labors.labor5;
                    }
                    else if (labors.labor5.LaborID == 0)
                    {
                        labors.labor5 = marketing.market1.labors.labor5;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // market2's slots are merged only after all of market1's, so market1's labors take the
            // lower free slots.
            if (marketing.market2.labors.labor1.LaborID != 0)
            {
                if (!(pub.cLabor.CheckLaborInAttachedLabors(labors, marketing.market2.labors.labor1.LaborID)))
                {
                    if (labors.labor1.LaborID == 0)
                    {
                        labors.labor1 = marketing.market2.labors.labor1;
                    }
                    else if (labors.labor2.LaborID == 0)
                    {
                        labors.labor2 = marketing.market2.labors.labor1;
                    }
                    else if (labors.labor3.LaborID == 0)
                    {
                        labors.labor3 = marketing.market2.labors.labor1;
                    }
                    else if (labors.labor4.LaborID == 0)
                    {
                        labors.labor4 = marketing.market2.labors.labor1;
                    }
                    else if (labors.labor5.LaborID == 0)
                    {
                        labors.labor5 = marketing.market2.labors.labor1;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (marketing.market2.labors.labor2.LaborID != 0)
            {
                if (!(pub.cLabor.CheckLaborInAttachedLabors(labors, marketing.market2.labors.labor2.LaborID)))
                {
                    if (labors.labor1.LaborID == 0)
                    {
                        labors.labor1 = marketing.market2.labors.labor2;
                    }
                    else if (labors.labor2.LaborID == 0)
                    {
                        labors.labor2 = marketing.market2.labors.labor2;
                    }
                    else if (labors.labor3.LaborID == 0)
                    {
                        labors.labor3 = marketing.market2.labors.labor2;
                    }
                    else if (labors.labor4.LaborID == 0)
                    {
                        labors.labor4 = marketing.market2.labors.labor2;
                    }
                    else if (labors.labor5.LaborID == 0)
                    {
                        labors.labor5 = marketing.market2.labors.labor2;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (marketing.market2.labors.labor3.LaborID != 0)
            {
                if (!(pub.cLabor.CheckLaborInAttachedLabors(labors, marketing.market2.labors.labor3.LaborID)))
                {
                    if (labors.labor1.LaborID == 0)
                    {
                        labors.labor1 = marketing.market2.labors.labor3;
                    }
                    else if (labors.labor2.LaborID == 0)
                    {
                        labors.labor2 = marketing.market2.labors.labor3;
                    }
                    else if (labors.labor3.LaborID == 0)
                    {
                        labors.labor3 = marketing.market2.labors.labor3;
                    }
                    else if (labors.labor4.LaborID == 0)
                    {
                        labors.labor4 = marketing.market2.labors.labor3;
                    }
                    else if (labors.labor5.LaborID == 0)
                    {
                        labors.labor5 = marketing.market2.labors.labor3;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (marketing.market2.labors.labor4.LaborID != 0)
            {
                if (!(pub.cLabor.CheckLaborInAttachedLabors(labors, marketing.market2.labors.labor4.LaborID)))
                {
                    if (labors.labor1.LaborID == 0)
                    {
                        labors.labor1 = marketing.market2.labors.labor4;
                    }
                    else if (labors.labor2.LaborID == 0)
                    {
                        labors.labor2 = marketing.market2.labors.labor4;
                    }
                    else if (labors.labor3.LaborID == 0)
                    {
                        labors.labor3 = marketing.market2.labors.labor4;
                    }
                    else if (labors.labor4.LaborID == 0)
                    {
                        labors.labor4 = marketing.market2.labors.labor4;
                    }
                    else if (labors.labor5.LaborID == 0)
                    {
                        labors.labor5 = marketing.market2.labors.labor4;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (marketing.market2.labors.labor5.LaborID != 0)
            {
                if (!(pub.cLabor.CheckLaborInAttachedLabors(labors, marketing.market2.labors.labor5.LaborID)))
                {
                    if (labors.labor1.LaborID == 0)
                    {
                        labors.labor1 = marketing.market2.labors.labor5;
                    }
                    else if (labors.labor2.LaborID == 0)
                    {
                        labors.labor2 = marketing.market2.labors.labor5;
                    }
                    else if (labors.labor3.LaborID == 0)
                    {
                        labors.labor3 = marketing.market2.labors.labor5;
                    }
                    else if (labors.labor4.LaborID == 0)
                    {
                        labors.labor4 = marketing.market2.labors.labor5;
                    }
                    else if (labors.labor5.LaborID == 0)
                    {
                        labors.labor5 = marketing.market2.labors.labor5;
                    }
                    else
                    {
                        return false;
                    }
                }
            }


            // True when every nonzero labor was either already present or placed.
            return true;
        }





    }

}
