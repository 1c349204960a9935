/*
 * Reads, writes, deletes, sums and reports employee time-clock entries kept in tbl_TimeClock
 * through OLE DB, with each query built as SQL text from the given IDs and filters. Every reading
 * method follows the same path: OpenCnn, run a command, copy each row into a TimeClock struct
 * through GetTimeClockDataSet, then CloseRead and finally CloseCnn. Errors are caught and handed
 * to TrapError, so callers get a default struct, a null array or zero hours instead of an
 * exception. Saving goes the other way: PopTimeClockDataSet fills a DataSet row that a data
 * adapter writes back. GetTimeClockSQL and GetTimeClockSQLReport switch date syntax on whether the
 * connection string names SQLOLEDB.
 */
using System.Data.OleDb;

namespace rw.dll {
    using rw.dll.Properties;
    using sdr_msg;
    using System;
    using System.Data;
    using System.Reflection;
    using System.Web.UI.WebControls;
    using System.Windows.Forms;

    public class cTimeClock
    {
        /// <summary>
        /// Used only by SaveTimeClock's GetMaxID call; every query in this class spells the table
        /// name inline, so renaming the table means changing both.
        /// </summary>
        private const string DB_TABLE = "tbl_TimeClock";
        public int Record;
        public int RecCount;

        /// <summary>
        /// Copies one reader row into the struct by column name; because tc is passed by ref,
        /// GetTimeClockArray can fill an array slot in place with ref tcArray[Count]. The ID and
        /// Web columns go through Convert, which throws on DBNull, while Hours and Rate go through
        /// the DBNullToZero helpers.
        /// </summary>
        private void GetTimeClockDataSet(ref TimeClock tc, OleDbDataReader dr)
        {
            tc.CID = Convert.ToInt32(dr["CID"]);
            tc.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            tc.TimeClockID = Convert.ToInt32(dr["TimeClockID"]);
            // Only the key is set on emp, roList and roLine; the rest of those nested records
            // stays at its default until a caller such as GetTimeClock with GetROInfo loads them.
            tc.emp.EmpID = Convert.ToInt32(dr["EmpID"]);
            tc.roList.ROListID = Convert.ToInt32(dr["ROListID"]);
            tc.roLine.ROLineID = Convert.ToInt32(dr["ROLineID"]);
            // DBNull.ToString() gives an empty string, so a null DateOut or TimeOut (an entry
            // still clocked in) reads back as "".
            tc.DateIn = dr["DateIn"].ToString();
            tc.TimeIn = dr["TimeIn"].ToString();
            tc.DateOut = dr["DateOut"].ToString();
            tc.TimeOut = dr["TimeOut"].ToString();
            tc.Hours = pub.sr.DBNullToZero(dr["Hours"]);
            tc.Rate = pub.sr.DBNullToZeroDecimal(dr["Rate"]);
            tc.Notes = dr["Notes"].ToString();
            tc.Web = Convert.ToBoolean(dr["Web"]);
            tc.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes tc into the first row of the table that SaveTimeClock filled by primary key. An
        /// empty table means the key does not exist yet, so a new row is added and only then are
        /// CID, CompanyID and TimeClockID set; an existing row keeps its key and only the data
        /// columns change.
        /// </summary>
        private void PopTimeClockDataSet(ref DataSet ds, TimeClock tc, bool Web)
        {
            if (ds.Tables["tbl_TimeClock"].Rows.Count == 0)
            {
                DataRow row = ds.Tables["tbl_TimeClock"].NewRow();
                ds.Tables["tbl_TimeClock"].Rows.Add(row);
                ds.Tables["tbl_TimeClock"].Rows[0]["CID"] = tc.CID;
                ds.Tables["tbl_TimeClock"].Rows[0]["CompanyID"] = tc.CompanyID;
                ds.Tables["tbl_TimeClock"].Rows[0]["TimeClockID"] = tc.TimeClockID;
            }
            ds.Tables["tbl_TimeClock"].Rows[0]["EmpID"] = tc.emp.EmpID;
            ds.Tables["tbl_TimeClock"].Rows[0]["ROListID"] = tc.roList.ROListID;
            ds.Tables["tbl_TimeClock"].Rows[0]["ROLineID"] = tc.roLine.ROLineID;
            ds.Tables["tbl_TimeClock"].Rows[0]["DateIn"] = tc.DateIn;
            ds.Tables["tbl_TimeClock"].Rows[0]["TimeIn"] = tc.TimeIn;
            // GetTimeClock's open-entry lookup matches rows whose DateOut IS NULL, so what
            // EmptyToDBNull stores for a blank DateOut decides whether the entry counts as still
            // open.
            ds.Tables["tbl_TimeClock"].Rows[0]["DateOut"] = pub.sr.EmptyToDBNull(tc.DateOut);
            ds.Tables["tbl_TimeClock"].Rows[0]["TimeOut"] = pub.sr.EmptyToDBNull(tc.TimeOut);
            ds.Tables["tbl_TimeClock"].Rows[0]["Hours"] = tc.Hours;
            ds.Tables["tbl_TimeClock"].Rows[0]["Rate"] = tc.Rate;
            ds.Tables["tbl_TimeClock"].Rows[0]["Notes"] = pub.sr.EmptyToDBNull(tc.Notes);
            // The Web argument is stored here, not tc.Web, so the column records how this save was
            // made.
            ds.Tables["tbl_TimeClock"].Rows[0]["Web"] = Web;
            ds.Tables["tbl_TimeClock"].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(tc.Updated);
        }

        /// <summary>
        /// The result of ExecuteQuery is not checked; the method returns true once the DELETE has
        /// been sent, and any failure text can only come back through err.
        /// </summary>
        public bool DeleteTimeClock(int CID, int CompanyID, int TimeClockID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlExecute = string.Concat(new object[] { "DELETE FROM tbl_TimeClock WHERE CID = ", CID, " AND CompanyID = ", CompanyID, " AND TimeClockID = ", TimeClockID });
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlExecute, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Loads one entry by key from cnnHx. With GetROInfo set it also fills the repair order,
        /// its customer and vehicle, and the RO line. A missing row leaves the default struct, with
        /// TimeClockID 0.
        /// </summary>
        public TimeClock GetTimeClock(int CID, int CompanyID, int TimeClockID, bool GetROInfo, OleDbConnection cnn, OleDbConnection cnnHx, bool Web, ref string err)
        {
            bool bOpen;
            TimeClock tc;
            tc = new TimeClock();
            bOpen = false;

            string sqlExecute = string.Concat(new object[] { "SELECT * FROM tbl_TimeClock WHERE CID = ", CID, " AND CompanyID = ", CompanyID, " AND TimeClockID = ", TimeClockID });
            try
            {
                pub.sdr_sql.OpenCnn(cnnHx, ref bOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sqlExecute, cnnHx) { CommandTimeout = pub.COMMAND_TIMEOUT };
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    this.GetTimeClockDataSet(ref tc, dr);
                    // Each lookup replaces the whole nested record, so roList is loaded first and
                    // its cust.CustID and veh.VehicleID then pick the customer and vehicle.
                    if (GetROInfo)
                    {
                        if (tc.roList.ROListID != 0)
                        {
                            tc.roList = pub.cRO.GetROList(CID, CompanyID, tc.roList.ROListID, false, cnnHx, Web, ref err);
                            tc.roList.cust = pub.cCust.GetCust(CID, CompanyID, tc.roList.cust.CustID, cnnHx, Web, ref err);
                            tc.roList.veh = pub.cVehicle.GetVehicle(CID, CompanyID, tc.roList.veh.VehicleID, false, cnnHx, Web, ref err);
                        }
                        if (tc.roLine.ROLineID != 0)
                        {
                            // The ID is kept because the next call overwrites tc.roLine. If the
                            // line is not found through cnnHx (the result has ROLineID 0), the
                            // saved ID is tried again with cnn as the first connection.
                            int ROLineID = tc.roLine.ROLineID;
                            tc.roLine = pub.cROLine.GetROLine(CID, CompanyID, tc.roLine.ROLineID, false, cnnHx, cnnHx, Web, ref err);
                            if (tc.roLine.ROLineID == 0)
                            {
                                tc.roLine = pub.cROLine.GetROLine(CID, CompanyID, ROLineID, false, cnn, cnnHx, Web, ref err);
                            }
                        }
                    }
                    // Only the first matching row is used, so the loop reads at most one record.
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlExecute, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnnHx, ref bOpen, Web);
            }
            return tc;
        }

        /// <summary>
        /// Finds an employee's entry on one repair order that is still clocked in, meaning DateOut
        /// IS NULL. With no such row the returned struct has TimeClockID 0, which callers can test;
        /// if several are open, only the first one the reader returns is used.
        /// </summary>
        public TimeClock GetTimeClock(int CID, int CompanyID, int EmpID, int ROListID, OleDbConnection cnn, bool Web, ref string err)
        {
            bool bOpen;
            TimeClock tc;

            tc = new TimeClock();
            bOpen = false;

            string sqlExecute = string.Concat(new object[] { "SELECT * FROM tbl_TimeClock WHERE CID = ", CID, " AND CompanyID = ", CompanyID, " AND ROListID = ", ROListID, " AND EmpID = ", EmpID, " AND DateOut IS NULL" });
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sqlExecute, cnn) { CommandTimeout = pub.COMMAND_TIMEOUT };
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    this.GetTimeClockDataSet(ref tc, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlExecute, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }
            return tc;
        }

        /// <summary>
        /// Returns every entry for CID and CompanyID, or null when nothing matches or an error is
        /// trapped. CID 0 drops all filters and CompanyID 0 drops only the company filter; unlike
        /// GetTimeClockCount, a CompanyID with CID 0 is ignored.
        /// </summary>
        public TimeClock[] GetTimeClockArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            TimeClock[] tcArray;
            bool bOpen;
            string sqlExecute;

            tcArray = null;
            bOpen = false;
            sqlExecute = null;

            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    sqlExecute = string.Concat(new object[] { "SELECT * FROM tbl_TimeClock WHERE CID = ", CID, " AND CompanyID = ", CompanyID });
                }
                else
                {
                    sqlExecute = string.Concat(new object[] { "SELECT * FROM tbl_TimeClock WHERE CID = ", CID });
                }
            }
            else
            {
                sqlExecute = "SELECT * FROM tbl_TimeClock";
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sqlExecute, cnn) { CommandTimeout = pub.COMMAND_TIMEOUT };
                OleDbDataReader dr = cmd.ExecuteReader();
                // The rows are counted first so the array can be sized exactly. The command is
                // then run again to read them, so both passes see the same query.
                int Count = pub.sdr_sql.GetDataReaderCount(dr);
                if (Count != 0)
                {
                    tcArray = new cTimeClock.TimeClock[Count];
                    Count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        this.GetTimeClockDataSet(ref tcArray[Count], dr);
                        Count++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlExecute, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }
            return tcArray;
        }

        /// <summary>
        /// Same as the overload above, but the caller supplies raw WHERE and ORDER BY text, for
        /// example from GetTimeClockSQLReport, which is appended straight after the table name. The
        /// where text must start with a space or the keyword WHERE, and CID is used only in error
        /// reports.
        /// </summary>
        public TimeClock[] GetTimeClockArray(int CID, string where, string order, OleDbConnection cnn, bool Web, ref string err)
        {
            TimeClock[] tcArray;
            bool bOpen;
            string sqlExecute;

            tcArray = null;
            bOpen = false;
            sqlExecute = "SELECT * FROM tbl_TimeClock " + where + order;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sqlExecute, cnn) { CommandTimeout = pub.COMMAND_TIMEOUT };
                OleDbDataReader dr = cmd.ExecuteReader();
                int Count = pub.sdr_sql.GetDataReaderCount(dr);
                if (Count != 0)
                {
                    tcArray = new TimeClock[Count];

                    bool bCloseStatus = false;

                    // On the desktop path a progress form is reused if one is already shown. Only
                    // a form created here sets bCloseStatus, so a caller's form is left open
                    // afterwards.
                    if (!Web)
                    {
                        if (pub.fStatus == null)
                        {
                            pub.fStatus = new fStatus(true);
                            pub.fStatus.MdiParent = pub.app.Owner;
                            pub.fStatus.Show();
                            bCloseStatus = true;
                        }
                        pub.fStatus.pbCurrent.Maximum = Count;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }
                    Count = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        this.GetTimeClockDataSet(ref tcArray[Count], dr);
                        Count++;

                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = Count;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            // The cast to float avoids integer division; for example, 3 of 4 rows
                            // gives 3 / 4 * 100 = 75, shown as "75%".
                            pub.fStatus.lblCurrentPercent.Text = ((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum * 100).ToString("0") + "%";
                            Application.DoEvents();
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    dr.Close();

                    if (!Web)
                    {
                        if (bCloseStatus)
                        {
                            pub.fStatus.Close();
                            pub.fStatus.Dispose();
                            pub.fStatus = null;
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlExecute, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }
            return tcArray;
        }

        /// <summary>
        /// Builds the array by reloading each grid row's entry by its TimeClockID cell, so the grid
        /// must have a column named TimeClockID. The connection is opened around the loop and
        /// passed as both connections to every GetTimeClock call. Errors from those calls go to a
        /// local err and are not returned.
        /// </summary>
        public TimeClock[] GetTimeClockArray(int CID, int CompanyID, DataGridView dgv, OleDbConnection cnn)
        {
            TimeClock[] tc;
            bool bOpen;
            string err;

            tc = null;
            bOpen = false;
            err = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, false);

                // The array has one slot per grid row. In a grid that allows adding rows, the
                // new-row placeholder is included, and its empty cell makes Convert.ToInt32 give
                // 0.
                tc = new TimeClock[dgv.Rows.Count];
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    tc[i] = this.GetTimeClock(CID, CompanyID, Convert.ToInt32(dgv.Rows[i].Cells["TimeClockID"].Value), false, cnn, cnn, false, ref err);
                }
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, false);
            }
            return tc;
        }

        /// <summary>
        /// Makes every column visible and turns paging off before rebinding, so all rows, not just
        /// the current page, exist in gv.Rows. Each entry ID is read from the CommandArgument of
        /// the lbOpen button in cell 3; rows without that button leave a default TimeClock in their
        /// slot.
        /// </summary>
        public TimeClock[] GetTimeClockArray(int CID, int CompanyID, GridView gv, OleDbConnection cnn, ref string err)
        {
            TimeClock[] tc;
            bool bOpen;

            tc = null;
            bOpen = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, false);

                for (int x = 0; x <= gv.Columns.Count - 1; x++)
                {
                    gv.Columns[x].Visible = true;
                }
                gv.AllowPaging = false;
                gv.DataBind();

                tc = new TimeClock[gv.Rows.Count];
                for (int i = 0; i <= gv.Rows.Count - 1; i++)
                {
                    LinkButton lb = (LinkButton)gv.Rows[i].Cells[3].FindControl("lbOpen");
                    if (lb != null)
                    {
                        tc[i] = this.GetTimeClock(CID, CompanyID, Convert.ToInt32(lb.CommandArgument), false, cnn, cnn, true, ref err);
                    }
                }
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, null, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, false);
            }
            return tc;
        }

        /// <summary>
        /// Counts entries with four filter cases. Both IDs set filters on both, only CID set
        /// filters on CID, only CompanyID set filters on company, and neither counts the whole
        /// table.
        /// </summary>
        public int GetTimeClockCount(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlExecute = null;

            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    sqlExecute = string.Concat(new object[] { "SELECT COUNT(TimeClockID) AS Total FROM tbl_TimeClock WHERE CID = ", CID, " AND CompanyID = ", CompanyID });
                }
                else
                {
                    sqlExecute = string.Concat(new object[] { "SELECT COUNT(TimeClockID) AS Total FROM tbl_TimeClock WHERE CID = ", CID });
                }
            }
            else
            {
                if (CompanyID != 0)
                {
                    sqlExecute = string.Concat(new object[] { "SELECT COUNT(TimeClockID) AS Total FROM tbl_TimeClock WHERE CompanyID = ", CompanyID });
                }
                else
                {
                    sqlExecute = "SELECT COUNT(TimeClockID) AS Total FROM tbl_TimeClock";
                }
            }
            return pub.sdr_sql.GetCount(CID, CompanyID, sqlExecute, cnn, Web, ref err);
        }

        public float GetTimeClockHours(int CID, int CompanyID, int ID, bool ROLine, OleDbConnection cnn, bool Web, ref string err)
        {
            float fHours;
            bool bOpen;
            string sqlExecute;

            fHours = 0;
            bOpen = false;
            sqlExecute = null;

            if (ROLine)
            {
                sqlExecute = string.Concat(new object[] { "SELECT Hours FROM tbl_TimeClock WHERE CID = ", CID, " AND CompanyID = ", CompanyID, " AND NOT ROLineID = 0 AND ROLineID = ", ID });
            }
            else
            {
                sqlExecute = string.Concat(new object[] { "SELECT Hours FROM tbl_TimeClock WHERE CID = ", CID, " AND CompanyID = ", CompanyID, " AND NOT ROListID = 0 AND ROListID = ", ID });
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sqlExecute, cnn) { CommandTimeout = pub.COMMAND_TIMEOUT };
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // A null Hours value makes Convert.ToDecimal throw, which goes to the catch,
                    // and the method then returns whatever was summed before that row.
                    fHours += (float)Convert.ToDecimal(dr["Hours"]);
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlExecute, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }
            return fHours;
        }

        /// <summary>
        /// Builds the grid query for one company. All true skips the date range. RO true keeps only
        /// entries on a repair order and joins RO data; RO false keeps only entries with ROListID 0
        /// and selects employee and time columns only. SelCrit is appended as is, so it must start
        /// with " AND" or be null.
        /// </summary>
        private string GetTimeClockSQL(int CID, int CompanyID, string Start, string End, bool All, bool RO, string SelCrit, OleDbConnection cnn)
        {
            string sql = null;
            string where = " WHERE tbl_TimeClock.CID = " + CID + " AND tbl_TimeClock.CompanyID = " + CompanyID + SelCrit;
            if (!All)
            {
                // The SQLOLEDB provider gets CONVERT(DATETIME, '...'); any other provider gets
                // #-delimited date literals. The same test appears in GetTimeClockSQLReport and
                // GetTimeClockWeekHours.
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    where += " AND tbl_TimeClock.DateIn >= CONVERT(DATETIME, '" + Start + "') AND tbl_TimeClock.DateIn <= CONVERT(DATETIME, '" + End + "')";
                }
                else
                {
                    where += " AND tbl_TimeClock.DateIn >= #" + Start + "# AND tbl_TimeClock.DateIn <= #" + End + "#";
                }
            }
            // The trailing spaces on this and the else-branch clause matter, because the where
            // text is appended directly after the join text.
            if (RO)
            {
                where += " AND tbl_TimeClock.ROListID <> 0 ";
                if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
                {
                    // The INNER JOIN to tblROList drops entries whose repair order no longer
                    // exists for that company. The LEFT JOIN keeps entries without a matching RO
                    // line and reports their ROLineID as 0 through ISNULL.
                    sql = "SELECT TimeClockID, tbl_TimeClock.CompanyID, ISNULL(tblROLine.ROLineID, 0) AS ROLineID, tblROList.ROListID, tbl_Emp.EmpID, EstID, ROID, FirstName, LastName, EmpCode, tbl_TimeClock.DateIn, TimeIn, TimeOut, Hours, Desc2 FROM ((tbl_Emp INNER JOIN tbl_TimeClock ON tbl_Emp.EmpID = tbl_TimeClock.EmpID) INNER JOIN tblROList ON (tbl_TimeClock.ROListID = tblROList.ROListID) AND (tbl_TimeClock.CompanyID = tblROList.CompanyID)) LEFT JOIN tblROLine ON (tbl_TimeClock.ROLineID = tblROLine.ROLineID) AND (tbl_TimeClock.CompanyID = tblROLine.CompanyID) " + where;
                }
                else
                {
                    // Same query for the other provider; IIF(ISNULL(...)) stands in for the
                    // two-argument ISNULL so the 0 default still holds.
                    sql = "SELECT TimeClockID, tbl_TimeClock.CompanyID, IIF(ISNULL(tblROLine.ROLineID), 0, tblROLine.ROLineID) AS ROLineID, tblROList.ROListID, tbl_Emp.EmpID, EstID, ROID, FirstName, LastName, EmpCode, tbl_TimeClock.DateIn, TimeIn, TimeOut, Hours, Desc2 FROM ((tbl_Emp INNER JOIN tbl_TimeClock ON tbl_Emp.EmpID = tbl_TimeClock.EmpID) INNER JOIN tblROList ON (tbl_TimeClock.ROListID = tblROList.ROListID) AND (tbl_TimeClock.CompanyID = tblROList.CompanyID)) LEFT JOIN tblROLine ON (tbl_TimeClock.ROLineID = tblROLine.ROLineID) AND (tbl_TimeClock.CompanyID = tblROLine.CompanyID) " + where;
                }
            }
            else
            {
                where += " AND tbl_TimeClock.ROListID = 0 ";
                // This branch selects no EstID, ROID or Desc2. PopTimeClockGV adds empty columns
                // with those names, so both result shapes have the same columns.
                sql = "SELECT TimeClockID, tbl_TimeClock.CompanyID, tbl_Emp.EmpID, FirstName, LastName, EmpCode, DateIn, TimeIn, TimeOut, Hours FROM tbl_Emp INNER JOIN tbl_TimeClock ON tbl_Emp.EmpID = tbl_TimeClock.EmpID " + where;
            }
            return sql;
        }

        /// <summary>
        /// Fills the where and order strings the caller passes into the where/order
        /// GetTimeClockArray overload. The scope is chosen in this order: an explicit company list
        /// (AllLocCoIDs), then all locations for CID, then one company. Column names are not
        /// qualified because that query reads tbl_TimeClock alone.
        /// </summary>
        public void GetTimeClockSQLReport(int CID, int CompanyID, ref string where, ref string order, string Start, string End, bool RO, bool AllLoc, int[] AllLocCoIDs, OleDbConnection cnn)
        {
            // The list takes priority over AllLoc. "CompanyID >= 0" gives the text from
            // GetMLReportCompany an existing condition to follow.
            if (AllLocCoIDs != null)
            {
                where = " WHERE CID = " + CID + " AND CompanyID >= 0" + pub.cReport.GetMLReportCompany(AllLocCoIDs, null, false);
            }
            else if (AllLoc)
            {
                where = " WHERE CID = " + CID;
            }
            else
            {
                where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            }
            // Unlike GetTimeClockSQL, the date range here is always applied; there is no All
            // switch.
            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                where += " AND DateIn >= CONVERT(DATETIME, '" + Start + "') AND DateIn <= CONVERT(DATETIME, '" + End + "') ";
            }
            else
            {
                where += " AND DateIn >= #" + Start + "# AND DateIn <= #" + End + "#";
            }
            if (RO)
            {
                where += " AND NOT ROListID = 0 ";
            }
            // The sort by company, then employee, then clock-in keeps each employee's entries
            // together, which GetTimeClockRpt needs to build one total per employee.
            order = " ORDER BY CompanyID, EmpID, DateIn, TimeIn";
        }

        /// <summary>
        /// Adds one employee's Hours for entries whose DateIn falls between Start and End
        /// inclusive, using the same provider test for date syntax as the report queries.
        /// </summary>
        public float GetTimeClockWeekHours(int CID, int CompanyID, int EmpID, string Start, string End, OleDbConnection cnn, bool Web, ref string err)
        {
            float fHours;
            bool bOpen;
            string sqlExecute;

            fHours = 0;
            bOpen = false;
            sqlExecute = null;

            if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
            {
                sqlExecute = string.Concat(new object[] { "SELECT Hours FROM tbl_TimeClock WHERE CID = ", CID, " AND CompanyID = ", CompanyID, " AND EmpID = ", EmpID, " AND DateIn >= CONVERT(DATETIME, '", Start, "') AND DateIn <= CONVERT(DATETIME, '", End, "')" });
            }
            else
            {
                sqlExecute = string.Concat(new object[] { "SELECT Hours FROM tbl_TimeClock WHERE CID = ", CID, " AND CompanyID = ", CompanyID, " AND EmpID = ", EmpID, " AND DateIn >= #", Start, "# AND DateIn <= #", End, "#" });
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);
                OleDbCommand cmd = new OleDbCommand(sqlExecute, cnn) { CommandTimeout = pub.COMMAND_TIMEOUT };
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    fHours += (float)Convert.ToDecimal(dr["Hours"]);
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlExecute, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }
            return fHours;
        }

        /// <summary>
        /// Runs the GetTimeClockSQL query through PopDGV for the desktop grid, with no extra
        /// selection criteria.
        /// </summary>
        public bool PopTimeClockDGV(int CID, int CompanyID, ref DataSet ds, ref DataView dv, bool All, bool RO, string Start, string End, OleDbConnection cnn)
        {
            return pub.sdr_sql.PopDGV(CID, false, this.GetTimeClockSQL(CID, CompanyID, Start, End, All, RO, null, cnn), ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Fills a web GridView from the GetTimeClockSQL query and sorts it when Sort is given, for
        /// example "LastName, DateIn". The adapter's Fill handles the connection itself, so no
        /// OpenCnn is called here.
        /// </summary>
        public void PopTimeClockGV(int CID, int CompanyID, string Start, string End, bool All, bool RO, string SelCrit, string Sort, ref int Count, GridView gv, OleDbConnection cnn, ref string err)
        {
            bool bOpen;

            bOpen = false;
            string sqlExecute = this.GetTimeClockSQL(CID, CompanyID, Start, End, All, RO, SelCrit, cnn);
            try
            {
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sqlExecute, cnn);
                da.Fill(ds);
                // Non-RO queries have no EstID, ROID or Desc2. Adding empty columns keeps the
                // DataView shape the same for both modes.
                if (!RO)
                {
                    ds.Tables[0].Columns.Add("EstID");
                    ds.Tables[0].Columns.Add("ROID");
                    ds.Tables[0].Columns.Add("Desc2");
                }
                DataView dv = new DataView(ds.Tables[0]);
                if (Sort != null)
                {
                    dv.Sort = Sort;
                }
                gv.DataSource = dv;
                gv.DataBind();
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlExecute, true, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, false);
            }
        }

        /// <summary>
        /// Inserts or updates one entry with a fill, edit and update cycle. The key uses
        /// tc.CompanyID, not the CompanyID argument, so the caller must set it on tc. Returns true
        /// after the update, or false after a trapped error.
        /// </summary>
        public bool SaveTimeClock(int CID, int CompanyID, ref TimeClock tc, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlExecute = null;
            bool bOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpen, Web);
                // A TimeClockID of 0 marks a new entry. It gets the next number after the current
                // maximum; for example, a maximum of 41 gives 42. Because tc is by ref, the caller
                // sees the new ID.
                if (tc.TimeClockID == 0)
                {
                    tc.CID = CID;
                    tc.TimeClockID = pub.sdr_sql.GetMaxID(CID, tc.CompanyID, DB_TABLE, "TimeClockID", 0, 0, cnn, Web, ref err) + 1;
                }
                sqlExecute = string.Concat(new object[] { "SELECT * FROM tbl_TimeClock WHERE CID = ", CID, " AND CompanyID = ", tc.CompanyID, " AND TimeClockID = ", tc.TimeClockID });
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sqlExecute, cnn);
                // The command builder creates the INSERT and UPDATE commands from the single-table
                // SELECT, so that SELECT must keep returning the table's key columns.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Fill(ds, "tbl_TimeClock");
                this.PopTimeClockDataSet(ref ds, tc, Web);
                da.Update(ds, "tbl_TimeClock");
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlExecute, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// Builds per-employee and overall totals from arrTC, which must already be grouped by
        /// employee. A new total starts whenever EmpID changes from the previous entry, so an
        /// employee whose entries are split apart gets two totals. One Payroll entry per employee
        /// group is appended to pr, which may come in null or already filled.
        /// </summary>
        public TimeClockReport GetTimeClockRpt(int CID, int CompanyID, TimeClock[] arrTC, ref cEmp.Payroll[] pr, cEmp.Employee[] arrEmp, string Start, string State, int OTStart, bool summ, bool PrintDollar, string start, string end, bool ROTimeClock, OleDbConnection cnn, bool Web, ref string err)
        {
            TimeClockReport tcr;
            int EmpID;
            float fEmpHrs;
            decimal dEmpDollar;

            tcr = new TimeClockReport();
            EmpID = 0;
            tcr.arrTC = arrTC;
            tcr.summ = summ;
            tcr.PrintDollar = PrintDollar;
            tcr.start = start;
            tcr.end = end;
            tcr.ROTimeClock = ROTimeClock;

            for (int i = 0; i <= arrTC.Length - 1; i++)
            {
                // emp is replaced by the full record from arrEmp. The EmpID comparisons below use
                // this looked-up record, and pr later copies it.
                arrTC[i].emp = pub.cEmp.GetEmpFromID(arrEmp, arrTC[i].emp.EmpID);
                if (EmpID != arrTC[i].emp.EmpID)
                {
                    if (tcr.empTotals == null)
                    {
                        tcr.empTotals = new TimeClockEmp[1];
                    }
                    else
                    {
                        Array.Resize(ref tcr.empTotals, tcr.empTotals.Length + 1);
                    }
                    tcr.empTotals[tcr.empTotals.Length - 1].EmpID = arrTC[i].emp.EmpID;
                    EmpID = arrTC[i].emp.EmpID;
                }

                fEmpHrs = pub.sr.Round2(arrTC[i].Hours);
                // Each entry's pay is rounded separately before it is added. For example, entries
                // of 4 h and 3.5 h at 20 give 80 + 70 = 150 and 7.5 hours for that employee.
                dEmpDollar = pub.sr.Round2(((decimal)arrTC[i].Hours * arrTC[i].Rate));

                tcr.empTotals[tcr.empTotals.Length - 1].EmpHrs += fEmpHrs;
                tcr.empTotals[tcr.empTotals.Length - 1].EmpDollar += dEmpDollar;

                tcr.TotalEmpHrs += fEmpHrs;
                tcr.TotalEmpDollar +=  dEmpDollar;

                // This test marks the last entry of an employee group, either the end of the array
                // or a different EmpID next. Overtime and payroll are worked out once per
                // employee, at that point.
                if (i == arrTC.Length - 1 || EmpID != arrTC[i + 1].emp.EmpID)
                {
                    if (pub.cEmp.GetOvertime(CID, arrTC[i].CompanyID, arrTC[i].emp.EmpID, Convert.ToDateTime(Start), ref tcr.empTotals[tcr.empTotals.Length - 1].OverTime, ref tcr.empTotals[tcr.empTotals.Length - 1].Week1, ref tcr.empTotals[tcr.empTotals.Length - 1].Week2, ref tcr.empTotals[tcr.empTotals.Length - 1].Week3, State, OTStart, cnn, Web, ref err))
                    {
                        // When GetOvertime reports overtime, EmpHrs is reduced to regular hours.
                        // For example, 45 total hours with 5 overtime leaves EmpHrs 40, and pr.Hrs
                        // adds them back to 45. TotalEmpHrs is not reduced.
                        tcr.empTotals[tcr.empTotals.Length - 1].EmpHrs -= pub.sr.Round2(tcr.empTotals[tcr.empTotals.Length - 1].OverTime);
                        tcr.empTotals[tcr.empTotals.Length - 1].PrintOT = true;
                    }

                    if (pr == null)
                    {
                        pr = new cEmp.Payroll[1];
                    }
                    else
                    {
                        Array.Resize(ref pr, pr.Length + 1);
                    }
                    pr[pr.Length - 1].CompanyID = arrTC[i].CompanyID;
                    pr[pr.Length - 1].emp = arrTC[i].emp;
                    pr[pr.Length - 1].Hrs = tcr.empTotals[tcr.empTotals.Length - 1].EmpHrs + tcr.empTotals[tcr.empTotals.Length - 1].OverTime;
                }
            }
            return tcr;
        }

        /// <summary>
        /// Builds the delete-confirmation text: resource prefix, upper-cased name, date, time span
        /// and hours with two decimals (7.5 becomes "7.50"). emp.First and emp.Last must be loaded
        /// first or ToString fails.
        /// </summary>
        public string GetTimeClockDeleteMsg(TimeClock tc)
        {
            string msg;
            msg = rw.dll.Properties.Resources.msgDelete + tc.emp.First.ToString().ToUpper() + " " + tc.emp.Last.ToString().ToUpper() + "'?\r\n" + pub.sr.FormatDate(tc.DateIn) + "\r\n" + pub.sr.FormatTime(tc.TimeIn) + " - " + pub.sr.FormatTime(tc.TimeOut) + "\r\n" + tc.Hours.ToString("f") + " " + rw.dll.Properties.Resources.sHours;
            return msg;
        }

        /// <summary>
        /// Parses two date-time strings and returns Out minus In in hours. Unparsable input gives
        /// 0. With time-only strings both sides get the same date, so "10:00 PM" to "2:00 AM" gives
        /// -20, not 4.
        /// </summary>
        public float GetTimeClockHours(string In, string Out)
        {
            float fTimeClockHours;

            try
            {
                TimeSpan ts;
                ts = Convert.ToDateTime(Out) - Convert.ToDateTime(In);
                fTimeClockHours = (float)ts.TotalHours;
            }
            catch
            {
                fTimeClockHours = 0;
            }
            return fTimeClockHours;
        }

        /// <summary>
        /// Joins each date with its time before parsing, so an overnight shift works: 22:00 on one
        /// day to 02:00 the next gives 4. Any parse failure, including an empty DateOut on an open
        /// entry, returns 0.
        /// </summary>
        public float GetTimeClockHours(string DateIn, string TimeIn, string DateOut, string TimeOut)
        {
            float fTimeClockHours;

            try
            {
                DateTime dIn;
                DateTime dOut;

                dIn = new DateTime();
                dOut = new DateTime();

                dIn = Convert.ToDateTime(DateIn + " " + TimeIn);
                dOut = Convert.ToDateTime(DateOut + " " + TimeOut);

                TimeSpan ts;
                ts = dOut - dIn;
                fTimeClockHours = (float)ts.TotalHours;
            }
            catch
            {
                fTimeClockHours = 0;
            }
            return fTimeClockHours;
        }

        /// <summary>
        /// Builds a multi-line RO description: the labor title when Labor is set, then estimate
        /// number, customer and vehicle. roList, cust and veh must already be loaded, as
        /// GetTimeClock with GetROInfo does. A null msg concatenates as empty, so the Labor = false
        /// case needs no special start.
        /// </summary>
        public string GetTimeClockInfoString(TimeClock tc, bool Labor, bool FirstLast)
        {
            string msg;

            msg = null;
            if (Labor)
            {
                msg = tc.roLine.LaborTitle + "\r\n";
            }
            msg = msg + Resources.sEstNo + tc.roList.EstID + "\r\n" + pub.cCust.GetCustString(tc.roList.cust, FirstLast) + "\r\n" + pub.cVehicle.GetVehicleROInfo(tc.roList.veh, false);

            return msg;
        }

        /// <summary>
        /// One tbl_TimeClock row. Dates and times are kept as the strings the reader returned, and
        /// an empty DateOut means the entry is still open. emp, roList and roLine hold only their
        /// IDs until they are loaded on purpose.
        /// </summary>
        public struct TimeClock
        {
            public int CID;
            public int CompanyID;
            public int TimeClockID;
            public cRO.ROList roList;
            public cROLine.ROLine roLine;
            public cEmp.Employee emp;
            public string DateIn;
            public string TimeIn;
            public string DateOut;
            public string TimeOut;
            public float Hours;
            public decimal Rate;
            public string Notes;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// Totals for one employee in a report. After GetTimeClockRpt, EmpHrs holds regular hours
        /// only when PrintOT is set. OverTime and the Week fields are filled by reference from
        /// GetOvertime.
        /// </summary>
        public struct TimeClockEmp
        {
            public int EmpID;
            public float EmpHrs;
            public decimal EmpDollar;
            public float OverTime;
            public float Week1;
            public float Week2;
            public float Week3;
            public bool PrintOT;
        }

        /// <summary>
        /// The result of GetTimeClockRpt: the entries with employee records filled in, per-employee
        /// totals in group order, overall totals, and the display options passed through unchanged.
        /// </summary>
        public struct TimeClockReport
        {
            public TimeClock[] arrTC;
            public float TotalEmpHrs;
            public decimal TotalEmpDollar;
            public TimeClockEmp[] empTotals;
            public bool summ;
            public bool PrintDollar;
            public string start;
            public string end;
            public bool ROTimeClock;
        }
    }
}
