/*
 * Reads and saves manufacturer body codes of tblMfrBodyCode through OLE DB, finds them in an
 * already loaded array by ID or name, and fills list controls with them. The database methods
 * share one pattern: OpenCnn with a local cnnOpen flag, exceptions passed to pub.sr.TrapError with
 * the caller's err, and CloseCnn in finally. Reader rows become MfrBodyCodeConfig structs whose
 * Code comes from the MfrBodyCode column. Saving goes through PopMfrBodyCodeDataSet and a command
 * builder. Arrays come back null when nothing is found or a call fails, and the lookups and list
 * fillers allow for that null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace jalrivo.dll
{
    public class cMfrBodyCode
    {
        // Declare structures
        public struct MfrBodyCodeConfig
        {
            public int MfrBodyCodeID;
            /// <summary>
            /// Filled with ToString, so entries built from a reader never hold null here, while a
            /// default struct does.
            /// </summary>
            public string Code;
        }

        private const string DB_TABLE = "tblMfrBodyCode";

        /// <summary>
        /// Takes the struct by ref so an array element passed in is filled in place. Note that the
        /// struct field Code is read from the column MfrBodyCode.
        /// </summary>
        private void GetMfrBodyCodeDataSet(ref MfrBodyCodeConfig mfrBodyCode, OleDbDataReader dr)
        {
            // Control
            mfrBodyCode.MfrBodyCodeID = Convert.ToInt32(dr["MfrBodyCodeID"]);

            // Fields
            mfrBodyCode.Code = dr["MfrBodyCode"].ToString();
        }

        /// <summary>
        /// With no filled row, it adds one carrying the given MfrBodyCodeID, so Update inserts it.
        /// Otherwise only the code of Rows[0] changes, and Update rewrites that row.
        /// </summary>
        private void PopMfrBodyCodeDataSet(ref DataSet ds, MfrBodyCodeConfig mfrBodyCode)
        {
            // Control
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["MfrBodyCodeID"] = mfrBodyCode.MfrBodyCodeID;
            }
            // Fields
            ds.Tables[DB_TABLE].Rows[0]["MfrBodyCode"] = mfrBodyCode.Code;
        }

        /// <summary>
        /// Only the first row read is used. With no matching row, or on a trapped exception, the
        /// result is a default struct with ID 0 and Code null.
        /// </summary>
        public MfrBodyCodeConfig GetMfrBodyCode(int MfrBodyCodeID, OleDbConnection cnn, bool Web, ref string err)
        {
            MfrBodyCodeConfig mfrBodyCode;
            mfrBodyCode = new MfrBodyCodeConfig();

            // Declare locals
            bool cnnOpen = false;

            string strSQL;
            strSQL = "SELECT * FROM tblMfrBodyCode WHERE MfrBodyCodeID = " + MfrBodyCodeID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    GetMfrBodyCodeDataSet(ref mfrBodyCode, dr);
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
            return mfrBodyCode;
        }

        /// <summary>
        /// Lists the distinct body codes used by tblVehicleConfig rows that match all three IDs.
        /// Note that the BodyConfigID argument is compared with the BodyStyleConfigID column. With
        /// no ORDER BY, the database decides the order, and the result is null when no row matches.
        /// </summary>
        public MfrBodyCodeConfig[] GetMfrBodyCodeArray(int VehicleID, int BodyConfigID, int EngineConfigID,
            OleDbConnection cnn, bool Web, ref string err)
        {
            MfrBodyCodeConfig[] arrMfrBodyCode = null;

            // Declare locals
            bool cnnOpen = false;

            string strSQL;
            strSQL =
                "SELECT DISTINCT MfrBodyCode, tblMfrBodyCode.MfrBodyCodeID FROM tblMfrBodyCode INNER JOIN tblVehicleConfig ON tblMfrBodyCode.MfrBodyCodeID = tblVehicleConfig.MfrBodyCodeID WHERE VehicleID = " +
                VehicleID + " AND BodyStyleConfigID = " + BodyConfigID + " AND EngineConfigID = " + EngineConfigID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    arrMfrBodyCode = new MfrBodyCodeConfig[i];
                    i = 0;
                    // Runs the query again after the count. The loop sets the fields inline with
                    // the same column mapping as GetMfrBodyCodeDataSet.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        arrMfrBodyCode[i].MfrBodyCodeID = Convert.ToInt32(dr["MfrBodyCodeID"]);
                        arrMfrBodyCode[i].Code = dr["MfrBodyCode"].ToString();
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
            return arrMfrBodyCode;
        }

        /// <summary>
        /// Reads the whole table ordered by ID and shows progress in pub.fAAIAReadStat. Once
        /// reading ends, the window is closed, disposed and the field set back to null.
        /// </summary>
        public MfrBodyCodeConfig[] GetMfrBodyCodeArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            MfrBodyCodeConfig[] arrMfrBodyCode = null;

            // Declare locals
            bool cnnOpen = false;

            string strSQL;
            strSQL = "SELECT * FROM tblMfrBodyCode ORDER BY MfrBodyCodeID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    arrMfrBodyCode = new MfrBodyCodeConfig[i];

                    // Show Progress form
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = arrMfrBodyCode.Length;

                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetMfrBodyCodeDataSet(ref arrMfrBodyCode[i], dr);
                        i += 1;

                        // For 40 rows the text steps from Reading Mfr Body Codes (1 of 40) to (40
                        // of 40). DoEvents lets the window repaint between rows.
                        pub.fAAIAReadStat.pbCurrent.Value = i;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Mfr Body Codes (" + i + " of " +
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
            return arrMfrBodyCode;
        }

        /// <summary>
        /// Inserts or updates the row keyed by MfrBodyCodeID. Returns true after Update, or false
        /// after a trapped exception. The connection is closed in finally in either case.
        /// </summary>
        public bool SaveMfrBodyCode(ref MfrBodyCodeConfig mfrBodyCode, OleDbConnection cnn, bool Web, ref string err)
        {
            // Declare locals
            bool cnnOpen = false;
            string strSQL = null;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

                // SQL string, data, debug
                strSQL = "SELECT * FROM tblMfrBodyCode WHERE MfrBodyCodeID = " + mfrBodyCode.MfrBodyCodeID;
                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);

                PopMfrBodyCodeDataSet(ref ds, mfrBodyCode);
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
        /// Searches the loaded array in order, and the first matching ID wins. A null array or an
        /// absent ID gives a default struct, so a miss looks the same as an entry whose ID is 0.
        /// </summary>
        public MfrBodyCodeConfig GetMfrBodyCodeFromID(MfrBodyCodeConfig[] arrMfrBodyCode, int MfrBodyCodeID)
        {
            MfrBodyCodeConfig mfrBodyCode;
            mfrBodyCode = new MfrBodyCodeConfig();

            if (arrMfrBodyCode != null)
            {
                // Return Mfr Body Code
                for (int i = 0; i <= arrMfrBodyCode.Length - 1; i++)
                {
                    if (MfrBodyCodeID == arrMfrBodyCode[i].MfrBodyCodeID)
                    {
                        mfrBodyCode = arrMfrBodyCode[i];
                        break;
                    }
                }
            }
            return mfrBodyCode;
        }

        /// <summary>
        /// Compares names without regard to case by upper-casing both sides, so ab finds AB. A null
        /// name throws once the array has entries, as would an element whose Code is null.
        /// </summary>
        public MfrBodyCodeConfig GetMfrBodyCodeFromName(MfrBodyCodeConfig[] arrMfrBodyCode, string MfrBodyCode)
        {
            MfrBodyCodeConfig mfrBodyCode;
            mfrBodyCode = new MfrBodyCodeConfig();

            if (arrMfrBodyCode != null)
            {
                // Return Mfr Body Code
                for (int i = 0; i <= arrMfrBodyCode.Length - 1; i++)
                {
                    if (MfrBodyCode.ToUpper() == arrMfrBodyCode[i].Code.ToUpper())
                    {
                        mfrBodyCode = arrMfrBodyCode[i];
                        break;
                    }
                }
            }
            return mfrBodyCode;
        }

        /// <summary>
        /// Adds every code in array order, upper-cased when pub.UpperCaseVehicle is set. Unlike the
        /// manufacturer fillers, it skips no entries and adds no blank item.
        /// </summary>
        public void PopMfrBodyCodeCombo(ComboBox combo, MfrBodyCodeConfig[] arrMfrBodyCode)
        {
            combo.Items.Clear();

            if (arrMfrBodyCode != null)
            {
                for (int i = 0; i <= arrMfrBodyCode.Length - 1; i++)
                {
                    string MfrBodyCode = arrMfrBodyCode[i].Code;
                    if (pub.UpperCaseVehicle)
                    {
                        combo.Items.Add(MfrBodyCode.ToUpper());
                    }
                    else
                    {
                        combo.Items.Add(MfrBodyCode);
                    }
                }
            }
        }

        /// <summary>
        /// Same upper-casing rule as PopMfrBodyCodeCombo. A null array leaves the list cleared and
        /// empty.
        /// </summary>
        public void PopMfrBodyCodeDropDown(System.Web.UI.WebControls.DropDownList ddl,
            MfrBodyCodeConfig[] arrMfrBodyCode)
        {
            ddl.Items.Clear();

            if (arrMfrBodyCode != null)
            {
                for (int i = 0; i <= arrMfrBodyCode.Length - 1; i++)
                {
                    string mfrBodyCode = arrMfrBodyCode[i].Code;
                    if (pub.UpperCaseVehicle)
                    {
                        ddl.Items.Add(mfrBodyCode.ToUpper());
                    }
                    else
                    {
                        ddl.Items.Add(mfrBodyCode);
                    }
                }
            }
        }
    }
}
