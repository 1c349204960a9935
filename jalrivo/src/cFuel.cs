/*
 * Reads and writes fuel records in tblFuel and distinct fuel delivery values from tblEngine over
 * an OleDb connection, and fills WinForms ComboBoxes and web DropDownLists from the results. The
 * read methods open the connection through pub.sdr_sql.OpenCnn, run a query, copy rows with
 * GetFuelDataSet and close the connection in a finally block, passing exceptions to sr.TrapError
 * along with the SQL and the caller's err string. The array readers count rows first and then run
 * the query again to fill an array of that size, returning null when there are no rows. Saving
 * loads the row for one FuelID into a DataSet, edits or adds it in PopFuelDataSet and writes it
 * back with a command builder. Delivery values are stored as 'CARB' and 'FI' but shown as resource
 * labels, and GetFuelDelSubArray and the PopFuelDel methods translate between the two forms.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Reflection;
using System.Web.UI.WebControls;
using static jalrivo.dll.pub;
using jalrivo.dll.Properties;

namespace jalrivo.dll
{
    public class cFuel
    {
        /// <summary>
        /// A value type, so assigning it copies it, and a default instance has FuelID 0 and a null
        /// Fuel, which is what the lookup methods return when they find nothing.
        /// </summary>
        public struct FuelType
        {
            public int FuelID;
            public string Fuel;
        }
        public FuelType fuel;

        /// <summary>
        /// Used as the DataSet table name and in PopFuelDGV; the other queries spell tblFuel out
        /// literally, so changing this constant does not change them.
        /// </summary>
        const string DB_TABLE = "tblFuel";

        /// <summary>
        /// Takes the struct by ref so that callers can pass an array element such as fuel[iNum] and
        /// have it filled in place rather than filling a copy.
        /// </summary>
        private void GetFuelDataSet(ref FuelType fuel, OleDbDataReader dr)
        {
            fuel.FuelID = Convert.ToInt32(dr["FuelID"]);
            fuel.Fuel = dr["Fuel"].ToString();
        }

        /// <summary>
        /// If the adapter found no row for the ID, a new row is added and given the FuelID, which
        /// lets the command builder insert it; an existing row keeps its FuelID and only Fuel is
        /// overwritten. For example, saving FuelID 7 when no row 7 exists adds one row with FuelID
        /// 7.
        /// </summary>
        private void PopFuelDataSet(ref DataSet ds, FuelType fuel)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow myRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(myRow);
                ds.Tables[DB_TABLE].Rows[0]["FuelID"] = fuel.FuelID;
            }

            ds.Tables[DB_TABLE].Rows[0]["Fuel"] = fuel.Fuel;
        }

        public bool CheckDupFuel(int FuelID, string Fuel, OleDbConnection cnn, bool Web, ref string err)
        {
            // Single quotes are doubled so the name stays inside the SQL literal, e.g. Diesel's
            // becomes 'Diesel''s', and a null name is treated as an empty one. Excluding the given
            // FuelID keeps the record being edited from matching its own name.
            string strSQL = "SELECT * FROM tblFuel WHERE Fuel = '" + (Fuel ?? "").Replace("'", "''") + "' AND NOT FuelID = " + FuelID;

            return pub.sdr_sql.CheckSQLTrue(strSQL, cnn, Web, ref err);
        }

        public bool CheckDupFuelID(int FuelID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = "SELECT * FROM tblFuel WHERE FuelID = " + FuelID;

            return pub.sdr_sql.CheckSQLTrue(strSQL, cnn, Web, ref err);
        }

        public bool DeleteFuel(int FuelID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = "DELETE FROM tblFuel WHERE FuelID = " + FuelID;

            // The result of ExecuteQuery is not read, and the method returns true in every case.
            pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);

            return true;
        }

        public FuelType GetFuel(int FuelID, OleDbConnection cnn, bool Web, ref string err)
        {
            FuelType fuel = new FuelType();
            // Passed by ref to both OpenCnn and CloseCnn, so the two calls share whatever OpenCnn
            // records in it. CloseCnn sits in finally so it is reached after an error as well.
            bool bLocalGen = false;
            string strSQL = "SELECT * FROM tblFuel WHERE FuelID = " + FuelID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bLocalGen, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);

                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetFuelDataSet(ref fuel, dr);

                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bLocalGen, Web);
            }

            return fuel;
        }

        /// <summary>
        /// Returns the rows sorted by name, or null when the table is empty or the read fails.
        /// </summary>
        public FuelType[] GetFuelArray(OleDbConnection cnn, bool Web, ref string err)
        {
            FuelType[] fuel = null;
            bool bLocalGen = false;
            string strSQL = "SELECT * FROM tblFuel ORDER BY Fuel";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bLocalGen, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);

                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                int iNum = pub.sdr_sql.GetDataReaderCount(dr);
                if (iNum != 0)
                {
                    fuel = new FuelType[iNum];
                    iNum = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetFuelDataSet(ref fuel[iNum], dr);
                        iNum++;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bLocalGen, Web);
            }

            return fuel;
        }

        /// <summary>
        /// Same counting and filling as GetFuelArray, but sorted by FuelID and with a progress
        /// window shown while the rows are copied.
        /// </summary>
        public FuelType[] GetFuelArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            FuelType[] fuel = null;
            bool bLocalGen = false;
            string strSQL = "SELECT * FROM tblFuel ORDER BY FuelID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bLocalGen, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);

                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                int iNum = pub.sdr_sql.GetDataReaderCount(dr);
                if (iNum != 0)
                {
                    fuel = new FuelType[iNum];
                    // The progress window is created only when there are rows, and it is closed
                    // after the if block only when one was created.
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = fuel.Length;
                    iNum = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetFuelDataSet(ref fuel[iNum], dr);
                        iNum++;
                        // With 3 rows, Maximum is 3 and the status reads "Reading Fuel Types (1 of
                        // 3)", then 2 of 3 and 3 of 3. DoEvents lets the window repaint between
                        // rows.
                        pub.fAAIAReadStat.pbCurrent.Value = iNum;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Fuel Types (" + iNum.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        Application.DoEvents();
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
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bLocalGen, Web);
            }

            return fuel;
        }

        public bool PopFuelDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            // Selects only the two columns with no ORDER BY, so the grid's row order comes from
            // the provider.
            string strSQL = "SELECT FuelID, Fuel FROM " + DB_TABLE;

            return pub.sdr_sql.PopDGV(strSQL, ref ds, ref dv, cnn);
        }

        /// <summary>
        /// The struct is passed by ref but not changed here. The method returns true once CloseSave
        /// has run, and false if any step throws; the connection is closed in finally in both
        /// cases.
        /// </summary>
        public bool SaveFuel(ref FuelType fuel, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = null;
            bool bLocalGen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bLocalGen, Web);

                strSQL = "SELECT * FROM tblFuel WHERE FuelID = " + fuel.FuelID;
                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                // The command builder supplies the INSERT or UPDATE that da.Update needs, chosen
                // by each row's state after PopFuelDataSet.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();

                da.Fill(ds, DB_TABLE);

                PopFuelDataSet(ref ds, fuel);

                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cb, ds);

                return true;
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bLocalGen, Web);
            }

            return false;
        }

        #region FuelDel

        public string[] GetFuelDelArray(OleDbConnection cnn, bool Web, ref string err)
        {
            string[] arrFuelDel = null;
            bool bLocalGen = false;
            // Reads distinct raw delivery values from tblEngine, not tblFuel. They are later shown
            // as labels through PopFuelDelCombo and PopFuelDelDropDown.
            string strSQL = "SELECT DISTINCT FuelDel FROM tblEngine ORDER BY FuelDel";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bLocalGen, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);

                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                int iNum = pub.sdr_sql.GetDataReaderCount(dr);

                if (iNum != 0)
                {
                    arrFuelDel = new string[iNum];
                    iNum = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        arrFuelDel[iNum] = dr["FuelDel"].ToString();
                        iNum++;
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bLocalGen, Web);
            }

            return arrFuelDel;
        }

        public string[] GetFuelDelSubArray(string Def, OleDbConnection cnn, bool Web, ref string err)
        {
            string[] arrFuelDelSub = null;
            bool bLocalGen = false;
            string strSQL = null;

            // Def is a display label. The resource labels for carburettor and injection are mapped
            // back to the stored codes 'CARB' and 'FI', and any other value, including an empty
            // string, returns the sub-values for every delivery type.
            if (Def == Resources.sCarb)
            {
                strSQL = "SELECT DISTINCT FuelDelSub " +
                    "FROM tblEngine WHERE FuelDel = 'CARB' " +
                    "ORDER BY FuelDelSub";
            }
            else if (Def == Resources.sFI)
            {
                strSQL = "SELECT DISTINCT FuelDelSub " +
                    "FROM tblEngine WHERE FuelDel = 'FI' " +
                    "ORDER BY FuelDelSub";
            }
            else
            {
                strSQL = "SELECT DISTINCT FuelDelSub " +
                    "FROM tblEngine ORDER BY FuelDelSub";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bLocalGen, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);

                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                int iNum = pub.sdr_sql.GetDataReaderCount(dr);

                if (iNum != 0)
                {
                    arrFuelDelSub = new string[iNum];
                    iNum = 0;

                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        arrFuelDelSub[iNum] = dr["FuelDelSub"].ToString();
                        iNum++;
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                sr.TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bLocalGen, Web);
            }

            return arrFuelDelSub;
        }

        #endregion FuelDel

        #region "Fuel"

        public void PopFuelCombo(ComboBox combo, FuelType[] fuel)
        {
            // Existing items are always cleared, so a null array leaves the combo empty. Entries
            // equal to "-" are skipped.
            combo.Items.Clear();

            if (fuel != null)
            {
                for (int i = 0; i <= fuel.Length - 1; i++)
                {
                    if (fuel[i].Fuel != "-")
                        combo.Items.Add(fuel[i].Fuel);
                }
            }
        }

        /// <summary>
        /// Unlike the WinForms combo, the web list starts with an empty item, which is added only
        /// when the array is not null.
        /// </summary>
        public void PopFuelDropDown(DropDownList ddl, FuelType[] fuel)
        {
            ddl.Items.Clear();

            if (fuel != null)
            {
                ddl.Items.Add("");

                for (int i = 0; i <= fuel.Length - 1; i++)
                {
                    if (fuel[i].Fuel != "-")
                        ddl.Items.Add(fuel[i].Fuel);
                }
            }
        }

        #endregion "Fuel"

        #region "FuelDel"

        public void PopFuelDelCombo(ComboBox combo, string[] fueldel)
        {
            combo.Items.Clear();

            if (fueldel != null)
            {
                for (int i = 0; i <= fueldel.Length - 1; i++)
                {
                    // Stored codes are replaced by their resource labels, and any value other than
                    // "CARB" or "FI" is left out. For example, {"-", "CARB", "TBI"} yields just
                    // the carburettor label.
                    if (fueldel[i] != "-")
                    {
                        if (fueldel[i] == "CARB")
                            combo.Items.Add(Resources.sCarb);
                        if (fueldel[i] == "FI")
                            combo.Items.Add(Resources.sFI);
                    }
                }
            }
        }

        public void PopFuelDelDropDown(DropDownList ddl, string[] fueldel)
        {
            ddl.Items.Clear();

            if (fueldel != null)
            {
                ddl.Items.Add("");

                for (int i = 0; i <= fueldel.Length - 1; i++)
                {
                    // Uses the same code-to-label mapping as PopFuelDelCombo, after the leading
                    // empty item.
                    if (fueldel[i] != "-")
                    {
                        if (fueldel[i] == "CARB")
                            ddl.Items.Add(Resources.sCarb);
                        if (fueldel[i] == "FI")
                            ddl.Items.Add(Resources.sFI);
                    }
                }
            }
        }
        #endregion "FuelDel"

        #region "FuelDelSub"

        public void PopFuelDelSubCombo(ComboBox combo, string[] fuelDelSub)
        {
            combo.Items.Clear();

            if (fuelDelSub != null)
            {
                for (int i = 0; i <= fuelDelSub.Length - 1; i++)
                {
                    // Sub-values are shown exactly as stored, with only the "-" entries left out.
                    if (fuelDelSub[i] != "-")
                        combo.Items.Add(fuelDelSub[i]);
                }
            }
        }

        public void PopFuelDelSubDropDown(DropDownList ddl, string[] fuelDelSub)
        {
            ddl.Items.Clear();

            if (fuelDelSub != null)
            {
                // The leading empty item is added only when the array is not null, as in the other
                // web lists.
                ddl.Items.Add("");

                for (int i = 0; i <= fuelDelSub.Length - 1; i++)
                {
                    if (fuelDelSub[i] != "-")
                        ddl.Items.Add(fuelDelSub[i]);
                }
            }
        }

        #endregion "FuelDelSub"

        /// <summary>
        /// Uses an exact, case-sensitive comparison and returns the first match. When nothing
        /// matches or arrFuel is null, it returns a default struct with FuelID 0.
        /// </summary>
        public FuelType GetFuelTypeFromName(FuelType[] arrFuel, string Fuel)
        {
            FuelType fuel = new FuelType();

            if (arrFuel != null)
            {
                for (int i = 0; i <= arrFuel.Length - 1; i++)
                {
                    if (arrFuel[i].Fuel == Fuel)
                    {
                        fuel = arrFuel[i];
                        break;
                    }
                }
            }

            return fuel;
        }
    }
}
