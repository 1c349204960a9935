/*
 * Records which machines or terminal clients hold a seat in tbl_License under each CID and
 * CompanyID pair, and checks new log-ons against a seat count. CheckUserLicenses is the log-on
 * path: it scans the pair's rows that are not flagged Removed and marks a matching row as logged
 * on; if nothing matches and a seat is free, it saves the passed License through SaveLicense.
 * GetLicenseDataSet turns reader rows into License values for the read methods. PopLicenseDataSet
 * fills the DataSet row that SaveLicense writes back through a command-builder adapter.
 * GetLicense, GetLicenseArray, CheckUserLicenses and SaveLicense open the connection with a local
 * cnnOpen flag and close it in finally.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

namespace rw.dll
{
    public class cLicense
    {
        /// <summary>
        /// Mirrors one tbl_License row column for column. Because it is a struct, passing it by
        /// value copies it, so methods that must change the caller's copy take it by ref.
        /// </summary>
        public struct License
        {
            public int CID;
            public int CompanyID;
            public int LicenseID;
            public string Machine;
            public string ClientMachine;
            public string UserName;
            public bool LoggedOn;
            public bool Terminal;
            public bool Removed;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Copies the reader's current row into lic by column name, so Read must already have
        /// placed the reader on a row. A NULL in a string column becomes an empty string through
        /// ToString, while a NULL in an int or bool column makes Convert throw.
        /// </summary>
        private void GetLicenseDataSet(ref License lic, OleDbDataReader dr)
        {
            lic.CID = Convert.ToInt32(dr["CID"]);
            lic.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            lic.LicenseID = Convert.ToInt32(dr["LicenseID"]);
            lic.Machine = dr["Machine"].ToString();
            lic.ClientMachine = dr["ClientMachine"].ToString();
            lic.UserName = dr["UserName"].ToString();
            lic.LoggedOn = Convert.ToBoolean(dr["LoggedOn"]);
            lic.Terminal = Convert.ToBoolean(dr["Terminal"]);
            lic.Removed = Convert.ToBoolean(dr["Removed"]);
            lic.Web = Convert.ToBoolean(dr["Web"]);
            lic.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Table name given to Fill and used for every lookup in ds.Tables, so the two must match.
        /// </summary>
        private const string DB_TABLE = "tbl_License";

        /// <summary>
        /// An empty table means SaveLicense's SELECT found no row, so a new row is added with its
        /// key columns and Update will insert it. Otherwise row 0 is changed and Update writes an
        /// UPDATE. Key columns are only set on a new row, so an existing row's keys are left alone.
        /// The Web column takes the Web argument, not lic.Web.
        /// </summary>
        private void PopLicenseDataSet(ref DataSet ds, License lic, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow row = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(row);

                ds.Tables[DB_TABLE].Rows[0]["CID"] = lic.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = lic.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["LicenseID"] = lic.LicenseID;
            }

            ds.Tables[DB_TABLE].Rows[0]["Machine"] = lic.Machine;
            ds.Tables[DB_TABLE].Rows[0]["ClientMachine"] = pub.sr.EmptyToDBNull(lic.ClientMachine);
            ds.Tables[DB_TABLE].Rows[0]["UserName"] = pub.sr.EmptyToDBNull(lic.UserName);
            ds.Tables[DB_TABLE].Rows[0]["LoggedOn"] = lic.LoggedOn;
            ds.Tables[DB_TABLE].Rows[0]["Terminal"] = lic.Terminal;
            ds.Tables[DB_TABLE].Rows[0]["Removed"] = lic.Removed;
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(lic.Updated);
        }

        /// <summary>
        /// Returns true when the caller may log on. Example with users = 3: if two rows remain
        /// after the Removed filter and neither matches, count ends at 2, which is below 3, so lic
        /// is saved as logged on and true is returned. If three rows remain and none matches, count
        /// reaches 3 and the method returns false. A match returns true whatever the seat count.
        /// </summary>
        public bool CheckUserLicenses(int CID, int CompanyID, License lic, int users, OleDbConnection cnn, bool Web, ref string err)
        {
            bool terminalOK = false;
            bool cnnOpen = false;
            // Only rows not flagged Removed take a seat, so RemoveLicense frees a seat without
            // deleting the row.
            string SQL = "SELECT * FROM tbl_License WHERE CID = " + CID
                + " AND CompanyID = " + CompanyID
                + " AND Removed = 0";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = 120;
                OleDbDataReader dr = cmd.ExecuteReader();

                int count = 0;
                while (dr.Read())
                {
                    // Keeps each UPDATE within the same CID and CompanyID as the SELECT that found
                    // the row.
                    string coNumSQL = " AND CID = " + CID
                        + " AND CompanyID = " + CompanyID;

                    // A terminal session reuses a row when either its client machine or its user
                    // name matches. A non-terminal session must match the host Machine column.
                    if (lic.Terminal)
                    {
                        if (dr["ClientMachine"].ToString() == lic.ClientMachine
                            || dr["Username"].ToString() == lic.UserName)
                        {
                            SQL = "UPDATE tbl_License SET LoggedOn = 1 WHERE LicenseID = " + Convert.ToInt32(dr["LicenseID"])
                                + coNumSQL;
                            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);
                            terminalOK = true;
                            // A reused seat ends the scan, so count is no longer used.
                            break;
                        }
                    }
                    else
                    {
                        if (dr["Machine"].ToString() == lic.Machine)
                        {
                            SQL = "UPDATE tbl_License SET LoggedOn = 1 WHERE LicenseID = " + Convert.ToInt32(dr["LicenseID"])
                                + coNumSQL;
                            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);
                            terminalOK = true;
                            break;
                        }
                    }

                    // Only rows that did not match are counted, which is the number of seats held
                    // by others seen so far.
                    count += 1;
                }

                pub.sdr_sql.CloseRead(cmd, dr);

                if (!terminalOK)
                {
                    if (count >= users)
                    {
                        terminalOK = false;
                    }
                    else
                    {
                        // These changes apply to the method's own copy of lic. SaveLicense inserts
                        // a row with the next LicenseID when lic.LicenseID is 0; otherwise it
                        // updates the row with that ID.
                        lic.LoggedOn = true;
                        lic.Updated = DateTime.Now.ToString();
                        SaveLicense(CID, CompanyID, ref lic, cnn, Web, ref err);
                        terminalOK = true;
                    }
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }

            return terminalOK;
        }

        /// <summary>
        /// Reads at most the first matching row. When nothing matches, or an exception is caught,
        /// the default License is returned, with zero IDs and null strings, so callers can test
        /// LicenseID == 0.
        /// </summary>
        public License GetLicense(int CID, int CompanyID, int LicenseID, OleDbConnection cnn, bool Web, ref string err)
        {
            License lic = new License();
            bool cnnOpen = false;
            string SQL = "SELECT * FROM tbl_License WHERE CID = " + CID
                + " AND CompanyID = " + CompanyID
                + " AND LicenseID = " + LicenseID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = 120;
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    GetLicenseDataSet(ref lic, dr);
                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }

            return lic;
        }

        /// <summary>
        /// The filter widens as the keys are zero: CID 0 selects every row and ignores CompanyID,
        /// and CompanyID 0 with a nonzero CID selects every company under that CID. The method
        /// returns null rather than an empty array when no rows match or an exception is caught.
        /// </summary>
        public License[] GetLicenseArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            bool cnnOpen = false;
            License[] licArray = null;
            string SQL = null;
            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    SQL = "SELECT * FROM tbl_License WHERE CID = " + CID
                        + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    SQL = "SELECT * FROM tbl_License WHERE CID = " + CID;
                }
            }
            else
            {
                SQL = "SELECT * FROM tbl_License";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = 120;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The rows are counted first so the array can be sized exactly. The command is
                // then run a second time to read the rows again into the array.
                int count = pub.sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    licArray = new License[count];
                    count = 0;
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        // Each array slot starts as a default License and is filled in place
                        // through ref.
                        GetLicenseDataSet(ref licArray[count], dr);
                        count += 1;
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }

            return licArray;
        }

        /// <summary>
        /// Clears LoggedOn by machine name rather than by LicenseID, so every row for that machine
        /// within the pair is cleared. Terminal picks ClientMachine, which mirrors the match used
        /// in CheckUserLicenses. A null name is treated as empty, and single quotes are doubled so
        /// the value stays inside the SQL literal.
        /// </summary>
        public void LogOff(int CID, int CompanyID, string Machine, string ClientMachine, bool Terminal, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL = null;
            string coNumSQL = " AND CID = " + CID
                + " AND CompanyID = " + CompanyID;

            if (Terminal)
            {
                SQL = "UPDATE tbl_License SET LoggedOn = 0 WHERE ClientMachine = '" + (ClientMachine ?? "").Replace("'", "''") + "'"
                    + coNumSQL;
            }
            else
            {
                SQL = "UPDATE tbl_License SET LoggedOn = 0 WHERE Machine = '" + (Machine ?? "").Replace("'", "''") + "'"
                    + coNumSQL;
            }
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);
        }

        /// <summary>
        /// Flags the row as Removed and stamps Updated instead of deleting it, so the row leaves
        /// the seat count used by CheckUserLicenses. An SQLOLEDB connection string selects SQL
        /// Server's CONVERT syntax; any other provider gets a #-delimited date literal.
        /// DateTime.Now is written in the current culture's format. The method returns true
        /// whatever the UPDATE does.
        /// </summary>
        public bool RemoveLicense(int CID, int CompanyID, int LicenseID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL = null;
            string coNumSQL = " WHERE CID = " + CID
                + " AND CompanyID = " + CompanyID
                + " AND LicenseID = " + LicenseID;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                SQL = "UPDATE tbl_License SET Removed = 1, Updated = CONVERT(DATETIME, '" + DateTime.Now + "') "
                    + coNumSQL;
            }
            else
            {
                SQL = "UPDATE tbl_License SET Removed = 1, Updated = #" + DateTime.Now + "# "
                    + coNumSQL;
            }
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);

            return true;
        }

        /// <summary>
        /// A LicenseID of 0 marks a new license: it takes the given CID and CompanyID and the next
        /// ID, so a current maximum of 4 yields 5. The row is then selected, and PopLicenseDataSet
        /// decides whether to insert or update it. OleDbCommandBuilder builds those commands from
        /// the SELECT. The method returns true on success and false after a caught exception. lic
        /// is passed by ref so the caller gets the assigned IDs.
        /// </summary>
        public bool SaveLicense(int CID, int CompanyID, ref License lic, OleDbConnection cnn, bool Web, ref string err)
        {
            bool cnnOpen = false;
            string SQL = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

                if (lic.LicenseID == 0)
                {
                    lic.CID = CID;
                    lic.CompanyID = CompanyID;
                    lic.LicenseID = pub.sdr_sql.GetMaxID(CID, CompanyID, DB_TABLE, "LicenseID", 0, 0, cnn, Web, ref err) + 1;
                }

                SQL = "SELECT * FROM tbl_License WHERE CID = " + CID
                    + " AND CompanyID = " + CompanyID
                    + " AND LicenseID = " + lic.LicenseID;

                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);

                da.Fill(ds, DB_TABLE);
                PopLicenseDataSet(ref ds, lic, Web);
                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cb, ds);

                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }

            return false;
        }
    }
}
