/*
 * Reads, checks, saves and deletes rows of tblSteeringConfig over OleDb, and fills WinForms combo
 * boxes and ASP.NET drop-down lists from the resulting arrays. Each query method opens the
 * caller's connection through pub.sdr_sql, builds its SQL by string concatenation, hands any
 * exception to pub.sr.TrapError along with the ref err string, and closes the connection in
 * finally. Rows become SteeringConfig structs in GetSteeringConfigDataSet, and saving runs the
 * other way through PopSteeringConfigDataSet and a command-builder adapter. The lookup and
 * populate methods then map between an array, a config ID and display text of the form "System
 * (Type)".
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using System.Web.UI.WebControls;


namespace jalrivo.dll
{
    public class cSteering
    {
        /// <summary>
        /// One steering configuration row in memory. A default value has ID 0 and null strings, and
        /// that is what the lookups return when nothing is found.
        /// </summary>
        public struct SteeringConfig
        {
            public int SteeringConfigID;
            public string Type;     // Rack & Pinion, Manual Rack & Pinion, Saginaw, Recirculating Ball, etc.
            public string System;   // Steering system = Power or Manual
        }

        /// <summary>
        /// Used only as the DataSet table name in Fill, Update and PopSteeringConfigDataSet. The
        /// SQL strings spell the table name out, so changing this constant does not change any
        /// query.
        /// </summary>
        private const string DB_TABLE = "tblSteeringConfig";

        public SteeringConfig steering = new SteeringConfig();

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, e.g.
            // it's becomes it''s. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        #region Populate SteeringConfig Dataset

        /// <summary>
        /// Copies the current reader row into the struct passed by ref, so it can fill an array
        /// slot in place. The column names differ from the field names: SteeringSystem goes to
        /// System and SteeringType goes to Type. Convert.ToInt32 throws on a DBNull ID, while
        /// ToString turns a DBNull text column into an empty string.
        /// </summary>
        private void GetSteeringConfigDataSet(ref SteeringConfig steering, OleDbDataReader dr)
        {
            steering.SteeringConfigID = Convert.ToInt32(dr["SteeringConfigID"]);
            steering.System = dr["SteeringSystem"].ToString();
            steering.Type = dr["SteeringType"].ToString();
        }

        /// <summary>
        /// Writes the struct into row 0 of the filled table. A new row is added when the select
        /// found nothing, and that new row takes its ID from the struct. An existing row keeps its
        /// ID, and only its two text columns are overwritten.
        /// </summary>
        private void PopSteeringConfigDataSet(ref DataSet ds, SteeringConfig steering)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["SteeringConfigID"] = steering.SteeringConfigID;
            }

            ds.Tables[DB_TABLE].Rows[0]["SteeringSystem"] = steering.System;
            ds.Tables[DB_TABLE].Rows[0]["SteeringType"] = steering.Type;
        }

        #endregion Populate SteeringConfig Dataset

        #region Check SteeringConfig

        /// <summary>
        /// The NOT clause leaves the record itself out of the check. For example, saving record 7
        /// with its own unchanged System and Type does not count as a duplicate, but the same pair
        /// under any other ID does. The result is whatever CheckSQLTrue reports for this query.
        /// </summary>
        public Boolean CheckDupSteeringConfig(int SteeringConfigID, string SteeringSystem, string Type, OleDbConnection cnn, Boolean Web, ref string err)
        {
            string sql;

            sql = "SELECT * FROM tblSteeringConfig WHERE SteeringSystem = '" + EscapeSql(SteeringSystem) + "' AND SteeringType = '" + EscapeSql(Type) + "' AND NOT SteeringConfigID = " + SteeringConfigID;
            return pub.sdr_sql.CheckSQLTrue(sql, cnn, Web, ref err);
        }

        /// <summary>
        /// Tests whether the ID is already in use, with no text comparison.
        /// </summary>
        public Boolean CheckDupSteeringConfigID(int SteeringConfigID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            string sql = "SELECT * FROM tblSteeringConfig WHERE SteeringConfigID = " + SteeringConfigID;
            return pub.sdr_sql.CheckSQLTrue(sql, cnn, Web, ref err);
        }

        #endregion Check SteeringConfig
        #region Delete SteeringConfig

        public Boolean DeleteSteeringConfig(int SteeringConfigID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            string sql;

            sql = "DELETE FROM tblSteeringConfig WHERE SteeringConfigID = " + SteeringConfigID;
            // The result of the execute is not looked at, so this method returns true whatever
            // happens. Any error is reported only through err.
            pub.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
            return true;
        }

        #endregion Delete SteeringConfig
        #region Retreive SteeringConfig

        /// <summary>
        /// Only the first matching row is read. If there is no match or an error occurs, the
        /// default struct comes back with ID 0, so callers must check err or the ID to tell a miss
        /// from a hit.
        /// </summary>
        public SteeringConfig GetSteeringConfig(int SteeringConfigID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            // Returns the SteeringConfig with the specified SteeringConfigID

            SteeringConfig SteeringConfig = new SteeringConfig();
            // Passed by ref to OpenCnn and CloseCnn so the close in finally matches what the open
            // did.
            Boolean blnCnnOpen = false;

            string sql = "SELECT * FROM tblSteeringConfig WHERE SteeringConfigID = " + SteeringConfigID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    GetSteeringConfigDataSet(ref SteeringConfig, dr);
                    // The break stops after the first row. The ID is expected to be unique, and
                    // any further rows are ignored.
                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }

            catch (Exception exc)
            {
                pub.sr.TrapError(exc, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }

            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }

            return SteeringConfig;
        }

        /// <summary>
        /// Returns the distinct steering configs linked through tblVehicleConfig to one vehicle,
        /// body style config and engine config. The result is null when nothing matches.
        /// </summary>
        public SteeringConfig[] GetSteeringConfigArray(int VehicleID, int BodyConfigID, int EngineConfigID, OleDbConnection cnn, Boolean Web, ref string err)
        {
            // Returns an array of SteeringConfig for the specified Vehicle, BodyID, and EngineID

            SteeringConfig[] arrSteeringConfig = null;
            Boolean blnCnnOpen = false;

            string sql = "SELECT DISTINCT SteeringType, SteeringSystem, tblSteeringConfig.SteeringConfigID " +
                         "FROM tblSteeringConfig " +
                         "INNER JOIN tblVehicleConfig ON tblSteeringConfig.SteeringConfigID = tblVehicleConfig.SteeringConfigID " +
                         "WHERE VehicleID = " + VehicleID + " AND BodyStyleConfigID = " + BodyConfigID + " AND EngineConfigID = " + EngineConfigID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The reader is first used only to count rows. The array is sized from that count,
                // and the command is then run a second time to fill it.
                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    // If the second run returned more rows than the first count, the index would
                    // go past the array end. The exception would then go to TrapError, and the
                    // partly filled array would be returned.
                    arrSteeringConfig = new SteeringConfig[i];
                    i = 0;
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        GetSteeringConfigDataSet(ref arrSteeringConfig[i], dr);
                        i++;
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }

            catch (Exception exc)
            {
                pub.sr.TrapError(exc, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }

            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }

            return arrSteeringConfig;
        }

        /// <summary>
        /// Reads every row ordered by ID for export, showing a progress window while it reads. The
        /// result is null when the table is empty.
        /// </summary>
        public SteeringConfig[] GetSteeringConfigArrayExport(OleDbConnection cnn, Boolean Web, ref string err)
        {
            // Returns an array of SteeringConfig for the Export Wizard

            SteeringConfig[] arrSteering = null;
            Boolean blnCnnOpen = false;
            string sql = "SELECT * FROM tblSteeringConfig ORDER BY SteeringConfigID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    arrSteering = new SteeringConfig[i];
                    // The progress form is created and shown only after the count is known,
                    // because the bar's maximum is set from the array length.
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = arrSteering.Length;
                    i = 0;
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        GetSteeringConfigDataSet(ref arrSteering[i], dr);
                        i++;
                        pub.fAAIAReadStat.pbCurrent.Value = i;
                        // Example: with 40 rows, the third pass shows "(3 of 40)" and the bar
                        // value is 3.
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Steering Configurations (" + i.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        // Pumps pending window messages so the progress form repaints while this
                        // loop holds the UI thread.
                        Application.DoEvents();
                    }

                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);

                // The progress window is only created when rows exist, so with an empty table
                // there is nothing to close.
                if (pub.fAAIAReadStat != null)
                {
                    pub.fAAIAReadStat.Close();
                    pub.fAAIAReadStat.Dispose();
                    pub.fAAIAReadStat = null;
                }
            }

            catch (Exception exc)
            {
                pub.sr.TrapError(exc, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }

            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }

            return arrSteering;
        }

        #endregion Retreive SteeringConfig
        #region Populate SteeringConfig DGV

        /// <summary>
        /// Gives the grid the three columns in ID, type, system order. Filling ds and dv is left to
        /// PopDGV.
        /// </summary>
        public Boolean PopSteeringConfigDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string sql = "SELECT SteeringConfigID, SteeringType, SteeringSystem FROM tblSteeringConfig";
            return pub.sdr_sql.PopDGV(sql, ref ds, ref dv, cnn);
        }

        #endregion Populate SteeringConfig DGV
        #region Save SteeringConfig

        /// <summary>
        /// Works as an insert or an update. The adapter selects the row by ID,
        /// PopSteeringConfigDataSet either adds it or edits it, and Update sends the change through
        /// the commands the command builder generates from that select.
        /// </summary>
        public Boolean SaveSteeringConfig(ref SteeringConfig steering, OleDbConnection cnn, Boolean Web, ref string err)
        {
            string sql = null;
            Boolean blnCnnOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnCnnOpen, Web);

                sql = "SELECT * FROM tblSteeringConfig WHERE SteeringConfigID = " + steering.SteeringConfigID;
                OleDbDataAdapter adp = new OleDbDataAdapter(sql, cnn);

                // The builder attaches itself to adp and supplies the INSERT and UPDATE statements
                // that adp.Update needs. Those commands rely on the select returning the key
                // column.
                OleDbCommandBuilder cmdBuilder = new OleDbCommandBuilder(adp);

                DataSet ds = new DataSet();
                adp.Fill(ds, DB_TABLE);

                PopSteeringConfigDataSet(ref ds, steering);

                adp.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(adp, cmdBuilder, ds);
                // True is returned only when the fill, the edit and the update all complete
                // without an exception. The finally block still closes the connection.
                return true;
            }

            catch (Exception exc)
            {
                pub.sr.TrapError(exc, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }

            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnCnnOpen, Web);
            }

            // Reached only after an exception was trapped.
            return false;
        }

        #endregion Save SteeringConfig
        #region Populate SteeringConfig

        /// <summary>
        /// Linear search of an array already loaded, with no database access. The first entry with
        /// a matching ID wins, and a null array or a missing ID gives the default struct.
        /// </summary>
        public SteeringConfig GetSteeringConfigFromID(cSteering.SteeringConfig[] arrSteeringType, int SteeringConfigID)
        {
            SteeringConfig retSteering = new SteeringConfig();

            if (arrSteeringType != null)
            {
                for (var i = 0; i <= arrSteeringType.Length - 1; i++)
                {
                    if (SteeringConfigID == arrSteeringType[i].SteeringConfigID)
                    {
                        retSteering = arrSteeringType[i];
                        break;
                    }
                }
            }

            return retSteering;
        }

        /// <summary>
        /// Matches the display text built by PopSteeringConfigCombo, e.g. "Power (Rack)". The match
        /// ignores case, so text upper-cased by pub.UpperCaseVehicle still matches mixed-case
        /// data. Returns 0 when nothing matches.
        /// </summary>
        public int GetSteeringConfigID(SteeringConfig[] arrSteeringConfig, string SteeringConfig)
        {
            // Stays 0 when the array is null or no entry matches, so 0 means not found.
            int intSteeringConfigID = 0;

            if (arrSteeringConfig != null)
            {
                for (var i = 0; i <= arrSteeringConfig.Length - 1; i++)
                {
                    // The display text is rebuilt the same way PopSteeringConfigCombo builds it,
                    // so the separator and brackets here must stay in step with that method.
                    if (String.Equals(SteeringConfig, arrSteeringConfig[i].System + " (" + arrSteeringConfig[i].Type + ")", StringComparison.CurrentCultureIgnoreCase))
                    {
                        intSteeringConfigID = arrSteeringConfig[i].SteeringConfigID;
                        break;
                    }
                }
            }

            return intSteeringConfigID;
        }

        /// <summary>
        /// Matches System and Type separately after upper-casing both sides, e.g. "power" and
        /// "rack" match an entry holding "Power" and "RACK". Returns 0 when nothing matches.
        /// </summary>
        public int GetSteeringConfigID(SteeringConfig[] arrSteeringConfig, string System, string Type)
        {
            int intSteeringConfigID = 0;

            if (arrSteeringConfig != null)
            {
                for (var i = 0; i <= arrSteeringConfig.Length - 1; i++)
                {
                    if (arrSteeringConfig[i].System.ToUpper() == System.ToUpper() && arrSteeringConfig[i].Type.ToUpper() == Type.ToUpper())
                    {
                        intSteeringConfigID = arrSteeringConfig[i].SteeringConfigID;
                        break;
                    }
                }
            }

            return intSteeringConfigID;
        }

        /// <summary>
        /// Adds one entry per array element in array order, with no de-duplication. The entry's
        /// index is therefore also the array index.
        /// </summary>
        public void PopSteeringConfigCombo(ComboBox combo, SteeringConfig[] arrSteeringType)
        {
            combo.Items.Clear();

            if (arrSteeringType != null)
            {
                for (var i = 0; i <= arrSteeringType.Length - 1; i++)
                {
                    string strSteering = arrSteeringType[i].System + " (" + arrSteeringType[i].Type + ")";

                    // Upper-casing changes only the display. GetSteeringConfigID still matches
                    // that text because its comparison ignores case.
                    if (pub.UpperCaseVehicle)
                    {
                        combo.Items.Add(strSteering.ToUpper());
                    }
                    else
                    {
                        combo.Items.Add(strSteering);
                    }
                }
            }
        }

        /// <summary>
        /// Fills separate type and system lists with the distinct values from the array. Values are
        /// compared case-insensitively, so "Power" and "POWER" give one entry, and the first
        /// spelling seen is the one kept.
        /// </summary>
        public void PopSteeringConfigCombos(ComboBox comboType, ComboBox comboSystem, SteeringConfig[] arrSteeringType)
        {
            comboType.Items.Clear();
            comboSystem.Items.Clear();
            if (arrSteeringType != null)
            {
                for (var i = 0; i <= arrSteeringType.Length - 1; i++)
                {
                    // Reset for each element, then reused for the system list.
                    bool blnFound = false;
                    if (comboType.Items.Count > 0)
                    {
                        // Scans every existing item, without stopping at the first hit, and
                        // compares lower-cased text.
                        for (var x = 0; x <= comboType.Items.Count - 1; x++)
                        {
                            if (arrSteeringType[i].Type.ToLower() == comboType.Items[x].ToString().ToLower())
                            {
                                blnFound = true;
                            }
                        }
                    }

                    if (!blnFound)
                    {
                        if (pub.UpperCaseVehicle)
                        {
                            comboType.Items.Add(arrSteeringType[i].Type.ToUpper());
                        }
                        else
                        {
                            comboType.Items.Add(arrSteeringType[i].Type);
                        }
                    }

                    // Must be cleared again here, or a type already in the list would stop a new
                    // system value from being added.
                    blnFound = false;
                    if (comboSystem.Items.Count > 0)
                    {
                        for (var x = 0; x <= comboSystem.Items.Count - 1; x++)
                        {
                            if (arrSteeringType[i].System.ToLower() == comboSystem.Items[x].ToString().ToLower())
                            {
                                blnFound = true;
                            }
                        }
                    }

                    if (!blnFound)
                    {
                        if (pub.UpperCaseVehicle)
                        {
                            comboSystem.Items.Add(arrSteeringType[i].System.ToUpper());
                        }
                        else
                        {
                            comboSystem.Items.Add(arrSteeringType[i].System);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Does the same distinct fill as PopSteeringConfigCombos for ASP.NET lists.
        /// ListItem.ToString returns the item's Text, so the comparison sees the same text that was
        /// added.
        /// </summary>
        public void PopSteeringConfigDropDowns(DropDownList ddlType, DropDownList ddlSystem, SteeringConfig[] arrSteeringType)
        {
            ddlType.Items.Clear();
            ddlSystem.Items.Clear();
            if (arrSteeringType != null)
            {
                for (var i = 0; i <= arrSteeringType.Length - 1; i++)
                {
                    bool blnFound = false;
                    if (ddlType.Items.Count > 0)
                    {
                        for (var x = 0; x <= ddlType.Items.Count - 1; x++)
                        {
                            if (arrSteeringType[i].Type.ToLower() == ddlType.Items[x].ToString().ToLower())
                            {
                                blnFound = true;
                            }
                        }
                    }

                    if (!blnFound)
                    {
                        if (pub.UpperCaseVehicle)
                        {
                            ddlType.Items.Add(arrSteeringType[i].Type.ToUpper());
                        }
                        else
                        {
                            ddlType.Items.Add(arrSteeringType[i].Type);
                        }
                    }

                    // Cleared again for the same reason as in the combo version.
                    blnFound = false;
                    if (ddlSystem.Items.Count > 0)
                    {
                        for (var x = 0; x <= ddlSystem.Items.Count - 1; x++)
                        {
                            if (arrSteeringType[i].System.ToLower() == ddlSystem.Items[x].ToString().ToLower())
                            {
                                blnFound = true;
                            }
                        }
                    }

                    if (!blnFound)
                    {
                        if (pub.UpperCaseVehicle)
                        {
                            ddlSystem.Items.Add(arrSteeringType[i].System.ToUpper());
                        }
                        else
                        {
                            ddlSystem.Items.Add(arrSteeringType[i].System);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Gives the fixed choice of the two system values from resources, with no blank entry.
        /// </summary>
        public void PopSystemCombo(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add(Properties.Resources.sPower);
            combo.Items.Add(Properties.Resources.sManual);
        }

        public void PopSystemDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            // The leading empty item gives the web list a no-selection choice, which the WinForms
            // combo does not have.
            ddl.Items.Add("");
            ddl.Items.Add(Properties.Resources.sPower);
            ddl.Items.Add(Properties.Resources.sManual);
        }

        /// <summary>
        /// Gives the fixed choice of the two type values from resources.
        /// </summary>
        public void PopTypeCombo(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add(Properties.Resources.sRack);
            combo.Items.Add(Properties.Resources.sGear);
        }

        public void PopTypeDropDown(DropDownList ddl)
        {
            ddl.Items.Clear();
            // The blank first item works as in PopSystemDropDown, so the resource values sit at
            // indexes 1 and 2.
            ddl.Items.Add("");
            ddl.Items.Add(Properties.Resources.sRack);
            ddl.Items.Add(Properties.Resources.sGear);
        }

        #endregion Populate SteeringConfig | Engine
    }
}
