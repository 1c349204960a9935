/*
 * Reads, checks, deletes and saves rows of tblIgnition over an OLE DB connection, and fills
 * WinForms and Web list controls from the loaded rows. Each row maps to the IgnitionSystem struct:
 * GetIgnitionDataSet copies a reader row into it, and PopIgnitionDataSet copies it back into a
 * DataSet row for saving. The reading and saving methods pass a bDidWeOpen flag to
 * pub.sdr_sql.OpenCnn, then to CloseCnn in finally. Exceptions go to pub.sr.TrapError with the SQL
 * text and method name, and messages come back through the ref err string. The arrays returned by
 * GetIgnitionArray feed PopIgnitionCombo and PopIgnitionDropDown.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace jalrivo.dll
{
    public class cIgnition
    {
        /// <summary>
        /// Name of the DataSet table that SaveIgnition fills and updates. The SQL strings spell the
        /// table name out separately, so both must change together.
        /// </summary>
        const string DB_TABLE = "tblIgnition";

        public struct IgnitionSystem
        {
            public int IgnitionID;
            public string Ignition;
        }

        /// <summary>
        /// Public instance field holding a default struct, with ID 0 and null text; no method here
        /// reads or writes it.
        /// </summary>
        public IgnitionSystem ignition = new IgnitionSystem();

        #region DATA_ROUTINES

        /// <summary>
        /// Reads the current reader row. A DBNull IgnitionID makes Convert.ToInt32 throw, while a
        /// DBNull Ignition becomes an empty string.
        /// </summary>
        private void GetIgnitionDataSet(ref IgnitionSystem ignition, OleDbDataReader dr)
        {
            ignition.IgnitionID = Convert.ToInt32(dr["IgnitionID"]);
            ignition.Ignition = dr["Ignition"].ToString();
        }

        /// <summary>
        /// When Fill found no row for the ID, this adds a new row carrying the ID, so Update
        /// inserts it. Otherwise only the Ignition text of row 0 changes, so Update modifies the
        /// existing row and leaves its key alone.
        /// </summary>
        private void PopIgnitionDataSet(ref DataSet ds, IgnitionSystem ignition)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["IgnitionID"] = ignition.IgnitionID;
            }

            ds.Tables[DB_TABLE].Rows[0]["Ignition"] = ignition.Ignition;
        }

        public bool CheckDupIgnition(int IgnitionID, string Ignition, OleDbConnection cnn, bool Web, ref string err)
        {
            // Single quotes are doubled, so a'b becomes 'a''b' in the SQL, and null is treated as
            // empty. Excluding the record's own ID lets a record keep its current name without
            // counting as a duplicate of itself.
            string strSQL = "SELECT * FROM tblIgnition WHERE Ignition = '" + (Ignition ?? "").Replace("'", "''") + "' AND NOT IgnitionID = " + IgnitionID;
            return pub.sdr_sql.CheckSQLTrue(strSQL, cnn, Web, ref err);
        }

        public bool CheckDupIgnitionID(int IgnitionID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Looks only at the ID. The result is whatever CheckSQLTrue reports for this query.
            string strSQL = "SELECT * FROM tblIgnition WHERE IgnitionID = " + IgnitionID;
            return pub.sdr_sql.CheckSQLTrue(strSQL, cnn, Web, ref err);
        }

        public bool DeleteIgnition(int IgnitionID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = "DELETE FROM tblIgnition WHERE IgnitionID = " + IgnitionID;
            pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

            // The result of ExecuteQuery is not inspected, so any failure shows up only through
            // err.
            return true;
        }

        public IgnitionSystem GetIgnition(int IgnitionID, OleDbConnection cnn, bool Web, ref string err)
        {
            IgnitionSystem rs = new IgnitionSystem();
            bool bDidWeOpen = false;
            string strSQL = "SELECT * FROM tblIgnition WHERE IgnitionID = " + IgnitionID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bDidWeOpen, Web);
                OleDbCommand dc = new OleDbCommand(strSQL, cnn);
                dc.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = dc.ExecuteReader();
                // Only the first row is copied. With no match, or after a trapped error, the
                // caller gets a default struct with ID 0 and null Ignition.
                while (dr.Read())
                {
                    GetIgnitionDataSet(ref rs, dr);
                    break;
                }

                pub.sdr_sql.CloseRead(dc, dr);
            }
            catch (Exception e) { pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, strSQL, Web, ref err); }
            finally { pub.sdr_sql.CloseCnn(cnn, ref bDidWeOpen, Web); }

            return rs;
        }

        public IgnitionSystem[] GetIgnitionArray(OleDbConnection cnn, bool Web, ref string err)
        {
            IgnitionSystem[] rs = null;
            bool bDidWeOpen = false;
            string strSQL = "SELECT * FROM tblIgnition ORDER BY Ignition";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bDidWeOpen, Web);
                OleDbCommand dc = new OleDbCommand(strSQL, cnn);
                dc.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = dc.ExecuteReader();
                // The count comes from the first reader. The command then runs a second time, and
                // its rows fill an array of exactly that size, ordered by name. When n is 0 or an
                // error is trapped, null is returned.
                int n = pub.sdr_sql.GetDataReaderCount(dr);
                if (n != 0)
                {
                    rs = new IgnitionSystem[n];
                    n = 0;
                    dr = dc.ExecuteReader();
                    while (dr.Read())
                    {
                        GetIgnitionDataSet(ref rs[n], dr);
                        n++;
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(dc, dr);
            }
            catch (Exception e) { pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, strSQL, Web, ref err); }
            finally { pub.sdr_sql.CloseCnn(cnn, ref bDidWeOpen, Web); }

            return rs;
        }

        public IgnitionSystem[] GetIgnitionArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            IgnitionSystem[] rs = null;
            bool bDidWeOpen = false;
            // Orders by ID rather than by name, and reports progress in a status form while it
            // reads.
            string strSQL = "SELECT * FROM tblIgnition ORDER BY IgnitionID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bDidWeOpen, Web);
                OleDbCommand dc = new OleDbCommand(strSQL, cnn);
                dc.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = dc.ExecuteReader();
                int n = pub.sdr_sql.GetDataReaderCount(dr);
                if (n != 0)
                {
                    rs = new IgnitionSystem[n];
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    // The bar runs from 0 to the row count. With 12 rows, the third pass shows
                    // "Reading Ignition Types (3 of 12)".
                    pub.fAAIAReadStat.pbCurrent.Maximum = rs.Length;

                    n = 0;
                    dr = dc.ExecuteReader();
                    while (dr.Read())
                    {
                        GetIgnitionDataSet(ref rs[n], dr);
                        n++;
                        pub.fAAIAReadStat.pbCurrent.Value = n;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Ignition Types (" + n.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        // Lets the form repaint between rows while this loop holds the UI thread.
                        System.Windows.Forms.Application.DoEvents();
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(dc, dr);
                // The form exists only when rows were found. It is closed, disposed and cleared
                // here so pub.fAAIAReadStat does not keep a dead form.
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception e) { pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, strSQL, Web, ref err); }
            finally { pub.sdr_sql.CloseCnn(cnn, ref bDidWeOpen, Web); }

            return rs;
        }

        public bool PopIgnitionDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            // Unlike the other methods, this one passes no Web flag or err string, and the query
            // has no ORDER BY.
            return pub.sdr_sql.PopDGV("SELECT IgnitionID, Ignition FROM tblIgnition", ref ds, ref dv, cnn);
        }

        #endregion

        #region DATABASE_ROUTINES

        /// <summary>
        /// Saves by insert or update. Fill loads the row with this ID, and the command builder
        /// generates the insert and update commands from that SELECT. For example, if ID 7 is
        /// absent, Fill returns no rows and a new row with ID 7 is inserted. Returns true on
        /// success and false after an error is trapped.
        /// </summary>
        public bool SaveIgnition(ref IgnitionSystem ignition, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = null;
            bool bDidWeOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bDidWeOpen, Web);
                strSQL = "SELECT * FROM tblIgnition WHERE IgnitionID = " + ignition.IgnitionID;
                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);

                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);

                PopIgnitionDataSet(ref ds, ignition);

                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cb, ds);

                return true;
            }
            catch (Exception e) { pub.sr.TrapError(e, this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, strSQL, Web, ref err); }
            finally { pub.sdr_sql.CloseCnn(cnn, ref bDidWeOpen, Web); }

            return false;
        }

        #endregion

        public void PopIgnitionCombo(System.Windows.Forms.ComboBox combo, IgnitionSystem[] arrIgnition)
        {
            combo.Items.Clear();
            if (arrIgnition != null)
            {
                for (int x = 0; x <= arrIgnition.Length - 1; x++)
                {
                    // Entries whose text is exactly "-" are left out. A null array leaves the
                    // combo empty.
                    if (arrIgnition[x].Ignition != "-")
                    {
                        combo.Items.Add(arrIgnition[x].Ignition);
                    }
                }
            }
        }

        public void PopIgnitionDropDown(System.Web.UI.WebControls.DropDownList ddl, IgnitionSystem[] arrIgnition)
        {
            ddl.Items.Clear();
            if (arrIgnition != null)
            {
                // The blank first entry is added only when the array is non-null, giving the web
                // list a no-choice option that the combo lacks.
                ddl.Items.Add("");
                for (int x = 0; x <= arrIgnition.Length - 1; x++)
                {
                    if (arrIgnition[x].Ignition != "-")
                    {
                        ddl.Items.Add(arrIgnition[x].Ignition);
                    }
                }
            }
        }
    }
}
