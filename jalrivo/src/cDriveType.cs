/*
 * Reads, saves and looks up drive type records in tblDriveType over an OleDb connection, and fills
 * WinForms and web list controls with them. Database methods follow one pattern: OpenCnn with a
 * local bOpened flag, run a command or data adapter, pass any exception with its SQL text and the
 * err string to TrapError, then CloseCnn in finally. The array loaders count rows first, allocate
 * an exact-size array, and then run the command again to fill it. The lookup and list helpers work
 * on an array those loaders already returned, so they make no database calls.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using jalrivo.dll.Properties;

namespace jalrivo.dll
{
    public class cDriveType
    {
        #region "Declarations"

        /// <summary>
        /// Name of the DataTable that SaveDriveType fills; PopDriveTypeDataSet looks the table up
        /// by this same name, so the two must agree.
        /// </summary>
        private const string DB_TABLE = "tblDriveType";

        /// <summary>
        /// One drive type row: Type holds the DriveType column. A default instance has ID 0 and a
        /// null Type, which the lookup methods return when nothing is found.
        /// </summary>
        public struct DriveTypeConfig
        {
            public int DriveTypeID;
            public string Type;
        }

        public DriveTypeConfig driveType = new DriveTypeConfig();

        #endregion

        #region "Whether Data Exists"

        /// <summary>
        /// True when a row with a different ID already has this name, because the NOT DriveTypeID
        /// clause leaves the row itself out. Example: re-saving ID 3 as FWD counts as a clash only
        /// if another ID also holds FWD. A null name becomes an empty string, and single quotes are
        /// doubled so a name with an apostrophe stays one SQL literal.
        /// </summary>
        public bool CheckDupDriveType(int DriveTypeID, string DriveType, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = "SELECT * FROM tblDriveType WHERE DriveType = '" + (DriveType ?? "").Replace("'", "''") + "' AND NOT DriveTypeID = " + DriveTypeID;
            return pub.sdr_sql.CheckSQLTrue(sSQL, cnn, Web, ref err);
        }

        public bool CheckDupDriveTypeID(int DriveTypeID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = "SELECT * FROM tblDriveType WHERE DriveTypeID = " + DriveTypeID;
            return pub.sdr_sql.CheckSQLTrue(sSQL, cnn, Web, ref err);
        }

        public bool DeleteDriveType(int DriveTypeID, OleDbConnection cnn, bool Web, ref string err)
        {
            string sSQL = "DELETE FROM tblDriveType WHERE DriveTypeID = " + DriveTypeID;
            pub.sdr_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
            return true;
        }

        #endregion

        #region "Retrieve Data"

        /// <summary>
        /// Copies the reader's current row into the struct passed by ref. When an array element is
        /// passed, as in the loaders below, that element is filled in place.
        /// </summary>
        private void GetDriveTypeDataSet(ref DriveTypeConfig driveType, OleDbDataReader dr)
        {
            driveType.DriveTypeID = Convert.ToInt32(dr["DriveTypeID"]);
            driveType.Type = dr["DriveType"].ToString();
        }

        public DriveTypeConfig GetDriveType(int DriveTypeID, OleDbConnection cnn, bool Web, ref string err)
        {
            // bOpened is passed by ref to both OpenCnn and CloseCnn, so the two calls share one
            // record of the connection state for this call.
            bool bOpened = false;
            var driveType = new DriveTypeConfig();
            string sSQL = "SELECT * FROM tblDriveType WHERE DriveTypeID = " + DriveTypeID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
                var cmd = new OleDbCommand(sSQL, cnn) {CommandTimeout = cJalriVo.COMMAND_TIMEOUT};
                OleDbDataReader dr = cmd.ExecuteReader();
                // The break means only the first row is taken. With no rows, the default struct
                // with ID 0 is returned.
                while (dr.Read())
                {
                    GetDriveTypeDataSet(ref driveType, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // The default or partly filled struct is still returned after an error, so callers
                // must check err to tell a failure from a missing row.
                pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sSQL, Web,
                    ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
            }
            return driveType;
        }

        /// <summary>
        /// Returns the drive types used by vehicle configurations that match all three IDs.
        /// DISTINCT lists a type shared by several configurations only once. Returns null rather
        /// than an empty array when nothing matches or an error is trapped.
        /// </summary>
        public DriveTypeConfig[] GetDriveTypeArray(int VehicleID, int BodyConfigID, int EngineConfigID, OleDbConnection cnn,
             bool Web, ref string err)
        {
            DriveTypeConfig[] driveType = null;
            bool bOpened = false;
            string sSQL = "SELECT DISTINCT DriveType, tblDriveType.DriveTypeID " +
                               "FROM tblDriveType INNER JOIN tblVehicleConfig ON tblDriveType.DriveTypeID = tblVehicleConfig.DriveTypeID " +
                               "WHERE VehicleID = " + VehicleID + " AND BodyStyleConfigID = " + BodyConfigID + " AND EngineConfigID = " + EngineConfigID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
                var cmd = new OleDbCommand(sSQL, cnn) {CommandTimeout = cJalriVo.COMMAND_TIMEOUT};
                OleDbDataReader dr = cmd.ExecuteReader();
                // The count sizes the array. The command then runs a second time so a fresh reader
                // delivers the rows from the start. Example: three matches give a three-element
                // array filled at indexes 0, 1 and 2.
                int iAdd = pub.sdr_sql.GetDataReaderCount(dr);
                if (iAdd != 0)
                {
                    driveType = new DriveTypeConfig[iAdd];
                    iAdd = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetDriveTypeDataSet(ref driveType[iAdd], dr);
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
            return driveType;
        }

        /// <summary>
        /// Loads the whole table in ID order while showing a progress form. The form ties this
        /// method to a WinForms UI thread.
        /// </summary>
        public DriveTypeConfig[] GetDriveTypeArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            DriveTypeConfig[] driveType = null;
            bool bOpened = false;
            string sSQL = "SELECT * FROM tblDriveType ORDER BY DriveTypeID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
                var cmd = new OleDbCommand(sSQL, cnn) {CommandTimeout = cJalriVo.COMMAND_TIMEOUT};
                OleDbDataReader dr = cmd.ExecuteReader();
                int iAdd = pub.sdr_sql.GetDataReaderCount(dr);
                if (iAdd != 0)
                {
                    driveType = new DriveTypeConfig[iAdd];
                    // The progress form is held in shared pub.fAAIAReadStat and is set back to
                    // null after the read loop.
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = driveType.Length;
                    iAdd = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetDriveTypeDataSet(ref driveType[iAdd], dr);
                        iAdd++;
                        // Example: with 4 rows the bar runs to 4 and the text goes from "Reading
                        // Drive Types (1 of 4)" to "(4 of 4)". DoEvents lets the form repaint
                        // between rows.
                        pub.fAAIAReadStat.pbCurrent.Value = iAdd;
                        pub.fAAIAReadStat.tbStatus.Text = @"Reading Drive Types (" + iAdd + @" of " +
                                                          pub.fAAIAReadStat.pbCurrent.Maximum + @")";
                        Application.DoEvents();
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                // The form exists only when rows were found, hence the null check.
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
            return driveType;
        }

        public bool PopDriveTypeDGV(ref System.Data.DataSet ds, ref System.Data.DataView dv, OleDbConnection cnn)
        {
            string sSQL = "SELECT DriveTypeID, DriveType FROM tblDriveType";
            return pub.sdr_sql.PopDGV(sSQL, ref ds, ref dv, cnn);
        }

        #endregion

        #region "Save Data"

        /// <summary>
        /// If no row was fetched for the ID, a new row is added carrying that ID, so the adapter
        /// inserts it. Otherwise the existing row keeps its ID and only DriveType is overwritten,
        /// which produces an update.
        /// </summary>
        private void PopDriveTypeDataSet(ref System.Data.DataSet ds, DriveTypeConfig driveType)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                System.Data.DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["DriveTypeID"] = driveType.DriveTypeID;
            }
            ds.Tables[DB_TABLE].Rows[0]["DriveType"] = driveType.Type;
        }

        /// <summary>
        /// Inserts or updates by driveType.DriveTypeID: the adapter fetches any row with that ID,
        /// PopDriveTypeDataSet edits or adds it, and Update writes it back. Returns true on success
        /// and false after the error is trapped.
        /// </summary>
        public bool SaveDriveType(ref DriveTypeConfig driveType, OleDbConnection cnn, bool Web,
            ref string err)
        {
            // Stays null until after OpenCnn, so an error while opening is reported with no SQL
            // text.
            string sSQL = null;
            bool bOpened = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
                sSQL = "SELECT * FROM tblDriveType WHERE DriveTypeID = " + driveType.DriveTypeID;
                var da = new OleDbDataAdapter(sSQL, cnn);
                // The command builder attached to the adapter generates the insert and update
                // commands that da.Update needs for the changed row.
                var cb = new OleDbCommandBuilder(da);
                var ds = new System.Data.DataSet();
                da.Fill(ds, DB_TABLE);
                PopDriveTypeDataSet(ref ds, driveType);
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
        /// Linear search in which the first match wins. A null array or an unknown ID gives the
        /// default struct with ID 0.
        /// </summary>
        public DriveTypeConfig GetDriveTypeFromID(DriveTypeConfig[] arrDriveType, int DriveTypeID)
        {
            var driveType = new DriveTypeConfig();
            if (arrDriveType != null)
            {
                for (int i = 0; i <= arrDriveType.Length - 1; i++)
                {
                    if (DriveTypeID == arrDriveType[i].DriveTypeID)
                    {
                        driveType = arrDriveType[i];
                        break;
                    }
                }
            }
            return driveType;
        }

        /// <summary>
        /// Compares names after ToUpper on both sides, so fwd matches FWD; returns 0 on no match or
        /// a null array. This lets upper-cased text from PopDriveTypeCombo map back to an ID.
        /// </summary>
        public int GetDriveTypeID(DriveTypeConfig[] arrDriveType, string DriveType)
        {
            int output = 0;
            if (arrDriveType != null)
            {
                for (int i = 0; i <= arrDriveType.Length - 1; i++)
                {
                    if (DriveType.ToUpper() == arrDriveType[i].Type.ToUpper())
                    {
                        output = arrDriveType[i].DriveTypeID;
                        break;
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Adds a fixed list of four resource strings, regardless of what the table holds.
        /// </summary>
        public void PopDriveCombo(ComboBox combo)
        {
            combo.Items.Clear();
            combo.Items.Add(Resources.sFWD);
            combo.Items.Add(Resources.sAWD);
            combo.Items.Add(Resources.sRWD);
            combo.Items.Add(Resources.s4WD);
        }

        public void PopDriveDropDown(System.Web.UI.WebControls.DropDownList ddl)
        {
            ddl.Items.Clear();
            // The empty first entry gives the web list a blank choice ahead of the four drive
            // types.
            ddl.Items.Add("");
            ddl.Items.Add(Resources.sFWD);
            ddl.Items.Add(Resources.sAWD);
            ddl.Items.Add(Resources.sRWD);
            ddl.Items.Add(Resources.s4WD);
        }

        public void PopDriveTypeCombo(ComboBox combo, DriveTypeConfig[] arrDriveType)
        {
            combo.Items.Clear();
            if (arrDriveType != null)
            {
                for (int i = 0; i <= arrDriveType.Length - 1; i++)
                {
                    string sElement = arrDriveType[i].Type;
                    // pub.UpperCaseVehicle is a global display setting. Items are added in array
                    // order, so combo index i matches arrDriveType[i].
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

        public void PopDriveTypeDropDown(System.Web.UI.WebControls.DropDownList ddl, DriveTypeConfig[] arrDriveType)
        {
            ddl.Items.Clear();
            if (arrDriveType != null)
            {
                for (int i = 0; i <= arrDriveType.Length - 1; i++)
                {
                    string sElement = arrDriveType[i].Type;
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
