/*
 * Reads and writes rows of the tblAspiration table over an OleDb connection, copying each row's
 * AspirationID and Aspiration columns into the nested Aspiration struct, and fills WinForms combo
 * boxes and web drop-down lists from arrays of those structs. The reading and saving methods share
 * one pattern: pub.sdr_sql.OpenCnn sets the local OpenedHere flag, the work runs, any exception
 * goes to pub.sr.TrapError with the SQL text and method name, and CloseCnn gets the same flag in
 * finally. The array readers run their query twice, first to count rows and then to fill an array
 * of that size. A typical caller loads an array once, then hands it to the combo, drop-down and
 * name-lookup methods.
 */
using System.Data.OleDb;

namespace jalrivo.dll
{
    using System;
    using System.Data;
    using System.Reflection;
    using System.Web.UI.WebControls;
    using System.Windows.Forms;

    public class cAspiration
    {
        private const string DB_TABLE = "tblAspiration";

        /// <summary>
        /// Copies the reader's current row into the caller's struct through ref. A null
        /// AspirationID makes Convert.ToInt32 throw, and the calling method's catch then handles
        /// it.
        /// </summary>
        private void GetAspirationDataSet(ref jalrivo.dll.cAspiration.Aspiration asp, OleDbDataReader dr)
        {
            asp.AspirationID = Convert.ToInt32(dr["AspirationID"]);
            asp.Asp = dr["Aspiration"].ToString();
        }

        /// <summary>
        /// Called by SaveAspiration on a DataSet holding at most the rows whose ID matches. With no
        /// match it adds a row and sets its ID so the adapter inserts it. With a match only the
        /// name on row 0 is overwritten, so the adapter updates it.
        /// </summary>
        private void PopAspirationDataSet(ref DataSet ds, jalrivo.dll.cAspiration.Aspiration asp)
        {
            if (ds.Tables["tblAspiration"].Rows.Count == 0)
            {
                DataRow row = ds.Tables["tblAspiration"].NewRow();
                ds.Tables["tblAspiration"].Rows.Add(row);
                ds.Tables["tblAspiration"].Rows[0]["AspirationID"] = asp.AspirationID;
            }
            ds.Tables["tblAspiration"].Rows[0]["Aspiration"] = asp.Asp;
        }

        public bool CheckDupAspiration(int AspirationID, string Aspiration, OleDbConnection cnn, bool Web, ref string err)
        {
            // Single quotes are doubled, so it's becomes it''s inside the literal, and null is
            // searched as an empty name. The record's own ID is excluded, so saving a record under
            // its current name is not counted as a duplicate.
            string sql = "SELECT * FROM tblAspiration WHERE Aspiration = '" + (Aspiration ?? "").Replace("'", "''") + "' AND NOT AspirationID = " + AspirationID;
            return pub.sdr_sql.CheckSQLTrue(sql, cnn, Web, ref err);
        }

        public bool CheckDupAspirationID(int AspirationID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "SELECT * FROM tblAspiration WHERE AspirationID = " + AspirationID;
            return pub.sdr_sql.CheckSQLTrue(sql, cnn, Web, ref err);
        }

        public bool DeleteAspiration(int AspirationID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = "DELETE FROM tblAspiration WHERE AspirationID = " + AspirationID;
            // The returned value is true in every case, so any failure text comes back only
            // through err.
            pub.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Returns a default struct (ID 0, Asp null) when no row matches or the query fails, so
        /// callers can test for ID 0.
        /// </summary>
        public jalrivo.dll.cAspiration.Aspiration GetAspiration(int AspirationID, OleDbConnection cnn, bool Web, ref string err)
        {
            jalrivo.dll.cAspiration.Aspiration asp = new jalrivo.dll.cAspiration.Aspiration();
            bool OpenedHere = false;
            string sql = "SELECT * FROM tblAspiration WHERE AspirationID = " + AspirationID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenedHere, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    this.GetAspirationDataSet(ref asp, dr);
                    // IDs are expected to be unique, so only the first row is read.
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenedHere, Web);
            }
            return asp;
        }

        /// <summary>
        /// Ordered by name for display. Returns null when the table is empty or an error occurs
        /// before the array is created.
        /// </summary>
        public jalrivo.dll.cAspiration.Aspiration[] GetAspirationArray(OleDbConnection cnn, bool Web, ref string err)
        {
            jalrivo.dll.cAspiration.Aspiration[] arrAsp = null;
            bool OpenedHere = false;
            string sql = "SELECT * FROM tblAspiration ORDER BY Aspiration";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenedHere, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    arrAsp = new jalrivo.dll.cAspiration.Aspiration[i];
                    i = 0;
                    // A second reader is opened so the filling loop reads every row from the start
                    // after the counting pass.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Passing the element by ref writes straight into the array slot, because
                        // a struct element can't be updated through a copy.
                        this.GetAspirationDataSet(ref arrAsp[i], dr);
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenedHere, Web);
            }
            return arrAsp;
        }

        /// <summary>
        /// Same two-pass read, but ordered by ID and with a progress form. With 40 rows the status
        /// reads "Reading Aspiration Types (1 of 40)" up to "(40 of 40)".
        /// </summary>
        public jalrivo.dll.cAspiration.Aspiration[] GetAspirationArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            jalrivo.dll.cAspiration.Aspiration[] arrAsp = null;
            bool OpenedHere = false;
            string sql = "SELECT * FROM tblAspiration ORDER BY AspirationID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenedHere, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    arrAsp = new jalrivo.dll.cAspiration.Aspiration[i];
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = arrAsp.Length;
                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        this.GetAspirationDataSet(ref arrAsp[i], dr);
                        i++;
                        pub.fAAIAReadStat.pbCurrent.Value = i;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Aspiration Types (" + i + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        // Lets the progress form repaint while the loop holds the UI thread.
                        Application.DoEvents();
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                // The form exists only when rows were found, so it is closed, disposed and cleared
                // only in that case.
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenedHere, Web);
            }
            return arrAsp;
        }

        /// <summary>
        /// Grid filling, and its connection handling, are left to PopDGV. The query names both
        /// columns so the grid shows just those two.
        /// </summary>
        public bool PopAspirationDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string sql = "SELECT AspirationID, Aspiration FROM tblAspiration";
            return pub.sdr_sql.PopDGV(sql, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// Works as insert-or-update. The adapter selects by ID, PopAspirationDataSet adds or edits
        /// the row, and OleDbCommandBuilder generates the INSERT or UPDATE for da.Update. The
        /// builder can only do this when the table exposes a primary key or unique column. Returns
        /// true only when every step finishes without an exception.
        /// </summary>
        public bool SaveAspiration(ref jalrivo.dll.cAspiration.Aspiration asp, OleDbConnection cnn, bool Web, ref string err)
        {
            string sql = null;
            bool OpenedHere = false;
            bool functionReturnValue = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenedHere, Web);
                sql = "SELECT * FROM tblAspiration WHERE AspirationID = " + asp.AspirationID;
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "tblAspiration");
                this.PopAspirationDataSet(ref ds, asp);
                da.Update(ds, "tblAspiration");
                pub.sdr_sql.CloseSave(da, cb, ds);
                functionReturnValue = true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenedHere, Web);
            }
            return functionReturnValue;
        }

        public jalrivo.dll.cAspiration.Aspiration asp;

        /// <summary>
        /// Clears the combo first, so a null array leaves it empty. Entries named "-" are skipped.
        /// </summary>
        public void PopAspirationCombo(ComboBox combo, jalrivo.dll.cAspiration.Aspiration[] arrAsp)
        {
            combo.Items.Clear();
            if (arrAsp != null)
            {
                for (int i = 0; i <= arrAsp.Length - 1; i++)
                {
                    if (arrAsp[i].Asp != "-")
                    {
                        combo.Items.Add(arrAsp[i].Asp);
                    }
                }
            }
        }

        /// <summary>
        /// A blank first item is added when the array is not null, letting the user pick no
        /// aspiration. Entries named "-" are skipped as in the combo.
        /// </summary>
        public void PopAspirationDropDown(DropDownList ddl, jalrivo.dll.cAspiration.Aspiration[] arrAsp)
        {
            ddl.Items.Clear();
            if (arrAsp != null)
            {
                ddl.Items.Add("");
                for (int i = 0; i <= arrAsp.Length - 1; i++)
                {
                    if (arrAsp[i].Asp != "-")
                    {
                        ddl.Items.Add(arrAsp[i].Asp);
                    }
                }
            }
        }

        /// <summary>
        /// Matches names exactly and case-sensitively, taking the first hit. If nothing matches, it
        /// returns a default struct with ID 0 and a null name.
        /// </summary>
        public jalrivo.dll.cAspiration.Aspiration GetAspirationFromName(jalrivo.dll.cAspiration.Aspiration[] arrAsp, string Asp)
        {
            jalrivo.dll.cAspiration.Aspiration asp2 = new jalrivo.dll.cAspiration.Aspiration();
            if (arrAsp != null)
            {
                for (int i = 0; i <= arrAsp.Length - 1; i++)
                {
                    if (arrAsp[i].Asp == Asp)
                    {
                        asp2 = arrAsp[i];
                        break;
                    }
                }
            }
            return asp2;
        }

        /// <summary>
        /// A value type, so every assignment copies it. That is why the helpers take it by ref when
        /// they must change it.
        /// </summary>
        public struct Aspiration
        {
            public int AspirationID;
            public string Asp;
        }
    }
}
