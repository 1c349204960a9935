/*
 * Reads and writes the SMS carrier rows of tbl_SMS for one company ID (CID) and maps each row to
 * the SMS struct. Reads go through an OleDbDataReader into GetSMSDataSet. Saves fill a DataSet
 * keyed by CID and SMSID, let PopSMSDataSet add a row or overwrite the existing one, and write it
 * back through a command builder. Each database method passes one just-opened flag to
 * pub.sdr_sql.OpenCnn and to CloseCnn in finally, so the close step runs on every path. Exceptions
 * are reported through pub.sr.TrapError into the ref err string instead of being thrown.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using static rw.dll.pub;
using System.Data.OleDb;


namespace rw.dll
{
    public class cSMS
    {
        #region Structures

        /// <summary>
        /// Name of the DataTable inside the DataSet built by SaveSMS; the SQL strings spell out the
        /// table name separately.
        /// </summary>
        private const string DB_TABLE = "tbl_SMS";

        /// <summary>
        /// In-memory copy of one tbl_SMS row; Updated is kept as text, and Web is overwritten from
        /// the caller's Web flag on every save.
        /// </summary>
        public struct SMS
        {
            public int CID;
            public int SMSID;
            public string Carrier;
            public string URLString;
            public bool Locked;
            public bool Web;
            public string Updated;
        }

        public int Record = 0;

        #endregion

        #region Datasets

        /// <summary>
        /// Copies the reader's current row into sms. The Convert calls throw on a DBNull in CID,
        /// SMSID, Locked or Web, while a DBNull in a text column becomes an empty string.
        /// </summary>
        private void GetSMSDataSet(ref SMS sms, OleDbDataReader dr)
        {
            sms.CID = Convert.ToInt32(dr["CID"]);
            sms.SMSID = Convert.ToInt32(dr["SMSID"]);
            sms.Carrier = dr["Carrier"].ToString();
            sms.URLString = dr["URLString"].ToString();
            sms.Locked = Convert.ToBoolean(dr["Locked"]);
            sms.Web = Convert.ToBoolean(dr["Web"]);
            sms.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes sms into row 0 of the filled table. When the SELECT found nothing, a new row is
        /// appended, and only then are CID and SMSID set, so an existing row's keys are never
        /// rewritten. Trim throws if Carrier or URLString is null; that exception is trapped by
        /// SaveSMS, which then returns false.
        /// </summary>
        private void PopSMSDataSet(ref DataSet ds, SMS sms, bool Web)
        {
            // are we adding a new row?
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = sms.CID;
                ds.Tables[DB_TABLE].Rows[0]["SMSID"] = sms.SMSID;
            }
            ds.Tables[DB_TABLE].Rows[0]["Carrier"] = sms.Carrier.Trim();
            ds.Tables[DB_TABLE].Rows[0]["URLString"] = sms.URLString.Trim();
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = sms.Locked;
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(sms.Updated);
        }


        #endregion

        #region Queries

        /// <summary>
        /// Looks for another row of the same company with this carrier; the NOT SMSID clause leaves
        /// out the record itself, so editing a record does not find itself. A null Carrier is
        /// searched as an empty string, and single quotes are doubled to keep the SQL literal
        /// intact. With SMSID 0 (an unsaved record), every matching row counts.
        /// </summary>
        public bool CheckDupSMS(int CID, int SMSID, string Carrier, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "SELECT * FROM tbl_SMS WHERE CID = " + CID + " AND " + "Carrier = " + "'" +
                         (Carrier ?? "").Replace("'", "''") + "' AND NOT SMSID = " + SMSID + "";
            return pub.sdr_sql.CheckSQLTrue(CID, sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Same check as CheckDupSMS, applied to URLString instead of Carrier.
        /// </summary>
        public bool CheckDupURLString(int CID, int SMSID, string URLString, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "SELECT * FROM tbl_SMS WHERE CID = " + CID + " AND " + "URLString = " + "'" +
                         (URLString ?? "").Replace("'", "''") + "' AND NOT SMSID = " + SMSID + "";
            return pub.sdr_sql.CheckSQLTrue(CID, sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Deletes one row by company and ID. The result is true whatever ExecuteQuery did, so
        /// errors reach the caller only through err.
        /// </summary>
        public bool DeleteSMS(int CID, int SMSID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "DELETE FROM tbl_SMS WHERE CID = " + CID + " AND SMSID = " + SMSID + "";
            pub.sdr_sql.ExecuteQuery(CID, sql, cnn, false, Web, ref err);
            return true;
        }


        /// <summary>
        /// If no row matches or an error is trapped, the default struct is returned, with SMSID 0,
        /// null strings and false flags.
        /// </summary>
        public SMS GetSMS(int CID, int SMSID, OleDbConnection cnn, bool Web, ref string err)
        {
            SMS sms = new SMS();
            bool bJustOpenedCnn = false;
            string sql = "SELECT * FROM tbl_SMS WHERE CID = " + CID + " AND SMSID = " + SMSID + "";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bJustOpenedCnn, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // Only the first row is read, even if more than one matches.
                while (dr.Read())
                {
                    GetSMSDataSet(ref sms, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception Ex)
            {
                pub.sr.TrapError(Ex, CID, ToString(),
                                MethodBase.GetCurrentMethod().Name,
                                sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bJustOpenedCnn, Web);
            }
            return sms;
        }


        /// <summary>
        /// CID 0 selects every company's rows, sorted by Carrier. The result is null, not an empty
        /// array, when there are no rows or an error was trapped.
        /// </summary>
        public SMS[] GetSMSArray(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            SMS[] sms = null;
            bool bJustOpenedCnn = false;
            string sql = null;

            if (CID != 0)
            {
                sql = "SELECT * FROM tbl_SMS WHERE CID = " + CID + " ORDER BY Carrier";
            }
            else
            {
                sql = "SELECT * FROM tbl_SMS ORDER BY Carrier";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bJustOpenedCnn, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                // Counting first lets the array be sized exactly; the command is then executed
                // again to read the rows from the start. For 3 rows: an array of 3 is made, count
                // is reset to 0 and serves as the index 0, 1, 2.
                int count = pub.sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    sms = new SMS[count];
                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetSMSDataSet(ref sms[count], dr);
                        count++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception Ex)
            {
                pub.sr.TrapError(Ex, CID, ToString(),
                                MethodBase.GetCurrentMethod().Name,
                                sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bJustOpenedCnn, Web);
            }
            return sms;
        }


        /// <summary>
        /// Binds the company's rows to a web GridView; unlike GetSMSArray there is no ORDER BY and
        /// no Web flag.
        /// </summary>
        public void PopSMSGV(int CID, GridView gv, OleDbConnection cnn, ref string err)
        {
            string sql = "SELECT * FROM tbl_SMS WHERE CID = " + CID + "";
            pub.sdr_sql.PopGV(CID, sql, gv, cnn, ref err);
        }

        /// <summary>
        /// Inserts or updates sms and returns true on success, or false after TrapError fills err.
        /// </summary>
        public bool SaveSMS(int CID, ref SMS sms, OleDbConnection cnn, bool Web, ref string err)
        {
            bool bJustOpenedCnn = false;
            string sql = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bJustOpenedCnn, Web);

                // SMSID 0 marks a new record: it takes this CID and the next ID after GetMaxID's
                // result (a max of 7 gives 8), and the new values go back to the caller through
                // ref.
                if (sms.SMSID == 0)
                {
                    sms.CID = CID;
                    sms.SMSID = 1 + pub.sdr_sql.GetMaxID(CID, true, "tbl_SMS", "SMSID", 0, 1000, cnn, Web, ref err);
                }

                // Selecting by the key gives zero rows (insert) or one row (update), which is what
                // PopSMSDataSet expects.
                sql = "SELECT * FROM tbl_SMS WHERE CID = " + CID + " AND SMSID = " + sms.SMSID + "";
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // The builder derives the INSERT and UPDATE commands that da.Update needs from the
                // SELECT.
                OleDbCommandBuilder cmd = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);
                PopSMSDataSet(ref ds, sms, Web);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cmd, ds);
                return true;
            }
            catch (Exception Ex)
            {
                pub.sr.TrapError(Ex, CID, ToString(),
                                MethodBase.GetCurrentMethod().Name,
                                sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bJustOpenedCnn, Web);
            }
            return false;
        }
        #endregion
    }
}
