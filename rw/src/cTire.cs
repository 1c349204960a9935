/*
 * Reads, writes and reports tire inventory records kept in two tables: one tblTire row per tire
 * for descriptive data, and one tblTireStat row per tire and location for prices, stock levels,
 * sales history and supplier history. Readers fill a cTire.Tire struct from tblTire and then
 * attach its location rows as the stat array. Writers copy the struct back through an
 * OleDbDataAdapter and command builder. Other methods build SQL text for grids and reports, or
 * adjust quantity and sales counters with direct UPDATE statements. Most database methods open the
 * shared connection through pub.sdr_sql, send exceptions to pub.sr.TrapError, which fills err, and
 * close the connection in finally.
 */
using System;
// USING //
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using rw.dll.Properties;

namespace rw.dll
{
    /// <summary>
    /// Holds no per-instance state that the methods shown depend on, so one instance can serve
    /// every call; each method takes the customer key CID and usually a location CompanyID and
    /// works through the connection it is given.
    /// </summary>
    public class cTire
    {
        public int Record = 0;
        public int RecCount = 0;
        /// <summary>
        /// Used both as the table name inside the DataSets that SaveTire fills and as the table
        /// name given to GetMaxID when a new TireID is allocated.
        /// </summary>
        private const string DB_TABLE = "tblTire";
        public const int TireType = 6;    // tblROLine.ItemTypeID of a tire line
        /// <summary>
        /// Used as the DataSet table name for location rows in SaveTireStat and passed to the
        /// report helper that builds the multi-location company filter.
        /// </summary>
        private const string DB_TABLE_STAT = "tblTireStat";

        /// <summary>
        /// Mirrors one tblTire row plus its location data; stat is empty until a reader attaches
        /// tblTireStat rows, and most methods here read stat[0] without checking, so callers must
        /// make sure it holds at least one element.
        /// </summary>
        public struct Tire
        {
            public int CID;
            public int TireID;
            public cGroup.Group grp;        // attached via GroupID
            /// <summary>
            /// Filled by GetTireStat with one element per matching location row, or by
            /// GetTireArrayReport with a single element per report row.
            /// </summary>
            public cPart.PFTStat[] stat;
            // fields
            public string ArtNo;
            public string Size;
            public string DealerNo;
            public string Type;
            public string Man;
            public string Speed;
            public string Load;
            public string Adj;
            public string Performance;
            public string Code;
            public string SuppOrderCode;
            public bool Dealer;
            public Int32 Variable;
            public bool PKHolder;
            public Int32 ItemCatID;
            public bool Locked;
            public string Barcode;
            public bool Charge;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Bundles a report's rows with the totals that GetTireReport computes from them and the
        /// report options it was called with.
        /// </summary>
        public struct TireReport
        {
            public cTire.Tire[] arrTire;
            public decimal StockTotal;
            public decimal InvTotal;
            public int Type;
            public int Stocked;
            public bool Sales;
        }

        //
        // dll code

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, for
            // example O'Neil becomes O''Neil; null stays null, and when concatenated it adds
            // nothing, which leaves an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Copies one tblTire reader row into the struct; only GroupID of grp is set here.
        /// Convert.ToInt32 and Convert.ToBoolean throw on a DBNull column, so those columns must
        /// hold values, while ToString turns a DBNull text column into an empty string.
        /// </summary>
        public void GetTireDataSet(ref cTire.Tire tire, OleDbDataReader dr)
        {
            // data
            tire.CID = Convert.ToInt32(dr["CID"]);
            tire.TireID = Convert.ToInt32(dr["TireID"]);
            tire.grp.GroupID = Convert.ToInt32(dr["GroupID"]);
            tire.ArtNo = dr["ArtNo"].ToString();
            tire.Size = dr["TireSize"].ToString();
            tire.DealerNo = dr["DealerNo"].ToString();
            tire.Type = dr["Type"].ToString();
            tire.Man = dr["Man"].ToString();
            tire.Speed = dr["Speed"].ToString();
            tire.Load = dr["TireLoad"].ToString();
            tire.Adj = dr["Adj"].ToString();
            tire.Performance = dr["Performance"].ToString();
            tire.Code = dr["Code"].ToString();
            tire.SuppOrderCode = dr["SuppOrderCode"].ToString();
            tire.Dealer = Convert.ToBoolean(dr["Dealer"]);
            tire.Variable = Convert.ToInt32(dr["Variable"]);
            tire.PKHolder = Convert.ToBoolean(dr["PKHolder"]);
            tire.ItemCatID = Convert.ToInt32(dr["ItemCatID"]);
            tire.Locked = Convert.ToBoolean(dr["Locked"]);
            tire.Barcode = dr["Barcode"].ToString();

            tire.Web = Convert.ToBoolean(dr["Web"]);
            tire.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Copies one row of the report query built in GetTireArrayReport into the struct; the
        /// caller must already have created tire.stat with at least one element. Title exists only
        /// in the grouped query, so Group must match the query that produced dr, or the column
        /// lookup throws.
        /// </summary>
        public void GetTireDataSetReport(ref cTire.Tire tire, bool Group, OleDbDataReader dr)
        {
            // data
            tire.stat[0].CompanyID = Convert.ToInt32(dr["CompanyID"]);
            tire.ArtNo = dr["ArtNo"].ToString();
            tire.Size = dr["TireSize"].ToString();
            tire.DealerNo = dr["DealerNo"].ToString();
            tire.Type = dr["Type"].ToString();
            tire.Man = dr["Man"].ToString();
            tire.Man = dr["Man"].ToString();
            tire.Dealer = Convert.ToBoolean(dr["Dealer"]);
            tire.Barcode = dr["Barcode"].ToString();
            if (Group)
            {
                tire.grp.Title = dr["Title"].ToString();
            }
            tire.stat[0].Warranty = dr["Warranty"].ToString();
            tire.stat[0].Cost = Convert.ToDecimal(dr["Cost"]);
            tire.stat[0].Level1 = Convert.ToDecimal(dr["Level1"]);
            tire.stat[0].Level2 = Convert.ToDecimal(dr["Level2"]);
            tire.stat[0].Level3 = Convert.ToDecimal(dr["Level3"]);
            tire.stat[0].Retail = Convert.ToDecimal(dr["Retail"]);
            tire.stat[0].List = Convert.ToDecimal(dr["List"]);
            // QOH passes through decimal before being cast to float, so a fractional quantity
            // stored in the column keeps its fraction.
            tire.stat[0].QOH = (float)Convert.ToDecimal(dr["QOH"]);
            tire.stat[0].ReorderPt = Convert.ToInt32(dr["ReorderPt"]);
            tire.stat[0].StockingLevel = Convert.ToInt32(dr["StockingLevel"]);
            tire.stat[0].QtyOnOrder = Convert.ToInt32(dr["QtyOnOrder"]);
            tire.stat[0].Location = dr["Location"].ToString();
            tire.stat[0].LastSold = dr["LastSold"].ToString();
            tire.stat[0].InvCost = Convert.ToDecimal(dr["InvCost"]);
            tire.stat[0].Stocked = Convert.ToBoolean(dr["Stocked"]);
            tire.stat[0].NoMiscPart = Convert.ToBoolean(dr["NoMiscPart"]);
            tire.stat[0].NoHazWaste = Convert.ToBoolean(dr["NoHazWaste"]);
            // sales history
            tire.stat[0].salesHx.ThisMonth = Convert.ToInt32(dr["ThisMonth"]);
            tire.stat[0].salesHx.Jan = Convert.ToInt32(dr["January"]);
            tire.stat[0].salesHx.Feb = Convert.ToInt32(dr["February"]);
            tire.stat[0].salesHx.Mar = Convert.ToInt32(dr["March"]);
            tire.stat[0].salesHx.Apr = Convert.ToInt32(dr["April"]);
            tire.stat[0].salesHx.May = Convert.ToInt32(dr["May"]);
            tire.stat[0].salesHx.Jun = Convert.ToInt32(dr["June"]);
            tire.stat[0].salesHx.Jul = Convert.ToInt32(dr["July"]);
            tire.stat[0].salesHx.Aug = Convert.ToInt32(dr["August"]);
            tire.stat[0].salesHx.Sep = Convert.ToInt32(dr["September"]);
            tire.stat[0].salesHx.Oct = Convert.ToInt32(dr["October"]);
            tire.stat[0].salesHx.Nov = Convert.ToInt32(dr["November"]);
            tire.stat[0].salesHx.Dec = Convert.ToInt32(dr["December"]);
        }

        /// <summary>
        /// Loads one tire by its key and then its location rows; CompanyID 0 loads every location's
        /// row into stat, any other value only that location's. When no tire row matches, the
        /// default struct comes back with TireID 0.
        /// </summary>
        public cTire.Tire GetTire(int CID, int CompanyID, int TireID, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
        {
            //
            // Get Tire
            // Inputs:  Tire ID
            // Outputs: tire structure
            //
            cTire.Tire tire = new cTire.Tire();
            bool cnnOpen = false;

            string sql = "SELECT * FROM tblTire " +
                "WHERE CID = " + CID +
                " AND TireID = " + TireID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // Only the first row is used; the break ends the loop once the tire and its stat
                // rows are loaded.
                while (dr.Read())
                {
                    GetTireDataSet(ref tire, dr);
                    tire.stat = GetTireStat(CID, CompanyID, TireID, UseMargins, cnn, Web, ref err);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                // Gives callers a one-element default stat array when no tblTireStat row matched,
                // so code that reads stat[0] does not fail; an exception thrown earlier skips this
                // step, and stat is then left null.
                if (tire.stat == null)
                {
                    tire.stat = new cPart.PFTStat[1];
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return tire;
        }

        /// <summary>
        /// Returns null when the query yields no rows or an exception is caught; otherwise one
        /// element per tire-and-location row. where and order are appended to the SQL as given, so
        /// they must begin with " AND" and " ORDER BY", as GetTireReportSQL produces them.
        /// </summary>
        public cTire.Tire[] GetTireArrayReport(Form Owner, int CID, string where, string order, bool Group, OleDbConnection cnn, bool Web, ref string err)
        {
            //
            // Pull array of Tires from the database
            // Inputs:    int CID,
            //            string where - Where Criteria,
            //            string order - Order By criteria
            // Outputs:   cTire.Tire[] - Structure
            //
            cTire.Tire[] tire = null;
            bool cnnOpen = false;
            string sql = null;
            // The grouped form adds a LEFT JOIN to tblGroups so that Title is available for
            // sorting and filtering; tires without a matching group still appear, with an empty
            // Title.
            if (Group == false)
            {
                sql = "SELECT tblTireStat.CompanyID, ArtNo, " +
                    "TireSize, DealerNo, Type, Speed, " +
                    "TireLoad, Adj, Performance, Code, " +
                    "Man, Dealer, tblTire.Locked, Barcode, " +
                       "Warranty, Cost, Level1, Level2, Level3, Retail, List, FET, QOH, " +
                       "ReorderPt, StockingLevel, QtyOnOrder, Location, LastSold, " +
                       "InvCost, Stocked, NoMiscPart, NoHazWaste, " +
                       "CommSW, CommTech, " +
                       "ThisMonth, January, February, March, April, May, June, " +
                       "July, August, September, October, November, December " +
                       "FROM tblTire INNER JOIN tblTireStat ON tblTire.TireID = tblTireStat.TireID " +
                       "WHERE tblTire.CID = " + CID + where + order;
            }
            else
            {
                sql = "SELECT tblTireStat.CompanyID, Title, ArtNo, " +
                    "TireSize, DealerNo, Type, Speed, " +
                    "TireLoad, Adj, Performance, Code, " +
                    "Man, Dealer, tblTire.Locked, Barcode, " +
                       "Warranty, Cost, Level1, Level2, Level3, Retail, List, FET, QOH, " +
                       "ReorderPt, StockingLevel, QtyOnOrder, Location, LastSold, " +
                       "InvCost, Stocked, NoMiscPart, NoHazWaste, " +
                       "CommSW, CommTech, " +
                       "ThisMonth, January, February, March, April, May, June, " +
                       "July, August, September, October, November, December " +
                       "FROM (tblTire INNER JOIN tblTireStat ON tblTire.TireID = tblTireStat.TireID) " +
                       "LEFT JOIN tblGroups ON tblTire.GroupID = tblGroups.GroupID " +
                       "WHERE tblTire.CID = " + CID + where + order;
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The row count is taken from a first reader so that the array and the progress
                // bar can be sized; the query is then run again at the next steps to read the rows
                // themselves.
                int Count = pub.sdr_sql.GetDataReaderCount(dr);
                if (Count != 0)
                {
                    tire = new cTire.Tire[Count];
                    //
                    // Initialize status bar
                    // Do not use when running thru webmethod
                    //
                    if (Web == false)
                    {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = Count;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }
                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each report row gets its own one-element stat array before
                        // GetTireDataSetReport writes to stat[0].
                        tire[Count].stat = new cPart.PFTStat[1];
                        GetTireDataSetReport(ref tire[Count], Group, dr);
                        Count++;
                        //
                        // Update status bar
                        // Do not use when running thru webmethod
                        //
                        if (Web == false)
                        {
                            pub.fStatus.pbCurrent.Value = Count;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            // Percent done is the current row over the total times 100, rounded to
                            // a whole number; for example row 50 of 200 shows 25%.
                            pub.fStatus.lblCurrentPercent.Text = ((float)((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    dr.Close();
                    //
                    // Close status bar
                    // Do not use when running thru webmethod
                    //
                    if (Web == false)
                    {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            } // end try
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return tire;
        }

        /// <summary>
        /// CID 0 counts the tires of every customer; any other value counts only that customer's
        /// tires.
        /// </summary>
        public int GetTireCount(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            if (CID != 0)
            {
                sql = "SELECT COUNT(TireID) AS Total " +
                    "FROM tblTire " +
                    "WHERE CID = " + CID;
            }
            else
            {
                sql = "SELECT COUNT(TireID) AS Total " +
                    "FROM tblTire";
            }
            return pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Builds the grid query over tire and location rows. QtyNeeded is StockingLevel minus QOH
        /// minus QtyOnOrder, for example 10 - 4 - 2 = 4, and NeedDollar is that amount times Cost.
        /// SelCrit is appended directly after the CID test, so it must be null or begin with "
        /// AND".
        /// </summary>
        public string GetTireGridSQL(int CID, int CompanyID, bool Reorder, bool BelowReorder, int GroupID, string SelCrit, bool AllLoc)
        {
            string SelCrit1 = " WHERE tblTire.CID = " + CID + SelCrit;
            // BelowReorder picks a strict or inclusive test: with ReorderPt 4 and QOH 4 the row is
            // kept when BelowReorder is false (QOH <= ReorderPt) and dropped when it is true (QOH
            // < ReorderPt).
            if (Reorder == true)      // Reorders
            {
                if (BelowReorder == false)
                {
                    SelCrit1 += " AND QOH <= ReorderPt ";
                }
                else
                {
                    SelCrit1 += " AND QOH < ReorderPt ";
                }
            }
            // The group filter is skipped for reorder lists and for GroupID values 0 and -2, so
            // those values list tires of all groups.
            if (Reorder == false && GroupID != 0 && GroupID != -2)
            {
                SelCrit1 += " AND GroupID = " + GroupID;
            }
            // With AllLoc false only the given location's stat rows are listed; with AllLoc true a
            // tire appears once per location row.
            if (AllLoc == false)
            {
                SelCrit1 += " AND tblTireStat.CompanyID = " + CompanyID;
            }
            //
            // Sometimes there is a conflict between AND and WHERE
            // - Replace the bad character
            //
            if (SelCrit1 != null)
            {
                if (SelCrit1.Substring(0, 4) == " AND")
                {
                    SelCrit1 = " WHERE" + SelCrit1.Substring(4);
                }
            }
            string sql = "SELECT tblTire.TireID, CompanyID, QOH, ArtNo, TireSize, Type, " +
                   "Man, Warranty, Speed, TireLoad, Location, Cost, Level1, Level2, Level3, Retail, List, " +
                   "StockingLevel, ReorderPt, " +
                   "(StockingLevel - QOH - QtyOnOrder) AS QtyNeeded, QtyOnOrder, " +
                   "((StockingLevel - QOH - QtyOnOrder) * Cost) AS NeedDollar, Stocked " +
                   "FROM tblTire INNER JOIN tblTireStat ON tblTire.TireID = tblTireStat.TireID " + SelCrit1;
            //
            return sql;
        }

        /// <summary>
        /// Fills the where and order fragments that GetTireArrayReport appends to its query, the
        /// description text desc, and group, which tells the caller to use the grouped query. where
        /// is always replaced here, while order is set only for type values 0 to 8 and otherwise
        /// keeps the value it came in with.
        /// </summary>
        public void GetTireReportSQL(int CID, int CompanyID, ref string where, ref string order, int type, int StockedType, ref bool group,
            ComboBox cb, bool StartsWith, string SelCrit, bool SelCrit1, bool SelCrit2, bool SelCrit3, bool SelCrit4, bool SelCrit5,
            ref string desc, bool AllLoc, int[] AllLocCoIDs)
        {
            //
            // Compose SQL parameters (where and order)
            //
            if (AllLocCoIDs != null)
            {
                where = " AND tblTireStat.CID = " + CID + " AND CompanyID >= 0 " + pub.cReport.GetMLReportCompany(AllLocCoIDs, DB_TABLE_STAT, false);
            }
            else if (AllLoc == true)
            {
                where = " AND tblTireStat.CID = " + CID + " AND CompanyID >= 0 ";
            }
            else
            {
                where = " AND tblTireStat.CID = " + CID + " AND (CompanyID = " + CompanyID + " OR CompanyID = 0) ";
            }
            // A visible combo with a selection restricts the report to one group Title, sets desc
            // to that title, and forces the grouped query, because Title exists only there.
            if (cb.Visible == true && cb.SelectedIndex != -1)
            {
                where += " AND Title = '" + EscapeSql(cb.SelectedItem.ToString()) + "'";
                desc = cb.SelectedItem.ToString();
                group = true;
            }
            // StockedType values other than 0 and 1 add no stocking filter, so both stocked and
            // nonstocked tires are listed.
            switch (StockedType)
            {
                case 0:     // stocked
                    where += " AND Stocked <> 0";    // use <> to pull in NULLs
                    break;
                case 1:     // nonstocked
                    where += " AND Stocked = 0";
                    break;
            }
            string selCritString = null;
            // The first true flag among SelCrit1 to SelCrit5 picks the column that the search text
            // applies to; if none is true, a null column name and label are passed to GetSelCrit.
            if (SelCrit != null && SelCrit != "")
            {
                string selCritField = null;
                if (SelCrit1 == true)       // Art No
                {
                    selCritField = "ArtNo";
                    selCritString = Resources.selCritArtNo;
                }
                else if (SelCrit2 == true)  // Size
                {
                    selCritField = "TireSize";
                    selCritString = Resources.selCritSize;
                }
                else if (SelCrit3 == true)  // Type
                {
                    selCritField = "Type";
                    selCritString = Resources.selCritType;
                }
                else if (SelCrit4 == true)  // Manufacturer
                {
                    selCritField = "Man";
                    selCritString = Resources.selCritMan;
                }
                else if (SelCrit5 == true)  // Location
                {
                    selCritField = "Location";
                    selCritString = Resources.selCritLoc;
                }
                pub.cReport.GetSelCrit(ref where, StartsWith, SelCrit, selCritField, selCritString, ref desc);
            }
            // Every ordering ends with CompanyID so the rows of one tire at different locations
            // stay together; types 6 and 7 also repeat the inclusive and strict reorder tests of
            // GetTireGridSQL.
            switch (type)
            {
                case 0:     // ArtNo
                    order = " ORDER BY ArtNo, TireSize, Type, CompanyID";
                    break;
                case 1:     // Size
                    order = " ORDER BY TireSize, Type, ArtNo, CompanyID";
                    break;
                case 2:     // Type
                    order = " ORDER BY Type, ArtNo, TireSize, CompanyID";
                    break;
                case 3:     // Manufacturer
                    order = " ORDER BY Man, ArtNo, TireSize, Type, CompanyID";
                    break;
                case 4:     // Location
                    order = " ORDER BY Location, ArtNo, TireSize, Type, CompanyID";
                    break;
                // Sorting by Title needs the tblGroups join, so group is set to true here even
                // when no group was chosen in the combo.
                case 5:     // Group
                    order = " ORDER BY Title, ArtNo, TireSize, Type, CompanyID";
                    group = true;
                    break;
                case 6:     // Reorders
                    where += " AND QOH <= ReorderPt";
                    order = " ORDER BY TireSize, Type, ArtNo, CompanyID";
                    break;
                case 7:     // Below Reorders
                    where += " AND QOH < ReorderPt";
                    order = " ORDER BY TireSize, Type, ArtNo, CompanyID";
                    break;
                // This case keeps only rows whose LastSold is NULL, that is, rows with no recorded
                // sale; it adds no date comparison.
                case 8:     // Not sold since
                    where += " AND LastSold IS NULL";
                    order = " ORDER BY TireSize, Type, ArtNo, CompanyID";
                    break;
            }
        }

        /// <summary>
        /// Builds the grid SQL with no extra criteria and hands it to PopDGV; the SQL text is also
        /// returned through sql so the caller can reuse or show it.
        /// </summary>
        public bool PopTireDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv,
            bool Reorder, bool BelowReorder, int GroupID, bool AllLoc, ref string sql, OleDbConnection cnn)
        {
            sql = GetTireGridSQL(CID, CompanyID, Reorder, BelowReorder, GroupID, null, AllLoc);
            return pub.sdr_sql.PopDGV(CID, CompanyID, sql, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Estimate grid for a WinForms view; Qty and Markup feed the computed total and fleet
        /// columns described in GetTireEstGridSQL.
        /// </summary>
        public bool PopTireEstDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, int Qty, float Markup, bool AllLoc, OleDbConnection cnn)
        {
            string sql = GetTireEstGridSQL(CID, CompanyID, Qty, Markup, null, AllLoc);
            return pub.sdr_sql.PopDGV(CID, CompanyID, sql, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Web grid counterpart of PopTireDGV; SelCrit is both added to the SQL and passed to PopGV
        /// together with Sort, and Count comes back from PopGV.
        /// </summary>
        public void PopTireGV(int CID, int CompanyID, GridView gv, ref int Count, bool Reorder, bool BelowReorder, int GroupID, bool AllLoc,
            string SelCrit, string Sort, ref string sql, OleDbConnection cnn, ref string err)
        {
            sql = GetTireGridSQL(CID, CompanyID, Reorder, BelowReorder, GroupID, SelCrit, AllLoc);
            pub.sdr_sql.PopGV(CID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        /// <summary>
        /// Web grid counterpart of PopTireEstDGV, passing the same criteria and sort to PopGV.
        /// </summary>
        public void PopTireEstGV(int CID, int CompanyID, GridView gv, ref int Count, int Qty, float Markup, bool AllLoc,
            string SelCrit, string Sort, OleDbConnection cnn, ref string err)
        {
            string sql = GetTireEstGridSQL(CID, CompanyID, Qty, Markup, SelCrit, AllLoc);
            pub.sdr_sql.PopGV(CID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        /// <summary>
        /// Builds the estimate query for one location. Fleet is Cost plus Cost times Markup, so
        /// Cost 80 with Markup 0.25 gives 100; each Total column is that unit price times Qty, so
        /// Qty 4 gives TotalFleet 400. Markup and Qty are written into the SQL text as numbers.
        /// </summary>
        public string GetTireEstGridSQL(int CID, int CompanyID, int Qty, float Markup, string SelCrit, bool AllLoc)
        {
            string selCrit1 = " AND tblTire.CID = " + CID + SelCrit;
            //
            string sql = "SELECT tblTire.TireID, CompanyID, QOH, ArtNo, TireSize, Type, " +
                "Man, Warranty, Level1, Level2, Level3, Retail, List, (Cost + (Cost * " + Markup + ")) AS Fleet, " +
                "(Level1 * " + Qty + ") AS TotalLevel1, " +
                "(Level2 * " + Qty + ") AS TotalLevel2, " +
                "(Level3 * " + Qty + ") AS TotalLevel3, " +
                "(Retail * " + Qty + ") AS TotalRetail, " +
                "(List * " + Qty + ") AS TotalList, " +
                "((Cost + (Cost * " + Markup + ")) * " + Qty + ") AS TotalFleet, " +
                "FET, Cost " +
                "FROM tblTire INNER JOIN tblTireStat " +
                "ON tblTire.TireID = tblTireStat.TireID " +
                "WHERE tblTireStat.CompanyID = " + CompanyID + selCrit1;
            //
            return sql;
        }

        /// <summary>
        /// Finds a tire by article number and manufacturer within one customer, then loads its
        /// location rows the same way GetTire does, including the one-element stat default.
        /// </summary>
        public cTire.Tire GetTireFromArtNoMan(int CID, int CompanyID, string ArtNo, string Man, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
        {
            //
            // Get Tire
            // Inputs:  ArtNo, Man
            // Outputs: tire structure
            //
            cTire.Tire tire = new cTire.Tire();
            bool cnnOpen = false;

            string sql = null;
            // SQL equality never matches NULL, so a missing manufacturer is searched with IS NULL
            // and only the ArtNo parameter is bound.
            bool noMan = (Man == null || Man == "");
            if (noMan)   // no Mfg specified must use IS in SQL stmt
            {
                sql = "SELECT * FROM tblTire " +
                    "WHERE CID = " + CID +
                    " AND ArtNo = ?" +
                    " AND Man IS NULL";
            }
            else
            {
                sql = "SELECT * FROM tblTire " +
                    "WHERE CID = " + CID +
                    " AND ArtNo = ?" +
                    " AND Man = ?";
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                // OleDb binds ? placeholders by position, not by name, so ArtNo must be added
                // before Man to match the order of the placeholders in the SQL.
                cmd.Parameters.AddWithValue("@ArtNo", ArtNo ?? "");
                if (!noMan)
                {
                    cmd.Parameters.AddWithValue("@Man", Man);
                }
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetTireDataSet(ref tire, dr);
                    tire.stat = GetTireStat(CID, CompanyID, tire.TireID, UseMargins, cnn, Web, ref err);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                if (tire.stat == null)
                {
                    tire.stat = new cPart.PFTStat[1];
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return tire;
        }

        /// <summary>
        /// Despite its name, this looks up the tire by its ArtNo column; stat stays null when no
        /// tire row or no stat row is found, because this method adds no one-element default, so
        /// callers must check before using stat[0].
        /// </summary>
        public cTire.Tire GetTireFromBarcode(int CID, int CompanyID, string ArtNo, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
        {
            //
            // Get Tire
            // Inputs:  ArtNo
            // Outputs: tire structure
            //
            cTire.Tire tire = new cTire.Tire();
            bool cnnOpen = false;

            string sql = "SELECT * FROM tblTire " +
                "WHERE CID = " + CID +
                " AND ArtNo = ?";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, false);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                cmd.Parameters.AddWithValue("@ArtNo", ArtNo ?? "");
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetTireDataSet(ref tire, dr);
                    tire.stat = GetTireStat(CID, CompanyID, tire.TireID, UseMargins, cnn, Web, ref err);
                    break;
                }
                // The tire's TireID is known only after its row has been read, which is why
                // GetTireStat is called inside the loop with tire.TireID rather than with an
                // argument.
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return tire;
        }

        /// <summary>
        /// Looks up the tire by its Barcode column; as in GetTireFromBarcode, stat is left null
        /// when nothing matches.
        /// </summary>
        public cTire.Tire GetTireFromBarcodeCustom(int CID, int CompanyID, string Barcode, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
        {
            //
            // Get Tire
            // Inputs:  Barcode
            // Outputs: tire structure
            //
            cTire.Tire tire = new cTire.Tire();
            bool cnnOpen = false;

            string sql = "SELECT * FROM tblTire " +
                "WHERE CID = " + CID +
                " AND BarCode = ?";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                cmd.Parameters.AddWithValue("@Barcode", Barcode ?? "");
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetTireDataSet(ref tire, dr);
                    tire.stat = GetTireStat(CID, CompanyID, tire.TireID, UseMargins, cnn, Web, ref err);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return tire;
        }

        /// <summary>
        /// Looks for another tire of the same customer with the same ArtNo and manufacturer;
        /// excluding TireID keeps a tire being edited from matching its own row, and a new tire
        /// passed with TireID 0 is compared with all rows. The answer is whatever CheckSQLTrue
        /// returns for this query.
        /// </summary>
        public bool CheckDupTire(int CID, int TireID, string ArtNo, string Man, OleDbConnection cnn, bool Web, ref string err)
        {
            //
            // Check for duplicate Item when NEW or switching in FInventory
            //
            string sql = null;
            // A null or empty manufacturer is compared with IS NULL, matching how tires without a
            // manufacturer are looked up in GetTireFromArtNoMan.
            if (Man == null || Man == "")   // no Mfg specified must use IS in SQL stmt
            {
                sql = "SELECT * FROM tblTire " +
                    "WHERE CID = " + CID +
                    " AND ArtNo = '" + EscapeSql(ArtNo) + "' " +
                    "AND Man IS NULL " +
                    "AND NOT TireID = " + TireID;
            }
            else
            {
                sql = "SELECT * FROM tblTire " +
                    "WHERE CID = " + CID +
                    " AND ArtNo = '" + EscapeSql(ArtNo) + "' " +
                    "AND Man = '" + EscapeSql(Man) + "' " +
                    "AND NOT TireID = " + TireID;
            }
            return pub.sdr_sql.CheckSQLTrue(CID, sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Writes the struct into the first row of the filled table, adding that row when the key
        /// query found none; CID and TireID are set only on a new row, so an existing row's key is
        /// never changed.
        /// </summary>
        private void PopTireDataSet(ref DataSet ds, cTire.Tire tire, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow newRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(newRow);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = tire.CID;
                ds.Tables[DB_TABLE].Rows[0]["TireID"] = tire.TireID;
            }
            ds.Tables[DB_TABLE].Rows[0]["GroupID"] = tire.grp.GroupID;
            // ArtNo and Size are trimmed before storing, so both must be non-null here, because
            // calling Trim on null throws.
            ds.Tables[DB_TABLE].Rows[0]["ArtNo"] = tire.ArtNo.Trim();
            ds.Tables[DB_TABLE].Rows[0]["TireSize"] = tire.Size.Trim();
            ds.Tables[DB_TABLE].Rows[0]["DealerNo"] = pub.sr.EmptyToDBNull(tire.DealerNo);
            ds.Tables[DB_TABLE].Rows[0]["Type"] = pub.sr.EmptyToDBNull(tire.Type);
            ds.Tables[DB_TABLE].Rows[0]["Man"] = pub.sr.EmptyToDBNull(tire.Man);
            ds.Tables[DB_TABLE].Rows[0]["Speed"] = pub.sr.EmptyToDBNull(tire.Speed);
            ds.Tables[DB_TABLE].Rows[0]["TireLoad"] = pub.sr.EmptyToDBNull(tire.Load);
            ds.Tables[DB_TABLE].Rows[0]["Adj"] = pub.sr.EmptyToDBNull(tire.Adj);
            ds.Tables[DB_TABLE].Rows[0]["Performance"] = pub.sr.EmptyToDBNull(tire.Performance);
            ds.Tables[DB_TABLE].Rows[0]["Code"] = pub.sr.EmptyToDBNull(tire.Code);
            ds.Tables[DB_TABLE].Rows[0]["SuppOrderCode"] = pub.sr.EmptyToDBNull(tire.SuppOrderCode);
            ds.Tables[DB_TABLE].Rows[0]["Dealer"] = tire.Dealer;
            ds.Tables[DB_TABLE].Rows[0]["Variable"] = tire.Variable;
            ds.Tables[DB_TABLE].Rows[0]["PKHolder"] = tire.PKHolder;
            ds.Tables[DB_TABLE].Rows[0]["ItemCatID"] = tire.ItemCatID;
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = tire.Locked;
            ds.Tables[DB_TABLE].Rows[0]["Barcode"] = pub.sr.EmptyToDBNull(tire.Barcode);
            // The Web column records the caller's Web flag rather than the struct's Web field.
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(tire.Updated);
        }

        /// <summary>
        /// Saves only the tblTire row for the given tire; the command builder derives the INSERT or
        /// UPDATE from the SELECT, so an absent row is inserted and a present one updated. Returns
        /// true on success and false after a caught exception.
        /// </summary>
        public bool SaveTire(int CID, ref cTire.Tire tire, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "SELECT * FROM tblTire " +
                "WHERE CID = " + CID +
                " AND TireID = " + tire.TireID;
            bool cnnOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder daCB = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);
                PopTireDataSet(ref ds, tire, Web);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, daCB, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// Saves the tire row and then its location rows. A TireID of 0 marks a new tire and gets
        /// the next ID. With AllLoc, arrCo lists the locations to write; tire.stat[0] must exist,
        /// and its CompanyID and QOH are put back as they were before returning.
        /// </summary>
        public bool SaveTire(int CID, int CompanyID, ref cTire.Tire tire, bool AllLoc, cCompany.Company[] arrCo, bool UseMargins,
            OleDbConnection cnn, bool Web, ref string err)
        {
            bool cnnOpen = false;
            bool New = false;
            string sql = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                if (tire.TireID == 0)
                {
                    tire.CID = CID;
                    // The new key is the current maximum plus one, for example 41 + 1 = 42; the
                    // same CID and CompanyID are stamped on stat[0] so its new row gets the
                    // correct key columns.
                    tire.TireID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "TireID", 0, 1, cnn, Web, ref err) + 1;
                    tire.stat[0].CID = CID;
                    tire.stat[0].CompanyID = CompanyID;
                    New = true;
                }
                //
                // Update tblTire
                //
                sql = "SELECT * FROM tblTire " +
                    "WHERE CID = " + CID +
                    " AND TireID = " + tire.TireID;
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder daCB = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);
                PopTireDataSet(ref ds, tire, Web);
                da.Update(ds, DB_TABLE);
                //
                // Update tblTireStat
                //
                int coID = tire.stat[0].CompanyID;
                var SaveQOH = tire.stat[0].QOH;
                int AllLocCount = 1;
                cPart.PFTStat[] stat = null;
                // All existing location rows are loaded (CompanyID 0 means every location) so the
                // loop can tell which locations already have a row for this tire.
                if (AllLoc == true)     // save all locations in at the same time
                {
                    AllLocCount = arrCo.Length;
                    stat = GetTireStat(CID, 0, tire.TireID, UseMargins, cnn, Web, ref err);
                }
                // Each SaveTireStat call reports its own failure through err, and the loop
                // continues with the next location either way.
                for (int i = 0; i <= AllLocCount - 1; i++)
                {
                    tire.stat[0].TireID = tire.TireID;
                    if (AllLocCount == 1)   // one location
                    {
                        tire.stat[0].CompanyID = CompanyID;
                        SaveTireStat(CID, CompanyID, ref tire.stat[0], false, cnn, Web, ref err);
                    }
                    else                    // many locations
                    {
                        // For a new tire each location's row is written with that location's
                        // CompanyID and SaveAll true, so every column is stored. For an existing
                        // tire stat keeps the caller's CompanyID, and PopTireStatDataSet then
                        // writes only the shared price columns into other locations' rows, leaving
                        // their quantities and history untouched.
                        tire.stat[0].CompanyID = New == true ? arrCo[i].CompanyID : CompanyID;
                        // An existing tire updates only locations that already have a row; no rows
                        // are added for the other locations in arrCo.
                        if (New == true || CheckTireStatExists(stat, arrCo[i].CompanyID) == true)
                        {
                            tire.stat[0].QOH = SaveQOH;
                            // Only the location doing the save receives the entered quantity; for
                            // example a new tire with QOH 5 saved at location 2 of locations 1, 2
                            // and 3 stores QOH 0, 5 and 0.
                            if (New == true && tire.stat[0].CompanyID != CompanyID)
                            {
                                tire.stat[0].QOH = 0;
                            }
                            SaveTireStat(CID, arrCo[i].CompanyID, ref tire.stat[0], New, cnn, Web, ref err);
                        }
                    }
                }
                tire.stat[0].CompanyID = coID;
                tire.stat[0].QOH = SaveQOH;
                pub.sdr_sql.CloseSave(da, daCB, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// Removes the location rows before the tire row so that no stat row is left without its
        /// tire. The ExecuteQuery results are not checked here, and the method returns true; errors
        /// reach the caller only through err.
        /// </summary>
        public bool DeleteTire(int CID, int TireID, OleDbConnection cnn, bool Web, ref string err)
        {
            //
            // Delete tire Object from the database
            //
            string sql = "DELETE FROM tblTireStat WHERE CID = " + CID + " AND TireID = " + TireID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
            //
            sql = "DELETE FROM tblTire WHERE CID = " + CID + " AND TireID = " + TireID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
            //
            return true;
        }

        /// <summary>
        /// Sets LastSold from Date and stamps Updated with the current time for one location row.
        /// Date is bound as a parameter, while the current time is written into the SQL as text in
        /// the current culture's format.
        /// </summary>
        public bool UpdateTireLastSold(int CID, int CompanyID, int TireID, string Date, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            bool cnnOpen = false;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND TireID = " + TireID;
            // A connection string containing SQLOLEDB selects SQL Server syntax with
            // CONVERT(DATETIME, ...); otherwise the Access-style #...# date literal is used.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sql = "UPDATE tblTireStat SET LastSold = CONVERT(DATETIME, ?), " + "Updated = CONVERT(DATETIME, '" +
                     System.DateTime.Now + "') " + where;
            }
            else
            {
                sql = "UPDATE tblTireStat SET LastSold = ?, Updated = #" + System.DateTime.Now + "# " + where;
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                // A null Date is bound as an empty string.
                cmd.Parameters.AddWithValue("@LastSold", Date ?? "");
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return true;
        }

        /// <summary>
        /// Adds Qty to the current month's sales counter of one location row and stamps Updated; a
        /// negative Qty lowers the counter. Uses the same provider test as UpdateTireLastSold to
        /// choose the date syntax.
        /// </summary>
        public bool UpdateTireSalesHx(int CID, int CompanyID, int TireID, int Qty, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND TireID = " + TireID;
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sql = "UPDATE tblTireStat SET ThisMonth = ThisMonth + " + Qty + ", Updated = CONVERT(DATETIME, '" +
                    System.DateTime.Now + "') " + where;
            }
            else
            {
                sql = "UPDATE tblTireStat SET ThisMonth = ThisMonth + " + Qty + ", Updated = #" + System.DateTime.Now + "# " + where;
            }
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Copies every stat row of location CompanyID to location NewCoID by reading each row,
        /// changing its CompanyID, and saving it through SaveTireStat; returns the copied rows, or
        /// null when the source location has none.
        /// </summary>
        public cPart.PFTStat[] CreateTireStatArray(int CID, int CompanyID, int NewCoID, OleDbConnection cnn, bool Web, ref string err)
        {
            cPart.PFTStat[] stat = null;
            bool cnnOpen = false;

            string sql = "SELECT * FROM tblTireStat " +
                "WHERE CID = " + CID +
                " AND CompanyID = " + CompanyID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int RecCount = pub.sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    stat = new cPart.PFTStat[RecCount];
                    // Unlike GetTireArrayReport, this method does not create pub.fStatus, so when
                    // Web is false the caller must already have a status form open.
                    if (Web == false)
                    {
                        pub.fStatus.pbCurrent.Maximum = RecCount;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }
                    RecCount = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetTireStatDataSet(ref stat[RecCount], dr);
                        // With SaveAll false PopTireStatDataSet still writes every column here,
                        // because the row it fetches or adds for NewCoID has the same CompanyID as
                        // the stat being saved; an existing row for NewCoID is overwritten.
                        stat[RecCount].CompanyID = NewCoID;
                        SaveTireStat(CID, NewCoID, ref stat[RecCount], false, cnn, Web, ref err);
                        RecCount++;
                        if (Web == false)
                        {
                            pub.fStatus.pbCurrent.Value = RecCount;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            pub.fStatus.lblCurrentPercent.Text = ((float)((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return stat;
        }

        /// <summary>
        /// Removes one tire's row at one location only; the tblTire row and other locations' rows
        /// stay. Returns true without checking the ExecuteQuery result.
        /// </summary>
        public bool DeleteTireStat(int CID, int CompanyID, int TireID, OleDbConnection cnn, bool Web, ref string err)
        {
            //
            // Delete tireStat Object from the database
            //
            string sql = "DELETE FROM tblTireStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND TireID = " + TireID;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sql, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Copies one full tblTireStat row, including the sales history and the five supplier
        /// history slots; numeric and boolean columns must not be DBNull, since Convert throws on
        /// DBNull, while text columns become empty strings.
        /// </summary>
        public void GetTireStatDataSet(ref cPart.PFTStat stat, OleDbDataReader dr)
        {
            stat.CID = Convert.ToInt32(dr["CID"]);
            stat.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            stat.TireID = Convert.ToInt32(dr["TireID"]);
            stat.Warranty = dr["Warranty"].ToString();
            stat.Cost = Convert.ToDecimal(dr["Cost"]);
            stat.Level1 = Convert.ToDecimal(dr["Level1"]);
            stat.Level2 = Convert.ToDecimal(dr["Level2"]);
            stat.Level3 = Convert.ToDecimal(dr["Level3"]);
            stat.Retail = Convert.ToDecimal(dr["Retail"]);
            stat.List = Convert.ToDecimal(dr["List"]);
            stat.FET = Convert.ToDecimal(dr["FET"]);
            // Here QOH is read through Convert.ToInt32, so any fractional part is rounded to a
            // whole number, unlike the float path in GetTireDataSetReport.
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
            // sales history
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
            //
            stat.suppHx1.supp.SupplierID = Convert.ToInt32(dr["SupplierID1"]);
            stat.suppHx1.Date = dr["TransDate1"].ToString();
            stat.suppHx1.Cost = Convert.ToDecimal(dr["Cost1"]);
            stat.suppHx1.Best = Convert.ToDecimal(dr["Best1"]);
            stat.suppHx1.Qty = Convert.ToInt32(dr["Qty1"]);
            //
            stat.suppHx2.supp.SupplierID = Convert.ToInt32(dr["SupplierID2"]);
            stat.suppHx2.Date = dr["TransDate2"].ToString();
            stat.suppHx2.Cost = Convert.ToDecimal(dr["Cost2"]);
            stat.suppHx2.Best = Convert.ToDecimal(dr["Best2"]);
            stat.suppHx2.Qty = Convert.ToInt32(dr["Qty2"]);
            //
            stat.suppHx3.supp.SupplierID = Convert.ToInt32(dr["SupplierID3"]);
            stat.suppHx3.Date = dr["TransDate3"].ToString();
            stat.suppHx3.Cost = Convert.ToDecimal(dr["Cost3"]);
            stat.suppHx3.Best = Convert.ToDecimal(dr["Best3"]);
            stat.suppHx3.Qty = Convert.ToInt32(dr["Qty3"]);
            //
            stat.suppHx4.supp.SupplierID = Convert.ToInt32(dr["SupplierID4"]);
            stat.suppHx4.Date = dr["TransDate4"].ToString();
            stat.suppHx4.Cost = Convert.ToDecimal(dr["Cost4"]);
            stat.suppHx4.Best = Convert.ToDecimal(dr["Best4"]);
            stat.suppHx4.Qty = Convert.ToInt32(dr["Qty4"]);
            //
            stat.suppHx5.supp.SupplierID = Convert.ToInt32(dr["SupplierID5"]);
            stat.suppHx5.Date = dr["TransDate5"].ToString();
            stat.suppHx5.Cost = Convert.ToDecimal(dr["Cost5"]);
            stat.suppHx5.Best = Convert.ToDecimal(dr["Best5"]);
            stat.suppHx5.Qty = Convert.ToInt32(dr["Qty5"]);

            stat.Web = Convert.ToBoolean(dr["Web"]);
            stat.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Loads location rows for one tire: CompanyID 0 returns every location's row, any other
        /// value at most that location's. Returns null when no row matches or an exception is
        /// caught.
        /// </summary>
        public cPart.PFTStat[] GetTireStat(int CID, int CompanyID, int TireID, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
        {
            cPart.PFTStat[] stat = null;
            bool cnnOpen = false;
            string sql = null;

            if (CompanyID == 0)
            {
                sql = "SELECT * FROM tblTireStat WHERE CID = " + CID + " AND TireID = " + TireID;
            }
            else
            {
                sql = "SELECT * FROM tblTireStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND TireID = " + TireID;
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int RecCount = pub.sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    // The first reader gives the row count used to size the array; the query is
                    // then run again to read the rows.
                    stat = new cPart.PFTStat[RecCount];
                    RecCount = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // After each row is copied, the markup of each price level relative to
                        // Cost is computed through CalcMarkup, with UseMargins passed through to
                        // choose how it is expressed.
                        GetTireStatDataSet(ref stat[RecCount], dr);
                        //
                        stat[RecCount].Level1MU = pub.cRW.CalcMarkup(stat[RecCount].Cost, stat[RecCount].Level1, UseMargins);
                        stat[RecCount].Level2MU = pub.cRW.CalcMarkup(stat[RecCount].Cost, stat[RecCount].Level2, UseMargins);
                        stat[RecCount].Level3MU = pub.cRW.CalcMarkup(stat[RecCount].Cost, stat[RecCount].Level3, UseMargins);
                        stat[RecCount].RetailMU = pub.cRW.CalcMarkup(stat[RecCount].Cost, stat[RecCount].Retail, UseMargins);
                        stat[RecCount].ListMU = pub.cRW.CalcMarkup(stat[RecCount].Cost, stat[RecCount].List, UseMargins);
                        //
                        RecCount++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return stat;
        }

        /// <summary>
        /// A zero CID or CompanyID removes that filter, so with both zero every location row of
        /// every customer is counted.
        /// </summary>
        public int GetTireStatCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    sql = "SELECT COUNT(TireID) AS Total " +
                        "FROM tblTireStat " +
                        "WHERE CID = " + CID +
                        " AND CompanyID = " + CompanyID;
                }
                else
                {
                    sql = "SELECT COUNT(TireID) AS Total " +
                        "FROM tblTireStat " +
                        "WHERE CID = " + CID;
                }
            }
            else
            {
                if (CompanyID != 0)
                {
                    sql = "SELECT COUNT(TireID) AS Total " +
                        "FROM tblTireStat " +
                        "WHERE CompanyID = " + CompanyID;
                }
                else
                {
                    sql = "SELECT COUNT(TireID) AS Total " +
                        "FROM tblTireStat";
                }
            }
            return pub.sdr_sql.GetCount(CID, CompanyID, sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Fills a DataSet and view with all location rows of one tire, ordered by location, for a
        /// WinForms grid. Returns false after a caught exception; errors go to a local err that the
        /// caller never sees.
        /// </summary>
        public bool GetTireStatDGV(int CID, ref DataSet ds, ref DataView dv, int TireID, OleDbConnection cnn)
        {
            bool ok = false;
            string sql = null;

            sql = "SELECT * FROM tblTireStat WHERE CID = " + CID + " AND TireID = " + TireID + " ORDER BY CompanyID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ok, false);
                ds = new DataSet();
                OleDbDataAdapter da;
                da = new OleDbDataAdapter(sql, cnn);
                da.Fill(ds);
                // Five empty text columns are inserted at fixed positions. The positions depend on
                // the column order of tblTireStat, and each insert shifts the following columns
                // one place right, so they must be added in ascending order, and SetOrdinal throws
                // if a position is beyond the column count.
                ds.Tables[0].Columns.Add("Supplier1");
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
            catch (Exception ex)
            {
                string err = null;
                pub.sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ok, false);
            }
            return false;
        }

        /// <summary>
        /// Web grid counterpart of GetTireStatDGV with the same query and ordering.
        /// </summary>
        public void PopTireStatGV(int CID, int TireID, GridView gv, OleDbConnection cnn, ref string err)
        {
            string sql = "SELECT * FROM tblTireStat WHERE CID = " + CID + " AND TireID = " + TireID + " ORDER BY CompanyID";
            pub.sdr_sql.PopGV(CID, sql, gv, cnn, ref err);
        }

        /// <summary>
        /// Saves one location row keyed by CompanyID and stat.TireID, inserting it when absent. New
        /// is passed on as SaveAll and decides whether quantity and history columns are written
        /// when the row belongs to another location. Returns false after a caught exception.
        /// </summary>
        public bool SaveTireStat(int CID, int CompanyID, ref cPart.PFTStat stat, bool New, OleDbConnection cnn, bool Web, ref string err)
        {
            bool cnnOpen = false;

            string sql = "SELECT * FROM tblTireStat WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND TireID = " + stat.TireID;
            //
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder daCB = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE_STAT);
                PopTireStatDataSet(ref ds, stat, New, Web);
                da.Update(ds, DB_TABLE_STAT);
                pub.sdr_sql.CloseSave(da, daCB, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// Copies a stat struct into the first row of the filled table, adding the row with its key
        /// columns when the key query returned none.
        /// </summary>
        private void PopTireStatDataSet(ref DataSet ds, cPart.PFTStat stat, bool SaveAll, bool Web)
        {
            if (ds.Tables[DB_TABLE_STAT].Rows.Count == 0)
            {
                DataRow newRow = ds.Tables[DB_TABLE_STAT].NewRow();
                ds.Tables[DB_TABLE_STAT].Rows.Add(newRow);
                ds.Tables[DB_TABLE_STAT].Rows[0]["CID"] = stat.CID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["CompanyID"] = stat.CompanyID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["TireID"] = stat.TireID;
            }
            // Quantity, sales history and supplier history are written only when SaveAll is true
            // or the row's CompanyID equals stat.CompanyID; this lets SaveTire push prices to
            // other locations without overwriting their own stock figures.
            if (SaveAll == true || Convert.ToInt32(ds.Tables[DB_TABLE_STAT].Rows[0]["CompanyID"]) == stat.CompanyID)
            {
                ds.Tables[DB_TABLE_STAT].Rows[0]["QOH"] = stat.QOH;
                ds.Tables[DB_TABLE_STAT].Rows[0]["ReorderPt"] = stat.ReorderPt;
                ds.Tables[DB_TABLE_STAT].Rows[0]["StockingLevel"] = stat.StockingLevel;
                ds.Tables[DB_TABLE_STAT].Rows[0]["QtyOnOrder"] = stat.QtyOnOrder;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Location"] = pub.sr.EmptyToDBNull(stat.Location);
                ds.Tables[DB_TABLE_STAT].Rows[0]["LastSold"] = pub.sr.EmptyToDBNull(stat.LastSold);
                ds.Tables[DB_TABLE_STAT].Rows[0]["InvCost"] = stat.InvCost;
                // sales history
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
                //
                ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID1"] = stat.suppHx1.supp.SupplierID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate1"] = pub.sr.EmptyToDBNull(stat.suppHx1.Date);
                ds.Tables[DB_TABLE_STAT].Rows[0]["Cost1"] = stat.suppHx1.Cost;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Best1"] = stat.suppHx1.Best;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Qty1"] = stat.suppHx1.Qty;
                //
                ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID2"] = stat.suppHx2.supp.SupplierID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate2"] = pub.sr.EmptyToDBNull(stat.suppHx2.Date);
                ds.Tables[DB_TABLE_STAT].Rows[0]["Cost2"] = stat.suppHx2.Cost;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Best2"] = stat.suppHx2.Best;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Qty2"] = stat.suppHx2.Qty;
                //
                ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID3"] = stat.suppHx3.supp.SupplierID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate3"] = pub.sr.EmptyToDBNull(stat.suppHx3.Date);
                ds.Tables[DB_TABLE_STAT].Rows[0]["Cost3"] = stat.suppHx3.Cost;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Best3"] = stat.suppHx3.Best;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Qty3"] = stat.suppHx3.Qty;
                //
                ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID4"] = stat.suppHx4.supp.SupplierID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate4"] = pub.sr.EmptyToDBNull(stat.suppHx4.Date);
                ds.Tables[DB_TABLE_STAT].Rows[0]["Cost4"] = stat.suppHx4.Cost;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Best4"] = stat.suppHx4.Best;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Qty4"] = stat.suppHx4.Qty;
                //
                ds.Tables[DB_TABLE_STAT].Rows[0]["SupplierID5"] = stat.suppHx5.supp.SupplierID;
                ds.Tables[DB_TABLE_STAT].Rows[0]["TransDate5"] = pub.sr.EmptyToDBNull(stat.suppHx5.Date);
                ds.Tables[DB_TABLE_STAT].Rows[0]["Cost5"] = stat.suppHx5.Cost;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Best5"] = stat.suppHx5.Best;
                ds.Tables[DB_TABLE_STAT].Rows[0]["Qty5"] = stat.suppHx5.Qty;
            }
            //
            // Universal Columns
            //
            ds.Tables[DB_TABLE_STAT].Rows[0]["Warranty"] = pub.sr.EmptyToDBNull(stat.Warranty);
            // These columns are written on every save, whichever location the row belongs to, so
            // they carry the same values to each location row saved in SaveTire's loop.
            ds.Tables[DB_TABLE_STAT].Rows[0]["Cost"] = stat.Cost;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Level1"] = stat.Level1;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Level2"] = stat.Level2;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Level3"] = stat.Level3;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Retail"] = stat.Retail;
            ds.Tables[DB_TABLE_STAT].Rows[0]["List"] = stat.List;
            ds.Tables[DB_TABLE_STAT].Rows[0]["FET"] = stat.FET;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Stocked"] = stat.Stocked;
            ds.Tables[DB_TABLE_STAT].Rows[0]["NoMiscPart"] = stat.NoMiscPart;
            ds.Tables[DB_TABLE_STAT].Rows[0]["NoHazWaste"] = stat.NoHazWaste;
            ds.Tables[DB_TABLE_STAT].Rows[0]["CommSW"] = stat.CommSW;
            ds.Tables[DB_TABLE_STAT].Rows[0]["CommTech"] = stat.CommTech;

            ds.Tables[DB_TABLE_STAT].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE_STAT].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(stat.Updated);
        }

        /// <summary>
        /// Appends the three sidewall choices to a WinForms combo without clearing it, so calling
        /// it twice adds duplicates; PopSidewallDropDown adds the same entries in the same order
        /// for web pages.
        /// </summary>
        public void PopSidewallCombo(ComboBox combo)
        {
            combo.Items.Add(Resources.sNA);
            combo.Items.Add(Resources.tireBW);
            combo.Items.Add(Resources.tireWW);
        }

        /// <summary>
        /// Web counterpart of PopSidewallCombo; keeping the same order lets the same selected index
        /// mean the same choice in both.
        /// </summary>
        public void PopSidewallDropDown(DropDownList ddl)
        {
            ddl.Items.Add(Resources.sNA);
            ddl.Items.Add(Resources.tireBW);
            ddl.Items.Add(Resources.tireWW);
        }

        /// <summary>
        /// Copies an order line's descriptive fields and stock values into the tire, writing prices
        /// and quantities into stat[0], which must exist; both Updated fields get the current time
        /// as text.
        /// </summary>
        public void AddOrderToTire(ref cTire.Tire tire, cOrder.Order order)
        {
            tire.ArtNo = order.Desc1;
            tire.Size = order.Desc2;
            tire.Type = order.Desc3;
            tire.Man = order.Desc4;
            tire.stat[0].Warranty = order.Desc5;
            tire.stat[0].Cost = order.Cost;
            tire.stat[0].Retail = order.Retail;
            tire.stat[0].Core = order.Core;
            tire.stat[0].QOH = order.QOH;
            tire.stat[0].Stocked = order.Stocked;
            tire.stat[0].ReorderPt = order.ReorderPt;
            tire.stat[0].StockingLevel = order.StockingLevel;
            tire.Updated = System.DateTime.Now.ToString();
            tire.stat[0].Updated = System.DateTime.Now.ToString();
        }

        /// <summary>
        /// Fills the price levels of stat[0] from its Cost. With the tire matrix enabled,
        /// CalcMatrix sets the prices instead; otherwise every level except the one named by
        /// PriceLevelID is recomputed from the markup table. An ID that matches no case leaves all
        /// prices unchanged.
        /// </summary>
        public void GetNewTirePriceLevels(cPricing.Pricing price, ref cTire.Tire tire, int PriceLevelID)
        {
            if (PriceLevelID == 0)  // tire is pricecode exempt
            {
                PriceLevelID = (int)cVariables.PriceCode.Retail;
            }
            //
            if (price.UseTireMatrix == true)
            {
                pub.cPartMatrix.CalcMatrix(price.tireMatrix, ref tire.stat[0], price.UseMargins);
            }
            else
            {
                // which price level has been given the primary retail price (retail1) slot
                switch (PriceLevelID)
                {
                    // The level named by PriceLevelID keeps the value already entered; for example
                    // with Level2, Level2 stays as typed while Level1, Level3, Retail and List are
                    // recalculated from Cost.
                    case ((int)cVariables.PriceCode.Level1):
                        tire.stat[0].Level2 = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireLevel2, price.UseMargins);
                        tire.stat[0].Level3 = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireLevel3, price.UseMargins);
                        tire.stat[0].Retail = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireRetail, price.UseMargins);
                        tire.stat[0].List = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireList, price.UseMargins);
                        break;
                    case ((int)cVariables.PriceCode.Level2):
                        tire.stat[0].Level1 = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireLevel1, price.UseMargins);
                        tire.stat[0].Level3 = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireLevel3, price.UseMargins);
                        tire.stat[0].Retail = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireRetail, price.UseMargins);
                        tire.stat[0].List = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireList, price.UseMargins);
                        break;
                    case ((int)cVariables.PriceCode.Level3):
                        tire.stat[0].Level1 = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireLevel1, price.UseMargins);
                        tire.stat[0].Level2 = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireLevel2, price.UseMargins);
                        tire.stat[0].Retail = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireRetail, price.UseMargins);
                        tire.stat[0].List = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireList, price.UseMargins);
                        break;
                    case ((int)cVariables.PriceCode.Retail):
                        tire.stat[0].Level1 = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireLevel1, price.UseMargins);
                        tire.stat[0].Level2 = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireLevel2, price.UseMargins);
                        tire.stat[0].Level3 = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireLevel3, price.UseMargins);
                        tire.stat[0].List = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireList, price.UseMargins);
                        break;
                    case ((int)cVariables.PriceCode.List):
                        tire.stat[0].Level1 = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireLevel1, price.UseMargins);
                        tire.stat[0].Level2 = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireLevel2, price.UseMargins);
                        tire.stat[0].Level3 = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireLevel3, price.UseMargins);
                        tire.stat[0].Retail = pub.cRW.CalcRetail(
                            tire.stat[0].Cost, price.markup.TireRetail, price.UseMargins);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a multi-line summary for display. Type and manufacturer lines are skipped only
        /// when the value is exactly an empty string, so a null still adds a line with no value.
        /// </summary>
        public string GetTireInfoString(cTire.Tire tire, bool Secure, bool ShowRetail)
        {
            string str = null;
            str += Resources.sArtNo + ": " + tire.ArtNo + "\r\n";
            str += Resources.sSize + ": " + tire.Size;
            if (tire.Type != "")
            {
                str += "\r\n" + Resources.sType + ": " + tire.Type;
            }
            if (tire.Man != "")
            {
                str += "\r\n" + Resources.sMfg + ": " + tire.Man;
            }
            // ShowRetail takes precedence: the retail price is shown regardless of Secure, and the
            // cost is shown only when neither ShowRetail nor Secure is set; both are formatted
            // with two decimals.
            if (ShowRetail == true)
            {
                str += "\r\n" + Resources.sRetailD + ": " + tire.stat[0].Retail.ToString("f");
            }
            else
            {
                if (Secure == false)
                {
                    str += "\r\n" + Resources.sCostD + ": " + tire.stat[0].Cost.ToString("f");
                }
            }
            return str;
        }

        /// <summary>
        /// Produces one tab-separated label per tire, in the same order as the input array; every
        /// element needs a stat[0], and an empty input gives an empty array.
        /// </summary>
        public string[] GetTireLabels(cTire.Tire[] tire)
        {
            string[] label = new string[tire.Length];
            for (int x = 0; x <= tire.Length - 1; x++)
            {
                label[x] = tire[x].ArtNo + " / " + tire[x].Size + "\t" + Resources.sTypeC + tire[x].Type + "\t" +
                     Resources.partLabelMan + tire[x].Man + "\t" + Resources.partLabelRetail + tire[x].stat[0].Retail.ToString("c") +
                     " / " + Resources.partLabelReorderPt + tire[x].stat[0].ReorderPt.ToString();
            }
            return label;
        }

        /// <summary>
        /// Lists the stock figures of stat[0] one per line, adding the location line only when
        /// Location is not an empty string.
        /// </summary>
        public string GetTireQtyInfoString(cTire.Tire tire)
        {
            string str = null;
            str += Resources.sQOH + ": " + tire.stat[0].QOH.ToString() + "\r\n";
            str += Resources.sReorderPt + ": " + tire.stat[0].ReorderPt.ToString() + "\r\n";
            str += Resources.sStockingLevel + ": " + tire.stat[0].StockingLevel.ToString() + "\r\n";
            str += Resources.sQtyOnOrder + ": " + tire.stat[0].QtyOnOrder.ToString();
            if (tire.stat[0].Location != "")
            {
                str += "\r\n" + Resources.sLoc + ": " + tire.stat[0].Location;
            }
            return str;
        }

        /// <summary>
        /// Linear search for a location row with the given CompanyID; a null array returns false.
        /// </summary>
        private bool CheckTireStatExists(cPart.PFTStat[] stat, int CompanyID)
        {
            bool exists = false;
            if (stat != null)
            {
                for (int x = 0; x <= stat.Length - 1; x++)
                {
                    if (stat[x].CompanyID == CompanyID)
                    {
                        exists = true;
                        break;
                    }
                }
            }
            return exists;
        }

        /// <summary>
        /// Keeps up to five supplier history slots per location row. A supplier already in a slot
        /// has that slot refreshed in place; any other supplier is put in slot 1 and the older
        /// slots move down, so slot 5's entry is dropped.
        /// </summary>
        public void UpdateTireSuppHx(ref cTire.Tire tire, cOrder.Order order)
        {
            //
            // NOTE: SupplierID1 is newest supplier - Descending from there
            //
            if (tire.stat[0].suppHx1.supp.SupplierID == order.supp.SupplierID)      // part received from same supplier
            {
                // The first matching slot wins; the checks run from slot 1 to slot 5.
                tire.stat[0].suppHx1.supp = order.supp;
                tire.stat[0].suppHx1.Date = order.RecDate;
                tire.stat[0].suppHx1.Cost = order.Cost;
                // Best holds the lowest cost seen from that supplier: with Best 52 an order at 50
                // lowers it to 50, while an order at 55 changes only Cost.
                if (order.Cost < tire.stat[0].suppHx1.Best)
                {
                    tire.stat[0].suppHx1.Best = order.Cost;
                }
                tire.stat[0].suppHx1.Qty = order.QtyRec;
            }
            else if (tire.stat[0].suppHx2.supp.SupplierID == order.supp.SupplierID)
            {
                tire.stat[0].suppHx2.supp = order.supp;
                tire.stat[0].suppHx2.Date = order.RecDate;
                tire.stat[0].suppHx2.Cost = order.Cost;
                if (order.Cost < tire.stat[0].suppHx2.Best)
                {
                    tire.stat[0].suppHx2.Best = order.Cost;
                }
                tire.stat[0].suppHx2.Qty = order.QtyRec;
            }
            else if (tire.stat[0].suppHx3.supp.SupplierID == order.supp.SupplierID)
            {
                tire.stat[0].suppHx3.supp = order.supp;
                tire.stat[0].suppHx3.Date = order.RecDate;
                tire.stat[0].suppHx3.Cost = order.Cost;
                if (order.Cost < tire.stat[0].suppHx3.Best)
                {
                    tire.stat[0].suppHx3.Best = order.Cost;
                }
                tire.stat[0].suppHx3.Qty = order.QtyRec;
            }
            else if (tire.stat[0].suppHx4.supp.SupplierID == order.supp.SupplierID)
            {
                tire.stat[0].suppHx4.supp = order.supp;
                tire.stat[0].suppHx4.Date = order.RecDate;
                tire.stat[0].suppHx4.Cost = order.Cost;
                if (order.Cost < tire.stat[0].suppHx4.Best)
                {
                    tire.stat[0].suppHx4.Best = order.Cost;
                }
                tire.stat[0].suppHx4.Qty = order.QtyRec;
            }
            else if (tire.stat[0].suppHx5.supp.SupplierID == order.supp.SupplierID)
            {
                tire.stat[0].suppHx5.supp = order.supp;
                tire.stat[0].suppHx5.Date = order.RecDate;
                tire.stat[0].suppHx5.Cost = order.Cost;
                if (order.Cost < tire.stat[0].suppHx5.Best)
                {
                    tire.stat[0].suppHx5.Best = order.Cost;
                }
                tire.stat[0].suppHx5.Qty = order.QtyRec;
            }
            else        // new supplier
            {
                //
                // Push Supplier History Structure row down one
                //
                tire.stat[0].suppHx5.supp = tire.stat[0].suppHx4.supp;
                // The copy runs from slot 5 up to slot 2 so that each slot is read before it is
                // overwritten; starting at the top would copy slot 1 into every slot.
                tire.stat[0].suppHx5.Date = tire.stat[0].suppHx4.Date;
                tire.stat[0].suppHx5.Cost = tire.stat[0].suppHx4.Cost;
                tire.stat[0].suppHx5.Best = tire.stat[0].suppHx4.Best;
                tire.stat[0].suppHx5.Qty = tire.stat[0].suppHx4.Qty;
                //
                tire.stat[0].suppHx4.supp = tire.stat[0].suppHx3.supp;
                tire.stat[0].suppHx4.Date = tire.stat[0].suppHx3.Date;
                tire.stat[0].suppHx4.Cost = tire.stat[0].suppHx3.Cost;
                tire.stat[0].suppHx4.Best = tire.stat[0].suppHx3.Best;
                tire.stat[0].suppHx4.Qty = tire.stat[0].suppHx3.Qty;
                //
                tire.stat[0].suppHx3.supp = tire.stat[0].suppHx2.supp;
                tire.stat[0].suppHx3.Date = tire.stat[0].suppHx2.Date;
                tire.stat[0].suppHx3.Cost = tire.stat[0].suppHx2.Cost;
                tire.stat[0].suppHx3.Best = tire.stat[0].suppHx2.Best;
                tire.stat[0].suppHx3.Qty = tire.stat[0].suppHx2.Qty;
                //
                tire.stat[0].suppHx2.supp = tire.stat[0].suppHx1.supp;
                tire.stat[0].suppHx2.Date = tire.stat[0].suppHx1.Date;
                tire.stat[0].suppHx2.Cost = tire.stat[0].suppHx1.Cost;
                tire.stat[0].suppHx2.Best = tire.stat[0].suppHx1.Best;
                tire.stat[0].suppHx2.Qty = tire.stat[0].suppHx1.Qty;
                //
                tire.stat[0].suppHx1.supp = order.supp;
                // A new supplier starts with Best equal to the received cost, since no earlier
                // cost exists to compare against.
                tire.stat[0].suppHx1.Date = order.RecDate;
                tire.stat[0].suppHx1.Cost = order.Cost;
                tire.stat[0].suppHx1.Best = order.Cost;
                tire.stat[0].suppHx1.Qty = order.QtyRec;
            }
        }

        /// <summary>
        /// Computes per-row inventory and shortfall values into stat[0] of the passed array,
        /// changing the caller's rows, and sums them into the report totals; each row needs
        /// stat[0].
        /// </summary>
        public cTire.TireReport GetTireReport(cTire.Tire[] arrTire, int Type, int Stocked, bool Sales)
        {
            cTire.TireReport tireReport = new cTire.TireReport();
            tireReport.arrTire = arrTire;
            tireReport.Type = Type;
            tireReport.Stocked = Stocked;
            tireReport.Sales = Sales;
            for (int x = 0; x <= arrTire.Length - 1; x++)
            {
                // Inventory value is Cost times QOH, for example 50 x 4 = 200, added to InvTotal
                // after rounding with Round2.
                arrTire[x].stat[0].InvCost = arrTire[x].stat[0].Cost * (decimal)arrTire[x].stat[0].QOH;
                tireReport.InvTotal += pub.sr.Round2(arrTire[x].stat[0].InvCost);
                // The shortfall ignores QtyOnOrder, unlike the grid query: StockingLevel 10 and
                // QOH 4 give QtyNeeded 6 and, at Cost 50, NeedDollar 300; a QOH above the stocking
                // level gives a negative value that lowers StockTotal.
                arrTire[x].stat[0].QtyNeeded = arrTire[x].stat[0].StockingLevel - arrTire[x].stat[0].QOH;
                arrTire[x].stat[0].NeedDollar = arrTire[x].stat[0].Cost * (decimal)arrTire[x].stat[0].QtyNeeded;
                tireReport.StockTotal += pub.sr.Round2(arrTire[x].stat[0].NeedDollar);
            }
            return tireReport;
        }

        /// <summary>
        /// Changes one location's QOH by Qty, down when Decrease is true and up otherwise, and
        /// moves InvQty of a linked repair-order line the opposite way. The return value is the
        /// result of the last query run.
        /// </summary>
        public bool UpdateTireQOH(int CID, int CompanyID, int TireID, int ROLineID, int Qty, bool Decrease, bool Del,
            OleDbConnection cnn, string proc, bool Web, ref string err)
        {
            bool ok = false;
            string sql = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND TireID = " + TireID;
            if (Decrease == true)
            {
                sql = "UPDATE tblTireStat SET QOH = QOH - " + Qty + where;
            }
            else
            {
                sql = "UPDATE tblTireStat SET QOH = QOH + " + Qty + where;
            }
            ok = pub.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
            //
            // update related core return line
            //
            if (ROLineID != 0)
            {
                where = " WHERE CompanyID = " + CompanyID + " AND ROLineID = " + ROLineID;
                // The line's InvQty moves opposite to stock: with Qty 2 and Decrease true, QOH
                // goes from 5 to 3 while InvQty rises by 2.
                if (Decrease == true)
                {
                    sql = "UPDATE tblROLine SET InvQty = InvQty + " + Qty + where;
                }
                else
                {
                    sql = "UPDATE tblROLine SET InvQty = InvQty - " + Qty + where;
                }
                ok = pub.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
            }
            return ok;
        }

        /// <summary>
        /// Adds Qty to the quantity on order of one location row and stamps Updated; a negative Qty
        /// lowers it. The provider test matches the one in UpdateTireLastSold.
        /// </summary>
        public bool UpdateTireQtyOnOrder(int CID, int CompanyID, int TireID, int Qty, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sql = "UPDATE tblTireStat SET QtyOnOrder = QtyOnOrder + " + Qty + ", " +
                    "Updated = CONVERT(DATETIME, '" + System.DateTime.Now.ToString() + "') " +
                    "WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND TireID = " + TireID;
            }
            else
            {
                sql = "UPDATE tblTireStat SET QtyOnOrder = QtyOnOrder + " + Qty + ", Updated = #" + System.DateTime.Now.ToString() + "# " +
                    "WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND TireID = " + TireID;
            }
            return pub.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
        }
    } // end class
} // end namespace
