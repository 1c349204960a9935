/*
 * Reads and writes vehicle type records, each an integer ID and a name, in the tblVehicleType
 * table over an OleDb connection, and looks them up in memory for combo boxes and name searches.
 * Reader rows are mapped onto the VehicleType struct by GetVehicleTypeDataSet, while saving fills
 * a DataSet through an adapter and lets PopVehicleTypeDataSet write the struct into it. Methods
 * that open the connection pass a bAutoConnect flag from OpenCnn to CloseCnn in a finally block.
 * Exceptions are caught and passed with the SQL text and err to TrapError, and the method then
 * returns a default struct, the array as it stands, or false.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace jalrivo.dll
{
    public class cVehType
    {
        public cVehType()
        {
        }

        public VehicleType vehType = new VehicleType();

        /// <summary>
        /// As a value type its default has ID 0 and a null name, which is what lookups return when
        /// nothing matches.
        /// </summary>
        public struct VehicleType
        {
            public int VehicleTypeID;
            public string VehType;
        }

        /// <summary>
        /// Names the DataTable that saving fills and edits, while the SQL strings spell the table
        /// name out, so both must agree.
        /// </summary>
        const string DB_TABLE = "tblVehicleType";

        #region "structure data methods"
        /// <summary>
        /// The caller must already have moved the reader onto a row with Read. Because the struct
        /// is passed by ref, an array element can be filled in place.
        /// </summary>
        void GetVehicleTypeDataSet(ref VehicleType vehType, OleDbDataReader dr)
        {
            // fill structure with dataset information
            vehType.VehicleTypeID = Convert.ToInt32(dr["VehicleTypeID"]);
            vehType.VehType = dr["VehicleType"].ToString();
        }

        /// <summary>
        /// With no row found for the ID, a new row is added with the struct's ID, so the adapter
        /// inserts it. With a row found, only the name in row 0 is overwritten and the stored ID
        /// stays.
        /// </summary>
        void PopVehicleTypeDataSet(ref DataSet ds, VehicleType vehType)
        {
            // populate dataset with structure information
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["VehicleTypeID"] = vehType.VehicleTypeID;
            }

            ds.Tables[DB_TABLE].Rows[0]["VehicleType"] = vehType.VehType;
        }
        #endregion
        #region "SQL methods"
        /// <summary>
        /// Excluding the record's own ID means saving a record under its current name is not a
        /// duplicate. Quotes are doubled, so O'Neil becomes O''Neil, and a null name is searched as
        /// an empty string.
        /// </summary>
        public bool CheckDupVehicleType(int VehicleTypeID, String VehicleType, OleDbConnection cnn, bool Web, ref string err)
        {
            // check to see if vehicle type name already exists in db
            string strSQL = "SELECT * FROM tblVehicleType WHERE VehicleType = '" + (VehicleType ?? "").Replace("'", "''") + "' AND NOT VehicleTypeID = " + VehicleTypeID;
            return pub.sdr_sql.CheckSQLTrue(strSQL, cnn, Web, ref err);
        }

        public bool CheckDupVehicleTypeID(int VehicleTypeID, OleDbConnection cnn, bool Web, ref string err)
        {
            // check to see if vehicle type id already exists in db
            string strSQL = "SELECT * FROM tblVehicleType WHERE VehicleTypeID = " + VehicleTypeID;
            return pub.sdr_sql.CheckSQLTrue(strSQL, cnn, Web, ref err);
        }

        public bool DeleteVehicleType(int VehicleTypeID, OleDbConnection cnn, bool Web, ref string err)
        {
            // delete vehicle type from db
            string strSQL = "DELETE FROM tblVehicleType WHERE VehicleTypeID = " + VehicleTypeID;
            // The outcome of ExecuteQuery is not checked, and true is returned on every path.
            pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);
            return true;
        }

        public VehicleType GetVehicleType(int VehicleTypeID, OleDbConnection cnn, bool Web, ref string err)
        {
            VehicleType retVehType = new VehicleType();

            // OpenCnn sets this by ref and CloseCnn receives it in finally, on the success and
            // exception paths alike.
            bool bAutoConnect = false;
            string strSQL = "SELECT * FROM tblVehicleType WHERE VehicleTypeID = " + VehicleTypeID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bAutoConnect, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();

                // The break limits this to the first row. With no row, the default struct with ID
                // 0 is returned.
                while (dr.Read())
                {
                    GetVehicleTypeDataSet(ref retVehType, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
                return retVehType;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
                return retVehType;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bAutoConnect, Web);
            }
        }

        public VehicleType[] GetVehicleTypeArrayExport(OleDbConnection cnn, bool Web, ref string err)
        {
            VehicleType[] arr = null;
            bool bAutoConnect = false;
            string strSQL = "SELECT * FROM tblVehicleType ORDER BY VehicleTypeID";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bAutoConnect, Web);

                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                // The count is taken from this reader, and the command runs again below to read
                // the rows into the sized array.
                Int32 totRecords = pub.sdr_sql.GetDataReaderCount(dr);
                if (totRecords != 0)
                {
                    //size array
                    arr = new VehicleType[totRecords];
                    // read feedback
                    pub.fAAIAReadStat = new fAAIAReadStat();
                    // The progress form appears only when there are rows to read, and its bar's
                    // maximum equals the record count.
                    pub.fAAIAReadStat.Show();
                    pub.fAAIAReadStat.pbCurrent.Maximum = arr.Length;

                    // totRecords is reused as the write index. If the second run returns more rows
                    // than were counted, indexing past the array throws and control goes to the
                    // catch.
                    totRecords = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetVehicleTypeDataSet(ref arr[totRecords], dr);
                        totRecords += 1;
                        pub.fAAIAReadStat.pbCurrent.Value = totRecords;
                        pub.fAAIAReadStat.tbStatus.Text = "Reading Vehicles Types (" + totRecords.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
                        // DoEvents lets the progress form repaint while the loop holds the UI
                        // thread.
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

                // Stays null when the table is empty.
                return arr;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
                return arr;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bAutoConnect, Web);
            }
        }

        public bool PopVehicleTypeDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
        {
            string strSQL = "SELECT VehicleTypeID, VehicleType FROM tblVehicleType";
            // No Web flag or err reference is passed here, unlike the other queries.
            return pub.sdr_sql.PopDGV(strSQL, ref ds, ref dv, cnn);
        }

        public bool SaveVehicleType(ref VehicleType vehType, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = null;
            bool bAutoConnect = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref bAutoConnect, Web);

                // Selecting by ID yields either the one existing row or an empty table, which
                // decides insert or update.
                strSQL = "SELECT * FROM tblVehicleType WHERE VehicleTypeID = " + vehType.VehicleTypeID;

                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                // The command builder derives the INSERT and UPDATE commands from this SELECT, and
                // Update below needs them.
                OleDbCommandBuilder cmdBld = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();

                // fill empty dataset with table structure
                da.Fill(ds, DB_TABLE);

                // add structure info to dataset
                PopVehicleTypeDataSet(ref ds, vehType);

                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cmdBld, ds);
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
                return false;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref bAutoConnect, Web);
            }
        }
        #endregion
        #region "combo method"
        
        /// <summary>
        /// Items are added in array order, so a combo index matches the array index. A null array
        /// leaves the combo empty.
        /// </summary>
        public void PopVehicleTypeCombo(ComboBox combo, VehicleType[] arrVehType)
        {
            combo.Items.Clear();
            // populate combo box
            if (arrVehType != null)
            {
                for (Int32 i = 0; i <= arrVehType.Length - 1; i++)
                {
                    combo.Items.Add(arrVehType[i].VehType);
                }
            }
        }
        #endregion
        #region "array methods"
        /// <summary>
        /// The comparison with == is exact and case sensitive, and the first match wins. No match,
        /// or a null array, gives the default struct with ID 0.
        /// </summary>
        public VehicleType GetVehicleTypeFromName(VehicleType[] arrVehType, string VehType)
        {
            VehicleType rVehType = new VehicleType();
            // gets the array member from a vehicle type name
            if (arrVehType != null)
            {
                for (Int32 i = 0; i <= arrVehType.Length - 1; i++)
                {
                    if (arrVehType[i].VehType == VehType)
                    {
                        rVehType = arrVehType[i];
                        break;
                    }
                }
            }
            return rVehType;
        }
        #endregion
    }
}
