/*
 * Provides a database helper that opens OLE DB connections on demand, runs SQL text against them,
 * and reports every failure through the error trap held in GlobalState.SdrClient. The query
 * methods share one pattern. OpenCnn sets a local flag only when it opened the connection itself,
 * the command runs with COMMAND_TIMEOUT, and CloseCnn in the finally block closes only what
 * OpenCnn opened, so a connection the caller left open stays open. The class also fills Windows
 * Forms and ASP.NET grids from queries, and manages whole SQL Server databases through SMO. Backup
 * and restore report progress through a shared progressBar field. The constructor must run first,
 * because it sets the GlobalState.SdrClient that every catch block calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using sdr.dll;
using System.Diagnostics;
using System.IO;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.Collections.Specialized;
using sdr_sql.dll.Properties;


namespace sdr_sql.dll
{
    /// <summary>
    /// Most overloads differ only in the CID/CompanyID values they pass to TrapError for context.
    /// The SQL they run and the result they return are the same.
    /// </summary>
    public class cSDRSql
    {
        /// <summary>
        /// Passed to OleDbCommand.CommandTimeout, which ADO.NET reads as seconds. It applies to
        /// every command built here, but not to the data adapters used by PopDGV and PopGV.
        /// </summary>
        public const int COMMAND_TIMEOUT = 1000;

        /// <summary>
        /// Starts as a throwaway bar so the field is never null. BackupData and RestoreSQL replace
        /// it with the caller's bar before any progress event can fire.
        /// </summary>
        ProgressBar progressBar = new ProgressBar();

        //Usage :	new sdr_sql.dll.cSDRSql(true);
        public cSDRSql(bool debug)
        {
            // Every catch block in this class calls GlobalState.SdrClient.TrapError, so this
            // assignment must happen before any other method is used. A later instance replaces
            // both globals.
            GlobalState.SdrClient = new cSDR(debug);
            GlobalState.cSDRSql = this;
        }

        /// <summary>
        /// Desktop shorthand: Web is false, so the cursor is reset when this call closes the
        /// connection.
        /// </summary>
        public void CloseCnn(OleDbConnection cnn, ref bool cnnClose)
        {
            CloseCnn(cnn, ref cnnClose, false);
        }

        /// <summary>
        /// The ref flag is the one set by OpenCnn. Only when it is true does this call close the
        /// connection and reset the cursor, so a caller's already-open connection is left
        /// untouched.
        /// </summary>
        public void CloseCnn(OleDbConnection cnn, ref bool cnnClose, bool Web)
        {
            // Both checks are needed: the flag says this method pair opened the connection, and
            // the state check keeps a connection that is no longer open from being closed again.
            if (cnnClose && cnn.State == ConnectionState.Open)
            {
                cnn.Close();
            }

            // Cursor.Current is a Windows Forms setting, so web callers skip it. It only undoes
            // the wait cursor that OpenCnn set under the same flag.
            if (cnnClose && !Web)
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Desktop shorthand for the three-argument overload, which may show the wait cursor.
        /// </summary>
        public void OpenCnn(OleDbConnection cnn, ref bool cnnClose)
        {
            OpenCnn(cnn, ref cnnClose, false);
        }

        /// <summary>
        /// Opens only a Closed connection and records that fact in cnnClose. If the connection is
        /// already open, cnnClose keeps the caller's value, normally false, so the matching
        /// CloseCnn leaves the connection open.
        /// </summary>
        public void OpenCnn(OleDbConnection cnn, ref bool cnnClose, bool Web)
        {
            if (cnn.State == ConnectionState.Closed)
            {
                // The wait cursor is shown only for desktop callers. CloseCnn turns it back to the
                // default when it closes the same connection.
                if (!Web)
                {
                    Cursor.Current = Cursors.WaitCursor;
                }
                cnn.Open();
                // Set only after Open succeeds. If Open throws, the flag stays false and the
                // finally block's CloseCnn does nothing.
                cnnClose = true;
            }
        }

        /// <summary>
        /// Closes the reader before disposing its command, because an open reader keeps the
        /// connection busy. The connection itself is left for CloseCnn.
        /// </summary>
        public void CloseRead(OleDbCommand cmd, OleDbDataReader dr)
        {
            //Close the reader
            if (!dr.IsClosed)
            {
                // The IsClosed check lets a reader that was already closed, for example by
                // GetDataReaderCount, pass through without error.
                dr.Close();
            }

            //cleanup
            dr.Dispose();
            dr = null;
            cmd.Dispose();
            cmd = null;
        }

        /// <summary>
        /// Disposes the DataSet and adapter from a save. The command builder is optional: a null cb
        /// is skipped, while ds and adapter must be non-null.
        /// </summary>
        public void CloseSave(OleDbDataAdapter adapter, OleDbCommandBuilder cb, DataSet ds)
        {
            //cleanup
            ds.Dispose();
            ds = null;
            if (cb != null)
            {
                cb.Dispose();
                cb = null;
            }
            adapter.Dispose();
            adapter = null;
        }

        /// <summary>
        /// Runs a non-query statement and returns true when the driver reports any count other than
        /// zero. An UPDATE that matches no rows returns false, the same as a failure. NoError
        /// suppresses the TrapError call but still yields false.
        /// </summary>
        public bool ExecuteQuery(string sql, OleDbConnection cnn, bool NoError, bool Web, ref string err)
        {
            OleDbCommand cmd;
            int RowsAffected;
            bool cnnClose = false;

            try
            {
                // Opening here instead of relying on the caller lets a closed connection be used.
                // The finally block then closes it again.
                OpenCnn(cnn, ref cnnClose, Web);
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Actual update
                RowsAffected = cmd.ExecuteNonQuery();

                //cleanup
                cmd.Dispose();
                cmd = null;

                //Return result
                if (RowsAffected == 0)
                {
                    // Zero affected rows is the only count that gives false. ADO.NET reports -1
                    // for statements without a row count, which gives true.
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // With NoError set, an exception is swallowed silently. err is not touched and the
                // only signal is the false return value.
                if (!NoError)
                {
                    GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
                }
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns inside try, so a connection
                // opened by this call is always closed again.
                CloseCnn(cnn, ref cnnClose, Web);
            }
        }

        /// <summary>
        /// Runs the same steps as the two-argument overload. ID is not part of the SQL or of the
        /// error report.
        /// </summary>
        public bool ExecuteQuery(int ID, string sql, OleDbConnection cnn, bool NoError, bool Web, ref string err)
        {
            OleDbCommand cmd;
            int RowsAffected;
            bool cnnClose = false;

            try
            {
                OpenCnn(cnn, ref cnnClose, Web);
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Actual update
                RowsAffected = cmd.ExecuteNonQuery();

                //cleanup
                cmd.Dispose();
                cmd = null;

                //Return result
                if (RowsAffected == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (!NoError)
                {
                    GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
                }
                return false;
            }
            finally
            {
                CloseCnn(cnn, ref cnnClose, Web);
            }
        }

        /// <summary>
        /// Runs the same steps as the first ExecuteQuery overload. CID and CompanyID do not reach
        /// the SQL or TrapError here.
        /// </summary>
        public bool ExecuteQuery(int CID, int CompanyID, string sql, OleDbConnection cnn, bool NoError, bool Web, ref string err)
        {
            OleDbCommand cmd;
            int RowsAffected;
            bool cnnClose = false;

            try
            {
                OpenCnn(cnn, ref cnnClose, Web);
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Actual update
                RowsAffected = cmd.ExecuteNonQuery();

                //cleanup
                cmd.Dispose();
                cmd = null;

                //Return result
                if (RowsAffected == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (!NoError)
                {
                    GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
                }
                return false;
            }
            finally
            {
                CloseCnn(cnn, ref cnnClose, Web);
            }
        }

        /// <summary>
        /// Returns the largest value of Field in Table, not one more than it. An empty table or
        /// all-NULL column gives Def, and the result is then raised to at least Minimum. Example:
        /// MAX is NULL, Def 0, Minimum 1, so the result is 1.
        /// </summary>
        public int GetMaxID(string Table, string Field, int Def, int Minimum, OleDbConnection cnn, bool Web, ref string err)
        {
            int ID;
            OleDbCommand cmd;
            OleDbDataReader dr;
            string sql;
            bool cnnClose = false;

            ID = 0;
            // Table and Field are spliced into the SQL text as given, so they must be valid
            // identifiers for the target database.
            sql = "SELECT MAX(" + Field + ") AS MaxID FROM " + Table;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);

                //Create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Create a dataReader object
                dr = cmd.ExecuteReader();
                // MAX always returns exactly one row, so the loop body runs once and the break
                // only ends the read early.
                while (dr.Read())
                {
                    // An aggregate over no rows yields DBNull rather than no row, which is why the
                    // default is applied here and not after the loop.
                    if (dr["MaxID"] == System.DBNull.Value)
                    {
                        ID = Def;
                    }
                    else
                    {
                        ID = Convert.ToInt32(dr["MaxID"]);
                    }
                    break;
                }

                // The floor applies after Def as well, so a Def below Minimum never reaches the
                // caller.
                if (ID < Minimum)
                {
                    ID = Minimum;
                }
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // After a failure the method still returns, with ID at 0 or at the value read
                // before the exception. The Minimum floor is not applied on that path.
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, Web);
            }
            // Example: MaxID 41 with Minimum 1 returns 41. The caller decides whether to add one.
            return ID;
        }

        /// <summary>
        /// Reads the same MAX from two connections, cnn and cnnHx, and keeps the larger result.
        /// Example: 120 on cnn and 135 on cnnHx give 135, then the Minimum floor applies.
        /// </summary>
        public int GetMaxID(string Table, string Field, int Def, int Minimum, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            int hxID, ID;
            OleDbCommand cmd;
            OleDbDataReader dr;
            string sql;
            bool cnnClose = false;
            bool cnnHxClose = false;

            ID = 0;
            hxID = 0;
            // The same SQL text is sent to both connections, so Table and Field must exist with
            // the same names in each database.
            sql = "SELECT MAX(" + Field + ") AS MaxID FROM " + Table;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);

                //Create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (dr["MaxID"] == System.DBNull.Value)
                    {
                        ID = Def;
                    }
                    else
                    {
                        ID = Convert.ToInt32(dr["MaxID"]);
                    }
                    break;
                }
                CloseRead(cmd, dr);

                // The second connection is opened only after the first reader is closed. Each
                // connection has its own flag so that each is closed only if this method opened
                // it.
                OpenCnn(cnnHx, ref cnnHxClose, Web);

                //Create a command object
                cmd = new OleDbCommand(sql, cnnHx);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (dr["MaxID"] == System.DBNull.Value)
                    {
                        hxID = Def;
                    }
                    else
                    {
                        hxID = Convert.ToInt32(dr["MaxID"]);
                    }
                    break;
                }
                // Def also stands in for a NULL on cnnHx. Example: cnn gives 50 and cnnHx is empty
                // with Def 0, so hxID is 0 and 50 is kept.
                if (hxID > ID)
                {
                    ID = hxID;
                }

                // The floor is applied once, after both maxima have been merged.
                if (ID < Minimum)
                {
                    ID = Minimum;
                }
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // If the second query fails, the method returns the value from the first
                // connection, with no floor applied.
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, Web);
                CloseCnn(cnnHx, ref cnnHxClose, Web);
            }
            return ID;
        }

        /// <summary>
        /// Like the single-connection GetMaxID, but limited to one owner. UseCID picks whether ID
        /// is matched against CID or against CompanyID.
        /// </summary>
        public int GetMaxID(int ID, bool UseCID, string Table, string Field, int Def, int Minimum, OleDbConnection cnn, bool Web, ref string err)
        {
            int maxID;
            OleDbCommand cmd;
            OleDbDataReader dr;
            string sql;
            string crit;
            bool cnnClose = false;

            maxID = 0;

            // ID is an int, so concatenating it gives a plain number in the WHERE clause. Example:
            // ID 7 with UseCID gives " WHERE CID = 7".
            if (UseCID)
            {
                crit = " WHERE CID = " + ID;
            }
            else
            {
                crit = " WHERE CompanyID = " + ID;
            }

            // The criterion is appended after the table name, so Table must be a bare table name
            // with no WHERE clause of its own.
            sql = "SELECT MAX(" + Field + ") AS MaxID FROM " + Table + crit;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);

                //Create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (dr["MaxID"] == System.DBNull.Value)
                    {
                        maxID = Def;
                    }
                    else
                    {
                        maxID = Convert.ToInt32(dr["MaxID"]);
                    }
                    break;
                }

                // The floor is applied here too. An owner with no rows gets max(Def, Minimum).
                if (maxID < Minimum)
                {
                    maxID = Minimum;
                }
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, Web);
            }
            return maxID;
        }

        /// <summary>
        /// Combines the owner filter of the previous overload with the two-connection merge. The
        /// same filtered SQL runs on cnn and cnnHx, and the larger maximum wins.
        /// </summary>
        public int GetMaxID(int ID, bool UseCID, string Table, string Field, int Def, int Minimum, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            int hxID, maxID;
            OleDbCommand cmd;
            OleDbDataReader dr;
            string sql;
            string crit;
            bool cnnClose = false;
            bool cnnHxClose = false;

            maxID = 0;
            hxID = 0;

            // The filter is chosen once and shared by both queries, so both databases are matched
            // on the same column.
            if (UseCID)
            {
                crit = " WHERE CID = " + ID;
            }
            else
            {
                crit = " WHERE CompanyID = " + ID;
            }

            sql = "SELECT MAX(" + Field + ") AS MaxID FROM " + Table + crit;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);

                //Create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (dr["MaxID"] == System.DBNull.Value)
                    {
                        maxID = Def;
                    }
                    else
                    {
                        maxID = Convert.ToInt32(dr["MaxID"]);
                    }
                    break;
                }
                CloseRead(cmd, dr);

                // Each connection has its own flag, so cnn and cnnHx are each closed only if this
                // call opened it.
                OpenCnn(cnnHx, ref cnnHxClose, Web);

                //Create a command object
                cmd = new OleDbCommand(sql, cnnHx);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (dr["MaxID"] == System.DBNull.Value)
                    {
                        hxID = Def;
                    }
                    else
                    {
                        hxID = Convert.ToInt32(dr["MaxID"]);
                    }
                    break;
                }
                // A NULL on either side has already become Def, so an owner missing from one
                // database does not lower the result.
                if (hxID > maxID)
                {
                    maxID = hxID;
                }

                if (maxID < Minimum)
                {
                    maxID = Minimum;
                }
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, Web);
                CloseCnn(cnnHx, ref cnnHxClose, Web);
            }
            return maxID;
        }

        /// <summary>
        /// Filters on CID and CompanyID together. Example: CID 3, CompanyID 12 gives "... WHERE CID
        /// = 3 AND CompanyID = 12".
        /// </summary>
        public int GetMaxID(int CID, int CompanyID, string Table, string Field, int Def, int Minimum, OleDbConnection cnn, bool Web, ref string err)
        {
            int maxID;
            OleDbCommand cmd;
            OleDbDataReader dr;
            string sql;
            bool cnnClose = false;

            maxID = 0;
            // Both values are ints, so they are written without quotes. The table must have both
            // CID and CompanyID columns.
            sql = "SELECT MAX(" + Field + ") AS MaxID FROM " + Table + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);

                //Create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (dr["MaxID"] == System.DBNull.Value)
                    {
                        maxID = Def;
                    }
                    else
                    {
                        maxID = Convert.ToInt32(dr["MaxID"]);
                    }
                    break;
                }

                // The same floor rule as the other GetMaxID overloads: the result is at least
                // Minimum whenever the query succeeds.
                if (maxID < Minimum)
                {
                    maxID = Minimum;
                }
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, Web);
            }
            return maxID;
        }

        /// <summary>
        /// Merges the two-column filtered maximum from cnn and cnnHx. The larger value is kept,
        /// then raised to at least Minimum.
        /// </summary>
        public int GetMaxID(int CID, int CompanyID, string Table, string Field, int Def, int Minimum, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            int hxID, maxID;
            OleDbCommand cmd;
            OleDbDataReader dr;
            string sql;
            bool cnnClose = false;
            bool cnnHxClose = false;

            maxID = 0;
            hxID = 0;
            // The identical SQL goes to both databases, so each one must have the CID and
            // CompanyID columns.
            sql = "SELECT MAX(" + Field + ") AS MaxID FROM " + Table + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);

                //Create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (dr["MaxID"] == System.DBNull.Value)
                    {
                        maxID = Def;
                    }
                    else
                    {
                        maxID = Convert.ToInt32(dr["MaxID"]);
                    }
                    break;
                }
                CloseRead(cmd, dr);

                // This step starts only after the first reader has been released by CloseRead. If
                // the first query throws, cnnHx is never opened.
                OpenCnn(cnnHx, ref cnnHxClose, Web);

                //Create a command object
                cmd = new OleDbCommand(sql, cnnHx);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (dr["MaxID"] == System.DBNull.Value)
                    {
                        hxID = Def;
                    }
                    else
                    {
                        hxID = Convert.ToInt32(dr["MaxID"]);
                    }
                    break;
                }
                // Example: 8 on cnn and 11 on cnnHx, with Minimum 1, give 11.
                if (hxID > maxID)
                {
                    maxID = hxID;
                }

                if (maxID < Minimum)
                {
                    maxID = Minimum;
                }
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, Web);
                CloseCnn(cnnHx, ref cnnHxClose, Web);
            }
            return maxID;
        }
        
        /// <summary>
        /// Returns the largest Pos among rows whose IDColumn equals ID, or Def when there are none.
        /// No one is added and no minimum is applied. Example: Pos values 1, 2, 5 give 5.
        /// </summary>
        public int GetNextPos(string Table, string IDColumn, int ID, int Def, OleDbConnection cnn, bool Web, ref string err)
        {
            int ID1;
            OleDbCommand cmd;
            OleDbDataReader dr;
            string sql;
            bool cnnClose = false;

            ID1 = 0;
            // The Pos column name is fixed, while Table and IDColumn come from the caller.
            sql = "SELECT MAX(Pos) AS MaxID FROM " + Table + " WHERE " + IDColumn + " = " + ID;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);

                //Create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // A parent ID with no rows gives NULL from MAX, and Def stands in for it.
                    if (dr["MaxID"] == System.DBNull.Value)
                    {
                        ID1 = Def;
                    }
                    else
                    {
                        ID1 = Convert.ToInt32(dr["MaxID"]);
                    }
                    break;
                }
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, Web);
            }
            // Also 0 when an exception was trapped before a value was read, so the caller cannot
            // tell that case from a real 0 or a Def of 0.
            return ID1;
        }

        /// <summary>
        /// Adds an owner filter to the Pos lookup. UseCID picks whether the value in CID is
        /// compared with the CID column or with the CompanyID column.
        /// </summary>
        public int GetNextPos(int CID, bool UseCID, string Table, string IDColumn, int ID, int Def, OleDbConnection cnn, bool Web, ref string err)
        {
            int ID1;
            OleDbCommand cmd;
            OleDbDataReader dr;
            string sql;
            bool cnnClose = false;
            string crit;

            ID1 = 0;
            // The clause starts with AND because it follows the IDColumn condition that is already
            // in the WHERE clause.
            if (UseCID)
            {
                crit = " AND CID = " + CID;
            }
            else
            {
                crit = " AND CompanyID = " + CID;
            }

            // Example: IDColumn "OrderID", ID 9, CID 2 and UseCID true give "... WHERE OrderID = 9
            // AND CID = 2".
            sql = "SELECT MAX(Pos) AS MaxID FROM " + Table + " WHERE " + IDColumn + " = " + ID + crit;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);

                //Create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (dr["MaxID"] == System.DBNull.Value)
                    {
                        ID1 = Def;
                    }
                    else
                    {
                        ID1 = Convert.ToInt32(dr["MaxID"]);
                    }
                    break;
                }
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, Web);
            }
            return ID1;
        }

        /// <summary>
        /// Filters on the parent ID, CID and CompanyID together, and returns MAX(Pos) or Def as the
        /// other overloads do.
        /// </summary>
        public int GetNextPos(int CID, int CompanyID, string Table, string IDColumn, int ID, int Def, OleDbConnection cnn, bool Web, ref string err)
        {
            int ID1;
            OleDbCommand cmd;
            OleDbDataReader dr;
            string sql;
            bool cnnClose = false;

            ID1 = 0;
            // All three values are ints and are written as unquoted numbers in the SQL text.
            sql = "SELECT MAX(Pos) AS MaxID FROM " + Table + " WHERE " + IDColumn + " = " + ID + " AND CID = " + CID + " AND CompanyID = " + CompanyID;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);

                //Create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;

                //Create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    if (dr["MaxID"] == System.DBNull.Value)
                    {
                        ID1 = Def;
                    }
                    else
                    {
                        ID1 = Convert.ToInt32(dr["MaxID"]);
                    }
                    break;
                }
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, Web);
            }
            return ID1;
        }

        /// <summary>
        /// Returns true when the query yields at least one row, whatever the row contains. A SELECT
        /// that returns a single 0 or NULL still counts as true.
        /// </summary>
        public bool CheckSQLTrue(string sql, OleDbConnection cnn, bool Web, ref string err)
        {
            OleDbCommand cmd;
            OleDbDataReader dr;
            bool result;
            bool cnnClose = false;

            result = false;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);
                //create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;
                //create a dataReader object
                dr = cmd.ExecuteReader();
                // Only the first row matters, so the loop stops after one read. Rows after it are
                // never fetched.
                while (dr.Read())
                {
                    result = true;
                    break;
                }
                //close the reader
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // A failing query returns false, the same as an empty result. The caller has to
                // look at err to tell them apart.
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                CloseCnn(cnn, ref cnnClose, Web);
            }
            return result;
        }

        /// <summary>
        /// Same row-exists test as the first overload. CID is passed to TrapError so the error
        /// report carries it.
        /// </summary>
        public bool CheckSQLTrue(int CID, string sql, OleDbConnection cnn, bool Web, ref string err)
        {
            OleDbCommand cmd;
            OleDbDataReader dr;
            bool result;
            bool cnnClose = false;

            result = false;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);
                //create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;
                //create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    result = true;
                    break;
                }
                //close the reader
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // This TrapError overload takes the CID ahead of the class and method names.
                GlobalState.SdrClient.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                CloseCnn(cnn, ref cnnClose, Web);
            }
            return result;
        }

        /// <summary>
        /// Same row-exists test. Both CID and CompanyID are passed to the error trap for context.
        /// </summary>
        public bool CheckSQLTrue(int CID, int CompanyID, string sql, OleDbConnection cnn, bool Web, ref string err)
        {
            OleDbCommand cmd;
            OleDbDataReader dr;
            bool result;
            bool cnnClose = false;

            result = false;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);
                //create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;
                //create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    result = true;
                    break;
                }
                //close the reader
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // This overload passes both CID and CompanyID to TrapError.
                GlobalState.SdrClient.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                CloseCnn(cnn, ref cnnClose, Web);
            }
            return result;
        }

        /// <summary>
        /// Reads the column named Total from the first row. The caller's SQL must alias its count,
        /// for example "SELECT COUNT(*) AS Total FROM ...", or the lookup throws and 0 is returned.
        /// </summary>
        public int GetCount(string sql, OleDbConnection cnn, bool Web, ref string err)
        {
            OleDbCommand cmd;
            OleDbDataReader dr;
            int result;
            bool cnnClose = false;

            // Stays 0 when the query returns no rows or fails, so 0 does not by itself mean an
            // empty table.
            result = 0;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);
                //create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;
                //create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Convert.ToInt32 on a DBNull Total throws, so a NULL count also ends up as a
                    // trapped 0.
                    result = Convert.ToInt32(dr["Total"]);
                    break;
                }
                //close the reader
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                CloseCnn(cnn, ref cnnClose, Web);
            }
            return result;
        }

        /// <summary>
        /// Same Total lookup as the first GetCount. CID only goes to TrapError.
        /// </summary>
        public int GetCount(int CID, string sql, OleDbConnection cnn, bool Web, ref string err)
        {
            OleDbCommand cmd;
            OleDbDataReader dr;
            int result;
            bool cnnClose = false;

            result = 0;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);
                //create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;
                //create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    result =  Convert.ToInt32(dr["Total"]);
                    break;
                }
                //close the reader
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                CloseCnn(cnn, ref cnnClose, Web);
            }
            return result;
        }

        /// <summary>
        /// Same Total lookup. CID and CompanyID are passed to the error trap.
        /// </summary>
        public int GetCount(int CID, int CompanyID, string sql, OleDbConnection cnn, bool Web, ref string err)
        {
            OleDbCommand cmd;
            OleDbDataReader dr;
            int result;
            bool cnnClose = false;

            result = 0;

            try
            {
                //Open connection for reading
                OpenCnn(cnn, ref cnnClose, Web);
                //create a command object
                cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;
                //create a dataReader object
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    result = Convert.ToInt32(dr["Total"]);
                    break;
                }
                //close the reader
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                CloseCnn(cnn, ref cnnClose, Web);
            }
            return result;
        }

        /// <summary>
        /// Counts rows by reading the reader to its end and then closes it. The reader cannot be
        /// used again afterwards, and its command and connection are left as they were.
        /// </summary>
        public int GetDataReaderCount(OleDbDataReader dr)
        {
            int result = 0;

            while (dr.Read())
            {
                result++;
            }

            //close the DataReader
            dr.Close();
            // An already-exhausted reader gives 0, because Read returns false at once.
            return result;
        }

        /// <summary>
        /// Fills a new DataSet from sql for a desktop grid. The first table is handed back through
        /// ds and dv, and the method returns true only if both were built.
        /// </summary>
        public bool PopDGV(string sql, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            bool cnnClose = false;
            // A local err is used because this overload has no err parameter, so whatever
            // TrapError records there is dropped when the method returns.
            string err = null;

            try
            {
                // Web is false, so the wait cursor shows while the query runs.
                OpenCnn(cnn, ref cnnClose, false);
                // ds is replaced even on failure. If Fill throws, the caller still receives the
                // new, possibly empty, DataSet, but dv keeps its old value.
                ds = new DataSet();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, cnn);
                adapter.Fill(ds);
                // Tables[0] throws if the SQL produced no result set. That exception is trapped
                // and the method returns false.
                dv = new DataView(ds.Tables[0]);
                return true;
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, false, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, false);
            }
            // Reached only through the catch path, because success returns from inside the try.
            return false;
        }

        /// <summary>
        /// Same fill as the first PopDGV. CID goes to TrapError, and UseCoID has no effect on the
        /// query.
        /// </summary>
        public bool PopDGV(int CID, bool UseCoID, string sql, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            bool cnnClose = false;
            string err = null;

            try
            {
                OpenCnn(cnn, ref cnnClose, false);
                ds = new DataSet();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, cnn);
                adapter.Fill(ds);
                dv = new DataView(ds.Tables[0]);
                return true;
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, false, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, false);
            }
            return false;
        }

        /// <summary>
        /// Same fill as the first PopDGV, with CID and CompanyID passed to the error trap.
        /// </summary>
        public bool PopDGV(int CID, int CompanyID, string sql, ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            bool cnnClose = false;
            string err = null;

            try
            {
                OpenCnn(cnn, ref cnnClose, false);
                ds = new DataSet();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, cnn);
                adapter.Fill(ds);
                dv = new DataView(ds.Tables[0]);
                return true;
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, false, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, false);
            }
            return false;
        }

        //some kind of web sites
        public void PopGV(string sql, GridView gv, OleDbConnection cnn, ref string err)
        {
            // Binds the query result to an ASP.NET GridView. Web is always true here, so no
            // Windows cursor is touched, and errors are reported through the caller's err.
            bool cnnClose = false;

            try
            {
                // The connection is closed again in finally once the DataSet holds the data. The
                // grid binds to the in-memory copy, not to the open connection.
                OpenCnn(cnn, ref cnnClose, true);
                DataSet ds = new DataSet();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, cnn);
                adapter.Fill(ds);
                DataView dv = new DataView(ds.Tables[0]);
                gv.DataSource = dv;
                // DataBind must follow the DataSource assignment, or the grid keeps rendering its
                // previous rows.
                gv.DataBind();
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, true, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, true);
            }
        }

        /// <summary>
        /// Like the basic PopGV, but applies Sort to the view before binding. A null Sort keeps the
        /// row order the query returned.
        /// </summary>
        public void PopGV(string sql, GridView gv, String Sort, OleDbConnection cnn, ref string err)
        {
            bool cnnClose = false;

            try
            {
                OpenCnn(cnn, ref cnnClose, true);
                DataSet ds = new DataSet();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, cnn);
                adapter.Fill(ds);
                DataView dv = new DataView(ds.Tables[0]);
                // Sort uses DataView syntax, such as "Name ASC, Date DESC". An unknown column
                // throws and is trapped, and the grid is then not rebound.
                if (Sort != null)
                {
                    dv.Sort = Sort;
                }
                gv.DataSource = dv;
                gv.DataBind();
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, true, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, true);
            }
        }

        /// <summary>
        /// Binds the query result to the grid. CID is passed to TrapError if the fill or bind
        /// fails.
        /// </summary>
        public void PopGV(int CID, string sql, GridView gv, OleDbConnection cnn, ref string err)
        {
            bool cnnClose = false;

            try
            {
                OpenCnn(cnn, ref cnnClose, true);
                DataSet ds = new DataSet();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, cnn);
                adapter.Fill(ds);
                DataView dv = new DataView(ds.Tables[0]);
                gv.DataSource = dv;
                gv.DataBind();
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, true, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, true);
            }
        }

        /// <summary>
        /// Binds the query result to the grid, passing CID and CompanyID to the error trap on
        /// failure.
        /// </summary>
        public void PopGV(int CID, int CompanyID, string sql, GridView gv, OleDbConnection cnn, ref string err)
        {
            bool cnnClose = false;

            try
            {
                OpenCnn(cnn, ref cnnClose, true);
                DataSet ds = new DataSet();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, cnn);
                adapter.Fill(ds);
                DataView dv = new DataView(ds.Tables[0]);
                gv.DataSource = dv;
                gv.DataBind();
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, true, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, true);
            }
        }

        /// <summary>
        /// Also reports the row count through Count. SelCrit does not affect the query or the
        /// binding in this method.
        /// </summary>
        public void PopGV(int CID, string sql, GridView gv, ref int Count, string SelCrit, string Sort, OleDbConnection cnn, ref string err)
        {
            bool cnnClose = false;

            try
            {
                OpenCnn(cnn, ref cnnClose, true);
                DataSet ds = new DataSet();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, cnn);
                adapter.Fill(ds);
                // The count is taken before sorting, which reorders rows but never drops any. If
                // Fill throws, Count keeps the value the caller passed in.
                Count = ds.Tables[0].Rows.Count;
                DataView dv = new DataView(ds.Tables[0]);
                if (Sort != null)
                {
                    dv.Sort = Sort;
                }
                gv.DataSource = dv;
                gv.DataBind();
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, true, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, true);
            }
        }

        /// <summary>
        /// Same as the previous overload, with CID and CompanyID both passed to TrapError on
        /// failure.
        /// </summary>
        public void PopGV(int CID, int CompanyID, string sql, GridView gv, ref int Count, string SelCrit, string Sort, OleDbConnection cnn, ref string err)
        {
            bool cnnClose = false;

            try
            {
                OpenCnn(cnn, ref cnnClose, true);
                DataSet ds = new DataSet();
                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, cnn);
                adapter.Fill(ds);
                Count = ds.Tables[0].Rows.Count;
                DataView dv = new DataView(ds.Tables[0]);
                if (Sort != null)
                {
                    dv.Sort = Sort;
                }
                gv.DataSource = dv;
                gv.DataBind();
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, true, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(cnn, ref cnnClose, true);
            }
        }

        /// <summary>
        /// Builds its own Windows-authenticated SQLOLEDB connection to Instance and DB, then reads
        /// DBVer and CoName from the first row of tbl_Company. With no rows, Ver and CoName keep
        /// the values the caller passed in.
        /// </summary>
        public void GetRWDBInfo(string Instance, string DB, ref string Ver, ref string CoName, bool Web, ref string err)
        {
            bool cnnClose = false;
            // Connection is a struct, so default gives every string field as null and cnn as null
            // until each is assigned below.
            Connection conn = default(Connection);

            conn.provider = "Provider=SQLOLEDB;";
            conn.db = "Data Source=" + Instance + ";Initial Catalog=" + DB + ";";
            conn.user = "";
            // The user part is empty, so the final string carries "Integrated Security=SSPI" and
            // logs in as the Windows account running the process.
            conn.pass = "Integrated Security=SSPI";
            conn.cnnStr = conn.provider + conn.db + conn.user + conn.pass;
            conn.cnn = new OleDbConnection(conn.cnnStr);

            // Without an ORDER BY, "first row" means whatever row the server returns first. The
            // code expects one company row per database.
            string sql = "SELECT DBVer, CoName FROM tbl_Company";

            try
            {
                OpenCnn(conn.cnn, ref cnnClose, Web);
                OleDbCommand cmd = new OleDbCommand(sql, conn.cnn);
                cmd.CommandTimeout = COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // Both columns go through ToString, so a DBNull value becomes an empty string
                // rather than throwing.
                while (dr.Read())
                {
                    Ver = dr["DBVer"].ToString();
                    CoName = dr["CoName"].ToString();
                    break;
                }
                CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                //close connection
                CloseCnn(conn.cnn, ref cnnClose, Web);
            }
        }

        /// <summary>
        /// Refills the combo with a fixed list of three entries. Clearing first keeps repeated
        /// calls from adding duplicates.
        /// </summary>
        public void PopDBCombo(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add("RW4");
            combo.Items.Add("RW4.5");
            combo.Items.Add("rw");
        }

        /// <summary>
        /// Attaches DBFile and LogFile as database DB on Instance through SMO. If DB already
        /// exists, the user must confirm before it is dropped, and declining returns false with the
        /// server left unchanged.
        /// </summary>
        public bool AttachDatabases(Form Owner, string Instance, bool SQLAuth, string Username, string Password, string DB, string Path, string DBFile, string LogFile)
        {
            try
            {
                Server server = new Server(Instance);
                // Without SQLAuth the connection keeps SMO's default integrated Windows login.
                // With it, LoginSecure must be turned off for Login and Password to take effect.
                if (SQLAuth)
                {
                    server.ConnectionContext.LoginSecure = false;
                    server.ConnectionContext.Login = Username;
                    server.ConnectionContext.Password = Password;
                }

                // Looking up a database name that does not exist gives null from the Databases
                // collection, and that null is what chooses the branch.
                if (server.Databases[DB] != null)
                {
                    // The default button is the second one (No), so pressing Enter keeps the
                    // existing database.
                    if (MessageBox.Show(Owner, sdr_sql.dll.Properties.Resources.msgAttachDBExist, sdr_sql.dll.Properties.Resources.msgAttachDBExistCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Open sessions are ended first, because SQL Server refuses to drop a
                        // database that is in use.
                        server.KillAllProcesses(DB);
                        server.Databases[DB].Drop();
                    }
                    else
                    {
                        return false;
                    }
                }

                // The data file goes first and the log file second in the file list handed to
                // AttachDatabase.
                StringCollection sc = new StringCollection();
                sc.Add(DBFile);
                sc.Add(LogFile);
                server.AttachDatabase(DB, sc);
                server = null;
                return true;
            }
            catch (Exception ex)
            {
                // Errors go to the shared GlobalState.err because this method has no err
                // parameter, and Web is passed as false.
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref GlobalState.err);
            }
            return false;
        }

        /// <summary>
        /// Writes a full backup of DB to BackupFile through SMO, moving ProgressBar as the server
        /// reports progress. Returns true when SqlBackup completes.
        /// </summary>
        public bool BackupData(string Instance, bool SQLAuth, string Username, string Password, string DB, string BackupFile, ProgressBar ProgressBar)
        {
            // The handler reads this field, so it must be set before SqlBackup starts raising
            // progress events.
            progressBar = ProgressBar;

            try
            {
                Server server = new Server(Instance);
                if (SQLAuth)
                {
                    server.ConnectionContext.LoginSecure = false;
                    server.ConnectionContext.Login = Username;
                    server.ConnectionContext.Password = Password;
                }

                BackupDeviceItem bDItem;
                bDItem = new BackupDeviceItem(BackupFile, DeviceType.File);

                Backup bkp = new Backup();
                // Asks SMO for a progress event every 5 percent, which gives about 20 bar updates
                // in a full run.
                bkp.PercentCompleteNotification = 5;
                // The handler is attached to a new Backup object on each call, so handlers never
                // pile up across calls.
                bkp.PercentComplete += new PercentCompleteEventHandler(backup_PercentComplete);
                bkp.Action = BackupActionType.Database;
                bkp.BackupSetDescription = "Full backup of " + DB;
                bkp.BackupSetName = DB + " Backup";
                bkp.Database = DB;
                bkp.Devices.Add(bDItem);
                // Incremental false makes this a full backup rather than a differential one.
                bkp.Incremental = false;
                // Initialize true overwrites any backup sets already in BackupFile instead of
                // adding to them, so the file holds only this backup.
                bkp.Initialize = true;
                // TruncateOnly is SMO's log-truncation setting for the backup, applied with the
                // database action above.
                bkp.LogTruncation = BackupTruncateLogType.TruncateOnly;
                // SqlBackup runs synchronously, so the progress events fire and the bar updates
                // before this call returns.
                bkp.SqlBackup(server);

                // Releases the file from the device list before the objects are dropped.
                bkp.Devices.Remove(bDItem);

                bkp = null;
                server = null;
                return true;
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref GlobalState.err);
            }
            return false;
        }

        /// <summary>
        /// Ends all sessions on DB and detaches it from Instance. A database that does not exist is
        /// treated as success and nothing is done.
        /// </summary>
        public bool DetachDatabase(string Instance, bool SQLAuth, string Username, string Password, string DB, bool Web, ref string err)
        {
            try
            {
                Server server = new Server(Instance);
                if (SQLAuth)
                {
                    server.ConnectionContext.LoginSecure = false;
                    server.ConnectionContext.Login = Username;
                    server.ConnectionContext.Password = Password;
                }

                // This check is what makes a repeat call harmless: once DB is detached it is no
                // longer found.
                if (server.Databases[DB] != null)
                {
                    // A detach fails while any session still uses the database, so every process
                    // is ended first.
                    server.KillAllProcesses(DB);
                    // The false argument tells SMO not to update statistics before detaching.
                    server.DetachDatabase(DB, false);
                }
                server = null;
                return true;
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Derives the Windows service name from an instance string using SQL Server's naming rule.
        /// "SERVER" gives "MSSQLSERVER", and "SERVER\SALES" gives "MSSQL$SALES".
        /// </summary>
        public string GetSQLServerServiceName(string Instance)
        {
            string SQLServerServiceName = null;
            string[] arrayInstance = null;
            char[] split = "\\".ToCharArray();

            arrayInstance = Instance.Split(split);

            // A string with no backslash is a default instance, whose service has a fixed name.
            if (arrayInstance.Length == 1)
            {
                SQLServerServiceName = "MSSQLSERVER";
            }
            else
            {
                // Only the part after the first backslash is used, so any further
                // backslash-separated parts are ignored.
                SQLServerServiceName = "MSSQL$" + arrayInstance[1];
            }
            return SQLServerServiceName;
        }

        /// <summary>
        /// Restores BackupFile as database DB, moving its data and log files into path. If DB
        /// exists, the user must confirm the drop first. ProgressBar follows the restore through
        /// restore_PercentComplete.
        /// </summary>
        public bool RestoreSQL(Form Owner, string Instance, bool SQLAuth, string Username, string Password, string BackupFile, string path, string DB, ProgressBar ProgressBar)
        {
            progressBar = ProgressBar;

            try
            {
                // The empty Server is replaced on both branches before it is used, with a SQL
                // login or with integrated Windows login.
                Server server = new Server();
                if (SQLAuth)
                {
                    // A ServerConnection built with a user name and password uses SQL Server
                    // authentication for that login.
                    ServerConnection conn = new ServerConnection(Instance, Username, Password);
                    server = new Server(conn);
                }
                else
                {
                    server = new Server(Instance);
                }

                // The same confirm, kill and drop sequence as AttachDatabases. Declining with No
                // returns false and leaves the existing database in place.
                if (server.Databases[DB] != null)
                {
                    if (MessageBox.Show(Owner, sdr_sql.dll.Properties.Resources.msgAttachDBExist, sdr_sql.dll.Properties.Resources.msgAttachDBExistCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        server.KillAllProcesses(DB);
                        server.Databases[DB].Drop();
                    }
                    else
                    {
                        return false;
                    }
                }
                BackupDeviceItem bDItem = null;
                bDItem = new BackupDeviceItem(BackupFile, DeviceType.File);
                Restore res = new Restore();
                res.PercentComplete += new PercentCompleteEventHandler(restore_PercentComplete);
                // NoRecovery false brings the database online once the restore finishes, instead
                // of leaving it waiting for more log backups.
                res.NoRecovery = false;
                res.Devices.Add(bDItem);
                res.Database = DB;
                // path is joined without a separator, so it must end with one. Example: path
                // "D:\Data\" and DB "Shop" give "D:\Data\Shop.mdf" and "D:\Data\Shop_log.ldf".
                string MDF = path + DB + ".mdf";
                string LDF = path + DB + "_log.ldf";

                // ReadFileList returns one row per file stored in the backup, with the logical
                // name in the first column. The server must be able to read BackupFile itself.
                DataTable dt = res.ReadFileList(server);
                // Row 0 is taken as the data file and row 1 as the log file. A backup with a
                // different file order or count would be relocated incorrectly, or would throw
                // here and be trapped.
                string LogicalData = dt.Rows[0][0].ToString();
                string LogicalLog = dt.Rows[1][0].ToString();

                // Each logical file is moved to the new physical path, so the restore does not try
                // to write to the locations recorded when the backup was made.
                res.RelocateFiles.Add(new RelocateFile(LogicalData, MDF));
                res.RelocateFiles.Add(new RelocateFile(LogicalLog, LDF));
                // SqlRestore blocks until the restore finishes, and the progress events update the
                // bar during the call.
                res.SqlRestore(server);

                res.Devices.Remove(bDItem);

                res = null;
                server = null;
                return true;
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref GlobalState.err);
            }
            return false;
        }

        /// <summary>
        /// Switches DB to the simple recovery model and then releases unused space at the end of
        /// its first log file. A DB that does not exist gives null, and the resulting exception is
        /// trapped as false.
        /// </summary>
        public bool ShrinkData(Form Owner, string Instance, bool SQLAuth, string Username, string Password, string DB)
        {
            ServerConnection conn;
            try
            {
                // This first Server uses Windows login. With SQLAuth it is replaced by one built
                // on a login connection before any database is read.
                Server server = new Server(Instance);
                if (SQLAuth)
                {
                    conn = new ServerConnection(Instance, Username, Password);
                    server = new Server(conn);
                }

                Database odb = server.Databases[DB];
                // The model change is only held on the SMO object until Alter sends it to the
                // server.
                odb.RecoveryModel = RecoveryModel.Simple;
                // Alter must come before the shrink so the database is already in simple recovery
                // when the log is truncated.
                odb.Alter();
                // TruncateOnly frees only the unused space at the end of the file without moving
                // data, so the percent argument of 0 has no effect with this method.
                odb.LogFiles[0].Shrink(0, ShrinkMethod.TruncateOnly);
                return true;
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref GlobalState.err);
            }
            return false;
        }

        /// <summary>
        /// Starts the SQL Server service for Instance by launching "net start" in a hidden window.
        /// The call returns as soon as the process starts, so it does not report whether the
        /// service actually came up.
        /// </summary>
        public void StartSQLService(string Instance, bool Web, ref string err)
        {
            //Assumes we are on a server, so we need to start db from server's process not client
            string SQLServerServiceName = GetSQLServerServiceName(Instance);
            // Quotes are stripped from the name so that the pair added here stays balanced.
            // Example: "SRV\SALES" gives the arguments: start "MSSQL$SALES".
            string StartCmd = "start \"" + SQLServerServiceName.Replace("\"", "") + "\"";

            try
            {
                Process P = new Process();
                ProcessStartInfo pi = new ProcessStartInfo();
                pi.WindowStyle = ProcessWindowStyle.Hidden;
                // net.exe is found through the system path, because no folder is given.
                pi.FileName = "net.exe";
                pi.Arguments = StartCmd;
                // The runas verb asks Windows for elevation, since starting a service usually
                // needs administrator rights. If the user refuses, Start throws and the error is
                // trapped.
                pi.Verb = "runas";
                P.StartInfo = pi;
                P.Start();
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
        }

        /// <summary>
        /// SMO raises this during SqlBackup, and e.Percent runs from 0 to 100, matching the bar's
        /// default range.
        /// </summary>
        private void backup_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
            progressBar.Value = e.Percent;
            // DoEvents lets the form process pending messages, so the bar can repaint while the
            // synchronous backup call is still running.
            Application.DoEvents();
        }

        /// <summary>
        /// Does the same for restores: the field set in RestoreSQL receives each percent report.
        /// </summary>
        private void restore_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
            progressBar.Value = e.Percent;
            Application.DoEvents();
        }

        /// <summary>
        /// Creates and shows a new fMenu, storing it in GlobalState. It also creates an fAttachDB
        /// and stores it there without showing it.
        /// </summary>
        public void ShowMenu()
        {
            GlobalState.fMenu = new fMenu();
            GlobalState.fMenu.Show();
            // Only the reference is stored, so code elsewhere can show this same instance when it
            // is needed.
            GlobalState.fAttachDB = new fAttachDB();
        }

        /// <summary>
        /// Compacts a password-protected file through DAO into a temporary copy next to it, then
        /// copies the copy back over the original and deletes it. Returns true when all of these
        /// steps succeed.
        /// </summary>
        public bool CRDB(string file, string pwd, bool Web, ref string err)
        {
            string path;
            DAO.DBEngine engine;

            try
            {
                path = null;
                // Keeps everything up to and including the last slash or backslash. With no
                // separator, LastIndexOfAny gives -1, so the directory part is empty.
                path = file.Substring(0, file.LastIndexOfAny(@"\/".ToCharArray()) + 1);

                // Adds "~" before the bare file name. Example: "C:\db\data.mdb" gives
                // "C:\db\~data.mdb", and "data.mdb" gives "~data.mdb".
                path = path + "~" + file.Substring(file.LastIndexOfAny(@"\/".ToCharArray()) + 1, file.Length - path.Length);
                // CompactDatabase will not write to a destination that already exists, so any
                // leftover temporary file is removed first.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }

                engine = new DAO.DBEngine();
                // The password goes in through the connect string that DAO uses to open the
                // protected source.
                engine.CompactDatabase(file, path, null, null, "MS Access;pwd=" + pwd ?? ""); //Needs DAO referenced
                engine = null;

                // The original is overwritten only after the compact has succeeded. If the compact
                // throws, the original is left as it was.
                File.Copy(path, file, true);
                File.Delete(path);
                return true;
            }
            catch (Exception ex)
            {
                GlobalState.SdrClient.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
            }
            return false;
        }

        /// <summary>
        /// Holds the parts of an OLE DB connection string. GetRWDBInfo builds cnnStr by joining
        /// provider, db, user and pass in that order, each part ending in its own separator.
        /// </summary>
        public struct Connection
        {
            public string SQLInstance;
            public bool SQLAuth;

            public string provider;
            public string db;
            public string user;
            public string pass;
            /// <summary>
            /// Built by plain concatenation, so every part except the last must end with a
            /// semicolon for the string to parse.
            /// </summary>
            public string cnnStr;
            /// <summary>
            /// The connection is created from cnnStr. Holding it in a struct field means that
            /// copying the struct copies the reference, not the connection.
            /// </summary>
            public OleDbConnection cnn;
        }
    }
}
