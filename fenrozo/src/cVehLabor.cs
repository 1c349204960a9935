/*
 * Reads, writes and checks vehicle labor rows in tblVehLabor over OleDb. GetVehLabor maps one
 * reader row into the VehicleLabor struct through GetVehLaborDataSet. SaveVehLabor fills a one-row
 * DataSet through PopVehLaborDataSet and writes it back with a command builder. GetVehLaborArray
 * builds an array from a join of the vehicle, RO list and RO line tables. Other lookups, deletes
 * and grid fills build SQL text and pass it to the pub.sdr_sql helpers, and trapped errors are
 * handed to AppState.Reporter.TrapError along with the ref err string.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace fenrozo.dll
{
    public class cVehLabor
    {
        /// <summary>
        /// Used as the DataSet table name and as the table argument to GetMaxID; the SQL strings
        /// spell the table name out themselves.
        /// </summary>
        const string DB_TABLE = "tblVehLabor";
        /// <summary>
        /// Holds both IDs and display names, but the two fill paths differ: GetVehLaborDataSet sets
        /// only the IDs, labor text and hours, while GetVehLaborArray sets the names and line data
        /// and leaves MakeID, ModelID and the other vehicle IDs at 0.
        /// </summary>
        public struct VehicleLabor
        {
            public int VehLaborID;
            public int YearID;
            public int MakeID;
            public string Make;
            public int ModelID;
            public string Model;
            public int SubmodelID;
            public string Submodel;
            public int BodyID;
            public string Body;
            public int EngineID;
            public string Engine;
            public int ROLineID;
            public int GroupID;
            public int LaborID;
            public string Labor;
            public string Desc;
            public float HrsBilled;
            public float HrsWorked;
        }

        public VehicleLabor vehLabor = new VehicleLabor();

        /// <summary>
        /// Convert.ToInt32 and Convert.ToDecimal throw on a DBNull column, so every ID and hours
        /// column must hold a value. The Description column lands in Desc, and hours pass through
        /// decimal before being narrowed to float.
        /// </summary>
        private void GetVehLaborDataSet(ref VehicleLabor vehLabor, OleDbDataReader dr)
        {
            vehLabor.VehLaborID = Convert.ToInt32(dr["VehLaborID"]);
            vehLabor.YearID = Convert.ToInt32(dr["YearID"]);
            vehLabor.MakeID = Convert.ToInt32(dr["MakeID"]);
            vehLabor.ModelID = Convert.ToInt32(dr["ModelID"]);
            vehLabor.SubmodelID = Convert.ToInt32(dr["SubmodelID"]);
            vehLabor.BodyID = Convert.ToInt32(dr["BodyID"]);
            vehLabor.EngineID = Convert.ToInt32(dr["EngineID"]);
            vehLabor.ROLineID = Convert.ToInt32(dr["ROLineID"]);
            vehLabor.GroupID = Convert.ToInt32(dr["GroupID"]);
            vehLabor.LaborID = Convert.ToInt32(dr["LaborID"]);
            vehLabor.Labor = dr["Labor"].ToString();
            vehLabor.Desc = dr["Description"].ToString();
            vehLabor.HrsBilled = (float)Convert.ToDecimal(dr["HrsBilled"]);
            vehLabor.HrsWorked = (float)Convert.ToDecimal(dr["HrsWorked"]);
        }

        /// <summary>
        /// Pos selects the row to write. When Pos equals the current row count, for example 0 on an
        /// empty table, a new row is appended and only then is the key written. Otherwise the
        /// existing row at Pos is overwritten and its VehLaborID is left as it was.
        /// </summary>
        private void PopVehLaborDataSet(ref DataSet ds, VehicleLabor vehLabor, int Pos)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == Pos)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[Pos]["VehLaborID"] = vehLabor.VehLaborID;
            }
            ds.Tables[DB_TABLE].Rows[Pos]["YearID"] = vehLabor.YearID;
            ds.Tables[DB_TABLE].Rows[Pos]["MakeID"] = vehLabor.MakeID;
            ds.Tables[DB_TABLE].Rows[Pos]["ModelID"] = vehLabor.ModelID;
            ds.Tables[DB_TABLE].Rows[Pos]["SubmodelID"] = vehLabor.SubmodelID;
            ds.Tables[DB_TABLE].Rows[Pos]["BodyID"] = vehLabor.BodyID;
            ds.Tables[DB_TABLE].Rows[Pos]["EngineID"] = vehLabor.EngineID;
            ds.Tables[DB_TABLE].Rows[Pos]["ROLineID"] = vehLabor.ROLineID;
            ds.Tables[DB_TABLE].Rows[Pos]["GroupID"] = vehLabor.GroupID;
            ds.Tables[DB_TABLE].Rows[Pos]["LaborID"] = vehLabor.LaborID;
            // Trim is called on Labor directly, so Labor must not be null here, or a
            // NullReferenceException is thrown.
            ds.Tables[DB_TABLE].Rows[Pos]["Labor"] = vehLabor.Labor.Trim();
            // Description is routed through EmptyToDBNull rather than assigned directly like
            // Labor.
            ds.Tables[DB_TABLE].Rows[Pos]["Description"] = AppState.Reporter.EmptyToDBNull(vehLabor.Desc);
            ds.Tables[DB_TABLE].Rows[Pos]["HrsBilled"] = vehLabor.HrsBilled;
            ds.Tables[DB_TABLE].Rows[Pos]["HrsWorked"] = vehLabor.HrsWorked;
        }

        public bool CheckDupVehLabor(string Title, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = "";
            // A null Title is treated as an empty string, and each single quote is doubled so that
            // a title such as O'Neil stays inside the SQL string literal.
            strSQL = "SELECT * FROM tblVehLabor WHERE Title = " + "'" + (Title ?? "").Replace("'", "''") + "'";
            return pub.sdr_sql.CheckSQLTrue(strSQL, cnn, Web, ref err);
        }

        public bool CheckDupVehLaborID(int VehLaborID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = "";
            strSQL = "SELECT * FROM tblVehLabor WHERE VehLaborID = " + VehLaborID;
            return pub.sdr_sql.CheckSQLTrue(strSQL, cnn, Web, ref err);
        }

        public bool DeleteVehLabor(int VehLaborID, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = "";
            // Whatever the delete does, this method returns true; any failure reaches the caller
            // only through err, which is passed to ExecuteQuery.
            strSQL = "DELETE FROM tblVehLabor WHERE VehLaborID = " + VehLaborID;
            pub.sdr_sql.ExecuteQuery(strSQL, cnn, false, Web, ref err);
            return true;
        }

        public VehicleLabor GetVehLabor(int VehLaborID, OleDbConnection cnn, bool Web, ref string err)
        {
            VehicleLabor vehLabor = new VehicleLabor();
            #region "Vars"
            // The same flag is passed by ref to OpenCnn and then to CloseCnn in the finally block,
            // so CloseCnn sees whatever OpenCnn recorded.
            bool blnCloseCnn = false;
            string strSQL = "SELECT * FROM tblVehLabor WHERE VehLaborID = " + VehLaborID;
            #endregion
            try
            {
                #region "Open Connection"
                pub.sdr_sql.OpenCnn(cnn, ref blnCloseCnn, Web);
                #endregion
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                OleDbDataReader dr = cmd.ExecuteReader();
                // The loop exits after the first row. If no row matches, the default struct comes
                // back, with zero IDs and null strings.
                while (dr.Read())
                { 
                    GetVehLaborDataSet(ref vehLabor, dr); 
                    break;
                }
                #region "Close Connection"
                pub.sdr_sql.CloseRead(cmd, dr);
                #endregion
            }
            catch (Exception ex)
            {
                #region "Error Trap"
                AppState.Reporter.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
                #endregion
            }
            finally { pub.sdr_sql.CloseCnn(cnn, ref blnCloseCnn, Web); }
            // If an exception is trapped partway through mapping, the struct returned can be
            // partly filled.
            return vehLabor;
        }

        public bool PopVehLaborDGV(ref DataSet ds, ref DataView dv, int YearID, int MakeID, int ModelID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Rows are filtered by year, make and model and sorted by Labor text.
            string strSQL = "SELECT * FROM tblVehLabor WHERE YearID = " + YearID 
                            + " AND MakeID = " + MakeID + " AND ModelID = " + ModelID + " ORDER BY Labor";
            return pub.sdr_sql.PopDGV(strSQL, ref ds, ref dv, cnn);
        }

        public bool SaveVehLabor(ref VehicleLabor vehLabor, OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = "";
            #region "Vars"
            bool blnCloseCnn = false;
            #endregion
            try
            {
                #region "Open Connection"
                pub.sdr_sql.OpenCnn(cnn, ref blnCloseCnn, Web);
                #endregion
                // An ID of 0 marks a new record. Its ID becomes the current maximum plus one, so a
                // maximum of 41 gives 42. Because vehLabor is passed by ref, the caller gets the
                // assigned ID back.
                if (vehLabor.VehLaborID == 0)
                {
                    vehLabor.VehLaborID = pub.sdr_sql.GetMaxID(DB_TABLE, "VehLaborID",0,0, cnn, Web, ref err) + 1;
                }
                // If the ID exists, the adapter loads that one row and Pos 0 overwrites it. If it
                // does not, the table is empty, so the count of 0 equals Pos 0 and a new row is
                // appended, which Update then inserts.
                strSQL = "SELECT * FROM tblVehLabor WHERE VehLaborID = " + vehLabor.VehLaborID;
                OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
                // The command builder produces the insert and update commands that da.Update needs
                // for this single-table SELECT.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);
                PopVehLaborDataSet(ref ds, vehLabor, 0);
                da.Update(ds, DB_TABLE);
                #region "Close Connection"
                pub.sdr_sql.CloseSave(da, cb, ds);
                #endregion
                return true;
            }
            catch (Exception ex)
            {
                #region "Error Trap"
                AppState.Reporter.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
                #endregion
            }
            finally { pub.sdr_sql.CloseCnn(cnn, ref blnCloseCnn, Web); }
            // Reached only after an exception has been trapped; a successful save returns true
            // inside the try block.
            return false;
        }

        public int GetVehLaborID(VehicleLabor[] arrVehLabor, string VehLabor)
        {
            int intVehLaborID = 0;
            if (VehLabor == "") { VehLabor = "U/K"; }

            return intVehLaborID;
        }

        public bool CheckDupVehLabor(int YearID, int MakeID, int ModelID, int SubmodelID, int BodyID,
                        int EngineID, int ROLineID, int LaborID, string Labor, OleDbConnection cnn, bool Web, ref string err)
        {
            // A match requires the same year, make, model, submodel, body, engine and RO line.
            string strSQL = "SELECT * FROM tblVehLabor WHERE YearID = " + YearID + " AND MakeID = " + MakeID
                            + " AND ModelID = " + ModelID + " AND SubmodelID = " + SubmodelID + " AND BodyID = " + BodyID
                            + " AND EngineID = " + EngineID + " AND ROLineID = " + ROLineID;
            return pub.sdr_sql.CheckSQLTrue(strSQL, cnn, Web, ref err);
        }

        public VehicleLabor[] GetVehLaborArray(OleDbConnection cnn, bool Web, ref string err)
        {
            VehicleLabor[] arrVehLabor = null;
            #region "Vars"
            bool blnCloseCnn = false;
            string strQry = "SELECT ModelYear, Make, Model, Submodel, Body, Engine, " +
                            "tblROLine.ROLineID, ItemID, Desc2, Description, Qty, InvQty " +
                            "FROM (tblVehicle INNER JOIN tblROList ON(tblVehicle.VehicleID = tblROList.VehicleID) AND(tblVehicle.CompanyID = tblROList.CustCoID)) " +
                            "INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND(tblROList.CompanyID = tblROLine.CompanyID) " +
                            "WHERE ItemTypeID=1";
            #endregion
            try
            {
                OleDbCommand cmd = new OleDbCommand(strQry, cnn);
                OleDbDataReader dr = cmd.ExecuteReader();
                // The first reader is used to size the array, and the command is then executed
                // again so that the fill loop reads from a fresh reader.
                int iRow = pub.sdr_sql.GetDataReaderCount(dr);
                // With no rows the method returns null, not an empty array.
                if (iRow != 0)
                {
                    arrVehLabor = new VehicleLabor[iRow];
                    iRow = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // A ModelYear that is not numeric leaves YearID at its default of 0 rather
                        // than throwing.
                        if (AppState.Reporter.IsNumeric(dr["ModelYear"].ToString()))
                        { arrVehLabor[iRow].YearID = Convert.ToInt32(dr["ModelYear"]); }
                        arrVehLabor[iRow].Make = dr["Make"].ToString();
                        arrVehLabor[iRow].Model = dr["Model"].ToString();
                        arrVehLabor[iRow].Submodel = dr["Submodel"].ToString();
                        arrVehLabor[iRow].Body = dr["Body"].ToString();
                        arrVehLabor[iRow].Engine = dr["Engine"].ToString();
                        arrVehLabor[iRow].ROLineID = Convert.ToInt32(dr["ROLineID"]);
                        // Columns from the RO line are remapped: ItemID becomes LaborID, Desc2
                        // becomes Labor, Qty becomes HrsBilled and InvQty becomes HrsWorked.
                        arrVehLabor[iRow].LaborID = Convert.ToInt32(dr["ItemID"]);
                        arrVehLabor[iRow].Labor = dr["Desc2"].ToString();
                        arrVehLabor[iRow].Desc = dr["Description"].ToString();
                        arrVehLabor[iRow].HrsBilled = (float)Convert.ToDecimal(dr["Qty"]);
                        arrVehLabor[iRow].HrsWorked = (float)Convert.ToDecimal(dr["InvQty"]);
                        iRow += 1;
                    }
                    dr.Close();
                }
                #region "Close Connection"
                pub.sdr_sql.CloseRead(cmd, dr);
                #endregion
            }
            catch (Exception ex)
            {
                #region "Error Trap"
                AppState.Reporter.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strQry, Web, ref err);
                #endregion
            }
            finally { }
            // After a trapped exception this can be null or a partly filled array whose later
            // entries are all default values.
            return arrVehLabor;
        }
    }
}
