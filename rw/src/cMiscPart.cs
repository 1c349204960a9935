/*
 * Reads, lists, counts, checks, saves and deletes miscellaneous part records in tblMiscPart,
 * normally filtered by CID, with every statement built as a SQL string and run through the sdr_sql
 * helpers. Methods that open a reader or adapter call OpenCnn with a local Open flag and always
 * call CloseCnn in finally; exceptions go to sr.TrapError together with the ref err string.
 * GetMiscPartDataSet maps a reader row into the MiscPart struct, and the array builders, the
 * single lookup and the repair-order line conversion all use it. SaveMiscPart goes the other way,
 * through PopMiscPartDataSet and a command-builder adapter. The grid overloads look up each part
 * again by the ID stored in a desktop or web grid row.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using C1.C1Pdf;

namespace rw.dll
{
	using static pub;
    public class cMiscPart
    {

        #region Structures

        private const string DB_TABLE = "tblMiscPart";
        public const int MiscPartType = 5;    // tblROLine.ItemTypeID of a miscellaneous part line

        public int Record = 0;
        public int RecCount = 0;

        /// <summary>
        /// One tblMiscPart row. Markup has no column: only GetMiscPart fills it, computing it from
        /// Cost and Retail.
        /// </summary>
        public struct MiscPart
        {
            public int CID;
            public int MiscPartID;
            public string Title;
            public decimal Cost;
            public decimal Retail;
            public float Markup;
            public int ItemCatID;
            public bool Locked;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Bundles a set of parts with two print flags; GetMiscPartReport builds it.
        /// </summary>
        public struct MiscPartReport
        {
            public MiscPart[] arrMP;
            public bool PrintCost;
            public bool UseMargins;
        }

        #endregion

        #region GetMiscPartDataSet

        /// <summary>
        /// Copies the current reader row into mp, so the caller must already have called Read.
        /// Markup is left untouched. Title and Updated become empty strings when the column holds
        /// DBNull, while Convert.ToInt32, Convert.ToDecimal and Convert.ToBoolean throw
        /// InvalidCastException on DBNull.
        /// </summary>
        public void GetMiscPartDataSet(ref MiscPart mp, OleDbDataReader dr)
        {
            mp.CID = System.Convert.ToInt32(dr["CID"]);
            mp.MiscPartID = System.Convert.ToInt32(dr["MiscPartID"]);
            mp.Title = dr["Title"].ToString();
            mp.Cost = System.Convert.ToDecimal(dr["Cost"]);
            mp.Retail = System.Convert.ToDecimal(dr["Retail"]);
            mp.ItemCatID = System.Convert.ToInt32(dr["ItemCatID"]);
            mp.Locked = System.Convert.ToBoolean(dr["Locked"]);
            mp.Web = System.Convert.ToBoolean(dr["Web"]);
            mp.Updated = dr["Updated"].ToString();
        }

        #endregion

        #region PopMiscPartDataSet

        /// <summary>
        /// Writes mp into row 0 of a table filled by SaveMiscPart's adapter. An empty table means a
        /// new record, so a row is added and the key columns CID and MiscPartID are set only then.
        /// The Web column takes the parameter, not mp.Web. Title is stored trimmed, and Updated is
        /// passed through sr.EmptyToDBNull.
        /// </summary>
        private void PopMiscPartDataSet(ref DataSet ds, MiscPart mp, Boolean Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dRow);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = mp.CID;
                ds.Tables[DB_TABLE].Rows[0]["MiscPartID"] = mp.MiscPartID;
            }

            ds.Tables[DB_TABLE].Rows[0]["Title"] = mp.Title.Trim();
            ds.Tables[DB_TABLE].Rows[0]["Cost"] = mp.Cost;
            ds.Tables[DB_TABLE].Rows[0]["Retail"] = mp.Retail;
            ds.Tables[DB_TABLE].Rows[0]["ItemCatID"] = mp.ItemCatID;
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = mp.Locked;
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = sr.EmptyToDBNull(mp.Updated);
        }

        #endregion

        #region GetMiscPartReport

        /// <summary>
        /// Only packages the arguments; the returned struct holds the caller's array reference, not
        /// a copy.
        /// </summary>
        public MiscPartReport GetMiscPartReport(MiscPart[] arrMP, bool PrintCost, bool UseMargins)
        {
            MiscPartReport cMPR = new MiscPartReport();
            cMPR.arrMP = arrMP;
            cMPR.PrintCost = PrintCost;
            cMPR.UseMargins = UseMargins;
            return cMPR;
        }

        #endregion

        #region CheckDupMiscPart

        /// <summary>
        /// Builds a query for another part of the same CID with the same title but a different ID
        /// and returns CheckSQLTrue's result for it. Single quotes are doubled, so a title like
        /// O'Ring stays inside the literal, and a null title is compared as empty. Passing
        /// MiscPartID 0 for an unsaved part means any existing row with that title counts.
        /// </summary>
        public Boolean CheckDupMiscPart(int CID, int MiscPartID, string Title, OleDbConnection cnn, Boolean Web, ref string err)
        {
            string sql = "SELECT * FROM " +
                            "tblMiscPart WHERE CID = " + CID + " " +
                            "AND Title = '" + (Title ?? "").Replace("'", "''") + "' " +
                            "AND NOT MiscPartID = " + MiscPartID;
            return sdr_sql.CheckSQLTrue(CID, sql, cnn, Web, ref err);
        }

        #endregion

        #region DeleteMiscPart

        /// <summary>
        /// Returns true whatever ExecuteQuery does.
        /// </summary>
        public Boolean DeleteMiscPart(int CID, int MiscPartID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            string sql = "DELETE FROM tblMiscPart WHERE CID = " + CID + " " +
                            "AND MiscPartID = " + MiscPartID;
            sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
            return true;
        }

        #endregion

        #region GetChargeMiscPart

        /// <summary>
        /// Turns every part of the CID, ordered by title, into repair-order lines. It returns null
        /// when there are no rows or when an exception is trapped before the array is created.
        /// </summary>
        public cROLine.ROLine[] GetChargeMiscPartArray(int CID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            cROLine.ROLine[] ROLine = null;
            Boolean Open = false;

            string sql = "SELECT * FROM tblMiscPart WHERE CID = " + CID +
                            " ORDER BY Title";

            try
            {
                sdr_sql.OpenCnn(cnn, ref Open, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // Counting the rows uses up the reader, so the count only sizes the array, and the
                // command is executed a second time below to read the rows.
                int RecCount = sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    ROLine = new cROLine.ROLine[RecCount];
                    // RecCount is reset here and reused as the write index into ROLine.
                    RecCount = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        MiscPart pm = new MiscPart();
                        GetMiscPartDataSet(ref pm, dr);
                        // Each array slot is passed by ref so AddMiscPartToROLine fills that
                        // element in place.
                        pub.cROLine.AddMiscPartToROLine(ref ROLine[RecCount], pm);
                        RecCount++;
                    }
                    dr.Close();
                }
                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return ROLine;
        }

        #endregion

        #region GetMiscPart

        /// <summary>
        /// Returns the first matching row only, because of the break, with Markup computed by
        /// CalcMarkup using the UseMargins setting. When nothing matches, or an exception is
        /// trapped, the result is a default struct: zero IDs, null Title and zero amounts.
        /// </summary>
        public MiscPart GetMiscPart(int CID, int MiscPartID, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
        {
            MiscPart mp = new MiscPart();
            Boolean Open = false;

            string sql = "SELECT * FROM tblMiscPart WHERE CID = " + CID + " " +
                            "AND MiscPartID = " + MiscPartID;
            
            try
            {
                sdr_sql.OpenCnn(cnn, ref Open, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    GetMiscPartDataSet(ref mp, dr);
                    mp.Markup = pub.cRW.CalcMarkup(mp.Cost, mp.Retail, UseMargins);
                    break;
                }
                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return mp;
        }

        #endregion

        #region GetMiscPartArray

        /// <summary>
        /// A CID of 0 drops the filter and returns every company's parts. It uses the same
        /// count-then-reexecute pattern as GetChargeMiscPartArray, and returns null when there are
        /// no rows.
        /// </summary>
        public MiscPart[] GetMiscPartArray(int CID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            MiscPart[] MP = null;
            Boolean Open = false;

            string sql = null;
            if (CID != 0)
            {
                sql = "SELECT * FROM tblMiscPart WHERE CID = " + CID +
                            " ORDER BY Title";
            }
            else
            {
                sql = "SELECT * FROM tblMiscPart ORDER BY Title";
            }
            
            try
            {
                sdr_sql.OpenCnn(cnn, ref Open, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int RecCount = sdr_sql.GetDataReaderCount(dr);
                if (RecCount != 0)
                {
                    MP = new MiscPart[RecCount];
                    RecCount = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // MiscPart is a struct, so passing the element by ref fills the array slot
                        // itself rather than a copy.
                        GetMiscPartDataSet(ref MP[RecCount], dr);
                        RecCount++;
                    }
                    dr.Close();
                }
                sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return MP;
        }

        /// <summary>
        /// Builds the array in desktop grid row order, running one GetMiscPart query per row with
        /// the ID from the MiscPartID cell. An empty grid yields a zero-length array. err is a
        /// local variable here, so any error text set by the calls does not reach the caller.
        /// </summary>
        public cMiscPart.MiscPart[] GetMiscPartArray(int CID, DataGridView dgv, bool UseMargins, OleDbConnection cnn)
        {
            MiscPart[] MP = null;
            Boolean Open = false;

            string err = null;

            try
            {
                sdr_sql.OpenCnn(cnn, ref Open, false);

                MP = new MiscPart[dgv.Rows.Count];
                for (int X = 0; X <= dgv.Rows.Count - 1; X++)
                {
                    MP[X] = GetMiscPart(CID, System.Convert.ToInt32(dgv.Rows[X].Cells["MiscPartID"].Value), UseMargins, cnn, false, ref err);
                }
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref Open, false);
            }
            return MP;
        }

        /// <summary>
        /// Web version: makes every column visible, turns off paging and rebinds, so that gv.Rows
        /// holds all rows and not only the current page. The grid is left in that state afterwards.
        /// Each part ID is read from the CommandArgument of the row's lbOpen link button.
        /// </summary>
        public MiscPart[] GetMiscPartArray(int CID, System.Web.UI.WebControls.GridView gv, bool UseMargins, OleDbConnection cnn, ref string err)
        {
            MiscPart[] MP = null;
            Boolean Open = false;

            try
            {
                sdr_sql.OpenCnn(cnn, ref Open, true);
                for (int X = 0; X <= gv.Columns.Count - 1; X++)
                {
                    gv.Columns[X].Visible = true;
                }
                gv.AllowPaging = false;
                gv.DataBind();

                MP = new MiscPart[gv.Rows.Count];
                for (int X = 0; X <= gv.Rows.Count - 1; X++)
                {
                    System.Web.UI.WebControls.LinkButton LB = (System.Web.UI.WebControls.LinkButton)gv.Rows[X].FindControl("lbOpen");
                    MP[X] = GetMiscPart(CID, System.Convert.ToInt32(LB.CommandArgument), UseMargins, cnn, true, ref err);
                }
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, true, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref Open, true);
            }
            return MP;
        }

        #endregion

        #region GetMiscPartCount

        /// <summary>
        /// As with the array query, a CID of 0 counts the rows of all companies.
        /// </summary>
        public int GetMiscPartCount(int CID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            string sql = null;
            if (CID != 0)
            {
                sql = "SELECT COUNT(MiscPartID) AS Total FROM tblMiscPart WHERE CID = " + CID;
            }
            else
            {
                sql = "SELECT COUNT(MiscPartID) AS Total FROM tblMiscPart";
            }
            return sdr_sql.GetCount(CID, sql, cnn, Web, ref err);
        }

        #endregion

        #region GetMiscPartSQL

        /// <summary>
        /// SelCrit is appended directly after the CID condition, so it must be empty or start with
        /// a connector. For example, CID 7 and " AND Retail &gt; 10" give "... WHERE CID = 7 AND
        /// Retail &gt; 10", and a null SelCrit adds nothing.
        /// </summary>
        private string GetMiscPartSQL(int CID, string SelCrit)
        {
            return "SELECT MiscPartID, Title, Retail FROM tblMiscPart WHERE CID = " + CID + SelCrit;
        }

        #endregion

        #region PopMiscPartDGV

        /// <summary>
        /// Returns the generated SQL through the ref sql parameter and fills the DataSet and
        /// DataView for a desktop grid (Web false).
        /// </summary>
        public Boolean PopMiscPartDGV(int CID, ref DataSet ds, ref DataView dv, ref string sql, OleDbConnection cnn)
        {
            sql = GetMiscPartSQL(CID, null);
            return (sdr_sql.PopDGV(CID, false, sql, ref ds, ref dv, cnn));
        }

        #endregion

        #region PopMiscPartGV

        /// <summary>
        /// Web counterpart: PopGV also receives SelCrit and Sort, and reports the row count through
        /// Count.
        /// </summary>
        public void PopMiscPartGV(int CID, System.Web.UI.WebControls.GridView gv, ref int Count, string SelCrit, string Sort, ref string sql, OleDbConnection cnn, ref string err)
        {
            sql = GetMiscPartSQL(CID, SelCrit);
            sdr_sql.PopGV(CID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        #endregion

        #region SaveMiscPart

        /// <summary>
        /// Inserts or updates a single part. A MiscPartID of 0 marks a new part: it is stamped with
        /// CID and given the company's highest ID plus one (if the maximum is 12, the new part gets
        /// 13). Because mp is passed by ref, the caller sees the assigned ID. Returns false only
        /// after a trapped exception.
        /// </summary>
        public Boolean SaveMiscPart(int CID, ref MiscPart mp, OleDbConnection cnn, Boolean Web, ref string err)
        {
            Boolean Open = false;
            string sql = null;

            try
            {
                sdr_sql.OpenCnn(cnn, ref Open, Web);
                if (mp.MiscPartID == 0)
                {
                    mp.CID = CID;
                    mp.MiscPartID = sdr_sql.GetMaxID(CID, true, DB_TABLE, "MiscPartID", 0, 0, cnn, Web, ref err) + 1;
                }

                // Selects just the target row. For a new ID the table comes back empty, which
                // PopMiscPartDataSet takes as the signal to add a row.
                sql = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND MiscPartID = " + mp.MiscPartID;
                OleDbDataAdapter dad = new OleDbDataAdapter(sql, cnn);
                // The command builder has to be attached before Update so the adapter can generate
                // the INSERT or UPDATE command for the added or changed row.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(dad);
                DataSet ds = new DataSet();

                dad.Fill(ds, DB_TABLE);
                PopMiscPartDataSet(ref ds, mp, Web);
                dad.Update(ds, DB_TABLE);
                sdr_sql.CloseSave(dad, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, CID, this.ToString(), MethodInfo.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                sdr_sql.CloseCnn(cnn, ref Open, Web);
            }
            return false;
        }

        #endregion

    }
}
