/*
 * Loads, saves, lists and prices labor kits, where each kit row in tblLaborKit owns ordered lines
 * in tblLaborKitLabor that point at labor records. The readers map rows into the LaborKit and
 * cLabor.KitLabor structs, and the getters nest: a kit is read first, then its lines, then each
 * line's full labor record through pub.cLabor, all on the caller's connection. Saves go through a
 * one-row DataSet filled by key, patched by the Pop helpers and written back by a command builder,
 * so new and existing rows share one path. Every query is scoped by CID, and the reading and
 * saving methods route exceptions to pub.sr.TrapError with err rather than rethrowing.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web;
using System.Web.Compilation;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;



namespace rw.dll
{
    public class cLaborKit
    {
        #region "Constants"

        /// <summary>
        /// Used as DataSet table names and for GetMaxID; the SQL strings below spell the table
        /// names out literally, so a rename must touch both.
        /// </summary>
        const string DB_TABLE = "tblLaborKit";
        const string DB_TABLE_LKL = "tblLaborKitLabor";

        #endregion

        #region "Structures"

        /// <summary>
        /// In-memory kit; the row reader fills only grp.GroupID, and lkl stays null until
        /// GetLaborKitLaborArray finds lines for the kit.
        /// </summary>
        public struct LaborKit
        {
            public int CID;
            public int LaborKitID;
            public cGroup.Group grp;
            public string Title;
            /// <summary>
            /// Ordered kit lines, null when the kit has none; SaveLaborKit and CalcLaborKitPrice
            /// both treat null as a kit with no lines.
            /// </summary>
            public cLabor.KitLabor[] lkl;
            public bool Locked;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Pairs a kit with the print options handed to report code; built by GetLaborKitReport
        /// without touching the database.
        /// </summary>
        public struct LaborKitReport
        {
            public LaborKit lk;
            public bool PrintDesc;
            public int PriceLevelID;
        }

        #endregion

        #region "LaborKit"

        /// <summary>
        /// Copies one tblLaborKit row into lk; only the group's ID is set, and Updated keeps the
        /// column's text form, which is an empty string when the column is null.
        /// </summary>
        public void GetLaborKitDataSet(ref cLaborKit.LaborKit lk, OleDbDataReader dr)
        {
            lk.CID = Convert.ToInt32(dr["CID"]);
            lk.LaborKitID = Convert.ToInt32(dr["LaborKitID"]);
            lk.grp.GroupID = Convert.ToInt32(dr["GroupID"]);
            lk.Title = dr["Title"].ToString();
            lk.Locked = Convert.ToBoolean(dr["Locked"]);
            lk.Web = Convert.ToBoolean(dr["Web"]);
            lk.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Copies one line row; only labor.LaborID is set here, and GetLaborKitLaborArray later
        /// replaces labor with the full record. LaborKitID passes through DBNullToZero before the
        /// cast because that column may be null.
        /// </summary>
        public void GetLaborKitLaborDataSet(ref cLabor.KitLabor lkl, OleDbDataReader dr)
        {
            lkl.CID = Convert.ToInt32(dr["CID"]);
            lkl.KitLaborID = Convert.ToInt32(dr["LaborKitLaborID"]);
            lkl.KitID = (int)pub.sr.DBNullToZero(dr["LaborKitID"]);
            lkl.labor.LaborID = Convert.ToInt32(dr["LaborID"]);
            lkl.Pos = Convert.ToInt32(dr["Pos"]);
            lkl.Web = Convert.ToBoolean(dr["Web"]);
            lkl.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Expects ds to hold the result of a select by kit key. When that is empty the kit is new,
        /// so a row is added and only then are CID and LaborKitID written; an existing row keeps
        /// its key columns and only the data columns change. The Web column takes the parameter
        /// rather than lk.Web, and Updated passes through EmptyToDBNull.
        /// </summary>
        void PopLaborKitDataSet(ref DataSet ds, LaborKit lk, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                var dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = lk.CID;
                ds.Tables[DB_TABLE].Rows[0]["LaborKitID"] = lk.LaborKitID;
            }
            ds.Tables[DB_TABLE].Rows[0]["GroupID"] = lk.grp.GroupID;
            ds.Tables[DB_TABLE].Rows[0]["Title"] = lk.Title.Trim();
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = lk.Locked;
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(lk.Updated);
        }

        /// <summary>
        /// Same pattern for one kit line: key columns are set only on a newly added row, and the
        /// rest are overwritten on every save.
        /// </summary>
        void PopLaborKitLaborDataSet(ref DataSet ds, cLabor.KitLabor lkl, bool Web)
        {
            if (ds.Tables[DB_TABLE_LKL].Rows.Count == 0)
            {
                var dr = ds.Tables[DB_TABLE_LKL].NewRow();
                ds.Tables[DB_TABLE_LKL].Rows.Add(dr);
                ds.Tables[DB_TABLE_LKL].Rows[0]["CID"] = lkl.CID;
                ds.Tables[DB_TABLE_LKL].Rows[0]["LaborKitLaborID"] = lkl.KitLaborID;
            }
            ds.Tables[DB_TABLE_LKL].Rows[0]["LaborKitID"] = lkl.KitID;
            ds.Tables[DB_TABLE_LKL].Rows[0]["LaborID"] = lkl.labor.LaborID;
            ds.Tables[DB_TABLE_LKL].Rows[0]["Pos"] = lkl.Pos;
            ds.Tables[DB_TABLE_LKL].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE_LKL].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(lkl.Updated);
        }

        /// <summary>
        /// True when another kit under the same CID already has this title; the NOT LaborKitID
        /// clause keeps a kit from matching itself when it is saved again. Single quotes in the
        /// title are doubled and a null title is searched as an empty string.
        /// </summary>
        public bool CheckDupLaborKit(int CID, int LaborKitID, string Title, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "SELECT * FROM tblLaborKit WHERE CID = " + CID + " AND Title = '" + (Title ?? "").Replace("'", "''") + "' AND NOT LaborKitID = " + LaborKitID;
            return pub.sdr_sql.CheckSQLTrue(CID, sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Lines are deleted before the kit so no tblLaborKitLabor row is left pointing at a
        /// removed kit. The method returns true on every path.
        /// </summary>
        public bool DeleteLaborKit(int CID, int LaborKitID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "DELETE FROM tblLaborKitLabor WHERE CID = " + CID + " AND LaborKitID = " + LaborKitID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
            sql = "DELETE FROM tblLaborKit WHERE CID = " + CID + " AND LaborKitID = " + LaborKitID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Reads at most one kit: the loop breaks after the first row, then loads that kit's lines.
        /// With no matching row the returned struct keeps default values, so LaborKitID 0 and lkl
        /// null tell the caller nothing was found; after a trapped exception it holds whatever was
        /// filled before the failure.
        /// </summary>
        public LaborKit GetLaborKit(int CID, int CompanyID, int LaborKitID, bool UseMargins, bool ML, OleDbConnection cnn, bool Web, ref string err)
        {
            var lk = new LaborKit();
            {
                bool CloseConnection = false;
                string sql = "SELECT * FROM tblLaborKit WHERE CID = " + CID + " AND LaborKitID = " + LaborKitID;
                try
                {
                    // CloseConnection goes by ref to OpenCnn and later to CloseCnn in finally, so
                    // the closing step runs on every path, including after a trapped exception.
                    pub.sdr_sql.OpenCnn(cnn, ref CloseConnection, Web);
                    OleDbCommand cmd = new OleDbCommand(sql, cnn);
                    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetLaborKitDataSet(ref lk, dr);
                        lk.lkl = GetLaborKitLaborArray(CID, CompanyID, lk.LaborKitID, UseMargins, ML, cnn, Web, ref err);
                        break;
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
                catch (Exception ex)
                {
                    pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
                }
                finally
                {
                    pub.sdr_sql.CloseCnn(cnn, ref CloseConnection, Web);
                }
            }

            return lk;
        }

        /// <summary>
        /// With CID 0 the kits of every CID are listed; otherwise only one CID. Rows are ordered by
        /// Title, and the result is null, not an empty array, when no rows match.
        /// </summary>
        public LaborKit[] GetLaborKitArray(int CID, int CompanyID, bool UseMargins,
                                        bool ML, OleDbConnection cnn, bool Web, ref string err)
        {
            LaborKit[] lk = null;
            {
                bool CloseConnection = false;
                string sql = null;
                if (CID != 0)
                {
                    sql = "SELECT * FROM tblLaborKit WHERE CID = " + CID + " ORDER BY Title";
                }
                else
                {
                    sql = "SELECT * FROM tblLaborKit ORDER BY Title";
                }
                try
                {
                    pub.sdr_sql.OpenCnn(cnn, ref CloseConnection, Web);
                    OleDbCommand cmd = new OleDbCommand(sql, cnn);
                    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    // The first reader only sizes the array; the command then runs again to get a
                    // fresh reader for filling it. Example: three kits give a length-3 array,
                    // filled at indexes 0 to 2 on the second pass.
                    int i = pub.sdr_sql.GetDataReaderCount(dr);
                    if ((i != 0))
                    {
                        lk = new LaborKit[i];
                        i = 0;
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            GetLaborKitDataSet(ref lk[i], dr);
                            // Each kit's lines are fetched with the outer CID, so one extra query
                            // per kit runs on the same connection.
                            lk[i].lkl = GetLaborKitLaborArray(CID, CompanyID, lk[i].LaborKitID, UseMargins, ML, cnn, Web, ref err);
                            i = (i + 1);
                        }
                        dr.Close();
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
                catch (Exception ex)
                {
                    pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
                }
                finally
                {
                    pub.sdr_sql.CloseCnn(cnn, ref CloseConnection, Web);
                }
            }

            return lk;
        }

        /// <summary>
        /// Count of kits; CID 0 counts across all CIDs.
        /// </summary>
        public int GetLaborKitCount(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            if (CID != 0)
            {
                sql = "SELECT COUNT(LaborKitID) AS Total FROM tblLaborKit WHERE CID = " + CID;
            }
            else
            {
                sql = "SELECT COUNT(LaborKitID) AS Total FROM tblLaborKit";
            }
            return pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Builds the list query for grids. GroupID -2 selects kits with GroupID 0, any other
        /// nonzero value filters on that group, and 0 applies no group filter. SelCrit is appended
        /// right after the CID test and before any group clause, so it must start with a connective
        /// such as AND; a null SelCrit adds nothing because string concatenation treats null as
        /// empty.
        /// </summary>
        string GetLaborKitSQL(int CID, int GroupID, string SelCrit)
        {
            string sql = null;
            string critSQL = " WHERE CID = " + CID + SelCrit;
            if ((GroupID == -2))
            {
                sql = "SELECT LaborKitID, Title FROM tblLaborKit " + critSQL + " AND GroupID = 0";
            }
            else if ((GroupID != 0))
            {
                sql = "SELECT LaborKitID, Title FROM tblLaborKit " + critSQL + " AND GroupID = " + GroupID;
            }
            else
            {
                sql = "SELECT LaborKitID, Title FROM tblLaborKit " + critSQL;
            }
            return sql;
        }

        /// <summary>
        /// The built query is handed back through sql so the caller can see or reuse it.
        /// </summary>
        public bool PopLaborKitDGV(int CID, ref DataSet ds, ref DataView dv, int GroupID, ref string sql, OleDbConnection cnn)
        {
            sql = GetLaborKitSQL(CID, GroupID, null);
            return pub.sdr_sql.PopDGV(CID, false, sql, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Same query with extra criteria; SelCrit and Sort are also passed on to PopGV.
        /// </summary>
        public void PopLaborKitGV(int CID, int GroupID, GridView gv, ref int Count, string SelCrit, string Sort, ref string sql, OleDbConnection cnn, ref string err)
        {
            sql = GetLaborKitSQL(CID, GroupID, SelCrit);
            pub.sdr_sql.PopGV(CID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        /// <summary>
        /// Inserts or updates one kit row and, when SavePos is set, rewrites every line. A kit with
        /// LaborKitID 0 is new: it is stamped with CID and given the ID one above what GetMaxID
        /// returns, and because lk is by ref the caller sees the new ID. Returns true once the kit
        /// row is written; the results of the line saves do not affect the return value.
        /// </summary>
        public bool SaveLaborKit(int CID, ref LaborKit lk, bool SavePos, OleDbConnection cnn, bool Web, ref string err)
        {
            bool CloseConnection = false;
            string sql = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseConnection, Web);
                if ((lk.LaborKitID == 0))
                {
                    lk.CID = CID;
                    lk.LaborKitID = (pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "LaborKitID", 0, 1, cnn, Web, ref err) + 1);
                }
                sql = "SELECT * FROM tblLaborKit WHERE CID = " + CID + " AND LaborKitID = " + lk.LaborKitID;
                DataSet ds = new DataSet();
                // The command builder derives insert and update commands from this single-table
                // select, so Update writes whichever row PopLaborKitDataSet added or changed.
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cmd = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);
                PopLaborKitDataSet(ref ds, lk, Web);
                da.Update(ds, DB_TABLE);
                // pos
                if (SavePos && lk.lkl != null)
                {
                    // Lines are renumbered from their array order starting at 0, e.g. three lines
                    // get Pos 0, 1 and 2, each with Updated set to the current local time, then
                    // saved one by one. Lines not yet in the database get their IDs inside
                    // SaveLaborKitLabor, and since each element goes by ref the array holds them
                    // afterwards.
                    for (int i = 0; (i <= (lk.lkl.Length - 1)); i++)
                    {
                        lk.lkl[i].Pos = i + 0;
                        lk.lkl[i].Updated = DateTime.Now.ToString();
                        SaveLaborKitLabor(CID, ref lk.lkl[i], cnn, Web, ref err);
                    }
                }
                pub.sdr_sql.CloseSave(da, cmd, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseConnection, Web);
            }
            return false;
        }

        #endregion

        #region "LaborKitLabor"

        /// <summary>
        /// True when any line under this CID references the labor item, in whatever kit it sits.
        /// </summary>
        public bool CheckLaborOnLaborKit(int CID, int LaborID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "SELECT * FROM tblLaborKitLabor WHERE CID = " + CID + " AND LaborID = " + LaborID;
            return pub.sdr_sql.CheckSQLTrue(CID, sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Removes a single line by its own ID and returns true on every path.
        /// </summary>
        public bool DeleteLaborKitLabor(int CID, int LaborKitLaborID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "DELETE FROM tblLaborKitLabor WHERE CID = " + CID + " AND LaborKitLaborID = " + LaborKitLaborID;
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Lines come back ordered by Pos, with LaborKitLaborID breaking ties so equal positions
        /// read in a repeatable order. Each line's labor is replaced by the full record from
        /// pub.cLabor.GetLabor, passing UseMargins and ML through. Returns null when the kit has no
        /// lines.
        /// </summary>
        public cLabor.KitLabor[] GetLaborKitLaborArray(int CID, int CompanyID, int LaborKitID,
                                    bool UseMargins, bool ML, OleDbConnection cnn, bool Web, ref string err)
        {
            cLabor.KitLabor[] lkl = null;
            {
                bool CloseConnection = false;
                string sql = "SELECT * FROM tblLaborKitLabor WHERE CID = " + CID + " AND LaborKitID = " + LaborKitID + " ORDER BY Pos, LaborKitLaborID";
                try
                {
                    pub.sdr_sql.OpenCnn(cnn, ref CloseConnection, true);
                    OleDbCommand cmd = new OleDbCommand(sql, cnn);
                    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    // Same two-pass read as GetLaborKitArray: count, size the array, execute
                    // again, fill.
                    int i = pub.sdr_sql.GetDataReaderCount(dr);
                    if ((i != 0))
                    {
                        lkl = new cLabor.KitLabor[i];
                        i = 0;
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            GetLaborKitLaborDataSet(ref lkl[i], dr);
                            lkl[i].labor = pub.cLabor.GetLabor(CID, CompanyID, lkl[i].labor.LaborID, false, UseMargins, ML, cnn, Web, ref err);
                            i = (i + 1);
                        }
                        dr.Close();
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
                catch (Exception ex)
                {
                    pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
                }
                finally
                {
                    pub.sdr_sql.CloseCnn(cnn, ref CloseConnection, Web);
                }
            }

            return lkl;
        }

        /// <summary>
        /// Count of kit lines; CID 0 counts across all CIDs.
        /// </summary>
        public int GetLaborKitLaborCount(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            if (CID != 0)
            {
                sql = "SELECT COUNT(LaborKitLaborID) AS Total FROM tblLaborKitLabor WHERE CID = " + CID;
            }
            else
            {
                sql = "SELECT COUNT(LaborKitLaborID) AS Total FROM tblLaborKitLabor";
            }
            return pub.sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Grid view of one kit's lines, ordered by Pos only.
        /// </summary>
        public void PopLaborKitLaborGV(int CID, int LaborKitID, GridView gv, OleDbConnection cnn, ref string err)
        {
            string sql = "SELECT CID, LaborKitLaborID, LaborID, Pos FROM tblLaborKitLabor WHERE CID = " + CID + " AND LaborKitID = " + LaborKitID + " ORDER BY Pos";
            pub.sdr_sql.PopGV(CID, sql, gv, cnn, ref err);
        }

        /// <summary>
        /// Inserts or updates one line by the same fill, patch and Update path as SaveLaborKit; a
        /// line with KitLaborID 0 gets CID and the ID one above GetMaxID's result, written back
        /// through the ref parameter.
        /// </summary>
        public bool SaveLaborKitLabor(int CID, ref cLabor.KitLabor lkl, OleDbConnection cnn, bool Web, ref string err)
        {
            bool CloseConnection = false;
            string sql = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseConnection, Web);
                if ((lkl.KitLaborID == 0))
                {
                    lkl.CID = CID;
                    lkl.KitLaborID = (pub.sdr_sql.GetMaxID(CID, true, DB_TABLE_LKL, "LaborKitLaborID", 0, 1, cnn, Web, ref err) + 1);
                }
                sql = "SELECT * FROM tblLaborKitLabor WHERE CID = " + CID + " AND LaborKitLaborID = " + lkl.KitLaborID;
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cmd = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE_LKL);
                PopLaborKitLaborDataSet(ref ds, lkl, Web);
                da.Update(ds, DB_TABLE_LKL);
                pub.sdr_sql.CloseSave(da, cmd, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseConnection, Web);
            }
            return false;
        }

        /// <summary>
        /// Writes only the Pos column of each line, numbering from 1 in array order, e.g. three
        /// lines become 1, 2 and 3. The array's elements are changed in place, so the caller's
        /// array holds the new positions. A null array writes nothing and still returns true.
        /// </summary>
        public bool SaveLaborKitLaborArrayPos(int CID, cLabor.KitLabor[] lkl, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            bool CloseConnection = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseConnection, Web);
                if ((lkl != null))
                {
                    for (int i = 0; (i <= (lkl.Length - 1)); i++)
                    {
                        lkl[i].Pos = i + 1;
                        sql = "UPDATE tblLaborKitLabor SET Pos = " + lkl[i].Pos + " WHERE CID = " + CID + " AND LaborKitLaborID = " + lkl[i].KitLaborID;
                        pub.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseConnection, Web);
            }
            return false;
        }

        #endregion

        #region "Report"

        /// <summary>
        /// Plain copy into the report struct; nothing is read from the database.
        /// </summary>
        public LaborKitReport GetLaborKitReport(LaborKit lk, bool PrintDesc, int PriceLevelID)
        {
            var rep = new LaborKitReport();
            rep.lk = lk;
            rep.PrintDesc = PrintDesc;
            rep.PriceLevelID = PriceLevelID;
            return rep;
        }

        /// <summary>
        /// Sums CalcLaborGrandTotal over the kit's lines, each call passing 1 and two zero floats.
        /// A line whose labor has a pk array uses its first element; otherwise a default PartKit is
        /// passed. A kit with null lkl prices at 0. Example: lines totalling 40 and 25 give 65.
        /// </summary>
        public decimal CalcLaborKitPrice(LaborKit lk, bool CalcTaxOnEst, int PriceLevel,
                                        bool CalcEstOther, cPricing.Pricing price)
        {
            decimal LaborKitPrice = default(decimal);
            if ((lk.lkl != null))
            {
                for (int i = 0; i <= (lk.lkl.Length - 1); i++)
                {
                    if ((lk.lkl[i].labor.pk != null))
                    {
                        LaborKitPrice = LaborKitPrice + pub.cLabor.CalcLaborGrandTotal(lk.lkl[i].labor, lk.lkl[i].labor.pk[0], CalcTaxOnEst, PriceLevel, 1, 0f, 0f, CalcEstOther, price);
                    }
                    else
                    {
                        LaborKitPrice = LaborKitPrice + pub.cLabor.CalcLaborGrandTotal(lk.lkl[i].labor, default(cPartKit.PartKit), CalcTaxOnEst, PriceLevel, 1, 0f, 0f, CalcEstOther, price);
                    }
                }
            }
            return LaborKitPrice;
        }

        /// <summary>
        /// In-memory check before adding a line: true at the first line whose labor has this
        /// LaborID, false for a null array or no match.
        /// </summary>
        public bool CheckDupLaborKitLabor(cLabor.KitLabor[] lkl, int LaborID)
        {
            bool Dup = false;
            if ((lkl != null))
            {
                for (int i = 0; (i <= (lkl.Length - 1)); i++)
                {
                    var fKitLabor = lkl[i];
                    if ((fKitLabor.labor.LaborID == LaborID))
                    {
                        Dup = true;
                        break;
                    }
                }
            }
            return Dup;
        }

        #endregion

        public int Record = 0;
        public int RecCount = 0;

    }

}
