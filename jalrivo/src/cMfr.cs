/*
 * Reads, saves and imports manufacturer rows of tblMfr through OLE DB, and fills Windows Forms and
 * web list controls with their names. Each database method opens the connection through
 * pub.sdr_sql.OpenCnn with a local cnnOpen flag. It passes any exception to pub.sr.TrapError
 * together with the caller's err string, and calls CloseCnn in finally with that same flag. Reader
 * rows become Manufacturer structs through GetMfrDataSet, and saves go through a data adapter
 * whose single row PopMfrDataSet inserts or updates. The array readers return null when the table
 * is empty or a call fails, and both list fillers allow for that null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace jalrivo.dll
{
    public class cMfr
    {
        // Declare structures
        public struct Manufacturer
        {
            /// <summary>
            /// Key that ties a struct to its tblMfr row. A default struct holds 0 here, and that is
            /// what GetMfr returns when no row matches.
            /// </summary>
            public int MfrID;
            public string Mfr;
        }

        /// <summary>
        /// Used as the DataSet table name in Fill and Update. The SELECT strings spell tblMfr out
        /// separately, so both must change together.
        /// </summary>
        private const string DB_TABLE = "tblMfr";

        /// <summary>
        /// Takes the struct by ref because Manufacturer is a value type. A caller passing arrMfr[i]
        /// therefore fills the array element itself rather than a copy. Mfr comes from ToString, so
        /// a NULL column gives an empty string, not null.
        /// </summary>
        private void GetMfrDataSet(ref Manufacturer mfr, OleDbDataReader dr)
        {
            // Control
            mfr.MfrID = Convert.ToInt32(dr["MfrID"]);

            // Fields
            mfr.Mfr = dr["Mfr"].ToString();
        }

        /// <summary>
        /// Expects a data set filled by a single-ID SELECT. With no row, it adds one carrying the
        /// new MfrID, so Update inserts it. Otherwise it keeps the key of Rows[0] and overwrites
        /// only Mfr, so Update changes that row.
        /// </summary>
        private void PopMfrDataSet(ref DataSet ds, Manufacturer mfr)
        {
            // Control
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["MfrID"] = mfr.MfrID;
            }
            // Fields
            ds.Tables[DB_TABLE].Rows[0]["Mfr"] = mfr.Mfr;
        }

        /// <summary>
        /// Returns a default struct (MfrID 0, Mfr null) when no row matches or the query fails.
        /// Callers should therefore check err or MfrID rather than expect a null.
        /// </summary>
        public Manufacturer GetMfr(int MfrID, OleDbConnection cnn, bool Web, ref string err)
        {
            Manufacturer mfr;
            mfr = new Manufacturer();

            // Declare locals
            bool cnnOpen = false;

            string strSQL;
            strSQL = "SELECT * FROM tblMfr WHERE MfrID = " + MfrID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // Only the first row is copied; the break stops a duplicate MfrID from overwriting
                // it.
                while (dr.Read())
                {
                    GetMfrDataSet(ref mfr, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL,
                    Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return mfr;
        }

        /// <summary>
        /// Returns every manufacturer ordered by name, or null when the table is empty or a call
        /// fails.
        /// </summary>
        public Manufacturer[] GetMfrArray(OleDbConnection cnn, bool Web, ref string err)
        {
            Manufacturer[] arrMfr = null;

            // Declare locals
            bool cnnOpen = false;

            string strSQL;
            strSQL = "SELECT * FROM tblMfr ORDER BY Mfr";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The array is sized from this count, and the query is then run again, so the loop
                // reads from a new reader starting at the first row. For 4 rows, i takes 0 to 3 as
                // an index and ends at 4.
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    arrMfr = new Manufacturer[i];
                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetMfrDataSet(ref arrMfr[i], dr);
                        i += 1;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL,
                    Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return arrMfr;
        }

        /// <summary>
        /// Does the same read as GetMfrArray, but ordered by MfrID and with a progress window held
        /// in pub.fAAIAReadStat while rows are read.
        /// </summary>
        public Manufacturer[] GetMfrArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            Manufacturer[] arrMfr = null;

            // Declare locals
            bool cnnOpen = false;

            string strSQL;
            strSQL = "SELECT * FROM tblMfr ORDER BY MfrID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    arrMfr = new Manufacturer[i];

                    // Show Progress form
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    // The window is shown only when there are rows to read. With zero rows it is
                    // never created, and the Close below is skipped.
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = arrMfr.Length;

                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetMfrDataSet(ref arrMfr[i], dr);
                        i += 1;

                        // Value equals the rows read so far. For 250 rows the last pass sets 250
                        // of Maximum 250 and shows Reading Mfrs (250 of 250). DoEvents lets the
                        // window repaint inside the loop.
                        pub.fAAIAReadStat.pbCurrent.Value = i;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Mfrs (" + i.ToString() + " of " +
                                                          pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        System.Windows.Forms.Application.DoEvents();
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);

                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL,
                    Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return arrMfr;
        }

        /// <summary>
        /// Copies manufacturers from cnnAAIA into tblMfr on cnn, matching on MfrID. Existing rows
        /// get their name overwritten, and missing ones are inserted. Only cnn is opened and closed
        /// here, so cnnAAIA must already be open, and pub.fImportAAIA must already exist. Returns
        /// true once the loop ends, even with zero source rows.
        /// </summary>
        public bool ImportMfr(OleDbConnection cnn, OleDbConnection cnnAAIA, bool Web, ref string err)
        {
            // Declare locals
            bool cnnOpen = false;

            string strSQL;
            // TRIM strips surrounding spaces from each source name, and the alias lets the loop
            // read it as Mfr.
            strSQL = "SELECT MfrID, TRIM(Mfr.MfrName) AS Mfr FROM Mfr";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmdAAIA = new OleDbCommand(strSQL, cnnAAIA);
                cmdAAIA.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader drAAIA = cmdAAIA.ExecuteReader();

                int m = pub.sdr_sql.GetDataReaderCount(drAAIA);
                if (m != 0)
                {
                    // The bar is reset to 0 and then stepped by 1 per row. For 3 source rows the
                    // text reads 1 of 3, 2 of 3, then 3 of 3.
                    pub.fImportAAIA.pbCurrent.Value = 0;
                    pub.fImportAAIA.pbCurrent.Maximum = m;

                    m = 0;
                    drAAIA = cmdAAIA.ExecuteReader();
                    while (drAAIA.Read())
                    {
                        // strSQL is reused here, so a failure inside the loop reports this per-row
                        // SELECT to TrapError instead of the source query.
                        strSQL = "SELECT * FROM tblMfr WHERE MfrID = " + Convert.ToInt32(drAAIA["MfrID"]);
                        OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                        OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                        DataSet ds = new DataSet();
                        da.Fill(ds, DB_TABLE);

                        // A new row is added only when the fill found no row with this MfrID.
                        // Otherwise Rows[0] is that existing row, so the new name overwrites it.
                        if (ds.Tables[DB_TABLE].Rows.Count == 0)
                        {
                            DataRow dr = ds.Tables[DB_TABLE].NewRow();
                            ds.Tables[DB_TABLE].Rows.Add(dr);
                            ds.Tables[DB_TABLE].Rows[0]["MfrID"] = drAAIA["MfrID"];
                        }

                        ds.Tables[DB_TABLE].Rows[0]["Mfr"] = drAAIA["Mfr"].ToString();
                        // Each source row is written as soon as it is read. Rows imported before
                        // an exception stay in tblMfr even though the method then returns false.
                        da.Update(ds, DB_TABLE);
                        pub.sdr_sql.CloseSave(da, cb, ds);

                        m += 1;

                        pub.fImportAAIA.pbCurrent.Value += 1;
                        pub.fImportAAIA.tbStatus.Text = "Importing Manufacturers (" + m.ToString() + " of " +
                                                        pub.fImportAAIA.pbCurrent.Maximum + ")";
                        System.Windows.Forms.Application.DoEvents();
                    }
                    drAAIA.Close();
                }
                pub.sdr_sql.CloseRead(cmdAAIA, drAAIA);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL,
                    Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// Inserts or updates the tblMfr row keyed by mfr.MfrID. Returns true after Update, or
        /// false once an exception has been trapped into err. The finally block closes the
        /// connection on both paths.
        /// </summary>
        public bool SaveMfr(ref Manufacturer mfr, OleDbConnection cnn, bool Web, ref string err)
        {
            // Declare locals
            bool cnnOpen = false;
            string strSQL = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

                // SQL string, data, debug
                strSQL = "SELECT * FROM tblMfr WHERE MfrID = " + mfr.MfrID;
                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);

                PopMfrDataSet(ref ds, mfr);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);

                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL,
                    Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// The combo is cleared first, so a null array leaves it empty. Names are added in array
        /// order, and any entry named exactly "-" is skipped.
        /// </summary>
        public void PopMfrCombo(ComboBox combo, Manufacturer[] arrMfr)
        {
            combo.Items.Clear();

            if (arrMfr != null)
            {
                for (int i = 0; i <= arrMfr.Length - 1; i++)
                {
                    if (arrMfr[i].Mfr != "-")
                    {
                        combo.Items.Add(arrMfr[i].Mfr);
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as PopMfrCombo, but also puts an empty first item ahead of the names. That
        /// item is added only for a non-null array, so a null array leaves the list with no items.
        /// </summary>
        public void PopMfrDropDown(System.Web.UI.WebControls.DropDownList ddl, Manufacturer[] arrMfr)
        {
            ddl.Items.Clear();

            if (arrMfr != null)
            {
                ddl.Items.Add("");
                for (int i = 0; i <= arrMfr.Length - 1; i++)
                {
                    if (arrMfr[i].Mfr != "-")
                    {
                        ddl.Items.Add(arrMfr[i].Mfr);
                    }
                }
            }
        }
    }
}
