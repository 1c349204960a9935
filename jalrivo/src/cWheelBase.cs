/*
 * Loads, saves and formats wheelbase records from tblWheelBase, each holding an inch value and a
 * metric value as text, and fills WinForms and web list controls with them. Database methods open
 * the connection with a local bOpened flag, pass any exception with its SQL to TrapError through
 * err, and close the connection in finally. The array loaders count rows, allocate an exact-size
 * array, then run the command again to fill it. GetWheelBaseString builds the label that both list
 * fillers display, leaving out placeholder values.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using jalrivo.dll.Properties;

namespace jalrivo.dll
{
    public class cWheelBase
    {
        #region "Declarations"

        /// <summary>
        /// One row. Both measurements are kept as column text, so placeholders such as N/A survive
        /// unchanged.
        /// </summary>
        public struct WheelBaseConfig
        {
            public int WheelBaseID;
            public string WheelBase;
            public string WheelBaseMetric;
        }

        /// <summary>
        /// Table name shared by the adapter fill in SaveWheelBase and the table lookups in
        /// PopWheelBaseDataSet.
        /// </summary>
        private const string DB_TABLE = "tblWheelBase";

        #endregion

        #region "Retrieve Data"

        /// <summary>
        /// Fills the struct passed by ref; an array element passed here is filled in place.
        /// </summary>
        private void GetWheelBaseDataSet(ref WheelBaseConfig wheelBase, OleDbDataReader dr)
        {
            wheelBase.WheelBaseID = Convert.ToInt32(dr["WheelBaseID"]);
            wheelBase.WheelBase = dr["WheelBase"].ToString();
            wheelBase.WheelBaseMetric = dr["WheelBaseMetric"].ToString();
        }

        /// <summary>
        /// Only the first row is read. With no row or after an error, the default struct (ID 0,
        /// null strings) is returned, so err is what separates failure from absence.
        /// </summary>
        public WheelBaseConfig GetWheelBase(int WheelBaseID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Passed by ref to OpenCnn and CloseCnn so both calls share one record of this call's
            // connection state.
            bool bOpened = false;
            var wheelBase = new WheelBaseConfig();
            string sSQL = "SELECT * FROM tblWheelBase WHERE WheelBaseID = " + WheelBaseID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
                var cmd = new OleDbCommand(sSQL, cnn) {CommandTimeout = cJalriVo.COMMAND_TIMEOUT};
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetWheelBaseDataSet(ref wheelBase, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web,
                    ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
            }
            return wheelBase;
        }

        /// <summary>
        /// Returns the distinct wheelbases of vehicle configurations that match all three IDs.
        /// Returns null, not an empty array, when none match or an error is trapped.
        /// </summary>
        public WheelBaseConfig[] GetWheelBaseArray(int VehicleID, int BodyConfigID, int EngineConfigID, OleDbConnection cnn,
            bool Web, ref string err)
        {
            WheelBaseConfig[] wheelBase = null;
            bool bOpened = false;
            string sSQL = "SELECT DISTINCT WheelBase, WheelBaseMetric, tblWheelBase.WheelBaseID " +
                               "FROM tblWheelBase INNER JOIN tblVehicleConfig ON tblWheelBase.WheelBaseID = tblVehicleConfig.WheelBaseID " +
                               "WHERE VehicleID = " + VehicleID + " AND BodyStyleConfigID = " + BodyConfigID + " AND EngineConfigID = " + EngineConfigID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
                var cmd = new OleDbCommand(sSQL, cnn) {CommandTimeout = cJalriVo.COMMAND_TIMEOUT};
                OleDbDataReader dr = cmd.ExecuteReader();
                // The count sizes the array, then the command runs again so a fresh reader fills
                // the array from index 0 up. Example: two matches fill indexes 0 and 1.
                int iAdd = pub.sdr_sql.GetDataReaderCount(dr);
                if (iAdd != 0)
                {
                    wheelBase = new WheelBaseConfig[iAdd];
                    iAdd = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Copies the same three columns as GetWheelBaseDataSet, writing straight
                        // into the array element.
                        wheelBase[iAdd].WheelBaseID = Convert.ToInt32(dr["WheelBaseID"]);
                        wheelBase[iAdd].WheelBase = dr["WheelBase"].ToString();
                        wheelBase[iAdd].WheelBaseMetric = dr["WheelBaseMetric"].ToString();
                        iAdd++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web,
                    ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
            }
            return wheelBase;
        }

        /// <summary>
        /// Loads the whole table in ID order while showing a progress form, so it needs a WinForms
        /// UI thread.
        /// </summary>
        public WheelBaseConfig[] GetWheelBaseArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            WheelBaseConfig[] wheelBase = null;
            bool bOpened = false;
            string sSQL = "SELECT * FROM tblWheelBase ORDER BY WheelBaseID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
                var cmd = new OleDbCommand(sSQL, cnn) {CommandTimeout = cJalriVo.COMMAND_TIMEOUT};
                OleDbDataReader dr = cmd.ExecuteReader();
                int iAdd = pub.sdr_sql.GetDataReaderCount(dr);
                if (iAdd != 0)
                {
                    wheelBase = new WheelBaseConfig[iAdd];
                    // The form lives in shared pub.fAAIAReadStat and exists only when rows were
                    // found; the null check after the loop relies on that.
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = wheelBase.Length;
                    iAdd = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetWheelBaseDataSet(ref wheelBase[iAdd], dr);
                        iAdd++;
                        // Example: with 5 rows the text runs from "Reading Wheel Bases (1 of 5)"
                        // to "(5 of 5)". DoEvents lets the form repaint after each row.
                        pub.fAAIAReadStat.pbCurrent.Value = iAdd;
                        pub.fAAIAReadStat.tbStatus.Text = @"Reading Wheel Bases (" + iAdd + @" of " +
                                                          pub.fAAIAReadStat.pbCurrent.Maximum + @")";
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
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web,
                    ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
            }
            return wheelBase;
        }

        #endregion

        #region "Save Data"

        /// <summary>
        /// If no row was fetched, a new one is added carrying the ID, so Update inserts it. An
        /// existing row keeps its ID and has both measurement columns overwritten.
        /// </summary>
        private void PopWheelBaseDataSet(ref System.Data.DataSet ds, WheelBaseConfig wheelBase)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                System.Data.DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["WheelBaseID"] = wheelBase.WheelBaseID;
            }
            ds.Tables[DB_TABLE].Rows[0]["WheelBase"] = wheelBase.WheelBase;
            ds.Tables[DB_TABLE].Rows[0]["WheelBaseMetric"] = wheelBase.WheelBaseMetric;
        }

        /// <summary>
        /// Inserts or updates by wheelBase.WheelBaseID through fetch, edit and Update. Returns true
        /// on success and false after the error is trapped.
        /// </summary>
        public bool SaveWheelBase(ref WheelBaseConfig wheelBase, OleDbConnection cnn, bool Web, ref string err)
        {
            // Stays null until after OpenCnn, so an error while opening is reported with no SQL
            // text.
            string sSQL = null;
            bool bOpened = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
                sSQL = "SELECT * FROM tblWheelBase WHERE WheelBaseID = " + wheelBase.WheelBaseID;
                var da = new OleDbDataAdapter(sSQL, cnn);
                // The command builder gives the adapter the insert and update commands that
                // da.Update uses.
                var cb = new OleDbCommandBuilder(da);
                var ds = new System.Data.DataSet();
                da.Fill(ds, DB_TABLE);
                PopWheelBaseDataSet(ref ds, wheelBase);
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web,
                    ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
            }
            return false;
        }

        #endregion

        #region "Pop and Get Arrays"

        /// <summary>
        /// Returns the first entry whose ID matches, or the default struct when there is no match
        /// or the array is null.
        /// </summary>
        public WheelBaseConfig GetWheelBaseFromID(WheelBaseConfig[] arrWheelBase, int WheelBaseID)
        {
            var wheelBase = new WheelBaseConfig();
            if (arrWheelBase != null)
            {
                for (int i = 0; i <= arrWheelBase.Length - 1; i++)
                {
                    if (WheelBaseID == arrWheelBase[i].WheelBaseID)
                    {
                        wheelBase = arrWheelBase[i];
                        break;
                    }
                }
            }
            return wheelBase;
        }

        /// <summary>
        /// Matches a label built as WheelBase, Resources.sIn, a space, then the metric value and
        /// Resources.sCm in parentheses, compared after ToUpper on both sides. Example: 110 and
        /// 279.4 give 110 + sIn + " (279.4" + sCm + ")".
        /// </summary>
        public WheelBaseConfig GetWheelBaseFromName(WheelBaseConfig[] arrWheelBase, string WheelBase)
        {
            var wheelBase = new WheelBaseConfig();
            if (arrWheelBase != null)
            {
                for (int i = 0; i <= arrWheelBase.Length - 1; i++)
                {
                    if (WheelBase.ToUpper() ==
                        (arrWheelBase[i].WheelBase + Resources.sIn + " (" + arrWheelBase[i].WheelBaseMetric + Resources.sCm + ")").ToUpper())
                    {
                        wheelBase = arrWheelBase[i];
                        break;
                    }
                }
            }
            return wheelBase;
        }

        /// <summary>
        /// Joins the usable parts of the label. A part is skipped when it is empty or exactly U/K,
        /// N/A or - (case-sensitive). Examples: 110 and 279.4 give 110 + sIn + " / 279.4" + sCm;
        /// N/A and 279.4 give 279.4 + sCm; two placeholders give an empty string.
        /// </summary>
        public string GetWheelBaseString(WheelBaseConfig wheelBase)
        {
            string output = "";
            bool bAdd = false;
            if (!string.IsNullOrEmpty(wheelBase.WheelBase) && wheelBase.WheelBase != "U/K" &&
                wheelBase.WheelBase != "N/A" && wheelBase.WheelBase != "-")
            {
                output = output + wheelBase.WheelBase + Resources.sIn;
                bAdd = true;
            }
            if (!string.IsNullOrEmpty(wheelBase.WheelBaseMetric) && wheelBase.WheelBaseMetric != "U/K" &&
                wheelBase.WheelBaseMetric != "N/A" && wheelBase.WheelBaseMetric != "-")
            {
                // The separator goes in only when the inch part was written, so a metric-only
                // label does not start with a slash.
                if (bAdd)
                {
                    output = output + " / ";
                }
                output = output + wheelBase.WheelBaseMetric + Resources.sCm;
            }
            return output;
        }

        public void PopWheelBaseCombo(ComboBox combo, WheelBaseConfig[] arrWheelBase)
        {
            combo.Items.Clear();
            if (arrWheelBase != null)
            {
                for (int i = 0; i <= arrWheelBase.Length - 1; i++)
                {
                    // Items follow array order, so list index i matches arrWheelBase[i].
                    // pub.UpperCaseVehicle switches the displayed label to upper case.
                    string sElement = GetWheelBaseString(arrWheelBase[i]);
                    if (pub.UpperCaseVehicle)
                    {
                        combo.Items.Add(sElement.ToUpper());
                    }
                    else
                    {
                        combo.Items.Add(sElement);
                    }          
                }
            }
        }

        public void PopWheelBaseDropDown(System.Web.UI.WebControls.DropDownList ddl, WheelBaseConfig[] arrWheelBase)
        {
            ddl.Items.Clear();
            if (arrWheelBase != null)
            {
                for (int i = 0; i <= arrWheelBase.Length - 1; i++)
                {
                    string sElement = GetWheelBaseString(arrWheelBase[i]);
                    if (pub.UpperCaseVehicle)
                    {
                        ddl.Items.Add(sElement.ToUpper());
                    }
                    else
                    {
                        ddl.Items.Add(sElement);
                    }
                }
            }
        }

        #endregion
    }
}
